/*
 * Shows a caller-supplied string in the form's text box, which is filled once the designer has
 * created it.
 */
using System;
using System.Windows.Forms;

namespace FM36XXConfigurator
{
    public partial class DataValidationForm : Form
    {
        public DataValidationForm(String data)
        {
            InitializeComponent();
            dataTextBox.Text = data;
        }
    }
}
