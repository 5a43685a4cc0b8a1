using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Changes the keyword by sending the old keyword, the new keyword and its confirmation, in
    /// that order.
    /// </summary>
    internal class ChangeKeywordRequest : RequestPacketBase<ConfSecurityResponse>
    {
        private readonly string _oldKeyword;
        private readonly string _newKeyword;
        private readonly string _confirmNewKeyword;

        public ChangeKeywordRequest(string oldKeyword, string newKeyword, string confirmNewKeyword)
        {
            _oldKeyword = oldKeyword;
            _newKeyword = newKeyword;
            _confirmNewKeyword = confirmNewKeyword;
        }

        public override string Request
        {
            // The values are not escaped, so commas inside them would shift the fields.
            get { return string.Format(Globalization.FormatProvider, ":CFG_KeyWordChange:{0},{1},{2}{3}", _oldKeyword, _newKeyword, _confirmNewKeyword, Constants.RequestPacketEndToken); }
        }
    }
}
