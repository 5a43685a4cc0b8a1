/*
 * Shows a read-only strip describing the loaded profile: IMEI, firmware and hardware versions,
 * where the profile came from, and the byte count reported by the singleton IoCalculator. The
 * constructor subscribes to AvailableBytesChanged and the designer Dispose unsubscribes, so the
 * singleton does not keep a disposed panel referenced. Assigning Profile wraps its inner _Profile
 * object in a BindingSource, which EndEdit later commits. The text properties write straight into
 * the strip boxes.
 */
using System;
using FM36XXConfigurator.Common;
using System.Drawing;
using System.Windows.Forms;
using FM36XXConfigurator.Configuration.Properties;
using System.Globalization;



namespace FM36XXConfigurator.Configuration
{
    public enum ProfileSourceType
    {
        NotLoaded,//Source was never specified
        Device,
        File,
    }

    public partial class ProfileInfoPanelUserControl : UserControl, IConfigurationControl
    {
        private Profile _profile;
        private BindingSource _bindingSource;

        public ProfileInfoPanelUserControl()
        {
            InitializeComponent();

            // Setting Source through its property rather than the field also writes the not-loaded
            // text into the source box right away.
            Source = ProfileSourceType.NotLoaded;

            IoCalculator.Instance.AvailableBytesChanged += IoCalculator_AvailableBytesChanged;
        }

        /// <summary>
        /// Clears only the IMEI, version and hardware boxes; the source text and the byte count
        /// stay as they are.
        /// </summary>
        public void Clear()
        {
            ImeiToolStripTextBox.Text = string.Empty;
            versionToolStripTextBox.Text = string.Empty;
            hardwareToolStripTextBox.Text = string.Empty;
        }

        public Profile Profile
        {
            get
            {
                return _profile;
            }

            set
            {
                _profile = value;
                // A null profile is stored without creating or dropping a BindingSource.
                if (_profile != null)
                {
                    /*
                     * If we assign Profile just after profile initialization, we may cause thread operation error.
                     * This error is connected to the fact, that AddDataBindings() call is called from thread different to thread,
                     * where DataGridViews are located (main loop of application).
                     * To solve this trouble, we use Invoke method, that executes AddDataBindings() specifically in application thread.
                     */
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(AddDataBindings));
                    }
                    else
                    {
                        AddDataBindings();
                    }
                }
            }

        }

        /// <summary>
        /// Does nothing until a non-null Profile has been assigned, since _bindingSource is created
        /// only then.
        /// </summary>
        public void EndEdit()
        {
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        public ProfileSourceType Source
        {
            get { return _source; }
            set
            {
                _source = value;
                DisplaySource();
            }
        }

        public string Imei
        {
            get
            {
                return ImeiToolStripTextBox.Text;
            }
            set
            {
                ImeiToolStripTextBox.Text = value;
            }
        }

        /// <summary>
        /// Unlike the neighbouring properties, Version is plain storage and never reaches a text
        /// box; only VersionWithRevision is displayed.
        /// </summary>
        public string Version
        {
            get;
            set;
        }

        public string VersionWithRevision
        {
            get
            {
                return versionToolStripTextBox.Text;
            }
            set
            {
                versionToolStripTextBox.Text = value;
            }
        }

        public string HardwareVersion
        {
            get
            {
                return hardwareToolStripTextBox.Text;
            }
            set
            {
                hardwareToolStripTextBox.Text = value;
            }
        }

        /// <summary>
        /// Any value outside the three named members leaves the source box text unchanged.
        /// </summary>
        private void DisplaySource()
        {
            switch (_source)
            {
                case ProfileSourceType.NotLoaded:
                    sourceToolStripTextBox.Text = Resources.Source_NotLoaded;
                    break;

                case ProfileSourceType.File:
                    sourceToolStripTextBox.Text = Resources.Source_File;
                    break;

                case ProfileSourceType.Device:
                    sourceToolStripTextBox.Text = Resources.Source_Device;
                    break;
            }
        }

        private void AddDataBindings()
        {
            // Each assignment replaces the previous BindingSource with a new one. The empty data
            // member makes it bind to _Profile itself.
            _bindingSource = new BindingSource(_profile._Profile, string.Empty);
        }

        private ProfileSourceType _source;

        // update available bytes count after profile parameter change
        private void IoCalculator_AvailableBytesChanged(int availableBytes)
        {
            bytesToolStripTextBox.Text = availableBytes.ToString(CultureInfo.InvariantCulture);
            // A negative count such as -8 turns the box red; 0 or any positive value restores the
            // system control colour.
            bytesToolStripTextBox.BackColor = availableBytes < 0 ? Color.Red : SystemColors.Control;
        }
    }
}
