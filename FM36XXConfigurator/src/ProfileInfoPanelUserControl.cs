/*
 * Status strip for the loaded profile: IMEI, version, hardware version, where the profile came
 * from, and a byte count. Callers set the IMEI, version-with-revision and hardware texts through
 * properties that read and write the text boxes directly. The source and byte fields change only
 * through events from the ProfileProvider and IoCalculator singletons, which the constructor
 * subscribes to. Clear empties the three caller-set boxes and leaves the source and byte boxes as
 * they were.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FM36XXConfigurator.Configuration;
using FM36XXConfigurator.Properties;
using FM36XXConfigurator.Services;

namespace FM36XXConfigurator
{
    public partial class ProfileInfoPanelUserControl : UserControl
    {
        public ProfileInfoPanelUserControl()
        {
            InitializeComponent();
            // Mono lays out a tool strip text box at its text box's preferred width, which it takes
            // as 0, whatever size the resources give it.
            foreach (var textBox in toolStrip.Items.OfType<ToolStripTextBox>())
                textBox.TextBox.MinimumSize = new Size(150, 0);

            // Subscribes to process-wide singletons; Dispose unsubscribes.
            ProfileProvider.Instance.ProfileChanged += ProfileProvider_ProfileChanged;
            IoCalculator.Instance.AvailableBytesChanged += IoCalculator_AvailableBytesChanged;
        }

        /// <summary>
        /// Clears only the caller-set fields; the source and byte boxes keep their last
        /// event-driven values.
        /// </summary>
        public void Clear()
        {
            ImeiToolStripTextBox.Text = string.Empty;
            versionToolStripTextBox.Text = string.Empty;
            hardwareToolStripTextBox.Text=string.Empty;
        }

        public string Imei
        {
            get { return ImeiToolStripTextBox.Text; }
            set { ImeiToolStripTextBox.Text = value; }
        }
        /// <summary>
        /// An auto-property with no control behind it, unlike its neighbours: setting it changes
        /// nothing on screen, and Clear does not reset it.
        /// </summary>
        public string Version { get; set; }
        public string VersionWithRevision
        {
            get { return versionToolStripTextBox.Text; }
            set { versionToolStripTextBox.Text = value; }
        }

        public string HardwareVersion
        {
            get { return hardwareToolStripTextBox.Text; }
            set { hardwareToolStripTextBox.Text = value; }
        }

        /// <summary>
        /// A ProfileSourceType value outside these four cases leaves the previous text in place.
        /// </summary>
        private void DisplaySource(ProfileSourceType profileSource)
        {
            switch (profileSource)
            { 
                case ProfileSourceType.NotLoaded:
                    sourceToolStripTextBox.Text = Resources.Source_NotLoaded; 
                    break;
                case ProfileSourceType.File:
                    sourceToolStripTextBox.Text = Resources.Source_File ;
                    break;
                case ProfileSourceType.Device:
                    sourceToolStripTextBox.Text = Resources.Source_Device;
                    break;
                case ProfileSourceType.Default:
                    sourceToolStripTextBox.Text = Resources.Source_Default;
                    break;
            }
        }
        /// <summary>
        /// Runs after each ChangeProfile, DropProfile and RestoreProfile of the provider; a dropped
        /// profile arrives here with source NotLoaded.
        /// </summary>
        private void ProfileProvider_ProfileChanged(object sender, ProfileProvider.ProfileChangedEventArgs e)
        {
            DisplaySource(e.ProfileSource);
        }

        /// <summary>
        /// The count is shown even when negative. For example, -12 appears as "-12" on a red
        /// background, while zero or more uses the control colour. Invariant culture keeps the
        /// digits and minus sign the same whatever the user's locale.
        /// </summary>
        private void IoCalculator_AvailableBytesChanged(int availableBytes)
        {
            bytesToolStripTextBox.Text = availableBytes.ToString(CultureInfo.InvariantCulture);
            bytesToolStripTextBox.BackColor = availableBytes < 0 ? Color.Red : SystemColors.Control;
        }
    }
}
