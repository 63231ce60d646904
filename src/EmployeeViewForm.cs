/*
 * Lists employees with login id, mobile number and the name of their employee type, shown as
 * Level.
 */
using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Employee Management: the list of its records.
    /// </summary>
    public class EmployeeViewForm : ListForm
    {
        public EmployeeViewForm()
            : base("Employee Management", Column("Name"), Column("LoginID", "Login Id"), Column("MobileNo", "Mobile No."), Column("Level"))
        {
        }

        protected override object LoadRows()
        {
            var levels = EmployeeTypeService.GetAll();
            // An employee with a null EmployeeTypeID or an unknown type gets an empty Level, since
            // the lookup returns null and ?. yields null.
            return EmployeeService.GetAll().Select(r => new { r.ID, r.Name, r.LoginID, r.MobileNo, Level = levels.FirstOrDefault(l => l.ID == r.EmployeeTypeID)?.Name }).ToList();
        }
    }
}
