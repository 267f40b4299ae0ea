// Generated automatically. DO NOT MODIFY!

using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
	/// <summary>
	/// Wraps an application error message as an RdError that can be sent over Rd, where Write emits
	/// only the message string and Read rebuilds the error from it. Equality and hashing depend on
	/// Message alone. Print renders it in an indented block and ToString reuses that on one line.
	/// </summary>
	public sealed class RdApplicationError : RdError
	{
		public string Message {get; private set;}
		
		//constructor
		public RdApplicationError(string message)
		{
			// Message must be non-null because GetHashCode, Print and Write call into it without
			// checking.
			if (message == null) throw new System.ArgumentNullException("message");
			
			
			Message = message;
		}
		
		
		//equals trait
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((RdApplicationError) obj);
		}
		//equals trait
		public bool Equals(RdApplicationError other) {
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			// String equality here is by content, so two errors with the same text are equal.
			return Message == other.Message;
		}
		//hash code trait
		public override int GetHashCode() {
			unchecked {
				var hash = 0;
				hash = hash * 31 + Message.GetHashCode();
				return hash;
			}
		}
		//pretty print
		public void Print(PrettyPrinter printer)
		{
			printer.Println("RdApplicationError (");
			using (printer.IndentCookie()) {
				printer.Print("message = "); Message.PrintEx(printer); printer.Println();
			}
			printer.Print(")");
		}
		//toString
		public override string ToString()
		{
			var printer = new SingleLinePrettyPrinter();
			Print(printer);
			return printer.ToString();
		}
		
		
		public static CtxReadDelegate<RdApplicationError> Read = (ctx, reader) =>
		{
			// Only the message is stored on the wire, so anything else on the error is not carried
			// across.
			var message = reader.ReadString();
			return new RdApplicationError(message);
		};
		
		public static CtxWriteDelegate<RdApplicationError> Write = (ctx, writer, value) =>
		{
			writer.Write(value.Message);
		};
	}
}
