/*
 * Lists day start and end times per employee, resolving each employee name from one list of all
 * employees loaded on each refresh.
 */
using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Day Start-End Management: the list of its records.
    /// </summary>
    public class DayStartEndViewForm : ListForm
    {
        public DayStartEndViewForm()
            : base("Day Start-End Management", Column("Employee"), Column("StartTime", "Day Start"), Column("EndTime", "Day End"))
        {
        }

        protected override object LoadRows()
        {
            var employees = EmployeeService.GetAll();
            // An EmployeeID that matches no employee leaves the Employee cell empty, because the
            // lookup returns null and ?. yields null.
            return DayStartEndService.GetAll().Select(r => new { r.ID, Employee = employees.FirstOrDefault(x => x.ID == r.EmployeeID)?.Name, r.StartTime, r.EndTime }).ToList();
        }
    }
}
