/*
 * Checks the screens that only list rows, plus Send SMS, the message board and crop shows, each
 * opened through the main window after rows are put straight into the database. Screen opens a
 * menu item and takes the newest MDI child, so several screens can be opened in turn in one
 * session. Warnings and confirmations come back through UI.Drive and are compared in order.
 * Results are read from the screens' grid columns or, for SMS, from the file the gateway writes.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Administration.Tests
{
    /// <summary>The screens that only list, Send SMS, the message board and the crop shows.</summary>
    public class ScreenTests
    {
        /// <summary>
        /// The last MDI child is taken as the screen the click just opened.
        /// </summary>
        private static Form Screen(MDIForm mdi, string item)
        {
            UI.ClickItem(mdi, item);
            return mdi.MdiChildren.Last();
        }

        [Fact]
        public void EachListScreenShowsTheRowsOfItsTable()
        {
            // Pairs of menu item text and the table that item lists. Each table gets a row whose
            // Name is the same unique value, and each screen's Name column must contain it.
            var named = new[]
            {
                ("Financial Year", "evsaro_financial_year_master"), ("State Management", "evsaro_state_master"),
                ("Location Management", "evsaro_location_master"), ("Inventory Management", "evsaro_inventory"),
                ("User Role Management", "evsaro_role_master"), ("Customer Management", "evsaro_customer_master"),
                ("Product Category", "evsaro_product_category_master"), ("Unit Management", "evsaro_unit_master"),
                ("Packing Size Management", "evsaro_packing_size_master"), ("Product Management", "evsaro_product_master"),
            };
            string name = UI.Unique("Row ");
            foreach (var (_, table) in named)
                UI.Sql<long>("INSERT INTO " + table + " (Name) VALUES (@name) RETURNING ID", new { name });
            // max(ID) picks the state just inserted by the loop, so the district's State column
            // shows the same unique name.
            UI.Sql<long>("INSERT INTO evsaro_district_master (StateID, Name) VALUES ((SELECT max(ID) FROM evsaro_state_master), @name) RETURNING ID", new { name });
            // EmployeeTypeID 3 shows as Junior Representative in the Level column; the login ID,
            // also the unique name, finds the row.
            long employee = UI.Sql<long>("INSERT INTO evsaro_employee_master (Name, LoginID, EmployeeTypeID) VALUES (@name, @name, 3) RETURNING ID", new { name });
            // A day start row for that employee must be listed under the employee's name.
            UI.Sql<long>("INSERT INTO connect_day_start_end (EmployeeID, StartTime) VALUES (@employee, now()) RETURNING ID", new { employee });
            using (var mdi = UI.Login("admin", "admin"))
            {
                foreach (var (item, _) in named)
                    Assert.Contains(name, UI.Column(Screen(mdi, item), "Name"));
                var districts = Screen(mdi, "District Management");
                // The index of the name in the Name column picks the same row in the State column.
                Assert.Equal(name, UI.Column(districts, "State")[UI.Column(districts, "Name").IndexOf(name)]);
                var employees = Screen(mdi, "Employee Management");
                Assert.Equal("Junior Representative", UI.Column(employees, "Level")[UI.Column(employees, "LoginID").IndexOf(name)]);
                Assert.Contains(name, UI.Column(Screen(mdi, "Day Start-End Management"), "Employee"));
            }
        }

        /// <summary>
        /// Three presses give three messages: no mobile number, then no message, then sent.
        /// </summary>
        [Fact]
        public void SendSmsWarnsOfEmptyFieldsAndHandsTheMessageToTheGateway()
        {
            string message = UI.Unique("Stock arrived ");
            using (var mdi = UI.Login("admin", "admin"))
            {
                var form = Screen(mdi, "Send SMS");
                var messages = UI.Drive(() => UI.Press(form, "Send"), () =>
                {
                    UI.Get<TextBox>(form, "uTxtMobileNo").Text = "9876543210";
                    UI.Press(form, "Send");
                }, () =>
                {
                    UI.Get<TextBox>(form, "uTxtMessage").Text = message;
                    UI.Press(form, "Send");
                });
                Assert.Equal(new[] { "Please enter mobile no.", "Please enter message.", "Message sent successfully." }, messages);
                // The message is looked for as one line of number, tab and text in the file named
                // by the SmsGatewayFile setting, the file SmsClient.Send appends to.
                Assert.Contains("9876543210\t" + message, File.ReadAllLines(ConfigurationManager.AppSettings["SmsGatewayFile"]));
            }
        }

        /// <summary>
        /// The first Post has no text and only warns; the second adds the message to the board's
        /// Message column.
        /// </summary>
        [Fact]
        public void MessageBoardWarnsOfAnEmptyMessageAndListsAPost()
        {
            string message = UI.Unique("Meeting on Monday ");
            using (var mdi = UI.Login("admin", "admin"))
            {
                var board = Screen(mdi, "Message Board");
                var messages = UI.Drive(() => UI.Press(board, "Post"), () =>
                {
                    UI.Get<TextBox>(board, "uTxtMessage").Text = message;
                    UI.Press(board, "Post");
                });
                Assert.Equal(new[] { "Please enter message." }, messages);
                Assert.Contains(message, UI.Column(board, "Message"));
            }
        }

        /// <summary>
        /// The clerk's privilege row denies every right on Manage Crop Show, yet the deletion still
        /// goes through.
        /// </summary>
        [Fact]
        public void CropShowsAreFoundAndDeletedWithoutTheDeleteRight()
        {
            string farmer = UI.Unique("Ramesh ");
            long kept = UI.Sql<long>("INSERT INTO connect_crop_show (ShowNo, FarmerName, Location) VALUES ('CS-1', @farmer, 'Pune') RETURNING ID", new { farmer });
            long deleted = UI.Sql<long>("INSERT INTO connect_crop_show (ShowNo, FarmerName, Location) VALUES ('CS-2', @farmer, 'Nashik') RETURNING ID", new { farmer });
            string loginId = UI.Unique("clerk");
            long user = UI.Sql<long>("INSERT INTO evsaro_employee_master (Name, LoginID, Password, EmployeeTypeID) VALUES ('Clerk', @loginId, 'secret', 2) RETURNING ID", new { loginId });
            UI.Sql<long>("INSERT INTO evsaro_user_menu_priviledge (UserID, MenuName, IsAdd, IsEdit, IsDelete, IsPrint) VALUES (@user, 'Manage Crop Show', false, false, false, false)", new { user });
            using (var mdi = UI.Login(loginId, "secret"))
            {
                var shows = Screen(mdi, "Manage Crop Show");
                // Delete with nothing selected warns. Then the search finds both of the farmer's
                // shows in ID order, and one is selected. Delete asks for confirmation before
                // reporting the deletion, and both the question and the result are among the
                // returned messages.
                var messages = UI.Drive(() => UI.Press(shows, "Delete"), () =>
                {
                    // Typed in upper case, the search still matches the farmer name.
                    UI.Get<TextBox>(shows, "uTxtSearch").Text = farmer.ToUpper();
                    UI.Press(shows, "Find");
                    Assert.Equal(new object[] { kept, deleted }, UI.Column(shows, "ID"));
                    UI.Select(shows, "ID", deleted);
                    UI.Press(shows, "Delete");
                });
                Assert.Equal(new[] { "Please select at least one crop show to delete", "Do you want to delete this information?", "Information deleted successfully" }, messages);
                // Only the selected show is gone; the other show of the same farmer is still
                // listed.
                Assert.Contains(kept, UI.Column(shows, "ID"));
                Assert.DoesNotContain(deleted, UI.Column(shows, "ID"));
            }
        }
    }
}
