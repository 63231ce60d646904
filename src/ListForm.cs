using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Administration.Properties;
using Infragistics.Win.UltraWinGrid;

namespace Administration
{
    /// <summary>
    /// A screen in the layout of CropShowViewForm: the list of its records in a grid filling the form and
    /// buttons in a bottom panel, Close on the right. An action button is enabled only when its right is true.
    /// </summary>
    public abstract class ListForm : BaseForm
    {
        protected Infragistics.Win.Misc.UltraPanel uPanelBottom;
        protected Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private readonly Dictionary<Control, Func<bool>> rights = new Dictionary<Control, Func<bool>>();

        protected ListForm(string text, params UltraGridColumn[] columns)
        {
            InitializeComponent();
            Text = text;
            var band = new UltraGridBand("Band 0", -1);
            band.Columns.Add(new UltraGridColumn("ID") { Hidden = true });
            band.Columns.AddRange(columns);
            for (int position = 0; position < columns.Length; position++)
                columns[position].Header.VisiblePosition = position + 1;
            ugResult.DisplayLayout.BandsSerializer.Add(band);
        }

        /// <summary>A grid column with its caption.</summary>
        protected static UltraGridColumn Column(string key, string caption = null) =>
            new UltraGridColumn(key) { Header = { Caption = caption } };

        /// <summary>The rows of the list, each with the ID and the properties that the columns name.</summary>
        protected abstract object LoadRows();

        public void BindGridView()
        {
            ugResult.DataSource = LoadRows();
            ugResult.DataBind();
        }

        /// <summary>Adds an action button on the left of the bottom panel, enabled by its right on load.</summary>
        protected Infragistics.Win.Misc.UltraButton AddButton(string text, Func<bool> right, EventHandler click)
        {
            var button = new Infragistics.Win.Misc.UltraButton { Text = text, Dock = DockStyle.Left, Size = new Size(75, 32) };
            button.Click += click;
            rights.Add(button, right);
            uPanelBottom.ClientArea.Controls.Add(button);
            button.BringToFront();
            return button;
        }

        /// <summary>Opens an editor as a dialog; with edit, for the selected row, which must exist.</summary>
        protected void OpenEditor<T>(bool edit) where T : BaseForm, new()
        {
            if (edit && ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select a record to edit.");
                return;
            }
            using (var editor = new T { Opener = this })
            {
                if (edit)
                    editor.Id = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
                editor.ShowDialog(this);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            foreach (var right in rights)
                right.Key.Enabled = right.Value();
            BindGridView();
            base.OnLoad(e);
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uPanelBottom.SuspendLayout();
            this.ugResult.BeginInit();
            this.SuspendLayout();
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = DockStyle.Bottom;
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(519, 32);
            appearance.Image = Resources.close;
            this.uBtnClose.Appearance = appearance;
            this.uBtnClose.Dock = DockStyle.Right;
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 32);
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new EventHandler(this.uBtnClose_Click);
            this.ugResult.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.ugResult.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ugResult.Dock = DockStyle.Fill;
            this.ugResult.Name = "ugResult";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 400);
            this.Controls.Add(this.ugResult);
            this.Controls.Add(this.uPanelBottom);
            this.uPanelBottom.ResumeLayout(false);
            this.ugResult.EndInit();
            this.ResumeLayout(false);
        }
    }
}
