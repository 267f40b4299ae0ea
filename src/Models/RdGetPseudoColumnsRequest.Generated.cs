/*
 * Holds a catalog, a schema, a table name pattern and a column name pattern as four nullable
 * strings, set only by the constructor. Deconstruct, Equals, GetHashCode and Print all walk the
 * fields in declaration order. Read and Write serialize the four strings back to back through
 * nullable wrappers, so the two delegates must agree on that order for a value to round-trip.
 */
namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdGetPseudoColumnsRequest : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdGetPseudoColumnsRequest>
  {
    public System.String Catalog {get; private set;}
    public System.String Schema {get; private set;}
    public System.String TableNamePattern {get; private set;}
    public System.String ColumnNamePattern {get; private set;}
    /// <summary>
    /// No argument is checked, so any of the four may be null. The rest of the class tolerates
    /// that.
    /// </summary>
    public RdGetPseudoColumnsRequest(System.String catalog, System.String schema, System.String tableNamePattern, System.String columnNamePattern)
    {
      Catalog = catalog;
      Schema = schema;
      TableNamePattern = tableNamePattern;
      ColumnNamePattern = columnNamePattern;
    }
    
    /// <summary>
    /// Lets callers write var (catalog, schema, table, column) = request, with the outputs in
    /// constructor order.
    /// </summary>
    public void Deconstruct(out System.String catalog, out System.String schema, out System.String tableNamePattern, out System.String columnNamePattern)
    {
      catalog = Catalog;
      schema = Schema;
      tableNamePattern = TableNamePattern;
      columnNamePattern = ColumnNamePattern;
    }
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The class is sealed, so this check only rejects objects of some other type.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetPseudoColumnsRequest)obj);
    }
    
    public bool Equals(RdGetPseudoColumnsRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // The static object.Equals lets two null fields count as equal. Strings compare by ordinal,
      // case-sensitive value, so patterns differing only in case are unequal.
      return Equals(Catalog, other.Catalog) &&
        Equals(Schema, other.Schema) &&
        Equals(TableNamePattern, other.TableNamePattern) &&
        Equals(ColumnNamePattern, other.ColumnNamePattern);
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var hash = 0;
        // Null counts as 0 in the running hash*31 fold, so all four null gives 0. With only
        // Catalog set, the result is its hash times 29791, that is 31^3, wrapping on overflow.
        hash = (hash * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = (hash * 31) + (Schema != null ? Schema.GetHashCode() : 0);
        hash = (hash * 31) + (TableNamePattern != null ? TableNamePattern.GetHashCode() : 0);
        hash = (hash * 31) + (ColumnNamePattern != null ? ColumnNamePattern.GetHashCode() : 0);
        return hash;
      }
    }
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("RdGetPseudoColumnsRequest (");
      using (printer.IndentCookie())
      {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schema = "); Schema.PrintEx(printer); printer.Println();
        printer.Print("tableNamePattern = "); TableNamePattern.PrintEx(printer); printer.Println();
        printer.Print("columnNamePattern = "); ColumnNamePattern.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString()
    {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// The fields are read in Write's order. All four are strings, so a swapped pair in either
    /// delegate would quietly put a table pattern into the column field or similar.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdGetPseudoColumnsRequest> Read = (ctx, reader) =>
    {
      var _catalog = ReadStringNullable(ctx, reader);
      var _schema = ReadStringNullable(ctx, reader);
      var _tableNamePattern = ReadStringNullable(ctx, reader);
      var _columnNamePattern = ReadStringNullable(ctx, reader);
      return new RdGetPseudoColumnsRequest(_catalog, _schema, _tableNamePattern, _columnNamePattern);
    };
    
    /// <summary>
    /// Wraps the string reader so that a null written by WriteStringNullable reads back as null.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.String> ReadStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass(JetBrains.Rd.Impl.Serializers.ReadString);
    
    
    /// <summary>
    /// Must match Read's four-field order exactly.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdGetPseudoColumnsRequest> Write = (ctx, writer, value) =>
    {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.Schema);
      WriteStringNullable(ctx, writer, value.TableNamePattern);
      WriteStringNullable(ctx, writer, value.ColumnNamePattern);
    };
    
    public static JetBrains.Rd.CtxWriteDelegate<System.String> WriteStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass(JetBrains.Rd.Impl.Serializers.WriteString);
  }
}
