using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Product Management: the list of its records.
    /// </summary>
    public class ProductViewForm : ListForm
    {
        public ProductViewForm()
            : base("Product Management", Column("Name"))
        {
        }

        protected override object LoadRows()
        {
            return ProductService.GetAll().Select(r => new { r.ID, r.Name }).ToList();
        }
    }
}
