using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Packing Size Management: the list of its records.
    /// </summary>
    public class PackingSizeViewForm : ListForm
    {
        public PackingSizeViewForm()
            : base("Packing Size Management", Column("Name"))
        {
        }

        protected override object LoadRows()
        {
            return PackingSizeService.GetAll().Select(r => new { r.ID, r.Name }).ToList();
        }
    }
}
