/*
 * Dialog that edits a band mask: the constructor loads the given mask into the embedded band
 * control, and Save copies the control's mask into Bands before closing with OK.
 */
using System;
using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.ControlsEx
{
    public partial class Selectable_Bands : Form
    {
        public Selectable_Bands(uint _bands)
        {
            InitializeComponent();
            SetBands(_bands);
        }

        private void SetBands(uint bands)
        {
            mainSelectableBandsUserControl.Bands = bands;
        }

        private void UpdateBands()
        {
            Bands = mainSelectableBandsUserControl.Bands;
        }

        /// <summary>
        /// Assigned only on Save; after Cancel it keeps the default 0, so callers should read it
        /// only on an OK result.
        /// </summary>
        public uint Bands { get; private set; }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            UpdateBands();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void mainSelectableBandsUserControl_Load(object sender, EventArgs e)
        {
            Text = "LTE Bands";
        }

    }
}
