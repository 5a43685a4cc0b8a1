/*
 * Carries the device's answer to a configurator-security request, plus the success flag inherited
 * from SuccessEventArgs.
 */
namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class ConfSecurityEventArgs : SuccessEventArgs
    {
        private readonly string _requestAnswer;

        public ConfSecurityEventArgs(bool success, string requestAnswer)
            : base(success)
        {
            _requestAnswer = requestAnswer;
        }
 
        public string RequestAnswer { get { return _requestAnswer; } }
    }
}
