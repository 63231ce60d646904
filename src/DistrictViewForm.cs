/*
 * Lists districts with their state name, looked up in a single list of all states.
 */
using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// District Management: the list of its records.
    /// </summary>
    public class DistrictViewForm : ListForm
    {
        public DistrictViewForm()
            : base("District Management", Column("Name"), Column("State"))
        {
        }

        protected override object LoadRows()
        {
            var states = StateService.GetAll();
            // A district whose StateID matches no state shows an empty State cell.
            return DistrictService.GetAll().Select(r => new { r.ID, r.Name, State = states.FirstOrDefault(s => s.ID == r.StateID)?.Name }).ToList();
        }
    }
}
