/*
 * Dialog that shows a read-only code and reads a typed key, exposed as Key. OK or Return closes
 * with DialogResult.OK only when the key is non-empty; otherwise an error icon marks the box.
 * Cancel closes with DialogResult.Abort.
 */
using System;
using System.Windows.Forms;
using FM36XXConfigurator.Properties;

namespace FM36XXConfigurator
{
    public partial class UnlockForm : Form
    {
        public string Key { get { return unlockTextBox.Text; } }
        /// <summary>
        /// Write-only; the constructor sets it into the read-only box.
        /// </summary>
        private string Code { set { codeTextBox.Text = value; } }
        public UnlockForm(string code)
        {
            InitializeComponent();
            Code = code;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void unlockTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Return takes the same path as OK, so an empty key shows the error instead of
            // closing.
            if (e.KeyCode == Keys.Return)
                Accept();               
        }


        private void Accept()
        {
            if (ValidationCheck())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private bool ValidationCheck()
        {
            // Clearing first drops an error left from an earlier empty attempt.
            unlockErrorProvider.Clear();
            if (unlockTextBox.Text.Length == 0)
            {
                unlockErrorProvider.SetError(unlockTextBox, Resources.EnterUnlockCode);
                return false;
            }
            return true;
        }
    }
}
