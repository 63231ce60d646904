/*
 * Lists sub-categories with their category name. It offers New and Edit buttons that open the
 * sub-category editor as a dialog; Edit opens it for the selected row.
 */
using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Product Subcategory: the list of its records.
    /// </summary>
    public class ProductSubCategoryViewForm : ListForm
    {
        public ProductSubCategoryViewForm()
            : base("Product Subcategory", Column("Category"), Column("Name"))
        {
            AddButton("New", () => Add, (sender, e) => OpenEditor<ProductSubCategoryEditorForm>(false));
            AddButton("Edit", () => Edit, (sender, e) => OpenEditor<ProductSubCategoryEditorForm>(true));
        }

        protected override object LoadRows()
        {
            var categories = ProductCategoryService.GetAll();
            // Categories are loaded once per refresh; a CategoryID that matches no category gives
            // an empty Category cell.
            return ProductSubCategoryService.GetAll().Select(r => new { r.ID, Category = categories.FirstOrDefault(c => c.ID == r.CategoryID)?.Name, r.Name }).ToList();
        }
    }
}
