using System.Linq;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Financial Year: the list of its records.
    /// </summary>
    public class FinancialYearViewForm : ListForm
    {
        public FinancialYearViewForm()
            : base("Financial Year", Column("Name"))
        {
        }

        protected override object LoadRows()
        {
            return FinancialYearService.GetAll().Select(r => new { r.ID, r.Name }).ToList();
        }
    }
}
