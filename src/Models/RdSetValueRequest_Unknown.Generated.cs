/*
 * Is the fallback that the polymorphic RdSetValueRequest.Read builds when a request's subtype is
 * not known locally. It holds only the inherited SQL type code and compares and hashes by that
 * code alone. Its own Read and Write move that one int.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System.Collections.Concurrent;
  #nullable disable
  /// <summary>
  /// Used when the received set-value request is not known locally. It keeps only the base
  /// SqlType.
  /// </summary>
  public sealed class RdSetValueRequest_Unknown : RdSetValueRequest  {
    /// <summary>
    /// Consumes only the int SqlType. Write emits exactly that int, so the two stay symmetric.
    /// </summary>
    public static CtxReadDelegate<RdSetValueRequest_Unknown> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      int sqlType = reader.ReadInt();
      return new RdSetValueRequest_Unknown(sqlType);
    };
    
    public static CtxWriteDelegate<RdSetValueRequest_Unknown> Write = (SerializationCtx ctx, UnsafeWriter writer, RdSetValueRequest_Unknown value) => {
      writer.Write(value.SqlType);
    };
    
    
    /// <summary>
    /// Forwards to the base with no checks, so any int is accepted as the SQL type.
    /// </summary>
    public RdSetValueRequest_Unknown(int sqlType) : base(sqlType) {
    }
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // With SqlType 12, this never equals an RdSetStringRequest holding null with SqlType 12,
      // because the runtime types differ.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdSetValueRequest_Unknown) obj);
    }
    
    public bool Equals(RdSetValueRequest_Unknown other) {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return SqlType == other.SqlType;
    }
    
    override public int GetHashCode() {
      unchecked {
        int __r = 0;
        // Int32.GetHashCode returns the value itself, so SqlType 12 gives 0 * 31 + 12 = 12.
        __r = __r * 31 + SqlType.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdSetValueRequest_Unknown (");
      using (printer.IndentCookie()) {
        printer.Print("sqlType = "); SqlType.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      // Renders the same text as Print, but on one line.
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
  }
  #nullable restore
}
