using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// User Role Management: the list of its records.
    /// </summary>
    public class RoleViewForm : ListForm
    {
        public RoleViewForm()
            : base("User Role Management", Column("Name"))
        {
        }

        protected override object LoadRows()
        {
            return RoleService.GetAll().Select(r => new { r.ID, r.Name }).ToList();
        }
    }
}
