/*
 * Maps a cell to the keyword of the profile's first Security entry.
 */
namespace FM36XXConfigurator.Common.ParameterMapping
{
    public sealed class KeywordDataSetCell : FmDataSetCell
    {
        protected override object GetValue(Profile profile) => profile.Security[0].Keyword;

        /// <summary>
        /// Writes the same text to the confirmation field too, so the two stay equal.
        /// </summary>
        protected override void SetValue(Profile profile, string value)
        {
            profile.Security[0].Keyword = value;
            profile.Security[0].KeywordConfirm = value;
        }
    }
}
