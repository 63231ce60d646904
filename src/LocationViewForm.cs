using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Location Management: the list of its records.
    /// </summary>
    public class LocationViewForm : ListForm
    {
        public LocationViewForm()
            : base("Location Management", Column("Name"))
        {
        }

        protected override object LoadRows()
        {
            return LocationService.GetAll().Select(r => new { r.ID, r.Name }).ToList();
        }
    }
}
