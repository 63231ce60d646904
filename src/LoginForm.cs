/*
 * Checks the entered login id and password against the active employees. On success it writes the
 * employee's ID, type and access type onto the owning MDIForm, marks itself logged in and closes;
 * closing in any other way exits the application.
 */
using System;
using System.Windows.Forms;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// The login that MDIForm shows as it loads. The right pair of login id and password hands the user to
    /// the owner MDIForm; closing it without a login ends the program.
    /// </summary>
    public class LoginForm : BaseForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblLoginId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtLoginId;
        private Infragistics.Win.Misc.UltraLabel ulblPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtPassword;
        private Infragistics.Win.Misc.UltraButton uBtnLogin;
        private Infragistics.Win.Misc.UltraButton uBtnCancel;
        /// <summary>
        /// Set only after a successful login; OnFormClosed reads it to decide whether to exit the
        /// application.
        /// </summary>
        private bool loggedIn;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void uBtnLogin_Click(object sender, EventArgs e)
        {
            // The check uses the raw text, so both fields must be non-empty; the login id is
            // trimmed only for the query below, and the password is sent as typed.
            if (string.IsNullOrEmpty(uTxtLoginId.Text) || string.IsNullOrEmpty(uTxtPassword.Text))
            {
                ShowWarning("Please enter login id and password.");
                return;
            }
            var employee = EmployeeService.Login(uTxtLoginId.Text.Trim(), uTxtPassword.Text);
            if (employee == null)
            {
                ShowWarning("Invalid login id or password.");
                uTxtPassword.Focus();
                return;
            }
            // The form expects to be shown with an MDIForm as its owner, which receives the
            // identity of the user who logged in.
            var mdi = (MDIForm)Owner;
            mdi.uStatusBar.Tag = employee.ID;
            mdi.EmployeeID = employee.ID;
            mdi.EmployeeTypeID = employee.EmployeeTypeID;
            mdi.AccessType = employee.AccessType;
            loggedIn = true;
            Close();
        }

        private void uBtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Cancel, the Escape key (CancelButton) and the title-bar close all reach this point;
            // each of them ends the application unless a login succeeded first.
            if (!loggedIn)
                Application.Exit();
        }

        private void InitializeComponent()
        {
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnLogin = new Infragistics.Win.Misc.UltraButton();
            this.uBtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ulblLoginId = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtLoginId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblPassword = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SuspendLayout();
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnLogin);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnCancel);
            this.uPanelBottom.Dock = DockStyle.Bottom;
            this.uPanelBottom.Size = new System.Drawing.Size(261, 30);
            this.uBtnLogin.Dock = DockStyle.Right;
            this.uBtnLogin.Name = "uBtnLogin";
            this.uBtnLogin.Size = new System.Drawing.Size(75, 30);
            this.uBtnLogin.Text = "Login";
            this.uBtnLogin.Click += new EventHandler(this.uBtnLogin_Click);
            this.uBtnCancel.Dock = DockStyle.Right;
            this.uBtnCancel.Name = "uBtnCancel";
            this.uBtnCancel.Size = new System.Drawing.Size(75, 30);
            this.uBtnCancel.Text = "Cancel";
            this.uBtnCancel.Click += new EventHandler(this.uBtnCancel_Click);
            this.panelBody.ClientArea.Controls.Add(this.ulblLoginId);
            this.panelBody.ClientArea.Controls.Add(this.uTxtLoginId);
            this.panelBody.ClientArea.Controls.Add(this.ulblPassword);
            this.panelBody.ClientArea.Controls.Add(this.uTxtPassword);
            this.panelBody.Dock = DockStyle.Fill;
            this.ulblLoginId.AutoSize = true;
            this.ulblLoginId.Location = new System.Drawing.Point(7, 7);
            this.ulblLoginId.Text = "Login Id";
            this.uTxtLoginId.Location = new System.Drawing.Point(7, 29);
            this.uTxtLoginId.Name = "uTxtLoginId";
            this.uTxtLoginId.Size = new System.Drawing.Size(243, 23);
            this.ulblPassword.AutoSize = true;
            this.ulblPassword.Location = new System.Drawing.Point(7, 58);
            this.ulblPassword.Text = "Password";
            this.uTxtPassword.Location = new System.Drawing.Point(7, 80);
            this.uTxtPassword.Name = "uTxtPassword";
            this.uTxtPassword.PasswordChar = '*';
            this.uTxtPassword.Size = new System.Drawing.Size(243, 23);
            this.AcceptButton = this.uBtnLogin;
            this.CancelButton = this.uBtnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 150);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.Text = "Login";
            this.ResumeLayout(false);
        }
    }
}
