/*
 * Login result that adds a remaining-attempts byte to the success flag passed to SuccessEventArgs.
 */
namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class LoginEventArgs : SuccessEventArgs
    {
        private readonly byte _attemptsLeft;

        public LoginEventArgs(bool success, byte attemptsLeft) : base(success)
        {
            _attemptsLeft = attemptsLeft;
        }

        public byte AttemptsLeft
        {
            get { return _attemptsLeft; }
        }
    }
}
