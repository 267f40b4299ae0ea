/*
 * Holds one immutable log text, compares and hashes it by value, prints it through the Rd pretty
 * printer and moves it over the wire as a single string.
 */
using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// One log message sent through JdbcModel.LogMessage.
  /// </summary>
  public sealed class RdLogEntry : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdLogEntry> {
    public RdLogEntry(string message) {
      // Null is rejected, so GetHashCode and Write can use Message without checks.
      if (message == null) throw new System.ArgumentNullException("message");
      Message = message;
    }
    
    /// <summary>
    /// Set only in the constructor, so the hash cannot change while the entry sits in a hashed
    /// collection.
    /// </summary>
    public string Message {get; private set;}
    //equals trait
    public override bool Equals(object obj)  {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // An exact runtime type match is required, so the cast below cannot fail.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdLogEntry) obj);
    }
    public bool Equals(RdLogEntry other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return Message == other.Message;
    }
    //hash code trait
    public override int GetHashCode() {
      int __r = 0;
      // Starting from 0, the result is exactly Message.GetHashCode(), since 0 * 31 adds nothing.
      __r = __r * 31 + Message.GetHashCode();
      return __r;
    }
    //pretty print
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdLogEntry (");
      using (printer.IndentCookie()) {
        printer.Print("message = "); Message.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    //ToString
    public override string ToString() {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    //static serializer / deserializer
    public static JetBrains.Rd.CtxReadDelegate<RdLogEntry> Read = (ctx, reader) =>
    {
      // Write emits only this one string, so Read consumes it and rebuilds through the
      // constructor, where the null check also applies.
      var message = reader.ReadString();
      return new RdLogEntry(message);
    };
    public static JetBrains.Rd.CtxWriteDelegate<RdLogEntry> Write = (ctx, writer, value) =>
    {
      writer.Write(value.Message);
    };
  }
}
