/*
 * Names the sources a profile may come from, with NotLoaded for none.
 */
namespace FM36XXConfigurator
{
    public enum ProfileSourceType
    {
        NotLoaded,
        Device,
        File,
        Default
    }
}
