/*
 * RdUpdateRowRequest is a wire model that pairs an int position in a batch with a list of
 * RdSetResultSetColumn entries. Equality and hashing look at the contents of the list, not its
 * identity. Read and Write serialize the int followed by the list, and hand each element to
 * RdSetResultSetColumn's own serializers through the list helpers declared at the end.
 */
using System.Linq;
using JetBrains.Collections;
using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models {
  public sealed class RdUpdateRowRequest : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdUpdateRowRequest> {
    public RdUpdateRowRequest(int positionInBatch, System.Collections.Generic.List<RdSetResultSetColumn> columns) {
      // Read also builds instances through this constructor, so this check covers it as well:
      // Columns is never null, and Equals, GetHashCode and Print need no null checks.
      if (columns == null) throw new System.ArgumentNullException("columns");
      PositionInBatch = positionInBatch;
      // The list is kept by reference, not copied, so changing it after construction also changes
      // this request's equality and hash.
      Columns = columns;
    }
    
    public void Deconstruct(out int positionInBatch, out System.Collections.Generic.List<RdSetResultSetColumn> columns) {
      positionInBatch = PositionInBatch;
      columns = Columns;
    }
    
    public int PositionInBatch {get; private set;}
    public System.Collections.Generic.List<RdSetResultSetColumn> Columns {get; private set;}
    //equals trait
    public override bool Equals(object obj)  {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdUpdateRowRequest) obj);
    }
    public bool Equals(RdUpdateRowRequest other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // SequenceEqual compares the elements pairwise in order using RdSetResultSetColumn equality,
      // so the same columns in a different order make two requests unequal.
      return PositionInBatch == other.PositionInBatch && Columns.SequenceEqual(other.Columns);
    }
    //hash code trait
    public override int GetHashCode() {
      int __r = 0;
      __r = __r * 31 + PositionInBatch.GetHashCode();
      // ContentHashCode is used because List's own GetHashCode is reference-based and would give
      // different hashes to requests that Equals treats as equal.
      __r = __r * 31 + Columns.ContentHashCode();
      return __r;
    }
    //pretty print
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdUpdateRowRequest (");
      using (printer.IndentCookie()) {
        printer.Print("positionInBatch = "); PositionInBatch.PrintEx(printer); printer.Println();
        printer.Print("columns = "); Columns.PrintEx(printer); printer.Println();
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
    public static JetBrains.Rd.CtxReadDelegate<RdUpdateRowRequest> Read = (ctx, reader) =>
    {
      var positionInBatch = reader.ReadInt();
      var columns = ReadRdSetResultSetColumnList(ctx, reader);
      return new RdUpdateRowRequest(positionInBatch, columns);
    };
    public static JetBrains.Rd.CtxWriteDelegate<RdUpdateRowRequest> Write = (ctx, writer, value) =>
    {
      writer.Write(value.PositionInBatch);
      WriteRdSetResultSetColumnList(ctx, writer, value.Columns);
    };
    /// <summary>
    /// These helpers are static fields initialized after Read and Write, which does no harm because
    /// those lambdas read the fields only when they are invoked.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.Collections.Generic.List<RdSetResultSetColumn>> ReadRdSetResultSetColumnList = JetBrains.Rd.Impl.SerializersEx.List(RdSetResultSetColumn.Read);
    public static JetBrains.Rd.CtxWriteDelegate<System.Collections.Generic.List<RdSetResultSetColumn>> WriteRdSetResultSetColumnList = JetBrains.Rd.Impl.SerializersEx.List(RdSetResultSetColumn.Write);
  }
}
