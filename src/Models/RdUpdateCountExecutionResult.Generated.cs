/*
 * RdUpdateCountExecutionResult is the execution result variant that carries only an int update
 * count. It gives that count value equality, hashing, pretty printing and a one-field Read and
 * Write pair for the Rd protocol.
 */
using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// - Result of statement execution
  /// </summary>
  public sealed class RdUpdateCountExecutionResult : RdExecutionResult {
    public RdUpdateCountExecutionResult(int updateCount) { UpdateCount = updateCount; }
    /// <summary>
    /// Only the constructor sets the count, so an instance does not change afterwards, and any int,
    /// including a negative one, is stored as given.
    /// </summary>
    public int UpdateCount {get; private set;}
    //equals trait
    public override bool Equals(object obj)  {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdUpdateCountExecutionResult) obj);
    }
    public bool Equals(RdUpdateCountExecutionResult other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return UpdateCount == other.UpdateCount;
    }
    //hash code trait
    public override int GetHashCode() {
      int __r = 0;
      // An int's hash is its own value, so a count of 5 hashes to 0 * 31 + 5 = 5.
      __r = __r * 31 + UpdateCount.GetHashCode();
      return __r;
    }
    //pretty print
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdUpdateCountExecutionResult (");
      using (printer.IndentCookie()) {
        printer.Print("updateCount = "); UpdateCount.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    //ToString
    public override string ToString() {
      // ToString reuses Print with a single-line printer, so the type name, field and closing
      // parenthesis that Print writes on separate lines come out on one line.
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    //static serializer / deserializer
    public static JetBrains.Rd.CtxReadDelegate<RdUpdateCountExecutionResult> Read = (ctx, reader) =>
    {
      var updateCount = reader.ReadInt();
      return new RdUpdateCountExecutionResult(updateCount);
    };
    public static JetBrains.Rd.CtxWriteDelegate<RdUpdateCountExecutionResult> Write = (ctx, writer, value) =>
    {
      writer.Write(value.UpdateCount);
    };
    
  }
}
