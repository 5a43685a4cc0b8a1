namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// Resource key event args
    /// </summary>
    public class CodeEventArgs : EventArgs
    {
        /// <summary>
        /// Constructs new code event args with resource key
        /// </summary>
        /// <param name="code">Resource key</param>
        public CodeEventArgs(string code)
        {
            _code = code;
        }

        /// <summary>
        /// Holds a resource key rather than display text; handlers look the text up themselves.
        /// Null or empty keys are passed through unchecked.
        /// </summary>
        private readonly string _code;

        /// <summary>
        /// Gets passed resource key
        /// </summary>
        public string Code
        {
            get { return _code; }
        }
    }
}
