/*
 * Edits the GSM section of the loaded profile: the constructor raises the spinner limits, and
 * SetDataBindings binds each spinner's Value to one property of that section.
 */
namespace FM36XXConfigurator.Configuration.GSMControls
{
    public partial class GsmControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        public GsmControl()
        {
            InitializeComponent();
            // The default maximum of 100 is raised to 255, the byte range.
            answerAutoNumericUpDown.Maximum = byte.MaxValue;
            // The device sends the transfer protocol as a single digit.
            transferProtocolNumericUpDown.Maximum = 9;
            minSavedRecordsNumericUpDown.Maximum = byte.MaxValue;
        }

        protected override void SetDataBindings()
        {
            RegisterBindingSource(x => x.Gsm);
            SetDataBindings(answerAutoNumericUpDown, x => x.Value, x => x.Gsm, x => x.AnswerAuto);
            SetDataBindings(transferProtocolNumericUpDown, x => x.Value, x => x.Gsm, x => x.TransferProtocol);
            SetDataBindings(minSavedRecordsNumericUpDown, x => x.Value, x => x.Gsm, x => x.MinSavedRecords);
        }
    }
}
