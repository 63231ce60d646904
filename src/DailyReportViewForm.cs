/*
 * Lists daily reports with the employee name and date resolved on the client, and adds New, Edit
 * and Print buttons enabled by the form's Add, Edit and Print rights. Print hands the grid's
 * current rows to the report viewer.
 */
using System.Linq;
using SS.Services;
using Microsoft.Reporting.WinForms;

namespace Administration
{
    /// <summary>
    /// Manage Daily Report: the list of its records.
    /// </summary>
    public class DailyReportViewForm : ListForm
    {
        public DailyReportViewForm()
            : base("Manage Daily Report", Column("Employee"), Column("Date"), Column("Description"))
        {
            // The rights are passed as lambdas, so ListForm reads them when the form loads rather
            // than when it is built, and values set after construction still count.
            AddButton("New", () => Add, (sender, e) => OpenEditor<DailyReportEditorForm>(false));
            AddButton("Edit", () => Edit, (sender, e) => OpenEditor<DailyReportEditorForm>(true));
            AddButton("Print", () => Print, uBtnPrint_Click);
        }

        protected override object LoadRows()
        {
            var employees = EmployeeService.GetAll();
            // Employee names come from one list loaded per refresh; a report whose EmployeeID is
            // null or matches no employee shows an empty Employee cell. Date becomes
            // day/month/year text, or null when ReportDate is null.
            return DailyReportService.GetAll().Select(r => new { r.ID, Employee = employees.FirstOrDefault(x => x.ID == r.EmployeeID)?.Name,
                Date = r.ReportDate?.ToString("dd/MM/yyyy"), r.Description }).ToList();
        }

        /// <summary>Shows the listed reports in the report viewer, as an MDI child.</summary>
        private void uBtnPrint_Click(object sender, System.EventArgs e)
        {
            var viewer = new ViewerForm { MdiParent = MdiParent, Text = "Daily Report" };
            viewer.rdlcReportViewer.LocalReport.ReportEmbeddedResource = "Administration.Reports.DailyReport.rdlc";
            // The data source is whatever the grid last bound, so the report prints exactly the
            // rows listed.
            viewer.rdlcReportViewer.LocalReport.DataSources.Add(new ReportDataSource("DailyReport", ugResult.DataSource));
            viewer.Show();
        }
    }
}
