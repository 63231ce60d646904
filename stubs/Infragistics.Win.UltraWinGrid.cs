// Stand-in for the Infragistics UltraGrid (commercial, served by no registry), on DataGridView: DataSource
// and DataBind() show the rows, the band columns of DisplayLayout.BandsSerializer apply, a click selects
// the whole row.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum AllowAddNew { Default, No, Yes }
    public enum CellClickAction { Default, RowSelect }
    public enum ViewStyleBand { Default, OutlookGroupBy }

    public class ColumnHeader
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public ColumnHeader Header { get; } = new ColumnHeader();
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns) => base.AddRange(columns.Cast<UltraGridColumn>());
    }

    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is ignored, so no band has a parent. ApplyBand flattens the columns of every
        /// band onto the one grid, whereas Infragistics nests child bands under their parent rows.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
        }

        public string Key { get; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public class GroupByBox
    {
        public bool Hidden { get; set; }
    }

    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public CellClickAction CellClickAction { get; set; }
    }

    public class UltraGridLayout
    {
        public AutoFitStyle AutoFitStyle { get; set; }
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class SelectedRows
    {
        private readonly DataGridView grid;

        internal SelectedRows(DataGridView grid)
        {
            this.grid = grid;
        }

        public DataGridViewSelectedRowCollection Rows => grid.SelectedRows;
    }

    /// <summary>A read-only grid whose rows are selected whole.</summary>
    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            // The grid is always read-only and allows no adding or deleting, whatever
            // DisplayLayout.Override says. Infragistics instead takes these from AllowUpdate,
            // AllowAddNew and AllowDelete.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Selected = new SelectedRows(this);
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public SelectedRows Selected { get; }

        public void BeginInit() => ((System.ComponentModel.ISupportInitialize)this).BeginInit();
        public void EndInit() => ((System.ComponentModel.ISupportInitialize)this).EndInit();

        public void DataBind()
        {
            ApplyBand();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            ApplyBand();
        }

        /// <summary>
        /// Shows the band's columns as the designer set them (hidden, caption, width, position), with no row
        /// selected.
        /// </summary>
        private void ApplyBand()
        {
            ClearSelection();
            if (DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns)
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (UltraGridColumn column in DisplayLayout.BandsSerializer.SelectMany(band => band.Columns))
            {
                DataGridViewColumn shown = Columns[column.Key];
                if (shown == null)
                    continue;
                shown.Visible = !column.Hidden;
                shown.HeaderText = column.Header.Caption ?? column.Key;
                if (column.Width > 0)
                    shown.FillWeight = shown.Width = column.Width;
                if (column.Header.VisiblePosition < Columns.Count)
                    shown.DisplayIndex = column.Header.VisiblePosition;
            }
        }
    }
}
