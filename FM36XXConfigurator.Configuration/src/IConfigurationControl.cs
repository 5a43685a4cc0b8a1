using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Configuration
{
	/// <summary>
	/// A settings panel bound to a profile. ConfigControlManager hands every panel the profile
	/// (null drops it) and calls EndEdit to push pending edits into it.
	/// </summary>
	public interface IConfigurationControl
	{
		Profile Profile { get; set; }

		void EndEdit();
	}
}
