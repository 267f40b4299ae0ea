/*
 * RdExecuteBatchSuccess is the success variant of a batch outcome and holds only the per-statement
 * results from the base class. Its payload is that int array. Equality and hashing are by array
 * content, limited to this exact type.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System;
  using System.Linq;
  using System.Collections.Concurrent;
  #nullable disable
  public sealed class RdExecuteBatchSuccess : RdExecuteBatchResult  {
    /// <summary>
    /// Reads the single results array that Write emits; a null array would be rejected by the base
    /// constructor.
    /// </summary>
    public static CtxReadDelegate<RdExecuteBatchSuccess> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      int[] statementsResults = Serializers.ReadIntArray(ctx, reader);
      return new RdExecuteBatchSuccess(statementsResults);
    };
    
    /// <summary>
    /// Writes the same single-array layout as RdExecuteBatchResult_Unknown.
    /// </summary>
    public static CtxWriteDelegate<RdExecuteBatchSuccess> Write = (SerializationCtx ctx, UnsafeWriter writer, RdExecuteBatchSuccess value) => {
      Serializers.WriteIntArray(ctx, writer, value.StatementsResults);
    };
    
    
    public RdExecuteBatchSuccess(int[] statementsResults) : base(statementsResults) {
    }
    /// <summary>
    /// Objects of other RdExecuteBatchResult subtypes fail the runtime-type check, even when their
    /// results arrays match.
    /// </summary>
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdExecuteBatchSuccess) obj);
    }
    
    /// <summary>
    /// Element-by-element comparison: arrays {2, 3} and {2, 3} count as equal, while {3, 2} does
    /// not.
    /// </summary>
    public bool Equals(RdExecuteBatchSuccess other) {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return StatementsResults.SequenceEqual(other.StatementsResults);
    }
    
    /// <summary>
    /// With one field the hash is 0*31 + ContentHashCode of the results, which is the content hash
    /// itself.
    /// </summary>
    override public int GetHashCode() {
      unchecked {
        int __r = 0;
        __r = __r * 31 + StatementsResults.ContentHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdExecuteBatchSuccess (");
      using (printer.IndentCookie()) {
        printer.Print("statementsResults = "); StatementsResults.PrintEx(printer); printer.Println();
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
