/*
 * Lists crop shows from CropShowService in a grid, filters them by a search term and deletes the
 * selected one. On load and after each successful delete, BindGridView reloads every record as ID,
 * ShowNo, FarmerName and Location. The Find button binds that same projection over a filtered set.
 * Deletion reads the record key back from the hidden ID column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Administration.Properties;
using Infragistics.Win.UltraWinGrid;
using SS.ServerData;
using SS.Services;
using Button = System.Windows.Forms.Button;
using UltraTextEditor = Infragistics.Win.UltraWinEditors.UltraTextEditor;

namespace Administration
{
    public class CropShowViewForm : Administration.BaseForm
    {
        // Fields
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnDelete;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel uPanelTop;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtSearch;
        private Infragistics.Win.Misc.UltraButton uBtnFind;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private IContainer components = null;

        // Methods
        public CropShowViewForm()
        {
            this.InitializeComponent();
        }
        private void CropShowViewForm_Load(object sender, EventArgs e)
        {
            this.BindGridView();
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
           // ShowNo matches anywhere in the text and case-sensitively, while FarmerName and
           // Location match only at the start, ignoring case. An empty search box matches every
           // row, because Contains("") is true.
           var result = CropShowService.GetAll()
                        .Where(r => r.ShowNo.Contains(uTxtSearch.Text) ||
                                    r.FarmerName.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase) ||
                                    r.Location.StartsWith(uTxtSearch.Text, StringComparison.OrdinalIgnoreCase))
                        .Select(r => new {r.ID, r.ShowNo, r.FarmerName, r.Location}).ToList();
            ugResult.DataSource = result;
            ugResult.DataBind();
        }

        private void uBtnDelete_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one crop show to delete");
                return;
            }

            // Only the first selected row is deleted, even when several are selected. The cast
            // expects the ID cell to hold a boxed long.
            long id = (long) ugResult.Selected.Rows[0].Cells["ID"].Value;
            if (ShowQuestion("Do you want to delete this information?") != DialogResult.Yes)
                return;

            var result = CropShowService.Delete(id);
            // A null result leaves the grid unchanged and shows no message. On success the rebind
            // lists all records, which drops any search filter in effect.
            if (result != null)
            {
                ShowInformation("Information deleted successfully");
                BindGridView();
            }
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        public void BindGridView()
        {
            var result = CropShowService.GetAll()
                    .Select(r => new { r.ID, r.ShowNo, r.FarmerName, r.Location }).ToList();
            ugResult.DataSource = result;
            ugResult.DataBind();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The designer band declares columns named ID, ShowNo, FarmerName and Location. The
        /// anonymous types bound in BindGridView and the Find handler must keep those property
        /// names, or the hidden ID column and the captions will not apply.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShowNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FarmerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Location");
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnDelete = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelTop = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uBtnFind = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.uPanelTop.ClientArea.SuspendLayout();
            this.uPanelTop.SuspendLayout();
            this.uTxtSearch.BeginInit();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            this.ugResult.BeginInit();
            base.SuspendLayout();
            // 
            // uPanelBottom.ClientArea
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnDelete);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.Dock = DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 364);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(519, 32);
            this.uPanelBottom.TabIndex = 8;
            // 
            // uBtnDelete
            // 
            appearance.Image = Resources.Delete;
            this.uBtnDelete.Appearance = appearance;
            this.uBtnDelete.Dock = DockStyle.Left;
            this.uBtnDelete.Location = new System.Drawing.Point(0, 0);
            this.uBtnDelete.Name = "uBtnDelete";
            this.uBtnDelete.Size = new System.Drawing.Size(70, 32);
            this.uBtnDelete.TabIndex = 8;
            this.uBtnDelete.Text = "Delete";
            this.uBtnDelete.Click += new EventHandler(this.uBtnDelete_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(444, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 32);
            this.uBtnClose.TabIndex = 10;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // uPanelTop.ClientArea
            // 
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtSearch);
            this.uPanelTop.ClientArea.Controls.Add(this.uBtnFind);
            // 
            // uPanelTop
            // 
            this.uPanelTop.Dock = DockStyle.Top;
            this.uPanelTop.Location = new System.Drawing.Point(4, 26);
            this.uPanelTop.Name = "uPanelTop";
            this.uPanelTop.Size = new System.Drawing.Size(519, 32);
            this.uPanelTop.TabIndex = 6;
            // 
            // uTxtSearch
            // 
            appearance4.Image = Resources.Search;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.uTxtSearch.Appearance = appearance4;
            this.uTxtSearch.AutoSize = false;
            this.uTxtSearch.Dock = DockStyle.Fill;
            this.uTxtSearch.Location = new System.Drawing.Point(0, 0);
            this.uTxtSearch.Name = "uTxtSearch";
            this.uTxtSearch.Size = new System.Drawing.Size(444, 32);
            this.uTxtSearch.TabIndex = 1;
            // 
            // uBtnFind
            // 
            appearance3.Image = Resources.Find;
            this.uBtnFind.Appearance = appearance3;
            this.uBtnFind.Dock = DockStyle.Right;
            this.uBtnFind.Location = new System.Drawing.Point(444, 0);
            this.uBtnFind.Name = "uBtnFind";
            this.uBtnFind.Size = new System.Drawing.Size(75, 32);
            this.uBtnFind.TabIndex = 2;
            this.uBtnFind.Text = "Find";
            this.uBtnFind.Click += new System.EventHandler(this.uBtnFind_Click);
            // 
            // uPanelBody.ClientArea
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ugResult);
            // 
            // uPanelBody
            // 
            this.uPanelBody.Dock = DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 58);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(519, 306);
            this.uPanelBody.TabIndex = 7;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugResult.DisplayLayout.BandsSerializer.Add(band);
            this.ugResult.DisplayLayout.GroupByBox.Hidden = true;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9f);
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(519, 306);
            this.ugResult.TabIndex = 4;
            band.Columns.AddRange(new object[] { column, column2, column3, column4 });
            column.Header.VisiblePosition = 0;
            column.Hidden = true;
            column2.Header.Caption = "Show No";
            column2.Header.VisiblePosition = 1;
            column2.Width = 162;
            column3.Header.Caption = "Farmer Name";
            column3.Header.VisiblePosition = 2;
            column3.Width = 170;
            column4.Header.VisiblePosition = 3;
            column4.Width = 166;
            // 
            // CropShowViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(527, 400);
            base.Controls.Add(this.uPanelBody);
            base.Controls.Add(this.uPanelBottom);
            base.Controls.Add(this.uPanelTop);
            base.Name = "CropShowViewForm";
            this.Text = "Manage Crop Show";
            this.Load += new EventHandler(this.CropShowViewForm_Load);
            base.Controls.SetChildIndex(this.uPanelTop, 0);
            base.Controls.SetChildIndex(this.uPanelBottom, 0);
            base.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.uPanelTop.ClientArea.ResumeLayout(false);
            this.uPanelTop.ResumeLayout(false);
            this.uTxtSearch.EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ResumeLayout(false);
            this.ugResult.EndInit();
            base.ResumeLayout(false);

        }
    }


}
