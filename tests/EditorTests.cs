/*
 * Drives the editor forms of the administration program through its main window, against a live
 * database, as a user would. Each test inserts the rows it needs with UI.Sql, logs in as admin and
 * opens a list screen from its menu item. It then passes a chain of steps to UI.Drive and compares
 * the message texts that UI.Drive returns, in order. Most editor tests follow one pattern: Saves
 * with fields missing to reach each warning in turn, a Save that succeeds, an Edit of the saved
 * row picked from the list, and a New with the same key to reach the duplicate warning. Names are
 * built with UI.Unique, and the assertions find rows by these names.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Xunit;

namespace Administration.Tests
{
    /// <summary>The editors, opened from their lists as the program opens them.</summary>
    public class EditorTests
    {
        /// <summary>
        /// These are the texts the editors show after a successful save and after a duplicate key;
        /// the expected message lists below use them where they occur.
        /// </summary>
        private const string Saved = "Information saved successfully.";
        private const string Exists = "Information already exists.";

        private static UltraComboEditor Combo(Form form, string name) => UI.Get<UltraComboEditor>(form, name);

        private static TextBox Text(Form form, string name) => UI.Get<TextBox>(form, name);

        /// <summary>
        /// Clicks the menu item and returns the one open MDI child of type T. Single throws if the
        /// click opened none, or if another screen of that type is already open.
        /// </summary>
        private static T Screen<T>(MDIForm mdi, string item) where T : Form
        {
            UI.ClickItem(mdi, item);
            return mdi.MdiChildren.OfType<T>().Single();
        }

        /// <summary>
        /// The nine steps yield six messages. Edit with nothing selected warns, and New opens the
        /// editor silently. The empty Save warns of the category, and the Save with only the
        /// category warns of the name. The full Save gives Saved, Edit of the selected row opens
        /// silently, and its renamed Save gives Saved. The last New, with the same category and the
        /// renamed name, gives Exists.
        /// </summary>
        [Fact]
        public void SubCategoryIsCheckedCreatedEditedAndKeptUnique()
        {
            // The category's ID is set into uCmbCategory by value, so that combo's Value holds row
            // IDs.
            long category = UI.Sql<long>("INSERT INTO evsaro_product_category_master (Name) VALUES (@name) RETURNING ID", new { name = UI.Unique("Fertiliser ") });
            string name = UI.Unique("Urea "), renamed = name + " Fine";
            using (var mdi = UI.Login("admin", "admin"))
            {
                var list = Screen<ProductSubCategoryViewForm>(mdi, "Product Subcategory");
                ProductSubCategoryEditorForm editor = null;
                // An editor opened by New or Edit is picked up with UI.Open in the following step,
                // which is why editor is a captured variable reassigned between steps.
                var messages = UI.Drive(() => UI.Press(list, "Edit"), () => UI.Press(list, "New"), () =>
                {
                    editor = UI.Open<ProductSubCategoryEditorForm>();
                    UI.Press(editor, "Save");
                }, () =>
                {
                    Combo(editor, "uCmbCategory").Value = category;
                    UI.Press(editor, "Save");
                }, () =>
                {
                    Text(editor, "uTxtName").Text = name;
                    UI.Press(editor, "Save");
                }, () =>
                {
                    // The row is found by its saved name and opened with Edit; the next step
                    // checks that the editor loaded the saved category.
                    UI.Select(list, "Name", name);
                    UI.Press(list, "Edit");
                }, () =>
                {
                    editor = UI.Open<ProductSubCategoryEditorForm>();
                    Assert.Equal(category, Combo(editor, "uCmbCategory").Value);
                    Text(editor, "uTxtName").Text = renamed;
                    UI.Press(editor, "Save");
                }, () => UI.Press(list, "New"), () =>
                {
                    // Same category and the renamed name as the row just edited, so this Save
                    // meets the uniqueness check and gives Exists rather than a second row.
                    editor = UI.Open<ProductSubCategoryEditorForm>();
                    Combo(editor, "uCmbCategory").Value = category;
                    Text(editor, "uTxtName").Text = renamed;
                    UI.Press(editor, "Save");
                }, () => UI.Press(editor, "Close"));
                Assert.Equal(new[] { "Please select a record to edit.", "Please select product category.", "Please enter product subcategory name.", Saved, Saved, Exists }, messages);
                // The rename replaced the row rather than adding one: the old name is no longer
                // listed.
                Assert.Contains(renamed, UI.Column(list, "Name"));
                Assert.DoesNotContain(name, UI.Column(list, "Name"));
            }
        }

        /// <summary>
        /// Seven steps give five messages. The first Save warns of the employee, and the second,
        /// with employee and date but no description, warns of the description. The last New reuses
        /// the same employee and date and gives Exists even with a different description, so a
        /// report is unique per employee and date.
        /// </summary>
        [Fact]
        public void DailyReportIsCheckedCreatedEditedAndKeptUnique()
        {
            string employeeName = UI.Unique("Rep ");
            long employee = UI.Sql<long>("INSERT INTO evsaro_employee_master (Name, EmployeeTypeID) VALUES (@employeeName, 3) RETURNING ID", new { employeeName });
            using (var mdi = UI.Login("admin", "admin"))
            {
                var list = Screen<DailyReportViewForm>(mdi, "Manage Daily Report");
                DailyReportEditorForm editor = null;
                var messages = UI.Drive(() => UI.Press(list, "New"), () =>
                {
                    editor = UI.Open<DailyReportEditorForm>();
                    // Level 3 is the EmployeeTypeID given to the employee inserted above.
                    Combo(editor, "uCmbExecutiveLevel").Value = 3;
                    UI.Press(editor, "Save");
                }, () =>
                {
                    Combo(editor, "uCmbEmployee").Value = employee;
                    // Dates are typed as day/month/year text; the edit step reads the same text
                    // back from the loaded report.
                    UI.Get<UltraCalendarCombo>(editor, "uTxtDate").Text = "05/02/2026";
                    UI.Press(editor, "Save");
                }, () =>
                {
                    Text(editor, "uTxtDescription").Text = "Visited farms";
                    UI.Press(editor, "Save");
                }, () =>
                {
                    UI.Select(list, "Employee", employeeName);
                    UI.Press(list, "Edit");
                }, () =>
                {
                    editor = UI.Open<DailyReportEditorForm>();
                    // The editor opened by Edit loads the saved employee ID into its combo.
                    Assert.Equal(employee, Combo(editor, "uCmbEmployee").Value);
                    Assert.Equal("05/02/2026", UI.Get<UltraCalendarCombo>(editor, "uTxtDate").Text);
                    Text(editor, "uTxtDescription").Text = "Met dealers";
                    UI.Press(editor, "Save");
                }, () => UI.Press(list, "New"), () =>
                {
                    editor = UI.Open<DailyReportEditorForm>();
                    Combo(editor, "uCmbExecutiveLevel").Value = 3;
                    Combo(editor, "uCmbEmployee").Value = employee;
                    UI.Get<UltraCalendarCombo>(editor, "uTxtDate").Text = "05/02/2026";
                    Text(editor, "uTxtDescription").Text = "Again";
                    UI.Press(editor, "Save");
                }, () => UI.Press(editor, "Close"));
                Assert.Equal(new[] { "Please select employee name.", "Please enter description.", Saved, Saved, Exists }, messages);
                Assert.Contains("Met dealers", UI.Column(list, "Description"));
                Assert.Contains("05/02/2026", UI.Column(list, "Date"));
            }
        }

        /// <summary>
        /// Seven steps give five messages. The empty Save warns of the customer name. Filling the
        /// name, mobile number, customer and junior executive but no state warns of the district.
        /// The Save after choosing state and district gives Saved, and the edited Save gives Saved.
        /// A second retailer with the same mobile number but another name gives Exists.
        /// </summary>
        [Fact]
        public void RetailerIsCheckedCreatedEditedAndKeptUnique()
        {
            // The two states have fixed names, so the assertions look for the district names,
            // which are made unique.
            long north = UI.Sql<long>("INSERT INTO evsaro_state_master (Name) VALUES ('North') RETURNING ID");
            long south = UI.Sql<long>("INSERT INTO evsaro_state_master (Name) VALUES ('South') RETURNING ID");
            string northDistrict = UI.Unique("Hill "), southDistrict = UI.Unique("Coast ");
            long hill = UI.Sql<long>("INSERT INTO evsaro_district_master (StateID, Name) VALUES (@north, @northDistrict) RETURNING ID", new { north, northDistrict });
            long coast = UI.Sql<long>("INSERT INTO evsaro_district_master (StateID, Name) VALUES (@south, @southDistrict) RETURNING ID", new { south, southDistrict });
            long customer = UI.Sql<long>("INSERT INTO evsaro_customer_master (Name) VALUES ('Agro') RETURNING ID");
            long junior = UI.Sql<long>("INSERT INTO evsaro_employee_master (Name, EmployeeTypeID) VALUES ('Junior', 3) RETURNING ID");
            string mobileNo = UI.Unique("8").Substring(0, 9);
            using (var mdi = UI.Login("admin", "admin"))
            {
                var list = Screen<RetailerViewForm>(mdi, "Retailer Management");
                RetailerEditorForm editor = null;
                var messages = UI.Drive(() => UI.Press(list, "New"), () =>
                {
                    editor = UI.Open<RetailerEditorForm>();
                    UI.Press(editor, "Save");
                }, () =>
                {
                    Text(editor, "uTxtName").Text = "Green Shop";
                    Text(editor, "uTxtMobileNo").Text = mobileNo;
                    Combo(editor, "uCmbCustomer").Value = customer;
                    Combo(editor, "uCmbJuniorExecutive").Value = junior;
                    UI.Press(editor, "Save");
                }, () =>
                {
                    Combo(editor, "uCmbState").Value = north;
                    // Choosing a state fills uCmbDistrict with the placeholder item and that
                    // state's districts only; the district of the other state is not listed.
                    Assert.Equal(new[] { "-- Please Select --", northDistrict }, Combo(editor, "uCmbDistrict").Items.Cast<object>().Select(i => i.ToString()));
                    Combo(editor, "uCmbDistrict").Value = hill;
                    UI.Press(editor, "Save");
                }, () =>
                {
                    UI.Select(list, "MobileNo", mobileNo);
                    UI.Press(list, "Edit");
                }, () =>
                {
                    editor = UI.Open<RetailerEditorForm>();
                    Assert.Equal(hill, Combo(editor, "uCmbDistrict").Value);
                    Combo(editor, "uCmbState").Value = south;
                    // Changing the state of a loaded retailer sets the district back to 0, so the
                    // district has to be chosen again after the state.
                    Assert.Equal(0L, Combo(editor, "uCmbDistrict").Value);
                    Combo(editor, "uCmbDistrict").Value = coast;
                    UI.Press(editor, "Save");
                }, () => UI.Press(list, "New"), () =>
                {
                    editor = UI.Open<RetailerEditorForm>();
                    Text(editor, "uTxtName").Text = "Copy Shop";
                    Text(editor, "uTxtMobileNo").Text = mobileNo;
                    Combo(editor, "uCmbCustomer").Value = customer;
                    Combo(editor, "uCmbJuniorExecutive").Value = junior;
                    Combo(editor, "uCmbState").Value = north;
                    Combo(editor, "uCmbDistrict").Value = hill;
                    UI.Press(editor, "Save");
                }, () => UI.Press(editor, "Close"));
                Assert.Equal(new[] { "Please enter customer name.", "Please select district.", Saved, Saved, Exists }, messages);
                // The edit moved the retailer to the south district, and no row was kept for the
                // north one.
                Assert.Contains(southDistrict, UI.Column(list, "District"));
                Assert.DoesNotContain(northDistrict, UI.Column(list, "District"));
            }
        }

        /// <summary>
        /// Opens the combo's list, goes Down to the item with this text and takes it with Return, as the
        /// keyboard does: the keys reach the combo as window messages.
        /// </summary>
        private static void ChooseFromOpenList(UltraComboEditor combo, string text)
        {
            // The combo takes focus and opens its list before any key arrives, as with a user at
            // the keyboard.
            combo.Select();
            combo.DroppedDown = true;
            // WndProc is protected, so it is reached by reflection. Invoking it on the combo hands
            // it each key message as if it came from the message loop. Reading combo.Handle
            // creates the window if it does not exist yet.
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            Action<int, Keys> key = (message, keys) => wndProc.Invoke(combo, new object[] { Message.Create(combo.Handle, message, (IntPtr)keys, IntPtr.Zero) });
            // 0x100 is WM_KEYDOWN. Down is pressed until the combo's text matches, at most once
            // per item, so a text that is not listed ends the loop rather than running on.
            for (int i = 0; combo.Text != text && i < combo.Items.Count; i++)
                key(0x100, Keys.Down);
            // Return is sent as a key-down and then as WM_CHAR (0x102) carrying a carriage return,
            // the pair a real key press produces, so a handler of either one sees it.
            key(0x100, Keys.Return);
            key(0x102, (Keys)'\r');
        }

        /// <summary>
        /// Only the Saved message is expected, and the database row, not the combo, is checked: the
        /// customer and district joined from the saved retailer must be the ones chosen with the
        /// keys.
        /// </summary>
        [Fact]
        public void ComboKeepsAnItemChosenFromItsOpenListWithTheKeys()
        {
            string state = UI.Unique("West "), district = UI.Unique("Plain "), customer = UI.Unique("Agro "), junior = UI.Unique("Junior ");
            // A data-modifying WITH inserts the state and its district in one statement, the
            // district taking the new state's ID.
            UI.Sql<long>("WITH s AS (INSERT INTO evsaro_state_master (Name) VALUES (@state) RETURNING ID) " +
                "INSERT INTO evsaro_district_master (StateID, Name) SELECT ID, @district FROM s RETURNING ID", new { state, district });
            UI.Sql<long>("INSERT INTO evsaro_customer_master (Name) VALUES (@customer) RETURNING ID", new { customer });
            UI.Sql<long>("INSERT INTO evsaro_employee_master (Name, EmployeeTypeID) VALUES (@junior, 3) RETURNING ID", new { junior });
            string mobileNo = UI.Unique("6").Substring(0, 9);
            using (var mdi = UI.Login("admin", "admin"))
            {
                var list = Screen<RetailerViewForm>(mdi, "Retailer Management");
                var messages = UI.Drive(() => UI.Press(list, "New"), () =>
                {
                    var editor = UI.Open<RetailerEditorForm>();
                    Text(editor, "uTxtName").Text = "Key Shop";
                    Text(editor, "uTxtMobileNo").Text = mobileNo;
                    // No combo Value is set here: each one is worked with keys only, picking the
                    // unique rows inserted above.
                    ChooseFromOpenList(Combo(editor, "uCmbCustomer"), customer);
                    ChooseFromOpenList(Combo(editor, "uCmbJuniorExecutive"), junior);
                    // The state is chosen before the district, as the district list is filled from
                    // the chosen state.
                    ChooseFromOpenList(Combo(editor, "uCmbState"), state);
                    ChooseFromOpenList(Combo(editor, "uCmbDistrict"), district);
                    // Focus moves to the Save button before it is pressed, so the district combo
                    // loses focus as it would under a mouse click.
                    UI.Get<Button>(editor, "uBtnSave").Select();
                    UI.Press(editor, "Save");
                });
                Assert.Equal(new[] { Saved }, messages);
                // The query returns one string, customer name and district name joined by '|',
                // which is split back into the two names.
                Assert.Equal(new[] { customer, district }, UI.Sql<string>("SELECT c.Name || '|' || d.Name FROM evsaro_retailer_master r JOIN evsaro_customer_master c ON c.ID = r.CustomerID " +
                    "JOIN evsaro_district_master d ON d.ID = r.DistrictID WHERE r.MobileNo = @mobileNo", new { mobileNo }).Split('|'));
            }
        }

        /// <summary>
        /// The retailer is inserted with a latitude and longitude. Edit opens its editor, Reset
        /// Location is pressed there in the same step, and afterwards the database row has no
        /// latitude.
        /// </summary>
        [Fact]
        public void ResetLocationClearsTheRetailersLocation()
        {
            string mobileNo = UI.Unique("7").Substring(0, 9);
            long retailer = UI.Sql<long>("WITH c AS (INSERT INTO evsaro_customer_master (Name) VALUES ('Agro') RETURNING ID) " +
                "INSERT INTO evsaro_retailer_master (Name, MobileNo, CustomerID, Date, Latitude, Longitude) SELECT 'Old Shop', @mobileNo, ID, now(), 18.5, 73.8 FROM c RETURNING ID", new { mobileNo });
            using (var mdi = UI.Login("admin", "admin"))
            {
                var list = Screen<RetailerViewForm>(mdi, "Retailer Management");
                var messages = UI.Drive(() =>
                {
                    UI.Select(list, "MobileNo", mobileNo);
                    UI.Press(list, "Edit");
                }, () => UI.Press(UI.Open<RetailerEditorForm>(), "Reset Location"));
                Assert.Equal(new[] { "Location reset successfully." }, messages);
                Assert.Null(UI.Sql<double?>("SELECT Latitude FROM evsaro_retailer_master WHERE ID = @retailer", new { retailer }));
            }
        }

        /// <summary>
        /// Print opens a ViewerForm as an MDI child; its report viewer holds one ListView whose
        /// rows are the printed reports.
        /// </summary>
        [Fact]
        public void PrintShowsTheListedReportsInTheViewer()
        {
            string description = UI.Unique("Printed visit ");
            // EmployeeID 1 is the account that admin logs in as, whose name prints as
            // Administrator.
            UI.Sql<long>("INSERT INTO connect_daily_report (EmployeeID, ReportDate, Description) VALUES (1, '2026-03-01', @description) RETURNING ID", new { description });
            using (var mdi = UI.Login("admin", "admin"))
            {
                var list = Screen<DailyReportViewForm>(mdi, "Manage Daily Report");
                UI.Press(list, "Print");
                var table = mdi.MdiChildren.OfType<ViewerForm>().Single().rdlcReportViewer.Controls.OfType<ListView>().Single();
                // The printed rows match the list in number, so Print takes the rows the list
                // shows.
                Assert.Equal(UI.Column(list, "Description").Count, table.Items.Count);
                var row = table.Items.Cast<ListViewItem>().Single(item => item.SubItems[2].Text == description);
                // Columns 0, 1 and 2 of the printed row hold employee name, date and description;
                // the inserted date 2026-03-01 prints as 01/03/2026, day first.
                Assert.Equal(new[] { "Administrator", "01/03/2026" }, new[] { row.SubItems[0].Text, row.SubItems[1].Text });
            }
        }
    }
}
