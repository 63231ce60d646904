/*
 * Edits one daily report. On load it fills the level combo and, when Id is set, copies the stored
 * report into the controls. Changing the level reloads the employee combo from that level. Save
 * runs the IsValid checks, then updates the record for Id or creates a new one. On success it
 * shows a message, rebinds the opener's grid and closes; otherwise it shows an error and stays
 * open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SS.Utils;

namespace Administration
{
    public class DailyReportEditorForm : BaseForm
    {
        #region Local Variables
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblEmployee;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtDescription;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbEmployee;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtDate;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbExecutiveLevel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private IContainer components = null;
        #endregion

        #region Constructor
        public DailyReportEditorForm()
        {
            InitializeComponent();
        }
        #endregion

        #region local Properties
        private bool IsValid
        {
            get
            {
                // SelectedIndex <= 0 rejects both no selection (-1) and whatever entry
                // LoadExecutives puts at index 0.
                if (uCmbEmployee.SelectedIndex <= 0)
                {
                    ShowWarning("Please select employee name.");
                    uCmbEmployee.Focus();
                    return false;
                }
                // Only a null or empty text is rejected here; the text is saved as typed, without
                // trimming.
                if (string.IsNullOrEmpty(uTxtDescription.Text))
                {
                    ShowWarning("Please enter description.");
                    uTxtDescription.Focus();
                    return false;
                }
                // The cast needs the combo's Value to be a boxed long, and .Value throws if the
                // date text does not convert. Id is passed along with employee and date, so the
                // service can tell an edit from a new report.
                if (!SS.Services.DailyReportService.IsUnique(Id, (long)uCmbEmployee.Value, uTxtDate.Text.ConvertToDate().Value))
                {
                    ShowWarning("Information already exists.");
                    return false;
                }

                return true;
            }
        }
        #endregion

        #region Event Handlers
        private void DailyReportEditorForm_Load(object sender, System.EventArgs e)
        {
            // Levels must be loaded first. Setting the level value below raises ValueChanged,
            // which fills the employee combo, so the employee value set next can match an item.
            LoadExecutiveLevelWithFS(uCmbExecutiveLevel);

            if (Id != null)
            {
                var editObj = SS.Services.DailyReportService.GetById(Id.Value);
                // The level is taken from the report's employee record, not stored on the report
                // itself.
                uCmbExecutiveLevel.Value = editObj.evsaro_employee_master.EmployeeTypeID.Value;
                uCmbEmployee.Value = editObj.EmployeeID;
                // Only the date part is shown; any time of day is dropped.
                uTxtDate.Value = editObj.ReportDate.Value.Date;
                uTxtDescription.Text = editObj.Description;
            }

        }

        private void uCmbExecutiveLevel_ValueChanged(object sender, EventArgs e)
        {
            // The cast needs the level's Value to be a boxed int.
            LoadExecutives(((int) (uCmbExecutiveLevel.Value)), uCmbEmployee);
        }

        private void uBtnSave_Click(object sender, System.EventArgs e)
        {
            // On failure IsValid has already warned and moved focus, so nothing more is done here.
            if (!IsValid) return;

            SS.ServerData.connect_daily_report obj = null;
            string message = "Information does not save due to error.";

            if (Id != null)
            {
                obj = SS.Services.DailyReportService.SaveOrUpdate(Id.Value, ((long?)uCmbEmployee.Value), uTxtDate.Text.ConvertToDate(), uTxtDescription.Text);
                message = "Information saved successfully.";
            }
            else
            {
                obj = SS.Services.DailyReportService.Save(((long?) uCmbEmployee.Value), uTxtDate.Text.ConvertToDate(), uTxtDescription.Text);
                message = "Information saved successfully.";
            }

            // A null result from either service call counts as failure.
            if (obj != null)
            {
                ShowInformation(message);
                // The opener is cast to DailyReportViewForm, so this editor must be opened from
                // that view or with no opener.
                if (Opener != null) ((DailyReportViewForm)Opener).BindGridView();
                Close();
            }
            else
            {
                message = "Information does not save due to error.";
                ShowError(message);
            }
        }

        private void uBtnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The date control displays dd/MM/yyyy, and that displayed text is what
        /// Save and IsValid read through uTxtDate.Text.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbExecutiveLevel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbEmployee = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uTxtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblEmployee = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbExecutiveLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            // 
            // uPanelBottom.ClientArea
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 237);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(420, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnSave
            // 
            appearance4.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance4;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(270, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 26;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(345, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 27;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // panelBody
            // 
            // 
            // panelBody.ClientArea
            // 
            this.panelBody.ClientArea.Controls.Add(this.uCmbExecutiveLevel);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel3);
            this.panelBody.ClientArea.Controls.Add(this.uTxtDate);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.panelBody.ClientArea.Controls.Add(this.uCmbEmployee);
            this.panelBody.ClientArea.Controls.Add(this.uTxtDescription);
            this.panelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.panelBody.ClientArea.Controls.Add(this.ulblEmployee);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(420, 211);
            this.panelBody.TabIndex = 0;
            // 
            // uCmbExecutiveLevel
            // 
            this.uCmbExecutiveLevel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbExecutiveLevel.Location = new System.Drawing.Point(9, 26);
            this.uCmbExecutiveLevel.Name = "uCmbExecutiveLevel";
            this.uCmbExecutiveLevel.Size = new System.Drawing.Size(200, 23);
            this.uCmbExecutiveLevel.TabIndex = 65;
            this.uCmbExecutiveLevel.ValueChanged += new System.EventHandler(this.uCmbExecutiveLevel_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 6);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(150, 16);
            this.ultraLabel3.TabIndex = 64;
            this.ultraLabel3.Text = "Sales Representative Level";
            // 
            // uTxtDate
            // 
            this.uTxtDate.DateButtons.Add(dateButton1);
            this.uTxtDate.Format = "dd/MM/yyyy";
            this.uTxtDate.Location = new System.Drawing.Point(230, 76);
            this.uTxtDate.Name = "uTxtDate";
            this.uTxtDate.NonAutoSizeHeight = 21;
            this.uTxtDate.Size = new System.Drawing.Size(182, 21);
            this.uTxtDate.TabIndex = 63;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(230, 53);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(30, 16);
            this.ultraLabel2.TabIndex = 62;
            this.ultraLabel2.Text = "Date";
            // 
            // uCmbEmployee
            // 
            this.uCmbEmployee.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbEmployee.Location = new System.Drawing.Point(8, 74);
            this.uCmbEmployee.Name = "uCmbEmployee";
            this.uCmbEmployee.Size = new System.Drawing.Size(205, 23);
            this.uCmbEmployee.TabIndex = 60;
            // 
            // uTxtDescription
            // 
            this.uTxtDescription.Location = new System.Drawing.Point(8, 132);
            this.uTxtDescription.Multiline = true;
            this.uTxtDescription.Name = "uTxtDescription";
            this.uTxtDescription.Size = new System.Drawing.Size(404, 68);
            this.uTxtDescription.TabIndex = 55;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 110);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 16);
            this.ultraLabel1.TabIndex = 54;
            this.ultraLabel1.Text = "Description";
            // 
            // ulblEmployee
            // 
            this.ulblEmployee.AutoSize = true;
            this.ulblEmployee.Location = new System.Drawing.Point(7, 52);
            this.ulblEmployee.Name = "ulblEmployee";
            this.ulblEmployee.Size = new System.Drawing.Size(57, 16);
            this.ulblEmployee.TabIndex = 1;
            this.ulblEmployee.Text = "Employee";
            // 
            // DailyReportEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 271);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "DailyReportEditorForm";
            this.Text = "Create / Modify Daily Report";
            this.Load += new System.EventHandler(this.DailyReportEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbExecutiveLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDescription)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
