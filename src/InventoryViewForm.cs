/*
 * Lists inventory records by name with their quantity; it adds no action buttons, so only
 * ListForm's Close button appears.
 */
using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Inventory Management: the list of its records.
    /// </summary>
    public class InventoryViewForm : ListForm
    {
        public InventoryViewForm()
            : base("Inventory Management", Column("Name"), Column("Quantity"))
        {
        }

        protected override object LoadRows()
        {
            return InventoryService.GetAll().Select(r => new { r.ID, r.Name, r.Quantity }).ToList();
        }
    }
}
