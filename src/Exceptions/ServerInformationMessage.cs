/*
 * Immutable holder for a server information message with its number and state code. All three
 * values are set once, in the constructor.
 */
namespace JdbcDriver.Backend.Contracts.Exceptions
{
    public class ServerInformationMessage
    {
        public string Message { get; }
        public int Number { get; }
        public string StateCode { get; }

        public ServerInformationMessage(string message, int number, string stateCode)
        {
            Message = message;
            Number = number;
            StateCode = stateCode;
        }
    }
}
