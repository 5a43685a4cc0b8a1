/*
 * Edits the scenario settings of a device profile: green driving, overspeeding, jamming,
 * immobilizer, iButton detection, idling and an ignition-on counter. SetDataBindings ties each
 * control to a row of the matching profile table, so user edits go straight into the profile. Each
 * scenario's enable combo box turns its dependent inputs on or off and then refreshes IoCalculator
 * with the whole profile. The six digital-output combo boxes share one conflict check that shows a
 * red warning when two scenarios pick the same output. Their option lists are rebuilt whenever the
 * hardware revision, connection or loaded configuration changes, and any selection the new list
 * cannot hold falls back to Disabled.
 */
namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    using System.Collections.Generic;
    using System;
    using System.Windows.Forms;
    using Common.Hardware;
    using Common.Extensions;
    using Common;
    using Extensions;
    using Protocol;
    using Properties;

    public partial class ScenarioUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Groups the max-speed label, input and units label of the overspeeding section so they
        /// can be handled as one set.
        /// </summary>
        private readonly List<Control> _overspeedingControls;
        /// <summary>
        /// Groups the iButton list label and the button that opens the iButton list.
        /// </summary>
        private readonly List<Control> _iButtonControls;
        /// <summary>
        /// One BindingSource per scenario table, created in SetDataBindings with an empty
        /// DataMember so that each control binds to a column of the table's current row.
        /// </summary>
        private BindingSource _greenDrivingBindingSource;
        private BindingSource _overSpeedingBindingSource;
        private BindingSource _jammingBindingSource;
        private BindingSource _immobilizerBindingSource;
        private BindingSource _iButtonDetectionBindingSource;
        private BindingSource _idlingBindingSource;
        private BindingSource _ignitionOnCounterScenBindingSource;
        /// <summary>
        /// Output choices for a device with two digital outputs. Each byte key equals the item's
        /// position, and the list matches the first three entries of GetDoutControlOptionsDefault,
        /// so switching lists keeps indices 0 to 2 pointing at the same outputs.
        /// </summary>
        public static KeyValuePair<byte,string>[] GetDoutControlOptions2xDOUT()
        {
            return new KeyValuePair<byte, string>[]
                       {
                           new KeyValuePair<byte, string>(0, Resources.Disabled),
                           new KeyValuePair<byte, string>(1, Resources.DigitalOutput1),
                           new KeyValuePair<byte, string>(2, Resources.DigitalOutput2)
                       };
        }

        /// <summary>
        /// Output choices for a device with four digital outputs: key 0 is Disabled and keys 1 to 4
        /// are outputs 1 to 4, again with key equal to index.
        /// </summary>
        public static KeyValuePair<byte,string>[] GetDoutControlOptionsDefault()
        {
            return new KeyValuePair<byte, string>[]
                       {
                           new KeyValuePair<byte, string>(0, Resources.Disabled),
                           new KeyValuePair<byte, string>(1, Resources.DigitalOutput1),
                           new KeyValuePair<byte, string>(2, Resources.DigitalOutput2),
                           new KeyValuePair<byte, string>(3, Resources.DigitalOutput3),
                           new KeyValuePair<byte, string>(4, Resources.DigitalOutput4)
                       };
        }

        /// <summary>
        /// Green-driving data source choices: key 0 is GPS and key 1 is the accelerometer; the
        /// bound GreenDrivingSource column receives these byte keys.
        /// </summary>
        public static KeyValuePair<byte, string>[] GetGreenDrivingSource()
        {
            return new KeyValuePair<byte, string>[]
                       {
                           new KeyValuePair<byte, string>(0, Resources.GreenDrivingSource_GPS),
                           new KeyValuePair<byte, string>(1, Resources.GreenDrivingSource_Accelerometer)
                       };
        }
        
        public ScenarioUserControl()
        {
            InitializeComponent();

            // Every output combo box starts with the four-output list; OnHardwareRevisionChanged
            // later cuts it to two outputs if the hardware calls for that.
            immobilizerDoutConrolComboBox.Initialize(GetDoutControlOptionsDefault());
            overSpeedingDoutControlComboBox.Initialize(GetDoutControlOptionsDefault());
            greenDrivingDoutControlComboBox.Initialize(GetDoutControlOptionsDefault());
            jammingDoutControlComboBox.Initialize(GetDoutControlOptionsDefault());
            iButtonDetectionDoutControlComboBox.Initialize(GetDoutControlOptionsDefault());

            greenDrivingSourceComboBox.Initialize(GetGreenDrivingSource());
            idlingDoutControlComboBox.Initialize(GetDoutControlOptionsDefault());
            // Every enable/disable combo box gets the same shared option set, and the Check
            // methods read its selected value through Convert.ToBoolean.
            iButtonDetectionComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            greenDrivingComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            overSpeedingComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            IgnOnCntcomboBox1.Initialize(ResourceHelper.GetEnableDisableResource());
            jammingComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            iButtionListCheckingComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            immobilizerComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            idlingComboBox.Initialize(ResourceHelper.GetEnableDisableResource());


            // The acceleration and braking sliders get identical track-bar settings; the cornering
            // slider gets its own, with a lower first bound and a higher second bound.
            maxAccSliderUserControl.SetTrackBar(0.25M, 0.85M, 0.01M);
            maxBrakeSliderUserControl.SetTrackBar(0.25M, 0.85M, 0.01M);
            maxCornerSliderUserControl.SetTrackBar(0.1M, 1M, 0.01M);

            maxAccSliderUserControl.UnitsLabel = Resources.gForceUnits;
            maxBrakeSliderUserControl.UnitsLabel = Resources.gForceUnits;
            maxCornerSliderUserControl.UnitsLabel = Resources.gForceUnits;

            // Built after InitializeComponent because the list holds the designer-created control
            // instances.
            _overspeedingControls = new List<Control>()
                        {
                            maxSpeedLabel,
                            maxSpeedNumericUpDown,
                            maxSpeedUnitsLabel
                        };
            _iButtonControls = new List<Control>()
                        {
                            iButtonListLabel,
                            iButtonsButton
                        };
            // These limits override the designer values: max speed goes from 255 to 260, and the
            // ignition-off timeout goes from 0..65530 to 5..65535.
            maxSpeedNumericUpDown.Minimum = 0;
            maxSpeedNumericUpDown.Maximum = 260;
            ignitionOffTimeoutNumericUpDown.Minimum = 5;
            ignitionOffTimeoutNumericUpDown.Maximum = 65535;
            IgnCounterValueNumericUpDown.Minimum = 0;
            // ulong.MaxValue widens to decimal. The control allows the full unsigned 64-bit
            // range.
            IgnCounterValueNumericUpDown.Maximum = ulong.MaxValue;
        }

        /// <summary>
        /// Links every control to the profile and then runs each Check method. The checks must come
        /// last, because they read SelectedValue from combo boxes that only show profile values
        /// once bound.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            // Registering the green-driving table lets GetBindingSource find it by table name
            // below. The sliders bind through that registered source, while the combo boxes bind
            // through _greenDrivingBindingSource over the same table.
            RegisterBindingSource<Profile.GreenDrivingDataTable>(x => x.GreenDriving);
            _greenDrivingBindingSource = new BindingSource(Profile.GreenDriving, string.Empty);

            // OnPropertyChanged writes a new selection into the profile row at once rather than on
            // validation, so the SelectedIndexChanged handlers and IoCalculator see the updated
            // profile.
            greenDrivingComboBox.DataBindings.Add("SelectedValue", _greenDrivingBindingSource, "GreenDrivingEnable", false, DataSourceUpdateMode.OnPropertyChanged);
            greenDrivingDoutControlComboBox.DataBindings.Add("SelectedValue", _greenDrivingBindingSource, "GreenDrivingDoutControl", false, DataSourceUpdateMode.OnPropertyChanged);
            // Fetches the source registered for the green-driving table by its table name; all
            // three sliders share it.
            BindingSource maxAccBindingSource = GetBindingSource(Profile.GreenDriving.TableName);

            maxAccSliderUserControl.SetDataBindings(maxAccBindingSource, "MaxAccelerationForce");
            maxBrakeSliderUserControl.SetDataBindings(maxAccBindingSource, "MaxBrakingForce");
            maxCornerSliderUserControl.SetDataBindings(maxAccBindingSource, "MaxCorneringAngle");

            greenDrivingSourceComboBox.DataBindings.Add("SelectedValue", _greenDrivingBindingSource, "GreenDrivingSource", false, DataSourceUpdateMode.OnPropertyChanged);

            RegisterBindingSource<Profile.OverSpeedingDataTable>(x => x.OverSpeeding);
            _overSpeedingBindingSource = new BindingSource(Profile.OverSpeeding, string.Empty);

            overSpeedingComboBox.DataBindings.Add("SelectedValue", _overSpeedingBindingSource, "OverSpeedingEnable", false, DataSourceUpdateMode.OnPropertyChanged);
            overSpeedingDoutControlComboBox.DataBindings.Add("SelectedValue", _overSpeedingBindingSource, "OverSpeedingDoutControl", false, DataSourceUpdateMode.OnPropertyChanged);
            // NumericUpDown controls bind their Text property, so the column value passes through
            // the control's text; the Minimum and Maximum set in the constructor limit what the
            // user can enter.
            maxSpeedNumericUpDown.DataBindings.Add("Text", _overSpeedingBindingSource, "MaxAllowedSpeed", false, DataSourceUpdateMode.OnPropertyChanged);

            RegisterBindingSource<Profile.JammingDataTable>(x => x.Jamming);
            _jammingBindingSource = new BindingSource(Profile.Jamming, string.Empty);

            jammingComboBox.DataBindings.Add("SelectedValue", _jammingBindingSource, "JammingEnable", false, DataSourceUpdateMode.OnPropertyChanged);
            jammingDoutControlComboBox.DataBindings.Add("SelectedValue", _jammingBindingSource, "JammingDoutControl", false, DataSourceUpdateMode.OnPropertyChanged);
            jammingTimeoutNumericUpDown.DataBindings.Add("Text", _jammingBindingSource, "JammingTimeout", false, DataSourceUpdateMode.OnPropertyChanged);
            jammingDoutDurationNumericUpDown.DataBindings.Add("Text", _jammingBindingSource, "JammingPulseDuration", false, DataSourceUpdateMode.OnPropertyChanged);

            RegisterBindingSource<Profile.ImmobilizerDataTable>(x => x.Immobilizer);
            _immobilizerBindingSource = new BindingSource(Profile.Immobilizer, string.Empty);

            immobilizerComboBox.DataBindings.Add("SelectedValue", _immobilizerBindingSource, "ImmobilizerEnable", false, DataSourceUpdateMode.OnPropertyChanged);
            immobilizerDoutConrolComboBox.DataBindings.Add("SelectedValue", _immobilizerBindingSource, "ImmobilizerDoutControl", false, DataSourceUpdateMode.OnPropertyChanged);
            // The immobilizer's AuthorizationBy column drives the list-checking combo box; its
            // value also decides whether the iButton list button is enabled.
            iButtionListCheckingComboBox.DataBindings.Add("SelectedValue", _immobilizerBindingSource, "AuthorizationBy", false, DataSourceUpdateMode.OnPropertyChanged);
            ignitionOffTimeoutNumericUpDown.DataBindings.Add("Text", _immobilizerBindingSource, "IgnitionOffTimeout", false, DataSourceUpdateMode.OnPropertyChanged);

            RegisterBindingSource<Profile.iButtonDetectionDataTable>(x => x.iButtonDetection);
            _iButtonDetectionBindingSource = new BindingSource(Profile.iButtonDetection, string.Empty);

            iButtonDetectionComboBox.DataBindings.Add("SelectedValue", _iButtonDetectionBindingSource, "iButtonDetectionEnable", false, DataSourceUpdateMode.OnPropertyChanged);
            iButtonDetectionDoutControlComboBox.DataBindings.Add("SelectedValue", _iButtonDetectionBindingSource, "iButtonDetectionDoutControl", false, DataSourceUpdateMode.OnPropertyChanged);

            RegisterBindingSource<Profile.IdlingDataTable>(x => x.Idling);
            _idlingBindingSource = new BindingSource(Profile.Idling, string.Empty);
            idlingComboBox.DataBindings.Add("SelectedValue", _idlingBindingSource, "IdlingEnable", false, DataSourceUpdateMode.OnPropertyChanged);
            idlingDoutControlComboBox.DataBindings.Add("SelectedValue", _idlingBindingSource, "IdlingDoutControl", false, DataSourceUpdateMode.OnPropertyChanged);
            TimeToStationaryNumericUpDown.DataBindings.Add("Text", _idlingBindingSource, "TimeToStationary", false, DataSourceUpdateMode.OnPropertyChanged);
            TimeToMovementNumericUpDown.DataBindings.Add("Text", _idlingBindingSource, "TimeToMovement", false, DataSourceUpdateMode.OnPropertyChanged);
            
            // The counter value and its enable flag live in two separate tables: IgnitionOnCounter
            // holds the value and IgnitionOnCounterScen holds the enable flag.
            RegisterBindingSource<Profile.IgnitionOnCounterDataTable>(x => x.IgnitionOnCounter);
            // Binds the counter value through the base-class helper, which takes lambdas instead
            // of string names; the two trailing nulls are passed through unchanged.
            SetDataBindings(IgnCounterValueNumericUpDown, x => x.Text, x => x.IgnitionOnCounter, x => x.IgnCounterValue, null, null);
            _ignitionOnCounterScenBindingSource = new BindingSource(Profile.IgnitionOnCounterScen, string.Empty);
            IgnOnCntcomboBox1.DataBindings.Add("SelectedValue", _ignitionOnCounterScenBindingSource, "IgnitionOnCounterEnable", false, DataSourceUpdateMode.OnPropertyChanged);

            // Brings each section's enabled state in line with the loaded values. Each check also
            // calls IoCalculator, so the IO calculation is updated several times here.
            CheckGreenDrivingEnable();
            CheckOverSpeedingEnable();
            CheckJammingEnable();
            CheckImmobilizerEnable();
            CheckIButtonListButton();
            CheckiButtonDetectionEnable();
            CheckidlingEnable();
            CheckIgnitionOnCounterEnable();
        }

        /// <summary>
        /// Detaches the controls bound in SetDataBindings so the panel can be rebound to another
        /// profile; the base call removes bindings the base class manages.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            //Green driving
            greenDrivingComboBox.DataBindings.Clear();
            greenDrivingDoutControlComboBox.DataBindings.Clear();
            maxAccSliderUserControl.ClearDataBindings();
            maxBrakeSliderUserControl.ClearDataBindings();
            maxCornerSliderUserControl.ClearDataBindings();

            //OverSpeeding
            overSpeedingComboBox.DataBindings.Clear();
            // The ignition-on counter enable combo box is cleared here, inside the overspeeding
            // block.
            IgnOnCntcomboBox1.DataBindings.Clear();
            overSpeedingDoutControlComboBox.DataBindings.Clear();
            maxSpeedNumericUpDown.DataBindings.Clear();

            //Jamming
            jammingComboBox.DataBindings.Clear();
            jammingDoutControlComboBox.DataBindings.Clear();
            jammingTimeoutNumericUpDown.DataBindings.Clear();
            jammingDoutControlComboBox.DataBindings.Clear();
            jammingDoutDurationNumericUpDown.DataBindings.Clear();

            //Immobilizer
            immobilizerComboBox.DataBindings.Clear();
            immobilizerDoutConrolComboBox.DataBindings.Clear();
            ignitionOffTimeoutNumericUpDown.DataBindings.Clear();
            iButtionListCheckingComboBox.DataBindings.Clear();

            //iButtonDetection
            iButtonDetectionComboBox.DataBindings.Clear();
            iButtonDetectionDoutControlComboBox.DataBindings.Clear();

            greenDrivingSourceComboBox.DataBindings.Clear();

            //IDLING
            idlingComboBox.DataBindings.Clear();
            idlingDoutControlComboBox.DataBindings.Clear();
            TimeToStationaryNumericUpDown.DataBindings.Clear();
            TimeToMovementNumericUpDown.DataBindings.Clear();

        }

        /// <summary>
        /// Reads the green-driving enable selection; Convert.ToBoolean gives false for null or
        /// zero, so an unbound combo box disables its dependents.
        /// </summary>
        void CheckGreenDrivingEnable()
        {
            bool enable = Convert.ToBoolean(greenDrivingComboBox.SelectedValue);
            // The output, source and three slider controls follow the enable flag; the enable
            // combo box itself stays usable.
            greenDrivingDoutControlComboBox.Enabled = enable;
            greenDrivingSourceComboBox.Enabled = enable;
            maxAccSliderUserControl.Enabled = enable;
            maxBrakeSliderUserControl.Enabled = enable;
            maxCornerSliderUserControl.Enabled = enable;
            // Update IOs
            IoCalculator.Instance.Update(Profile);
        }

        void CheckOverSpeedingEnable()
        {
            // With overspeeding disabled, the output choice and the max-speed input are greyed
            // out, but their bound values stay in the profile.
            bool enable = Convert.ToBoolean(overSpeedingComboBox.SelectedValue);
            overSpeedingDoutControlComboBox.Enabled = enable;
            maxSpeedNumericUpDown.Enabled = enable;
            // Update IOs
            IoCalculator.Instance.Update(Profile);
        }

        void CheckJammingEnable()
        {
            // Gates the jamming output, timeout and pulse-duration inputs on the jamming enable
            // selection.
            bool enable = Convert.ToBoolean(jammingComboBox.SelectedValue);
            jammingDoutControlComboBox.Enabled = enable;
            jammingTimeoutNumericUpDown.Enabled = enable;
            jammingDoutDurationNumericUpDown.Enabled = enable;
            // Update IOs
            IoCalculator.Instance.Update(Profile);
        }

        void CheckImmobilizerEnable()
        {
            // Gates the immobilizer output, ignition-off timeout and list-checking inputs on the
            // immobilizer enable selection.
            bool enable = Convert.ToBoolean(immobilizerComboBox.SelectedValue);
            immobilizerDoutConrolComboBox.Enabled = enable;
            ignitionOffTimeoutNumericUpDown.Enabled = enable;
            iButtionListCheckingComboBox.Enabled = enable;

            // The list button is turned off whenever the immobilizer is disabled. When it is
            // enabled, the button is turned on only if AuthorizationBy is 1; any other value
            // leaves the button in its current state.
            if (!enable)
            {
                iButtonsButton.Enabled = enable;
            }
            else if (enable && (byte)iButtionListCheckingComboBox.SelectedValue == 1)
            {
                iButtonsButton.Enabled = enable;
            }
            // Update IOs
            IoCalculator.Instance.Update(Profile);
        }

        void CheckiButtonDetectionEnable()
        {
            // Only the output combo box depends on iButton detection being enabled.
            bool enable = Convert.ToBoolean(iButtonDetectionComboBox.SelectedValue);
            iButtonDetectionDoutControlComboBox.Enabled = enable;
            // Update IOs
            IoCalculator.Instance.Update(Profile);
        }

        void CheckidlingEnable()
        {
            // Gates the idling output and both idling time inputs on the idling enable selection.
            bool enable = Convert.ToBoolean(idlingComboBox.SelectedValue);
            idlingDoutControlComboBox.Enabled = enable;
            TimeToMovementNumericUpDown.Enabled = enable;
            TimeToStationaryNumericUpDown.Enabled = enable;
            // Update IOs
            IoCalculator.Instance.Update(Profile);
        }

        void CheckIgnitionOnCounterEnable()
        {
            // Gates the counter value input and the button that writes the counter to the device.
            bool enable = Convert.ToBoolean(IgnOnCntcomboBox1.SelectedValue);
            IgnCounterValueNumericUpDown.Enabled = enable;
            setCounterButton.Enabled = enable;
            // Update IOs
            IoCalculator.Instance.Update(Profile);
        }

        /// <summary>
        /// Enables the iButton list button whenever AuthorizationBy is nonzero, whatever the
        /// immobilizer state. This method does not call IoCalculator.
        /// </summary>
        void CheckIButtonListButton()
        {
            bool enable = Convert.ToBoolean(iButtionListCheckingComboBox.SelectedValue);
            iButtonsButton.Enabled = enable;         
        }

        private void iButtonComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckIButtonListButton();
        }

        /// <summary>
        /// Each output combo box handler reruns the shared conflict check below.
        /// </summary>
        private void greenDrivingDoutControlComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setAttentionVisibility();
        }

        private void overSpeedingDoutControlComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setAttentionVisibility();
        }

        private void jammingDoutControlComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setAttentionVisibility();
        }

        private void immobilizerDoutControlComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setAttentionVisibility();
        }

        private void iButtonDetectionDoutControlComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setAttentionVisibility();
        }

        private void idlingDoutControlComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setAttentionVisibility();
        }

        /// <summary>
        /// Shows attensionLabel when two or more scenarios use the same digital output. It does
        /// nothing until all six output combo boxes have a value, so during setup the label keeps
        /// its earlier visibility.
        /// </summary>
        private void setAttentionVisibility()
        {
            bool alert = false;
            if (immobilizerDoutConrolComboBox.SelectedValue != null && jammingDoutControlComboBox.SelectedValue != null &&
                overSpeedingDoutControlComboBox.SelectedValue != null && greenDrivingDoutControlComboBox.SelectedValue != null
                && iButtonDetectionDoutControlComboBox.SelectedValue != null && idlingDoutControlComboBox.SelectedValue!=null)
            {
                // Output numbers run from 1 to 4; value 0 (Disabled) is never counted, so any
                // number of disabled scenarios never raises the warning. On a two-output device,
                // values 3 and 4 simply never match.
                for (int i = 1; i < 5; i++)
                {
                    // isSet is reset for each output number and marks that one scenario has
                    // already claimed output i. For example, if immobilizer and jamming both pick
                    // 1, then at i = 1 the immobilizer sets isSet and jamming finds it set, so
                    // alert becomes true.
                    bool isSet = false;
                    if ((byte)immobilizerDoutConrolComboBox.SelectedValue == i)
                    {
                        if (!isSet)
                        {
                            isSet = true;
                        }
                        else
                        {
                            alert = true;
                            // A break only leaves the for loop, so the first conflict found ends
                            // the search.
                            break;
                        }
                    }
                    if ((byte)jammingDoutControlComboBox.SelectedValue == i)
                    {
                        if (!isSet)
                        {
                            isSet = true;
                        }
                        else
                        {
                            alert = true;
                            break;
                        }
                    }
                    if ((byte)overSpeedingDoutControlComboBox.SelectedValue == i)
                    {
                        if (!isSet)
                        {
                            isSet = true;
                        }
                        else
                        {
                            alert = true;
                            break;
                        }
                    }
                    if ((byte)greenDrivingDoutControlComboBox.SelectedValue == i)
                    {
                        if (!isSet)
                        {
                            isSet = true;
                        }
                        else
                        {
                            alert = true;
                            break;
                        }
                    }
                    if ((byte)iButtonDetectionDoutControlComboBox.SelectedValue == i)
                    {
                        if (!isSet)
                        {
                            isSet = true;
                        }
                        else
                        {
                            alert = true;
                            break;
                        }
                    }
                    if ((byte)idlingDoutControlComboBox.SelectedValue == i)
                    {
                        if (!isSet)
                        {
                            isSet = true;
                        }
                        else
                        {
                            alert = true;
                            break;
                        }
                    }
                }
                // Visibility is set in both directions, so clearing a conflict hides the warning
                // again.
                if (alert) attensionLabel.Visible = true;
                else attensionLabel.Visible = false;
            }
        }

        /// <summary>
        /// Asks the hosting form to show its iButton page. Reflection calls a public instance
        /// method named SwitchNavigationControlToIButton with no arguments; if the form has no such
        /// method, InvokeMember throws MissingMethodException.
        /// </summary>
        private void iButtonsButton_Click(object sender, EventArgs e)
        {
            var btn = sender as Button;
            Form form = btn.FindForm();
            Type type = form.GetType();
            type.InvokeMember("SwitchNavigationControlToIButton",
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.Public |
                System.Reflection.BindingFlags.InvokeMethod,
                null, form, new object[] { });
        }

        /// <summary>
        /// The enable combo box handlers only rerun the matching Check method.
        /// </summary>
        private void greenDrivingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckGreenDrivingEnable();
        }

        private void overSpeedingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckOverSpeedingEnable();
        }

        private void JammingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckJammingEnable();
        }

        private void immobilizerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckImmobilizerEnable();
        }

        private void iButtonDetectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckiButtonDetectionEnable();
        }

        private void idlingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckidlingEnable();
        }

        private void IgnOnCntcomboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckIgnitionOnCounterEnable();
        }

        /// <summary>
        /// Rebuilds the six output lists to fit the current hardware: five entries for a
        /// four-output device, otherwise three.
        /// </summary>
        protected override void OnHardwareRevisionChanged()
        {
            // Indices are saved before the lists are rebuilt and restored afterwards. Because each
            // key equals its index, the saved index also names the same output in the new list.
            int overSpeedingIndex = overSpeedingDoutControlComboBox.SelectedIndex;
            int greenDrivingIndex = greenDrivingDoutControlComboBox.SelectedIndex;
            int jammingIndex = jammingDoutControlComboBox.SelectedIndex;
            int immobilizerIndex = immobilizerDoutConrolComboBox.SelectedIndex;
            int iButtonDetectionIndex = iButtonDetectionDoutControlComboBox.SelectedIndex;
            int idlingIndex = idlingDoutControlComboBox.SelectedIndex;
            // Every call reinitializes the lists, even when the output count has not changed.
            if (HardwareRevision.Instance.Device4xDOUT())
            {
                overSpeedingDoutControlComboBox.Initialize(GetDoutControlOptionsDefault());
                greenDrivingDoutControlComboBox.Initialize(GetDoutControlOptionsDefault());
                jammingDoutControlComboBox.Initialize(GetDoutControlOptionsDefault());
                immobilizerDoutConrolComboBox.Initialize(GetDoutControlOptionsDefault());
                iButtonDetectionDoutControlComboBox.Initialize(GetDoutControlOptionsDefault());
                idlingDoutControlComboBox.Initialize(GetDoutControlOptionsDefault());
            }
            else
            {
                overSpeedingDoutControlComboBox.Initialize(GetDoutControlOptions2xDOUT());
                greenDrivingDoutControlComboBox.Initialize(GetDoutControlOptions2xDOUT());
                jammingDoutControlComboBox.Initialize(GetDoutControlOptions2xDOUT());
                immobilizerDoutConrolComboBox.Initialize(GetDoutControlOptions2xDOUT());
                iButtonDetectionDoutControlComboBox.Initialize(GetDoutControlOptions2xDOUT());
                idlingDoutControlComboBox.Initialize(GetDoutControlOptions2xDOUT());
            }
            // An output the new list lacks (3 or 4 on a two-output device) becomes Disabled.
            overSpeedingDoutControlComboBox.SelectedIndex = overSpeedingIndex < overSpeedingDoutControlComboBox.Items.Count ? overSpeedingIndex : 0;
            // For example, a saved index of 4 (output 4) against a three-item list is not below 3,
            // so the combo box goes back to index 0.
            greenDrivingDoutControlComboBox.SelectedIndex = greenDrivingIndex < greenDrivingDoutControlComboBox.Items.Count ? greenDrivingIndex : 0;
            jammingDoutControlComboBox.SelectedIndex = jammingIndex < jammingDoutControlComboBox.Items.Count ? jammingIndex : 0;
            immobilizerDoutConrolComboBox.SelectedIndex = immobilizerIndex < immobilizerDoutConrolComboBox.Items.Count ? immobilizerIndex : 0;
            iButtonDetectionDoutControlComboBox.SelectedIndex = iButtonDetectionIndex < iButtonDetectionDoutControlComboBox.Items.Count ? iButtonDetectionIndex : 0;
            idlingDoutControlComboBox.SelectedIndex = idlingIndex < idlingDoutControlComboBox.Items.Count ? idlingIndex : 0;
        }

        /// <summary>
        /// Connecting, disconnecting and loading a configuration all do the same thing here:
        /// rebuild the output lists for the current hardware revision.
        /// </summary>
        public void DeviceConnected()
        {
            OnHardwareRevisionChanged();
        }

        public void DeviceDisconnected()
        {
            OnHardwareRevisionChanged();
        }
        
        public void CheckLoadedConfig()
        {
            OnHardwareRevisionChanged();
        }

        /// <summary>
        /// Reads the counter value from the first row of the profile's IgnitionOnCounter table,
        /// converts it to int and passes it to GpsSerialPort.Instance.SaveIgnOnCounter. It returns
        /// without doing anything when no profile is loaded.
        /// </summary>
        private void setCounterButton_Click(object sender, EventArgs e)
        {
            if (Profile == null)
                return;
            GpsSerialPort.Instance.SaveIgnOnCounter((int)Profile.IgnitionOnCounter[0].IgnCounterValue);
        }
    }
}
