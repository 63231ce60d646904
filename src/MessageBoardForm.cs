/*
 * Shows the posted messages in the grid, with a multiline box above it for a new message of up to
 * 500 characters. Post is enabled by the Add right; it stores the message and then rebinds the
 * grid so the new row appears.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// Message Board: the posted messages, and a new message to post.
    /// </summary>
    public class MessageBoardForm : ListForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelTop;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtMessage;
        private Infragistics.Win.Misc.UltraButton uBtnPost;

        public MessageBoardForm()
            : base("Message Board", Column("Message"), Column("PostedOn", "Posted On"))
        {
            this.uPanelTop = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtMessage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            // AddButton docks Post into the bottom panel and ties its Enabled state to the Add
            // right, which is read when the form loads.
            this.uBtnPost = AddButton("Post", () => Add, uBtnPost_Click);
            this.uTxtMessage.Dock = DockStyle.Fill;
            this.uTxtMessage.MaxLength = 500;
            this.uTxtMessage.Multiline = true;
            this.uTxtMessage.Name = "uTxtMessage";
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtMessage);
            this.uPanelTop.Dock = DockStyle.Top;
            this.uPanelTop.Name = "uPanelTop";
            this.uPanelTop.Size = new System.Drawing.Size(519, 60);
            this.Controls.Add(this.uPanelTop);
        }

        protected override object LoadRows()
        {
            return MessageBoardService.GetAll().Select(r => new { r.ID, r.Message, r.PostedOn }).ToList();
        }

        private void uBtnPost_Click(object sender, EventArgs e)
        {
            // A message made only of spaces counts as empty; the warning returns focus to the box
            // so the user can type.
            if (string.IsNullOrWhiteSpace(uTxtMessage.Text))
            {
                ShowWarning("Please enter message.");
                uTxtMessage.Focus();
                return;
            }
            // Post returns null when the database refuses the insert (Db.Write catches
            // PostgresException). The text is then kept so the user can try again.
            if (MessageBoardService.Post(uTxtMessage.Text) == null)
            {
                ShowError("Message does not post due to error.");
                return;
            }
            // The box is cleared only after a successful post; the grid is then reloaded from the
            // database.
            uTxtMessage.Text = "";
            BindGridView();
        }
    }
}
