/*
 * Shows a report in a ReportViewer that fills a maximized screen derived from BaseForm, and
 * refreshes the report when the form loads.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;

using SS.Services;
using SS.Utils;
using SS.ServerData;
using scip;
using Administration;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.Printing;

namespace Administration
{
    public class ViewerForm : BaseForm
    {
        /// <summary>
        /// Public so the code that creates this form can set the report and its data before showing
        /// it; the Load handler only refreshes what has been set.
        /// </summary>
        public Microsoft.Reporting.WinForms.ReportViewer rdlcReportViewer;

        private System.ComponentModel.IContainer components = null;

        public ViewerForm()
        {
            InitializeComponent();
        }

        private void ViewerForm_Load(object sender, EventArgs e)
        {
            rdlcReportViewer.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dock Fill overrides the Location and Size set here, and SetChildIndex moves the viewer
        /// to the front of the z-order so it is laid out last and fills the space other docked
        /// controls leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdlcReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            this.rdlcReportViewer.Dock = DockStyle.Fill;
            this.rdlcReportViewer.Location = new System.Drawing.Point(4, 27);
            this.rdlcReportViewer.Name = "rdlcReportViewer";
            this.rdlcReportViewer.Size = new System.Drawing.Size(713, 210);
            this.rdlcReportViewer.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 241);
            this.ControlBox = true;
            this.Controls.Add(this.rdlcReportViewer);
            this.Name = "ViewerForm";
            this.Text = "ViewerForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ViewerForm_Load);
            this.Controls.SetChildIndex(this.rdlcReportViewer, 0);
            this.ResumeLayout(false);
        }
    }
}
