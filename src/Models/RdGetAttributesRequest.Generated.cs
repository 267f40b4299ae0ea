/*
 * Carries four optional string filters for an attributes lookup: a catalog and three patterns for
 * schema, type name and attribute name. None is checked for null, so any of them can be absent.
 * Equality and hashing compare all four, treating null as an ordinary value, and Read and Write
 * move them in declaration order through a nullable string serializer.
 */
using System;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
  public sealed class RdGetAttributesRequest : IPrintable, IEquatable<RdGetAttributesRequest> {
    public string Catalog {get; private set;}
    public string SchemaPattern {get; private set;}
    public string TypeNamePattern {get; private set;}
    public string AttributeNamePattern {get; private set;}
    
    /// <summary>
    /// Accepts null for every argument; no validation or normalisation of pattern syntax happens
    /// here.
    /// </summary>
    public RdGetAttributesRequest(string catalog, string schemaPattern, string typeNamePattern, string attributeNamePattern) {
      Catalog = catalog;
      SchemaPattern = schemaPattern;
      TypeNamePattern = typeNamePattern;
      AttributeNamePattern = attributeNamePattern;
    }
    
    public void Deconstruct(out string catalog, out string schemaPattern, out string typeNamePattern, out string attributeNamePattern) {
      catalog = Catalog;
      schemaPattern = SchemaPattern;
      typeNamePattern = TypeNamePattern;
      attributeNamePattern = AttributeNamePattern;
    }
    
    
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetAttributesRequest) obj);
    }
    
    public bool Equals(RdGetAttributesRequest other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Static object.Equals handles nulls: two null catalogs are equal, but null and an empty
      // string are not.
      return Equals(Catalog, other.Catalog) && Equals(SchemaPattern, other.SchemaPattern) && Equals(TypeNamePattern, other.TypeNamePattern) && Equals(AttributeNamePattern, other.AttributeNamePattern);
    }
    
    public override int GetHashCode() {
      unchecked {
        // Each step multiplies by 31 and adds the next field's hash, or 0 for null. All four null
        // gives 0; with only Catalog set the result is h(Catalog) * 31^3 = h(Catalog) * 29791,
        // wrapping on overflow.
        var hash = 0;
        hash = hash * 31 + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = hash * 31 + (SchemaPattern != null ? SchemaPattern.GetHashCode() : 0);
        hash = hash * 31 + (TypeNamePattern != null ? TypeNamePattern.GetHashCode() : 0);
        hash = hash * 31 + (AttributeNamePattern != null ? AttributeNamePattern.GetHashCode() : 0);
        return hash;
      }
    }
    
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetAttributesRequest (");
      using (printer.IndentCookie()) {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schemaPattern = "); SchemaPattern.PrintEx(printer); printer.Println();
        printer.Print("typeNamePattern = "); TypeNamePattern.PrintEx(printer); printer.Println();
        printer.Print("attributeNamePattern = "); AttributeNamePattern.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    /// <summary>
    /// The four fields must be read in the same order Write sends them; swapping two would silently
    /// put one pattern into another's slot, because all of them are strings.
    /// </summary>
    public static CtxReadDelegate<RdGetAttributesRequest> Read = (ctx, reader) => {
      var catalog = ReadStringNullable(ctx, reader);
      var schemaPattern = ReadStringNullable(ctx, reader);
      var typeNamePattern = ReadStringNullable(ctx, reader);
      var attributeNamePattern = ReadStringNullable(ctx, reader);
      return new RdGetAttributesRequest(catalog, schemaPattern, typeNamePattern, attributeNamePattern);
    };
    /// <summary>
    /// Wraps the string reader so that a null written by WriteStringNullable comes back as null.
    /// </summary>
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass(Serializers.ReadString);
    public static CtxWriteDelegate<RdGetAttributesRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.SchemaPattern);
      WriteStringNullable(ctx, writer, value.TypeNamePattern);
      WriteStringNullable(ctx, writer, value.AttributeNamePattern);
    };
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass(Serializers.WriteString);
  }
}
