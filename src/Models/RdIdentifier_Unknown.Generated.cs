/*
 * Represents a column identifier whose subtype this side does not recognise. It has no fields, so
 * it reads and writes nothing. Any two instances are equal, and every hash is 0.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System.Collections.Concurrent;
  #nullable disable
  public sealed class RdIdentifier_Unknown : RdIdentifier  {
    /// <summary>
    /// No bytes are consumed, because Write emits none.
    /// </summary>
    public static CtxReadDelegate<RdIdentifier_Unknown> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      return new RdIdentifier_Unknown();
    };
    
    public static CtxWriteDelegate<RdIdentifier_Unknown> Write = (SerializationCtx ctx, UnsafeWriter writer, RdIdentifier_Unknown value) => {
    };
    
    
    public RdIdentifier_Unknown() {
    }
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdIdentifier_Unknown) obj);
    }
    
    public bool Equals(RdIdentifier_Unknown other) {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // There are no fields to compare, so every instance of this exact type matches.
      return true;
    }
    
    override public int GetHashCode() {
      unchecked {
        // The hash is a constant 0, which agrees with Equals.
        int __r = 0;
        return __r;
      }
    }
    
    /// <summary>
    /// Only the type name is printed, because there are no fields.
    /// </summary>
    public void Print(PrettyPrinter printer) {
      printer.Println("RdIdentifier_Unknown (");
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
