/*
 * Holds a catalog and three name patterns (schema, procedure, column) as four nullable strings,
 * set only by the constructor. Deconstruct, Equals, GetHashCode and Print all walk the fields in
 * the same order. Read and Write serialize the four strings one after another in that fixed order,
 * each through a nullable wrapper, so a null field round-trips as null.
 */
namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdGetProcedureColumnsRequest : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdGetProcedureColumnsRequest>
  {
    public System.String Catalog {get; private set;}
    public System.String SchemaPattern {get; private set;}
    public System.String ProcedureNamePattern {get; private set;}
    public System.String ColumnNamePattern {get; private set;}
    /// <summary>
    /// No argument is checked, so any of the four may be null. Equality, hashing, printing and the
    /// wire format all accept that.
    /// </summary>
    public RdGetProcedureColumnsRequest(System.String catalog, System.String schemaPattern, System.String procedureNamePattern, System.String columnNamePattern)
    {
      Catalog = catalog;
      SchemaPattern = schemaPattern;
      ProcedureNamePattern = procedureNamePattern;
      ColumnNamePattern = columnNamePattern;
    }
    
    /// <summary>
    /// Lets callers write var (catalog, schemaPattern, procedure, column) = request, with the
    /// outputs in constructor order.
    /// </summary>
    public void Deconstruct(out System.String catalog, out System.String schemaPattern, out System.String procedureNamePattern, out System.String columnNamePattern)
    {
      catalog = Catalog;
      schemaPattern = SchemaPattern;
      procedureNamePattern = ProcedureNamePattern;
      columnNamePattern = ColumnNamePattern;
    }
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The class is sealed, so this check only rejects objects of some other type.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetProcedureColumnsRequest)obj);
    }
    
    public bool Equals(RdGetProcedureColumnsRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // The static object.Equals treats two nulls as equal and a null against a non-null as
      // unequal. Strings compare by value, ordinal and case-sensitive.
      return Equals(Catalog, other.Catalog) &&
        Equals(SchemaPattern, other.SchemaPattern) &&
        Equals(ProcedureNamePattern, other.ProcedureNamePattern) &&
        Equals(ColumnNamePattern, other.ColumnNamePattern);
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var hash = 0;
        // Each field folds in as hash*31 plus its own hash, with null counting as 0. If only
        // ColumnNamePattern is set, the result is that string's hash. If only Catalog is set, the
        // result is its hash times 31^3 = 29791, wrapping on overflow.
        hash = (hash * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = (hash * 31) + (SchemaPattern != null ? SchemaPattern.GetHashCode() : 0);
        hash = (hash * 31) + (ProcedureNamePattern != null ? ProcedureNamePattern.GetHashCode() : 0);
        hash = (hash * 31) + (ColumnNamePattern != null ? ColumnNamePattern.GetHashCode() : 0);
        return hash;
      }
    }
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("RdGetProcedureColumnsRequest (");
      using (printer.IndentCookie())
      {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schemaPattern = "); SchemaPattern.PrintEx(printer); printer.Println();
        printer.Print("procedureNamePattern = "); ProcedureNamePattern.PrintEx(printer); printer.Println();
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
    /// The fields are read in the exact order Write emits them. All four are strings, so swapping
    /// any two lines here or in Write would quietly move one value into another field without any
    /// error.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdGetProcedureColumnsRequest> Read = (ctx, reader) =>
    {
      var _catalog = ReadStringNullable(ctx, reader);
      var _schemaPattern = ReadStringNullable(ctx, reader);
      var _procedureNamePattern = ReadStringNullable(ctx, reader);
      var _columnNamePattern = ReadStringNullable(ctx, reader);
      return new RdGetProcedureColumnsRequest(_catalog, _schemaPattern, _procedureNamePattern, _columnNamePattern);
    };
    
    /// <summary>
    /// Wraps the plain string reader so that a null written by WriteStringNullable reads back as
    /// null.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.String> ReadStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass(JetBrains.Rd.Impl.Serializers.ReadString);
    
    
    /// <summary>
    /// Must keep the same four-field order as Read.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdGetProcedureColumnsRequest> Write = (ctx, writer, value) =>
    {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.SchemaPattern);
      WriteStringNullable(ctx, writer, value.ProcedureNamePattern);
      WriteStringNullable(ctx, writer, value.ColumnNamePattern);
    };
    
    public static JetBrains.Rd.CtxWriteDelegate<System.String> WriteStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass(JetBrains.Rd.Impl.Serializers.WriteString);
  }
}
