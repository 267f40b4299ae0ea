using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// One column of an update or insert: the column, by index or label, and the value to set.
  /// Neither is null once constructed.
  /// </summary>
  public sealed class RdSetResultSetColumn : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdSetResultSetColumn> {
    public RdSetResultSetColumn(RdIdentifier column, RdSetValueRequest value) {
      if (column == null) throw new System.ArgumentNullException("column");
      if (value == null) throw new System.ArgumentNullException("value");
      Column = column;
      Value = value;
    }
    
    public RdIdentifier Column {get; private set;}
    public RdSetValueRequest Value {get; private set;}
    //equals trait
    public override bool Equals(object obj)  {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdSetResultSetColumn) obj);
    }
    public bool Equals(RdSetResultSetColumn other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Delegates to the column's and the value's own equality.
      return Equals(Column, other.Column) && Equals(Value, other.Value);
    }
    //hash code trait
    public override int GetHashCode() {
      unchecked {
        int __r = 0;
        __r = __r * 31 + Column.GetHashCode();
        __r = __r * 31 + Value.GetHashCode();
        return __r;
      }
    }
    //pretty print
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdSetResultSetColumn (");
      using (printer.IndentCookie()) {
        printer.Print("column = "); Column.PrintEx(printer); printer.Println();
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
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
    public static JetBrains.Rd.CtxReadDelegate<RdSetResultSetColumn> Read = (ctx, reader) =>
    {
      // Both fields are polymorphic, so each carries its own subtype on the wire.
      var column = RdIdentifier.Read(ctx, reader);
      var value = RdSetValueRequest.Read(ctx, reader);
      return new RdSetResultSetColumn(column, value);
    };
    public static JetBrains.Rd.CtxWriteDelegate<RdSetResultSetColumn> Write = (ctx, writer, value) =>
    {
      // Column goes first, then the value; Read must consume them in this order.
      RdIdentifier.Write(ctx, writer, value.Column);
      RdSetValueRequest.Write(ctx, writer, value.Value);
    };
  }
}
