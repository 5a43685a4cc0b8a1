namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="System.EventArgs"/> passed to event handler function with signature similar to
    /// <see cref="BaseProtocol.LoginSucceed"/>.
    /// </summary>
    public class LoginSucceedEventArgs : EventArgs
    {
        /// <summary>
        /// <see cref="LoginSucceedEventArgs"/> constructor.
        /// </summary>
        /// <param name="keyword">The keyword.</param>
        public LoginSucceedEventArgs(string keyword)
        {
            this._keyword = keyword;
        }

        /// <summary>
        /// The keyword given on a successful login, kept as given; null or empty values are not
        /// rejected.
        /// </summary>
        private readonly string _keyword;

        /// <summary>
        /// Gets the keyword.
        /// </summary>
        public string Keyword
        {
            get
            {
                return this._keyword;
            }
        }
    }
}
