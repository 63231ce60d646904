/*
 * Collects a mobile number and a message, checks that neither is blank, hands both to the SMS
 * gateway and then confirms with a notice. Sending is allowed only when the inherited Add
 * permission is true at load time.
 */
using System;
using System.Windows.Forms;

namespace Administration
{
    /// <summary>
    /// Send SMS: hands a message for a mobile number to the SMS gateway.
    /// </summary>
    public class SendSMSForm : BaseForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblMobileNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtMobileNo;
        private Infragistics.Win.Misc.UltraLabel ulblMessage;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtMessage;
        private Infragistics.Win.Misc.UltraButton uBtnSend;
        private Infragistics.Win.Misc.UltraButton uBtnClose;

        public SendSMSForm()
        {
            InitializeComponent();
        }

        private void SendSMSForm_Load(object sender, EventArgs e)
        {
            // When Add is false the Send button stays disabled, so this user never reaches the
            // click handler below.
            uBtnSend.Enabled = Add;
        }

        private void uBtnSend_Click(object sender, EventArgs e)
        {
            // The number is checked before the message. Blank or whitespace-only text stops the
            // send and moves the cursor to the field that needs correcting.
            if (string.IsNullOrWhiteSpace(uTxtMobileNo.Text))
            {
                ShowWarning("Please enter mobile no.");
                uTxtMobileNo.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(uTxtMessage.Text))
            {
                ShowWarning("Please enter message.");
                uTxtMessage.Focus();
                return;
            }
            // Only the number is trimmed, and the message goes exactly as typed. Send's outcome is
            // not checked, so the success notice appears whenever Send returns without throwing.
            SmsGateway.SmsClient.Send(uTxtMobileNo.Text.Trim(), uTxtMessage.Text);
            ShowInformation("Message sent successfully.");
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSend = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ulblMobileNo = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtMobileNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMessage = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtMessage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SuspendLayout();
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSend);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = DockStyle.Bottom;
            this.uPanelBottom.Size = new System.Drawing.Size(420, 30);
            this.uBtnSend.Dock = DockStyle.Right;
            this.uBtnSend.Name = "uBtnSend";
            this.uBtnSend.Size = new System.Drawing.Size(75, 30);
            this.uBtnSend.Text = "Send";
            this.uBtnSend.Click += new EventHandler(this.uBtnSend_Click);
            appearance.Image = global::Administration.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance;
            this.uBtnClose.Dock = DockStyle.Right;
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new EventHandler(this.uBtnClose_Click);
            this.panelBody.ClientArea.Controls.Add(this.ulblMobileNo);
            this.panelBody.ClientArea.Controls.Add(this.uTxtMobileNo);
            this.panelBody.ClientArea.Controls.Add(this.ulblMessage);
            this.panelBody.ClientArea.Controls.Add(this.uTxtMessage);
            this.panelBody.Dock = DockStyle.Fill;
            this.ulblMobileNo.AutoSize = true;
            this.ulblMobileNo.Location = new System.Drawing.Point(7, 7);
            this.ulblMobileNo.Text = "Mobile No.";
            this.uTxtMobileNo.Location = new System.Drawing.Point(7, 29);
            this.uTxtMobileNo.MaxLength = 10;
            this.uTxtMobileNo.Name = "uTxtMobileNo";
            this.uTxtMobileNo.Size = new System.Drawing.Size(225, 23);
            this.ulblMessage.AutoSize = true;
            this.ulblMessage.Location = new System.Drawing.Point(7, 58);
            this.ulblMessage.Text = "Message";
            this.uTxtMessage.Location = new System.Drawing.Point(7, 80);
            this.uTxtMessage.MaxLength = 160;
            this.uTxtMessage.Multiline = true;
            this.uTxtMessage.Name = "uTxtMessage";
            this.uTxtMessage.Size = new System.Drawing.Size(404, 90);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 220);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "SendSMSForm";
            this.Text = "Send SMS";
            this.Load += new EventHandler(this.SendSMSForm_Load);
            this.ResumeLayout(false);
        }
    }
}
