/*
 * Holds a catalog and a schema name pattern as two nullable strings, set only by the constructor.
 * Equality compares both by value, hashing folds them in order, and Print lists them. Read and
 * Write serialize the two strings back to back through nullable wrappers, catalog first, and each
 * delegate relies on the other keeping that order.
 */
namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdGetSchemasRequest : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdGetSchemasRequest>
  {
    public System.String Catalog {get; private set;}
    public System.String SchemaNamePattern {get; private set;}
    /// <summary>
    /// Neither argument is checked, so either may be null. Equality, hashing and the wire format
    /// all handle that.
    /// </summary>
    public RdGetSchemasRequest(System.String catalog, System.String schemaNamePattern)
    {
      Catalog = catalog;
      SchemaNamePattern = schemaNamePattern;
    }
    
    public void Deconstruct(out System.String catalog, out System.String schemaNamePattern)
    {
      catalog = Catalog;
      schemaNamePattern = SchemaNamePattern;
    }
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The class is sealed, so this check only rejects objects of some other type.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetSchemasRequest)obj);
    }
    
    public bool Equals(RdGetSchemasRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // The static object.Equals lets two null fields count as equal. Strings compare by ordinal,
      // case-sensitive value.
      return Equals(Catalog, other.Catalog) &&
        Equals(SchemaNamePattern, other.SchemaNamePattern);
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var hash = 0;
        // Null counts as 0. With only Catalog set, the result is its hash times 31. With only
        // SchemaNamePattern set, the result is that string's hash. With both null, the result is
        // 0.
        hash = (hash * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = (hash * 31) + (SchemaNamePattern != null ? SchemaNamePattern.GetHashCode() : 0);
        return hash;
      }
    }
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("RdGetSchemasRequest (");
      using (printer.IndentCookie())
      {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schemaNamePattern = "); SchemaNamePattern.PrintEx(printer); printer.Println();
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
    /// The catalog must be read before the pattern, as Write emits them. Both are strings, so a
    /// swap would quietly exchange the fields.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdGetSchemasRequest> Read = (ctx, reader) =>
    {
      var _catalog = ReadStringNullable(ctx, reader);
      var _schemaNamePattern = ReadStringNullable(ctx, reader);
      return new RdGetSchemasRequest(_catalog, _schemaNamePattern);
    };
    
    /// <summary>
    /// Wraps the string reader so that a null written by WriteStringNullable reads back as null.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.String> ReadStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass(JetBrains.Rd.Impl.Serializers.ReadString);
    
    
    /// <summary>
    /// Must keep catalog first, as Read expects.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdGetSchemasRequest> Write = (ctx, writer, value) =>
    {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.SchemaNamePattern);
    };
    
    public static JetBrains.Rd.CtxWriteDelegate<System.String> WriteStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass(JetBrains.Rd.Impl.Serializers.WriteString);
  }
}
