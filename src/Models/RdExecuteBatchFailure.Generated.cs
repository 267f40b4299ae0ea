/*
 * RdExecuteBatchFailure is the failure variant of a batch outcome: the per-statement int results
 * held by the base class plus an optional message. The payload writes the results array first and
 * the nullable message second, and Read consumes them in that order. Equality and hashing combine
 * the message, with null allowed, and the results compared by content.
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
  public sealed class RdExecuteBatchFailure : RdExecuteBatchResult  {
    /// <summary>
    /// Nullable wrapper around the string reader; it lets Message be null on the wire, which the
    /// plain reader used elsewhere does not.
    /// </summary>
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass(Serializers.ReadString);
    
    /// <summary>
    /// The stream holds the results before the message, while the constructor takes the message
    /// first, so the argument order differs from the read order.
    /// </summary>
    public static CtxReadDelegate<RdExecuteBatchFailure> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      int[] statementsResults = Serializers.ReadIntArray(ctx, reader);
      string message = ReadStringNullable(ctx, reader);
      return new RdExecuteBatchFailure(message, statementsResults);
    };
    
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass(Serializers.WriteString);
    
    /// <summary>
    /// The order here, results then message, must stay in step with Read.
    /// </summary>
    public static CtxWriteDelegate<RdExecuteBatchFailure> Write = (SerializationCtx ctx, UnsafeWriter writer, RdExecuteBatchFailure value) => {
      Serializers.WriteIntArray(ctx, writer, value.StatementsResults);
      WriteStringNullable(ctx, writer, value.Message);
    };
    
    
    public String Message {get; private set;}
    
    /// <summary>
    /// Message may be null; a null results array is rejected by the base constructor.
    /// </summary>
    public RdExecuteBatchFailure(string message, int[] statementsResults) : base(statementsResults) {
      
      Message = message;
    }
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdExecuteBatchFailure) obj);
    }
    
    public bool Equals(RdExecuteBatchFailure other) {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // The static object.Equals treats two null messages as equal and a null against a non-null
      // message as unequal.
      return Equals(Message, other.Message) && StatementsResults.SequenceEqual(other.StatementsResults);
    }
    
    override public int GetHashCode() {
      unchecked {
        int __r = 0;
        // A null message contributes 0, so with no message the hash is 0*31 + ContentHashCode of
        // the results.
        __r = __r * 31 + (Message != null ? Message.GetHashCode() : 0);
        __r = __r * 31 + StatementsResults.ContentHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdExecuteBatchFailure (");
      using (printer.IndentCookie()) {
        printer.Print("message = "); Message.PrintEx(printer); printer.Println();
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
