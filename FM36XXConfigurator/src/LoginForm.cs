/*
 * Prompts for a keyword. Each text change strips the box to ASCII letters and digits. OK or Return
 * closes with DialogResult.OK only when the box is not empty, and otherwise marks the box through
 * the error provider. Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FM36XXConfigurator.Properties;

namespace FM36XXConfigurator
{
    /// <summary>
    /// Asks for the keyword of a keyword-protected device.
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
            keywordLabel.Text = Resources.PleaseEnterKeyword;
        }

        public string Keyword
        {
            get { return keywordTextBox.Text; }
        }

        /// <summary>
        /// Keeps only ASCII letters and digits in a keyword box, so the keyword cannot break the
        /// comma-separated keyword commands. The caret stays where it was.
        /// </summary>
        public static void ValidateKeywordTextBox(TextBox textBox)
        {
            // The c < 128 test drops letters and digits outside ASCII, such as 'é', which
            // char.IsLetterOrDigit alone would accept.
            string valid = new string(textBox.Text.Where(c => c < 128 && char.IsLetterOrDigit(c)).ToArray());
            if (valid == textBox.Text)
                return;

            // Moves the caret back by the number of removed characters: typing '#' into "abc"
            // after "ab" gives "ab#c" with caret 3, which becomes "abc" with caret 2.
            int caret = Math.Max(0, textBox.SelectionStart - (textBox.Text.Length - valid.Length));
            // Setting Text raises TextChanged again and re-enters this method, which returns at
            // the equality check because the text is now valid.
            textBox.Text = valid;
            textBox.SelectionStart = Math.Min(caret, valid.Length);
        }

        private void Accept()
        {
            loginErrorProvider.Clear();
            if (keywordTextBox.Text.Length == 0)
            {
                loginErrorProvider.SetError(keywordTextBox, Resources.PleaseEnterKeyword);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void keywordTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Accept();
        }

        private void keywordTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateKeywordTextBox(keywordTextBox);
        }
    }
}
