/*
 * Base for response packets that write their matched values into a Profile; Response returns the
 * matched text, so TryMatch must run first.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Parsing
{
    abstract class FillProfileBase : ResponsePacketBase, IFillProfile
    {
        public abstract void FillProfile(Profile profile);

        public abstract string DefaultValue { get; }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
    }
}
