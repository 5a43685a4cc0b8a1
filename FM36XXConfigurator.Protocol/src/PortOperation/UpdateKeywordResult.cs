/*
 * Outcome of a keyword update: a status saying whether the keyword was added, changed or removed,
 * or whether the update failed, plus the answer text returned for the request.
 */
namespace FM36XXConfigurator.Protocol.PortOperation
{
    public class UpdateKeywordResult
    {
        public enum KeywordStatus
        {
            UpdateFailed,
            KeywordAdded,
            KeywordChanged,
            KeywordRemoved
        }

        public KeywordStatus UpdateStatus { get; private set; }
        public string RequestAnswer { get; private set; }

        public UpdateKeywordResult(KeywordStatus status, string requestAnswer)
        {
            UpdateStatus = status;
            RequestAnswer = requestAnswer;
        }
    }
}
