/*
 * Holds a catalog, a schema and a procedure name pattern as three nullable strings, set only by
 * the constructor. Equality and hashing compare all three by value, and Print lists them in
 * declaration order. Read and Write serialize the strings one after another, each through a
 * nullable wrapper, and the two delegates depend on sharing that order.
 */
namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdGetProceduresRequest : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdGetProceduresRequest>
  {
    public System.String Catalog {get; private set;}
    public System.String Schema {get; private set;}
    public System.String ProcedureNamePattern {get; private set;}
    /// <summary>
    /// No argument is checked, so any field may be null. Equality, hashing and the wire format all
    /// accept that.
    /// </summary>
    public RdGetProceduresRequest(System.String catalog, System.String schema, System.String procedureNamePattern)
    {
      Catalog = catalog;
      Schema = schema;
      ProcedureNamePattern = procedureNamePattern;
    }
    
    public void Deconstruct(out System.String catalog, out System.String schema, out System.String procedureNamePattern)
    {
      catalog = Catalog;
      schema = Schema;
      procedureNamePattern = ProcedureNamePattern;
    }
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The class is sealed, so this check only rejects objects of some other type.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetProceduresRequest)obj);
    }
    
    public bool Equals(RdGetProceduresRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // The static object.Equals lets two null fields count as equal. Strings compare by ordinal,
      // case-sensitive value.
      return Equals(Catalog, other.Catalog) &&
        Equals(Schema, other.Schema) &&
        Equals(ProcedureNamePattern, other.ProcedureNamePattern);
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var hash = 0;
        // Null counts as 0 in the running hash*31 fold. With only Catalog set, the result is its
        // hash times 961. With only ProcedureNamePattern set, the result is just that string's
        // hash.
        hash = (hash * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = (hash * 31) + (Schema != null ? Schema.GetHashCode() : 0);
        hash = (hash * 31) + (ProcedureNamePattern != null ? ProcedureNamePattern.GetHashCode() : 0);
        return hash;
      }
    }
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("RdGetProceduresRequest (");
      using (printer.IndentCookie())
      {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schema = "); Schema.PrintEx(printer); printer.Println();
        printer.Print("procedureNamePattern = "); ProcedureNamePattern.PrintEx(printer); printer.Println();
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
    /// The fields must be read in the same order Write emits them. Because all three are strings,
    /// swapping two lines would quietly swap fields without any error.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdGetProceduresRequest> Read = (ctx, reader) =>
    {
      var _catalog = ReadStringNullable(ctx, reader);
      var _schema = ReadStringNullable(ctx, reader);
      var _procedureNamePattern = ReadStringNullable(ctx, reader);
      return new RdGetProceduresRequest(_catalog, _schema, _procedureNamePattern);
    };
    
    /// <summary>
    /// Wraps the string reader so that a null written by WriteStringNullable reads back as null.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.String> ReadStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass(JetBrains.Rd.Impl.Serializers.ReadString);
    
    
    /// <summary>
    /// Must keep the catalog, schema, pattern order that Read expects.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdGetProceduresRequest> Write = (ctx, writer, value) =>
    {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.Schema);
      WriteStringNullable(ctx, writer, value.ProcedureNamePattern);
    };
    
    public static JetBrains.Rd.CtxWriteDelegate<System.String> WriteStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass(JetBrains.Rd.Impl.Serializers.WriteString);
  }
}
