using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// State Management: the list of its records.
    /// </summary>
    public class StateViewForm : ListForm
    {
        public StateViewForm()
            : base("State Management", Column("Name"))
        {
        }

        protected override object LoadRows()
        {
            return StateService.GetAll().Select(r => new { r.ID, r.Name }).ToList();
        }
    }
}
