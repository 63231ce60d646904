// Stand-in for the Infragistics WinForms controls (commercial, served by no registry): the types and
// members that the forms use, written on System.Windows.Forms. Styling is accepted and kept without effect.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Infragistics.Win
{
    public enum Alpha { Default, Opaque, Transparent }
    public enum GradientStyle { None, GlassTop20 }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum DefaultableBoolean { Default, True, False }
    public enum DropDownStyle { Default, DropDown, DropDownList }

    public class Appearance
    {
        public Image Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
    }
}

namespace Infragistics.Win.AppStyling
{
    public static class StyleManager
    {
        /// <summary>Reads the style library; its styles have no effect on the stand-in controls.</summary>
        public static void Load(Stream stream)
        {
            new XmlDocument().Load(stream);
        }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle { Default, Office2010 }

    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
    }
}

namespace Infragistics.Win.Misc
{
    /// <summary>A panel whose client area is the panel itself.</summary>
    public class UltraPanel : Panel
    {
        public Panel ClientArea => this;
        public Appearance Appearance { get; set; }
        public UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
        public string StyleLibraryName { get; set; }
        public string StyleSetName { get; set; }
    }

    public class UltraButton : Button
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                Image = value?.Image;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class UltraLabel : Label
    {
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraPictureBox : PictureBox
    {
        public Color BorderShadowColor { get; set; }

        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }
    }

    /// <summary>
    /// A combo bound through DataSource, DisplayMember, ValueMember and DataBind(). Value is the selected
    /// item's value member; setting it selects the item whose value is equal, numbers compared by value.
    /// </summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private class Entry
        {
            public object Value;
            public string Text;
            public override string ToString() => Text;
        }

        public event EventHandler ValueChanged;

        /// <summary>The index last reported through ValueChanged.</summary>
        private int chosen = -1;

        public new object DataSource { get; set; }
        public new string DisplayMember { get; set; }
        public new string ValueMember { get; set; }

        public new Infragistics.Win.DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>Fills the list from DataSource; nothing is selected afterwards.</summary>
        public void DataBind()
        {
            Items.Clear();
            foreach (object item in (IEnumerable)DataSource ?? new object[0])
                Items.Add(new Entry { Value = Member(item, ValueMember), Text = Convert.ToString(Member(item, DisplayMember)) });
            SelectedIndex = -1;
            chosen = -1;
        }

        public object Value
        {
            get { return (SelectedItem as Entry)?.Value; }
            set { SelectedIndex = Items.Cast<Entry>().ToList().FindIndex(entry => SameValue(entry.Value, value)); }
        }

        private static object Member(object item, string name) =>
            string.IsNullOrEmpty(name) ? item : TypeDescriptor.GetProperties(item)[name].GetValue(item);

        private static bool SameValue(object a, object b)
        {
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return Equals(a, b);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex == chosen)
                return;
            chosen = SelectedIndex;
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Mono's ComboBox in DropDown style forgets, with no event, an item taken from its open list with
        /// Down and Return, though its text still names the item: that item is selected again.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (SelectedIndex == -1 && chosen >= 0 && Text == Items[chosen].ToString())
                SelectedIndex = chosen;
            base.OnLeave(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    namespace CalendarCombo
    {
        public class DateButton
        {
        }
    }

    /// <summary>A date picker that starts at today and whose Text is the date in Format.</summary>
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        public UltraCalendarCombo()
        {
            Value = DateTime.Today;
            Format = "dd/MM/yyyy";
        }

        public List<CalendarCombo.DateButton> DateButtons { get; } = new List<CalendarCombo.DateButton>();
        public int NonAutoSizeHeight { get; set; }

        public new string Format
        {
            get { return CustomFormat; }
            set
            {
                base.Format = DateTimePickerFormat.Custom;
                CustomFormat = value;
            }
        }

        public override string Text
        {
            get { return Value.ToString(CustomFormat, System.Globalization.CultureInfo.InvariantCulture); }
            set { Value = DateTime.ParseExact(value, CustomFormat, System.Globalization.CultureInfo.InvariantCulture); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : StatusBar, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
