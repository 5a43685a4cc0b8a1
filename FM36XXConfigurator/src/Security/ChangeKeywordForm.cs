/*
 * Changes a keyword by reading the current keyword, a new one and its confirmation. It closes with
 * DialogResult.OK once the new keyword passes the same length and match checks used when adding
 * one. The current keyword is not validated here; it is only exposed to the caller through
 * CurrentKeyword.
 */
using System;
using System.Windows.Forms;

namespace FM36XXConfigurator.Security
{
    public partial class ChangeKeywordForm : Form
    {
        public ChangeKeywordForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears earlier errors, then returns at the first failure, so at most one box shows an
        /// error.
        /// </summary>
        private Boolean Validation()
        {
            changeKeywordErrorProvider.Clear();
            // Both limits are inclusive: a length of 4 or 10 passes, while 3 or 11 fails.
            if ((newKeywordTextBox.Text.Length < 4) || (newKeywordTextBox.Text.Length > 10))
            {
                changeKeywordErrorProvider.SetError(newKeywordTextBox, Properties.Resources.KeywordLenghtError);
                return false;
            }
            else if ((confirmNewKeywordTextBox.Text.Length < 4) || (confirmNewKeywordTextBox.Text.Length > 10))
            {
                changeKeywordErrorProvider.SetError(confirmNewKeywordTextBox, Properties.Resources.KeywordLenghtError);
                return false;
            }
            else if (!String.Equals(newKeywordTextBox.Text, confirmNewKeywordTextBox.Text))
            {
                changeKeywordErrorProvider.SetError(confirmNewKeywordTextBox, Properties.Resources.ConfirmKeywordDontMatch);
                return false;
            }
        return true;
        }

        private void AcceptChanges()
        {
            // On failure the dialog stays open and DialogResult is not set, so the user can edit
            // and retry.
            if (Validation())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            AcceptChanges();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult explicitly makes ShowDialog return Cancel to the caller.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public String CurrentKeyword
        {
            get { return currentKeywordTextBox.Text; }
        }

        public String NewKeyword
        {
            get { return newKeywordTextBox.Text; }
        }

        public String ConfirmNewKeyword
        {
            get { return confirmNewKeywordTextBox.Text; }
        }

        /// <summary>
        /// This handler is wired to all three text boxes, so Enter in any of them submits.
        /// </summary>
        private void keywordTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AcceptChanges();
            }
        }

        private void keywordTextBox_TextChanged(object sender, EventArgs e)
        {
            // This handler also runs for the current-keyword box, so all three boxes get
            // LoginForm's check on each change.
            LoginForm.ValidateKeywordTextBox((TextBox)sender);
        }
    }
}
