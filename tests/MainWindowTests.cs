/*
 * Checks the main MDI window: logging in through its login form, and how its explorer bar menu
 * opens screens and applies a user's menu rights. Each test works on a real MDIForm and the
 * database, reading warnings through UI.Drive and rights from the opened screen's Add, Edit,
 * Delete and Print flags.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Xunit;

namespace Administration.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The window is shown by hand and its login form is taken up in the next step. The empty
        /// login and the wrong password each warn and leave the form open with no ID in
        /// uStatusBar.Tag. Only the right pair sets Tag, EmployeeID, EmployeeTypeID and AccessType,
        /// all 1 for admin.
        /// </summary>
        [Fact]
        public void LoginWarnsAndStaysOpenUntilTheRightPair()
        {
            var mdi = new MDIForm();
            LoginForm login = null;
            var messages = UI.Drive(() => mdi.Show(), () =>
            {
                login = UI.Open<LoginForm>();
                UI.Press(login, "Login");
            }, () =>
            {
                UI.Get<TextBox>(login, "uTxtLoginId").Text = "admin";
                UI.Get<TextBox>(login, "uTxtPassword").Text = "wrong";
                UI.Press(login, "Login");
            }, () =>
            {
                Assert.True(login.Visible);
                Assert.Null(mdi.uStatusBar.Tag);
                UI.Get<TextBox>(login, "uTxtPassword").Text = "admin";
                UI.Press(login, "Login");
            });
            Assert.Equal(new[] { "Please enter login id and password.", "Invalid login id or password." }, messages);
            Assert.Equal(1L, mdi.uStatusBar.Tag);
            Assert.Equal(1L, mdi.EmployeeID);
            Assert.Equal(1, mdi.EmployeeTypeID);
            Assert.Equal(1, mdi.AccessType);
            // Created with new instead of UI.Login, so it is disposed here rather than by a using
            // block.
            mdi.Dispose();
        }

        /// <summary>
        /// The privilege row grants add and print, denies delete and leaves edit NULL. The screen's
        /// flags read true, false, false, true, so NULL counts as no right.
        /// </summary>
        [Fact]
        public void ItemClickOpensTheScreenWithTheUsersRights()
        {
            string loginId = UI.Unique("clerk");
            long user = UI.Sql<long>("INSERT INTO evsaro_employee_master (Name, LoginID, Password, EmployeeTypeID) VALUES ('Clerk', @loginId, 'secret', 2) RETURNING ID", new { loginId });
            UI.Sql<long>("INSERT INTO evsaro_user_menu_priviledge (UserID, MenuName, IsAdd, IsEdit, IsDelete, IsPrint) VALUES (@user, 'Manage Daily Report', true, NULL, false, true)", new { user });
            using (var mdi = UI.Login(loginId, "secret"))
            {
                UI.ClickItem(mdi, "Manage Daily Report");
                var screen = (DailyReportViewForm)mdi.MdiChildren.Single();
                Assert.True(screen.Visible);
                Assert.Equal(new[] { true, false, false, true }, new[] { screen.Add, screen.Edit, screen.Delete, screen.Print });
                var buttons = UI.Get<Control>(screen, "uPanelBottom").Controls.Cast<Control>().ToDictionary(b => b.Text, b => b.Enabled);
                // The dictionary must match exactly, so this screen's bottom panel has no Delete
                // button: New and Print follow their rights, Edit is disabled and Close is
                // enabled.
                Assert.Equal(new Dictionary<string, bool> { { "New", true }, { "Edit", false }, { "Print", true }, { "Close", true } }, buttons);
            }
        }

        [Fact]
        public void SeparatorReachesTheNotImplementedMessage()
        {
            using (var mdi = UI.Login("admin", "admin"))
            {
                // Clicking an item whose text is empty shows the default NotImplementedException
                // message and opens no screen.
                var messages = UI.Drive(() => UI.ClickItem(mdi, ""));
                Assert.Equal(new[] { new System.NotImplementedException().Message }, messages);
                Assert.Empty(mdi.MdiChildren);
            }
        }

        [Fact]
        public void CheckedItemOpensItsScreenWithNoRights()
        {
            using (var mdi = UI.Login("admin", "admin"))
            {
                // Setting Checked, with no click, also opens the screen, but even for admin every
                // right on it is false.
                mdi.ExplorerBarLeft.Groups[0].Items.First(item => item.Text == "Product Category").Checked = true;
                var screen = (ProductCategoryViewForm)mdi.MdiChildren.Single();
                Assert.False(screen.Add || screen.Edit || screen.Delete || screen.Print);
            }
        }
    }
}
