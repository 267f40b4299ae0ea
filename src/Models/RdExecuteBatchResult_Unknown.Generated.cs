/*
 * RdExecuteBatchResult_Unknown is the fallback subtype of RdExecuteBatchResult and holds only the
 * inherited per-statement results. Its payload is the int array alone, the same layout that
 * RdExecuteBatchSuccess uses. Equality is by array content within this exact type.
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
  public sealed class RdExecuteBatchResult_Unknown : RdExecuteBatchResult  {
    /// <summary>
    /// The payload is just the results array; the constructor passes it on to the base, which
    /// throws if it is null.
    /// </summary>
    public static CtxReadDelegate<RdExecuteBatchResult_Unknown> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      int[] statementsResults = Serializers.ReadIntArray(ctx, reader);
      return new RdExecuteBatchResult_Unknown(statementsResults);
    };
    
    /// <summary>
    /// Writes only StatementsResults; these delegates carry nothing that marks the subtype itself.
    /// </summary>
    public static CtxWriteDelegate<RdExecuteBatchResult_Unknown> Write = (SerializationCtx ctx, UnsafeWriter writer, RdExecuteBatchResult_Unknown value) => {
      Serializers.WriteIntArray(ctx, writer, value.StatementsResults);
    };
    
    
    public RdExecuteBatchResult_Unknown(int[] statementsResults) : base(statementsResults) {
    }
    /// <summary>
    /// Because the runtime types are compared first, a RdExecuteBatchSuccess with the same results
    /// is never equal to this instance.
    /// </summary>
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdExecuteBatchResult_Unknown) obj);
    }
    
    /// <summary>
    /// Results are compared element by element, so arrays {1, 0} and {1, 0} match even when they
    /// are different objects.
    /// </summary>
    public bool Equals(RdExecuteBatchResult_Unknown other) {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return StatementsResults.SequenceEqual(other.StatementsResults);
    }
    
    /// <summary>
    /// The hash is 0*31 plus the content hash of the results, which is the results' content hash
    /// alone.
    /// </summary>
    override public int GetHashCode() {
      unchecked {
        int __r = 0;
        __r = __r * 31 + StatementsResults.ContentHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdExecuteBatchResult_Unknown (");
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
