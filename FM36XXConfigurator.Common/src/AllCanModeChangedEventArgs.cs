/*
 * Event data carrying the AllCanMode that a mode change switched to.
 */
namespace FM36XXConfigurator.Common
{
	using System;

	public class AllCanModeChangedEventArgs : EventArgs
	{
		public AllCanModeChangedEventArgs(AllCanMode mode)
		{
			Mode = mode;
		}

		public AllCanMode Mode { get; private set; }
	}
}
