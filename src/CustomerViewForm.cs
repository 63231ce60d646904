using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Customer Management: the list of its records.
    /// </summary>
    public class CustomerViewForm : ListForm
    {
        public CustomerViewForm()
            : base("Customer Management", Column("Name"))
        {
        }

        protected override object LoadRows()
        {
            return CustomerService.GetAll().Select(r => new { r.ID, r.Name }).ToList();
        }
    }
}
