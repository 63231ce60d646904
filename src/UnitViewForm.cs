using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Unit Management: the list of its records.
    /// </summary>
    public class UnitViewForm : ListForm
    {
        public UnitViewForm()
            : base("Unit Management", Column("Name"))
        {
        }

        protected override object LoadRows()
        {
            return UnitService.GetAll().Select(r => new { r.ID, r.Name }).ToList();
        }
    }
}
