// Stand-in for the Infragistics UltraExplorerBar (commercial, served by no registry): each group's items
// are shown as clickable entries under the group's title, a separator as a line that a click reaches too.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum ItemStyle { Default, Button, Separator }
    public enum GroupStyle { Default, ListView }

    public class ItemEventArgs : System.EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);
    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemEventArgs e);

    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class UltraExplorerBarItemSettings
    {
        public ItemStyle Style { get; set; }
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
    }

    public class UltraExplorerBarGroupSettings
    {
        public GroupStyle Style { get; set; }
    }

    public class UltraExplorerBarItem
    {
        private bool isChecked;

        internal UltraExplorerBar Bar { get; set; }
        public string Text { get; set; }
        public UltraExplorerBarItemSettings Settings { get; } = new UltraExplorerBarItemSettings();

        /// <summary>Once the item is in a bar, a change raises the bar's ItemCheckStateChanged.</summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                Bar?.OnItemCheckStateChanged(this);
            }
        }
    }

    public class UltraExplorerBarGroup
    {
        public string Text { get; set; }
        public string ToolTipText { get; set; }
        public List<UltraExplorerBarItem> Items { get; } = new List<UltraExplorerBarItem>();
    }

    public class GroupsCollection : List<UltraExplorerBarGroup>
    {
        private readonly UltraExplorerBar bar;

        internal GroupsCollection(UltraExplorerBar bar)
        {
            this.bar = bar;
        }

        public new void AddRange(IEnumerable<UltraExplorerBarGroup> groups)
        {
            foreach (UltraExplorerBarGroup group in groups)
            {
                Add(group);
                // Each group is drawn only once, when it is added here. Unlike the Infragistics
                // control, items added to its Items list afterwards never appear.
                bar.ShowGroup(group);
            }
        }
    }

    public class UltraExplorerBar : FlowLayoutPanel, ISupportInitialize
    {
        public UltraExplorerBar()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            Groups = new GroupsCollection(this);
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;

        public GroupsCollection Groups { get; }
        /// <summary>
        /// GroupSettings and ItemSettings are kept but never read, since ShowGroup reads only each
        /// item's own Settings. Unlike in Infragistics, a ListView group style or an item default
        /// set on the bar has no effect.
        /// </summary>
        public UltraExplorerBarGroupSettings GroupSettings { get; } = new UltraExplorerBarGroupSettings();
        public UltraExplorerBarItemSettings ItemSettings { get; } = new UltraExplorerBarItemSettings();

        internal void OnItemCheckStateChanged(UltraExplorerBarItem item) =>
            ItemCheckStateChanged?.Invoke(this, new ItemEventArgs(item));

        internal void ShowGroup(UltraExplorerBarGroup group)
        {
            Controls.Add(new Label { Text = group.Text, Font = new Font(Font, FontStyle.Bold) });
            foreach (UltraExplorerBarItem item in group.Items)
            {
                item.Bar = this;
                Control entry = item.Settings.Style == ItemStyle.Separator
                    ? (Control)new Label { BorderStyle = BorderStyle.Fixed3D, Height = 3 }
                    : new Button { Text = item.Text, TextAlign = ContentAlignment.MiddleLeft, Image = item.Settings.AppearancesSmall.Appearance?.Image, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
                entry.Click += (sender, e) => ItemClick?.Invoke(this, new ItemEventArgs(item));
                Controls.Add(entry);
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            foreach (Control entry in Controls)
                entry.Width = ClientSize.Width - 24;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
