using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Adds a keyword; the device is sent the keyword and its confirmation together.
    /// </summary>
    internal class AddKeywordRequest : RequestPacketBase<ConfSecurityResponse>
    {
        private readonly string _keyword;
        private readonly string _confirmKeyword;

        public AddKeywordRequest(string keyword, string confirmKeyword)
        {
            _keyword = keyword;
            _confirmKeyword = confirmKeyword;
        }

        public override string Request
        {
            // The values are inserted as given, so a comma inside a keyword would split the field.
            get { return string.Format(":CFG_KeyWordAdd:{0},{1}{2}", _keyword, _confirmKeyword, Constants.RequestPacketEndToken); }
        }
    }
}
