/*
 * Extension methods that bind a data set cell to a parameter id, either in the primary profile or
 * globally.
 */
namespace FM36XXConfigurator.Common.ParameterMapping
{
    using global::Jalterex.Configurator.Mapping;

    public static class ParameterMapExtensions
    {
        public static IParameterMap Profile(this IDataSetCell dataSetCell, int id)
        {
            // Profile ids are offset by 1000, so id 5 becomes 1005.
            return new ParameterMap(ConfigurationProfile.Primary, id + 1000, dataSetCell);
        }

        public static IParameterMap Global(this IDataSetCell dataSetCell, int id)
        {
            return new ParameterMap(ConfigurationProfile.Global, id, dataSetCell);
        }
    }
}
