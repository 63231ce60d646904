/*
 * Creates or edits a product subcategory under a chosen category. On load the category combo is
 * bound to the active categories, with a placeholder of ID 0 inserted first. When Id is set, the
 * stored subcategory's category and name are then selected. Save validates, trims the name, and
 * updates the record for Id or creates a new one. On success the opener's grid is rebound and the
 * form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SS.ServerData;
using SS.Services;

namespace Administration
{
    public class ProductSubCategoryEditorForm : BaseForm
    {
        #region Local Variables
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtName;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbCategory;
        private Infragistics.Win.Misc.UltraLabel ulblCategory;
        private IContainer components = null;
        #endregion

        #region Constructor
        public ProductSubCategoryEditorForm()
        {
            InitializeComponent();
        }
        #endregion

        #region local Properties
        private bool IsValid
        {
            get
            {
                // Index 0 is the "-- Please Select --" entry inserted on load, so <= 0 rejects
                // both the placeholder and no selection.
                if (uCmbCategory.SelectedIndex <= 0)
                {
                    ShowWarning("Please select product category.");
                    uCmbCategory.Focus();
                    return false;
                }
                // Names made only of spaces are rejected here, so the trimmed name used later is
                // never empty.
                if (string.IsNullOrWhiteSpace(uTxtName.Text))
                {
                    ShowWarning("Please enter product subcategory name.");
                    uTxtName.Focus();
                    return false;
                }
                // The name is checked and saved trimmed.
                if (!SS.Services.ProductSubCategoryService.IsUnique(Id, uTxtName.Text.Trim()))
                {
                    ShowWarning("Information already exists.");
                    return false;
                }

                return true;
            }
        }
        #endregion

        #region Event Handlers
        private void ProductSubCategoryEditorForm_Load(object sender, System.EventArgs e)
        {
            var productCategories = ProductCategoryService.GetAllActive();
            // Inserting at 0 keeps the placeholder first, which is what the SelectedIndex <= 0
            // check in IsValid relies on.
            productCategories.Insert(0, new evsaro_product_category_master() { ID = 0, Name = "-- Please Select --" });
            uCmbCategory.DataSource = productCategories;
            uCmbCategory.DisplayMember = "Name";
            uCmbCategory.ValueMember = "ID";
            uCmbCategory.DataBind();
            // Selecting value 0 shows the placeholder, so a new subcategory starts with no
            // category chosen.
            uCmbCategory.Value = 0;

            if (Id != null)
            {
                var editObj = ProductSubCategoryService.GetById(Id.Value);
                // This replaces the placeholder selection made above with the stored category.
                uCmbCategory.Value = editObj.CategoryID;
                uTxtName.Text = editObj.Name;
            }

        }

        private void uBtnSave_Click(object sender, System.EventArgs e)
        {
            if (!IsValid) return;

            evsaro_product_subcategory_master obj = null;
            string message = "Information does not save due to error.";

            if (Id != null)
            {
                // The (long) cast needs the bound ID values to be longs; the placeholder's ID 0
                // never reaches here because IsValid rejects it.
                obj = ProductSubCategoryService.SaveOrUpdate(Id.Value, (long)uCmbCategory.Value, uTxtName.Text.Trim());
                message = "Information saved successfully.";
            }
            else
            {
                obj = ProductSubCategoryService.Save((long)uCmbCategory.Value, uTxtName.Text.Trim());
                message = "Information saved successfully.";
            }

            if (obj != null)
            {
                ShowInformation(message);
                // The opener is cast to ProductSubCategoryViewForm, so this editor must be opened
                // from that view or with no opener.
                if (Opener != null) ((ProductSubCategoryViewForm)Opener).BindGridView();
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
        /// Designer layout: the category combo is a drop-down list, so only bound items can be
        /// chosen.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulblCategory = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).BeginInit();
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
            this.uPanelBottom.Location = new System.Drawing.Point(4, 140);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(261, 30);
            this.uPanelBottom.TabIndex = 15;
            // 
            // uBtnSave
            // 
            appearance14.Image = global::Administration.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance14;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(111, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 24;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance15.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance15;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(186, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 25;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // panelBody
            // 
            // 
            // panelBody.ClientArea
            // 
            this.panelBody.ClientArea.Controls.Add(this.uCmbCategory);
            this.panelBody.ClientArea.Controls.Add(this.ulblCategory);
            this.panelBody.ClientArea.Controls.Add(this.uTxtName);
            this.panelBody.ClientArea.Controls.Add(this.ulblName);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(4, 26);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(261, 114);
            this.panelBody.TabIndex = 0;
            // 
            // uCmbCategory
            // 
            this.uCmbCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbCategory.Location = new System.Drawing.Point(8, 29);
            this.uCmbCategory.Name = "uCmbCategory";
            this.uCmbCategory.Size = new System.Drawing.Size(224, 23);
            this.uCmbCategory.TabIndex = 55;
            // 
            // ulblCategory
            // 
            this.ulblCategory.AutoSize = true;
            this.ulblCategory.Location = new System.Drawing.Point(8, 7);
            this.ulblCategory.Name = "ulblCategory";
            this.ulblCategory.Size = new System.Drawing.Size(99, 16);
            this.ulblCategory.TabIndex = 54;
            this.ulblCategory.Text = "Product Category";
            // 
            // uTxtName
            // 
            this.uTxtName.Location = new System.Drawing.Point(8, 80);
            this.uTxtName.Name = "uTxtName";
            this.uTxtName.Size = new System.Drawing.Size(243, 23);
            this.uTxtName.TabIndex = 53;
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(7, 58);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(114, 16);
            this.ulblName.TabIndex = 1;
            this.ulblName.Text = "Sub-Category Name";
            // 
            // ProductSubCategoryEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 174);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "ProductSubCategoryEditorForm";
            this.Text = "Create / Modify Product Sub-Category";
            this.Load += new System.EventHandler(this.ProductSubCategoryEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtName)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
