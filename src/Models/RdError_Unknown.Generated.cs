/*
 * RdError_Unknown is the fallback subtype of RdError and carries no data. Its reader and writer
 * move no bytes of their own. Every instance equals every other instance, and all instances share
 * one hash.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System.Collections.Concurrent;
  #nullable disable
  public sealed class RdError_Unknown : RdError  {
    /// <summary>
    /// Read consumes nothing from the stream and returns a new empty instance.
    /// </summary>
    public static CtxReadDelegate<RdError_Unknown> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      return new RdError_Unknown();
    };
    
    /// <summary>
    /// Write emits nothing, matching the empty Read.
    /// </summary>
    public static CtxWriteDelegate<RdError_Unknown> Write = (SerializationCtx ctx, UnsafeWriter writer, RdError_Unknown value) => {
    };
    
    
    public RdError_Unknown() {
    }
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdError_Unknown) obj);
    }
    
    /// <summary>
    /// With no fields to compare, any non-null instance of this type is equal to this one.
    /// </summary>
    public bool Equals(RdError_Unknown other) {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return true;
    }
    
    /// <summary>
    /// The hash is always 0, which stays consistent with every instance being equal.
    /// </summary>
    override public int GetHashCode() {
      unchecked {
        int __r = 0;
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdError_Unknown (");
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
