/*
 * Holds a request for user-defined types and gives it value equality, a printed form and a wire
 * format. Write sends three nullable strings and then a nullable int array. Read takes them back
 * in the same order through matching nullable wrappers. Equals and GetHashCode both treat Types by
 * content, so two requests with equal arrays hash alike.
 */
using System;
using System.Linq;
using JetBrains.Collections;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Request for user-defined types, as JDBC's getUDTs(catalog, schemaPattern, typeNamePattern,
  /// types). Any field may be null, and null survives a round trip.
  /// </summary>
  public sealed class RdGetUDTsRequest : IPrintable, IEquatable<RdGetUDTsRequest> {
    public string Catalog {get; private set;}
    public string SchemaPattern {get; private set;}
    public string TypeNamePattern {get; private set;}
    public int[] Types {get; private set;}
    
    /// <summary>
    /// Nothing is checked here. The array is stored as given, so later changes to it show up in
    /// Equals, in hashing and in what Write sends.
    /// </summary>
    public RdGetUDTsRequest(string catalog, string schemaPattern, string typeNamePattern, int[] types)
    {
      Catalog = catalog;
      SchemaPattern = schemaPattern;
      TypeNamePattern = typeNamePattern;
      Types = types;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if ((object)this == obj) { return true; }
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetUDTsRequest) obj);
    }
    
    public bool Equals(RdGetUDTsRequest other) {
      if (other == null) { return false; }
      if ((object)this == (object)other) return true;
      // Types is compared by content, matching ContentHashCode below; two null arrays are equal.
      return 
        object.Equals(Catalog, other.Catalog) &&
        object.Equals(SchemaPattern, other.SchemaPattern) &&
        object.Equals(TypeNamePattern, other.TypeNamePattern) &&
        (Types == null ? other.Types == null : other.Types != null && Types.SequenceEqual(other.Types));
    }
    
    /// <summary>
    /// Each null field adds 0, so a request with all four fields null hashes to 0. The unchecked
    /// block lets the multiplications wrap on overflow instead of throwing.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        hash = (hash * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = (hash * 31) + (SchemaPattern != null ? SchemaPattern.GetHashCode() : 0);
        hash = (hash * 31) + (TypeNamePattern != null ? TypeNamePattern.GetHashCode() : 0);
        // ContentHashCode hashes the elements, so two separate arrays holding {1, 2} give the same
        // hash, as Equals requires.
        hash = (hash * 31) + (Types != null ? Types.ContentHashCode() : 0);
        return hash;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetUDTsRequest (");
      using (printer.IndentCookie()) {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schemaPattern = "); SchemaPattern.PrintEx(printer); printer.Println();
        printer.Print("typeNamePattern = "); TypeNamePattern.PrintEx(printer); printer.Println();
        printer.Print("types = "); Types.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// Every field goes through a nullable reader, so a null that Write sent comes back as null
    /// instead of failing the read.
    /// </summary>
    public static CtxReadDelegate<RdGetUDTsRequest> Read = (ctx, reader) => {
      var catalog = ReadStringNullable(ctx, reader);
      var schemaPattern = ReadStringNullable(ctx, reader);
      var typeNamePattern = ReadStringNullable(ctx, reader);
      // Types comes last on the wire, as Write sends it.
      var types = ReadIntArrayNullable(ctx, reader);
      return new RdGetUDTsRequest(catalog, schemaPattern, typeNamePattern, types);
    };
    
    /// <summary>
    /// This wraps the plain string reader with the null marker that WriteStringNullable emits. The
    /// two must change together.
    /// </summary>
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass<string>(Serializers.ReadString);
    /// <summary>
    /// The nullable wrapper keeps a null Types and an empty Types distinct after a round trip.
    /// </summary>
    public static CtxReadDelegate<int[]> ReadIntArrayNullable = SerializersEx.NullableClass<int[]>(Serializers.ReadIntArray);
    
    /// <summary>
    /// The field order must match Read: catalog, schemaPattern, typeNamePattern, then types.
    /// </summary>
    public static CtxWriteDelegate<RdGetUDTsRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.SchemaPattern);
      WriteStringNullable(ctx, writer, value.TypeNamePattern);
      WriteIntArrayNullable(ctx, writer, value.Types);
    };
    
    /// <summary>
    /// This is the counterpart of ReadStringNullable. Changing one wrapper without the other breaks
    /// the wire format.
    /// </summary>
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
    /// <summary>
    /// This is the counterpart of ReadIntArrayNullable and must stay paired with it.
    /// </summary>
    public static CtxWriteDelegate<int[]> WriteIntArrayNullable = SerializersEx.NullableClass<int[]>(Serializers.WriteIntArray);
  }
}
