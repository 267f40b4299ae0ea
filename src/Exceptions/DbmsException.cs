/*
 * Database error exception that extends ExpectedException by adding an error number and a state
 * code beside the message. Both codes are set once in the constructor. ToString is overridden to
 * report only those two codes.
 */
using System.Text;

namespace JdbcDriver.Backend.Contracts.Exceptions
{
    public class DbmsException : ExpectedException
    {
        public int ErrorNumber { get; }
        public string StateCode { get; }

        public DbmsException(string message, int errorNumber, string stateCode) : base(message)
        {
            ErrorNumber = errorNumber;
            StateCode = stateCode;
        }
        
        /// <summary>
        /// Output is two lines, the error number and then the state code. The message and stack
        /// trace that the base ToString would show are not part of this text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"ErrorNumber: {ErrorNumber}");
            sb.Append("StateCode: " + StateCode);
            return sb.ToString();
        }
    }
}
