namespace Jalterex.Configurator.Mapping
{
	/// <summary>
	/// A configuration profile that can be read from a file.
	/// </summary>
	public interface IProfile
	{
		/// <summary>
		/// True when the profile holds configuration data.
		/// </summary>
		bool HasData { get; }
	}
}
