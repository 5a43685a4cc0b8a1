/*
 * Edits the GPRS section of the loaded profile in a configuration panel. The constructor fills the
 * enable, protocol, network-type and operator-mode combo boxes with their value lists and widens
 * the port and period spinners. SetDataBindings then ties each control to one property of the GPRS
 * section through the base class. A shared text handler strips characters the device line cannot
 * hold, and the bands button edits the IOT band selection of the first GPRS entry in a modal
 * dialog.
 */
namespace FM36XXConfigurator.Configuration.GSMControls
{
    using System;
    using System.Text;
    using System.Windows.Forms;

    using FM36XXConfigurator.Common.Enums;
    using FM36XXConfigurator.Common.Extensions;
    using FM36XXConfigurator.Configuration.ControlsEx;
    using FM36XXConfigurator.Configuration.Extensions;

    public partial class GprsUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        public GprsUserControl()
        {
            InitializeComponent();
            gprsEnableComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            protocolComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, GprsProtocol>());
            gprsOnlyComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, GPRSTypeAll>());
            iotOpModeComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, IOTOperatorTypes>());
            webFotaEnableComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            // NumericUpDown defaults to a maximum of 100, so the port and period spinners are
            // raised to 65535, the full ushort range; without this, a port such as 8080 could not
            // be shown or entered.
            targetServerPortNumericUpDown.Maximum = ushort.MaxValue;
            webFotaServerPortNumericUpDown.Maximum = ushort.MaxValue;
            webFotaPeriodNumericUpDown.Maximum = ushort.MaxValue;
        }

        protected override void SetDataBindings()
        {
            // The GPRS binding source is registered before the bindings below, which all bind
            // through the x.GPRS section.
            RegisterBindingSource(x => x.GPRS);
            SetDataBindings(gprsEnableComboBox, x => x.SelectedValue, x => x.GPRS, x => x.Enable);
            SetDataBindings(apnTextBox, x => x.Text, x => x.GPRS, x => x.Apn);
            SetDataBindings(userNameTextBox, x => x.Text, x => x.GPRS, x => x.UserName);
            SetDataBindings(passwordTextBox, x => x.Text, x => x.GPRS, x => x.Password);
            SetDataBindings(targetServerIpTextBox, x => x.Text, x => x.GPRS, x => x.TargetServerIp);
            SetDataBindings(targetServerPortNumericUpDown, x => x.Value, x => x.GPRS, x => x.TargetServerPort);
            SetDataBindings(protocolComboBox, x => x.SelectedValue, x => x.GPRS, x => x.Protocol);
            SetDataBindings(gprsOnlyComboBox, x => x.SelectedValue, x => x.GPRS, x => x.GPRSOnly);
            SetDataBindings(iotOpModeComboBox, x => x.SelectedValue, x => x.GPRS, x => x.IOTopmode);
            SetDataBindings(webFotaEnableComboBox, x => x.SelectedValue, x => x.GPRS, x => x.WebFotaEnable);
            SetDataBindings(webFotaServerIpTextBox, x => x.Text, x => x.GPRS, x => x.WebFotaServerIp);
            SetDataBindings(webFotaServerPortNumericUpDown, x => x.Value, x => x.GPRS, x => x.WebFotaServerPort);
            SetDataBindings(webFotaPeriodNumericUpDown, x => x.Value, x => x.GPRS, x => x.WebFotaPeriod);
        }

        /// <summary>
        /// Removes non-ASCII characters and commas, which would split the device's comma-separated
        /// line. The caret moves back one place per removed character.
        /// </summary>
        public static void ValidateApnTextBox(TextBox textBox)
        {
            // Example: text "ab,c" with the caret at 3 drops the comma, giving "abc" with the
            // caret at 2, still after "b".
            int selectionStart = textBox.SelectionStart;
            var sb = new StringBuilder();
            foreach (char ch in textBox.Text)
            {
                if (ch < 128 && ch != ',')
                {
                    sb.Append(ch);
                }
                else
                {
                    --selectionStart;
                }
            }

            // Text is assigned only when something was removed, so the nested TextChanged stops.
            if (sb.Length != textBox.Text.Length)
            {
                textBox.Text = sb.ToString();
                // Math.Max keeps the caret at 0 or above when more characters were removed than
                // stood before it.
                textBox.SelectionStart = Math.Max(0, selectionStart);
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            ValidateApnTextBox((TextBox)sender);
        }

        private void selectedBandsButton_Click(object sender, EventArgs e)
        {
            // Without a loaded profile there is no GPRS list to read, so the click is ignored.
            if (Profile == null)
            {
                return;
            }

            // The dialog starts from the bands stored in the first GPRS entry, and the using block
            // disposes it once it closes.
            using (var form = new Selectable_Bands(Profile.GPRS[0].SelectedIOTBands))
            {
                // Only Save writes back; Cancel leaves the stored bands as they were.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Profile.GPRS[0].SelectedIOTBands = form.Bands;
                }
            }
        }
    }
}
