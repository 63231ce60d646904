/*
 * Lists retailers with their customer and district names. New and Edit open the retailer editor,
 * and each button is enabled by the matching right.
 */
using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Retailer Management: the list of its records.
    /// </summary>
    public class RetailerViewForm : ListForm
    {
        public RetailerViewForm()
            : base("Retailer Management", Column("Name"), Column("MobileNo", "Mobile No."), Column("Customer"), Column("District"))
        {
            AddButton("New", () => Add, (sender, e) => OpenEditor<RetailerEditorForm>(false));
            AddButton("Edit", () => Edit, (sender, e) => OpenEditor<RetailerEditorForm>(true));
        }

        protected override object LoadRows()
        {
            var customers = CustomerService.GetAll();
            var districts = DistrictService.GetAll();
            // Customers and districts are each loaded once per refresh and searched for every row;
            // a null or unmatched ID leaves that cell empty.
            return RetailerService.GetAll().Select(r => new { r.ID, r.Name, r.MobileNo, Customer = customers.FirstOrDefault(c => c.ID == r.CustomerID)?.Name,
                District = districts.FirstOrDefault(d => d.ID == r.DistrictID)?.Name }).ToList();
        }
    }
}
