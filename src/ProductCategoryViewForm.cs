using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Product Category: the list of its records.
    /// </summary>
    public class ProductCategoryViewForm : ListForm
    {
        public ProductCategoryViewForm()
            : base("Product Category", Column("Name"))
        {
        }

        protected override object LoadRows()
        {
            return ProductCategoryService.GetAll().Select(r => new { r.ID, r.Name }).ToList();
        }
    }
}
