/*
 * Bare custom control; its painting adds nothing to the base Control.
 */
using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.FeaturesControls
{
	public partial class FeaturesControl : Control
	{
		public FeaturesControl()
		{
			InitializeComponent();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}
	}
}
