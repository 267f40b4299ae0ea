using System.Linq;
using JetBrains.Collections;
using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// The column values of a row to insert. Unlike RdUpdateRowRequest it has no batch position,
  /// since the insert row has none.
  /// </summary>
  public sealed class RdInsertRowRequest : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdInsertRowRequest> {
    public RdInsertRowRequest(System.Collections.Generic.List<RdSetResultSetColumn> columns) {
      // Null is rejected, so Equals and GetHashCode can use Columns without checks.
      if (columns == null) throw new System.ArgumentNullException("columns");
      // The caller's list is stored as given, not copied.
      Columns = columns;
    }
    
    public System.Collections.Generic.List<RdSetResultSetColumn> Columns {get; private set;}
    //equals trait
    public override bool Equals(object obj)  {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdInsertRowRequest) obj);
    }
    public bool Equals(RdInsertRowRequest other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Element by element and in order.
      return Columns.SequenceEqual(other.Columns);
    }
    //hash code trait
    public override int GetHashCode() {
      int __r = 0;
      __r = __r * 31 + Columns.ContentHashCode();
      return __r;
    }
    //pretty print
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdInsertRowRequest (");
      using (printer.IndentCookie()) {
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
    public static JetBrains.Rd.CtxReadDelegate<RdInsertRowRequest> Read = (ctx, reader) =>
    {
      var columns = ReadRdSetResultSetColumnList(ctx, reader);
      return new RdInsertRowRequest(columns);
    };
    public static JetBrains.Rd.CtxWriteDelegate<RdInsertRowRequest> Write = (ctx, writer, value) =>
    {
      WriteRdSetResultSetColumnList(ctx, writer, value.Columns);
    };
    public static JetBrains.Rd.CtxReadDelegate<System.Collections.Generic.List<RdSetResultSetColumn>> ReadRdSetResultSetColumnList = JetBrains.Rd.Impl.SerializersEx.List(RdSetResultSetColumn.Read);
    public static JetBrains.Rd.CtxWriteDelegate<System.Collections.Generic.List<RdSetResultSetColumn>> WriteRdSetResultSetColumnList = JetBrains.Rd.Impl.SerializersEx.List(RdSetResultSetColumn.Write);
  }
}
