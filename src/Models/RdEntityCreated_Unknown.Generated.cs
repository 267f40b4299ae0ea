/*
 * RdEntityCreated_Unknown is the fallback subtype of RdEntityCreated, holding only the inherited
 * Id. Its payload is that single int, and equality, hashing and printing all depend on Id alone.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System.Collections.Concurrent;
  #nullable disable
  public sealed class RdEntityCreated_Unknown : RdEntityCreated  {
    /// <summary>
    /// The payload is just the id, written by Write with writer.Write(int) and read back here with
    /// ReadInt.
    /// </summary>
    public static CtxReadDelegate<RdEntityCreated_Unknown> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      int id = reader.ReadInt();
      return new RdEntityCreated_Unknown(id);
    };
    
    public static CtxWriteDelegate<RdEntityCreated_Unknown> Write = (SerializationCtx ctx, UnsafeWriter writer, RdEntityCreated_Unknown value) => {
      writer.Write(value.Id);
    };
    
    
    public RdEntityCreated_Unknown(int id) : base(id) {
    }
    /// <summary>
    /// Another subtype of RdEntityCreated with the same Id is never equal, because the runtime
    /// types differ.
    /// </summary>
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdEntityCreated_Unknown) obj);
    }
    
    /// <summary>
    /// Two instances are equal exactly when their Id values match.
    /// </summary>
    public bool Equals(RdEntityCreated_Unknown other) {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return Id == other.Id;
    }
    
    /// <summary>
    /// For an int, GetHashCode returns the value itself, so Id 7 gives 0*31+7 = 7.
    /// </summary>
    override public int GetHashCode() {
      unchecked {
        int __r = 0;
        __r = __r * 31 + Id.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdEntityCreated_Unknown (");
      using (printer.IndentCookie()) {
        printer.Print("id = "); Id.PrintEx(printer); printer.Println();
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
