using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using SS.ServerData;
using SS.Services;

namespace Administration
{
    /// <summary>
    /// The base of every screen: the record it edits, the form that opened it, the user's rights on it,
    /// the message boxes and the employee combos.
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            Padding = new Padding(4);
            Font = new System.Drawing.Font("Tahoma", 9F);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>The record to edit; null creates a new one.</summary>
        public long? Id { get; set; }

        /// <summary>The list that opened this editor, reloaded after a save.</summary>
        public BaseForm Opener { get; set; }

        public bool Add { get; set; }
        public bool Edit { get; set; }
        public bool Delete { get; set; }
        public bool Print { get; set; }

        public void ShowWarning(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowError(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowInformation(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public DialogResult ShowQuestion(string message)
        {
            return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>Fills the combo with the employee types after a selected "-- Please Select --" entry.</summary>
        public void LoadExecutiveLevelWithFS(UltraComboEditor combo)
        {
            var levels = EmployeeTypeService.GetAll();
            levels.Insert(0, new evsaro_employee_type_master { ID = 0, Name = "-- Please Select --" });
            Bind(combo, levels);
        }

        /// <summary>Fills the combo with the active employees of the type after a selected "-- Please Select --" entry.</summary>
        public void LoadExecutives(int employeeTypeId, UltraComboEditor combo)
        {
            var executives = EmployeeService.GetAllActiveByEmployeeTypeId(employeeTypeId);
            executives.Insert(0, new Executive { ID = 0, Name = "-- Please Select --" });
            Bind(combo, executives);
        }

        private static void Bind(UltraComboEditor combo, IList items)
        {
            combo.DataSource = items;
            combo.DisplayMember = "Name";
            combo.ValueMember = "ID";
            combo.DataBind();
            combo.Value = 0;
        }
    }
}
