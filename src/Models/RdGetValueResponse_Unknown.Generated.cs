/*
 * Represents a typed value reply whose subtype this side does not recognise, keeping only the
 * inherited SQL type code. It compares and hashes by that code, prints it, and sends it on the
 * wire as one int.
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
  /// Used when the received value reply is not known locally. It keeps only the base Type.
  /// </summary>
  public sealed class RdGetValueResponse_Unknown : RdGetValueResponse  {
    /// <summary>
    /// Consumes only the int Type. Write emits exactly that int, so the two stay symmetric.
    /// </summary>
    public static CtxReadDelegate<RdGetValueResponse_Unknown> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      int type = reader.ReadInt();
      return new RdGetValueResponse_Unknown(type);
    };
    
    public static CtxWriteDelegate<RdGetValueResponse_Unknown> Write = (SerializationCtx ctx, UnsafeWriter writer, RdGetValueResponse_Unknown value) => {
      writer.Write(value.Type);
    };
    
    
    /// <summary>
    /// The base constructor stores the code, and no range is checked.
    /// </summary>
    public RdGetValueResponse_Unknown(int type) : base(type) {
    }
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetValueResponse_Unknown) obj);
    }
    
    public bool Equals(RdGetValueResponse_Unknown other) {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Equality rests on Type alone, so two unknown replies that both carry type 7 are equal.
      return Type == other.Type;
    }
    
    /// <summary>
    /// The hash is the type code itself: for type 7 it is 0*31+7, which gives 7.
    /// </summary>
    override public int GetHashCode() {
      unchecked {
        int __r = 0;
        __r = __r * 31 + Type.GetHashCode();
        return __r;
      }
    }
    
    /// <summary>
    /// The type code is printed so that unknown replies can still be told apart in printed output.
    /// </summary>
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetValueResponse_Unknown (");
      using (printer.IndentCookie()) {
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
  }
  #nullable restore
}
