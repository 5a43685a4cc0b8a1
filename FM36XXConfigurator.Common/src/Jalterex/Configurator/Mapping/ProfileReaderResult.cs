/*
 * Outcomes of ProfileReader.ReadFile: read, file missing, or unusable content.
 */
namespace Jalterex.Configurator.Mapping
{
	public enum ProfileReaderResult
	{
		Ok,
		FileNotFound,
		InvalidFormat
	}
}
