/*
 * Collects a new keyword twice and closes with DialogResult.OK only when both entries are 4 to 10
 * characters long and identical. The OK button and Enter in either box run the same validation,
 * which marks the first failing box. Cancel closes with DialogResult.Cancel, and callers read
 * Keyword and ConfirmKeyword afterwards.
 */
using System;
using System.Windows.Forms;

namespace FM36XXConfigurator.Security
{
    public partial class AddKeywordForm : Form
    {
        private const int MIN_KEYWORD_LENGHT = 4;
        private const int MAX_KEYWORD_LENGHT = 10;

        public AddKeywordForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks run in order: keyword length, confirmation length, then equality. Each branch
        /// returns, so only the first failure is shown. Example: "abc" fails the first check (3
        /// &lt; 4), while "abcd" and "abce" pass both length checks and fail the match on the
        /// confirm box.
        /// </summary>
        private bool ValidateEnteredKeyword()
        {
            // Clearing first removes an error mark left from an earlier attempt.
            addKeywordErrorProvider.Clear();
            if ((keywordTextBox.Text.Length < MIN_KEYWORD_LENGHT) || (keywordTextBox.Text.Length > MAX_KEYWORD_LENGHT))
            {
                addKeywordErrorProvider.SetError(keywordTextBox, Properties.Resources.KeywordLenghtError);
                return false;
            }
            else if ((confirmKeywordTextBox.Text.Length < MIN_KEYWORD_LENGHT) || (confirmKeywordTextBox.Text.Length > MAX_KEYWORD_LENGHT))
            {
                addKeywordErrorProvider.SetError(confirmKeywordTextBox, Properties.Resources.KeywordLenghtError);
                return false;
            }
            else if (!String.Equals(keywordTextBox.Text, confirmKeywordTextBox.Text))
            {
                // The comparison is ordinal and case-sensitive, so "Abcd" and "abcd" do not match.
                addKeywordErrorProvider.SetError(confirmKeywordTextBox, Properties.Resources.ConfirmKeywordDontMatch);
                return false;
            }
            return true;
        }

        private void AcceptKeyword()
        {
            // A failed check leaves the dialog open so the user can correct the entry.
            if (ValidateEnteredKeyword())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            AcceptKeyword();
        }

        public String Keyword
        {
            get { return keywordTextBox.Text; }
        }

        public String ConfirmKeyword
        {
            get { return confirmKeywordTextBox.Text; }
        }

        private void keywordTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Any other key is ignored here; text checks happen in the TextChanged handler.
            if (e.KeyCode == Keys.Enter)
            {
                AcceptKeyword();
            }
        }

        private void keywordTextBox_TextChanged(object sender, EventArgs e)
        {
            // Per-keystroke checking is left to LoginForm. The cast relies on only text boxes
            // being wired to this handler.
            LoginForm.ValidateKeywordTextBox((TextBox)sender);
        }
    }
}
