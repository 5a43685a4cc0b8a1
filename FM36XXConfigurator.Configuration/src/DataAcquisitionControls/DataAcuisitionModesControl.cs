/*
 * An empty WinForms control whose painting is left entirely to the base Control.
 */
using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.DataAcquisitionControls
{
	public partial class DataAcuisitionModesControl : Control
	{
		public DataAcuisitionModesControl()
		{
			InitializeComponent();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}
	}
}
