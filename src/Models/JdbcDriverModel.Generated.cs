/*
 * Defines immutable message types that are exchanged through Rd serializers. Three responses
 * extend RdGetValueResponse and pair the inherited integer Type with a value: a string, an
 * RdTimeOffset or an RdTime. Four requests carry catalog, schema and name-pattern strings, and one
 * of them also carries a string array. Every type has static Read and Write delegates that handle
 * its fields in one fixed order, so a reader only reconstructs what the matching writer produced.
 * Equality and hashing are value-based over all fields, and ToString sends the multi-line Print
 * layout through a single-line printer.
 */
using System;
using JetBrains.Collections;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;

#pragma warning disable 108,162,219

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Response holding a string Value next to the Type integer kept by the base class; Value may be
  /// null, and the nullable serializers below carry that null across the wire.
  /// </summary>
  public sealed class RdGetStringResponse : RdGetValueResponse {
    public string Value {get; private set;}
    
    /// <summary>
    /// The type code goes to the base constructor, and Equals, GetHashCode and Print read it back
    /// as Type.
    /// </summary>
    public RdGetStringResponse(string value, int type) : base(type)
    {
      Value = value;
    }
    
    /// <summary>
    /// The exact runtime type is compared, not tested with "is", so this response never equals
    /// another RdGetValueResponse subclass, even one with the same Type and an equal Value.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if ((object)this == obj) { return true; }
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetStringResponse) obj);
    }
    
    /// <summary>
    /// object.Equals treats two null Values as equal and never calls a method on a null Value; Type
    /// is compared as a plain int.
    /// </summary>
    public bool Equals(RdGetStringResponse other) {
      if (other == null) { return false; }
      if ((object)this == (object)other) return true;
      return 
        object.Equals(Value, other.Value) &&
        Type == other.Type;
    }
    
    /// <summary>
    /// The result works out to 31 * hash(Value) + Type, with a null Value counting as 0; for
    /// example, a null Value with Type 4 hashes to 4. unchecked lets large string hashes wrap
    /// around instead of throwing in a checked build.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        hash = (hash * 31) + (Value != null ? Value.GetHashCode() : 0);
        hash = (hash * 31) + Type.GetHashCode();
        return hash;
      }
    }
    
    /// <summary>
    /// Writes a header line, then one indented line per field, then a closing parenthesis;
    /// disposing the IndentCookie at the end of the using block restores the outer indentation even
    /// if a field print throws.
    /// </summary>
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetStringResponse (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    /// <summary>
    /// The same Print layout is reused, and SingleLinePrettyPrinter collapses its line breaks, so
    /// logs and debuggers see one line per message.
    /// </summary>
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// The wire order is the Type int first, then the nullable string, which mirrors Write; the
    /// constructor takes (value, type) in the opposite order, so reordering reads here would
    /// silently swap fields. The lambda looks up ReadStringNullable only when it runs, so that
    /// field being initialised further down is not a problem.
    /// </summary>
    public static CtxReadDelegate<RdGetStringResponse> Read = (ctx, reader) => {
      var type = reader.ReadInt();
      return new RdGetStringResponse(ReadStringNullable(ctx, reader), type);
    };
    
    /// <summary>
    /// NullableClass wraps the plain string reader so that a null marker written by
    /// WriteStringNullable is turned back into a null Value.
    /// </summary>
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass<string>(Serializers.ReadString);
    
    /// <summary>
    /// Expects a non-null response object, because value.Type is read directly; only the inner
    /// Value may be null.
    /// </summary>
    public static CtxWriteDelegate<RdGetStringResponse> Write = (ctx, writer, value) => {
      writer.Write(value.Type);
      WriteStringNullable(ctx, writer, value.Value);
    };
    
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Request carrying three optional strings: a catalog name and two patterns. All three travel as
  /// nullable strings in declaration order.
  /// </summary>
  public sealed class RdGetSuperTablesRequest : IPrintable, IEquatable<RdGetSuperTablesRequest> {
    public string Catalog {get; private set;}
    public string SchemaPattern {get; private set;}
    public string TableNamePattern {get; private set;}
    
    public RdGetSuperTablesRequest(string catalog, string schemaPattern, string tableNamePattern)
    {
      Catalog = catalog;
      SchemaPattern = schemaPattern;
      TableNamePattern = tableNamePattern;
    }
    
    /// <summary>
    /// Lets callers unpack the request in tuple style, for example var (catalog, schema, table) =
    /// request, in the same order as the constructor.
    /// </summary>
    public void Deconstruct(out string catalog, out string schemaPattern, out string tableNamePattern) {
      catalog = Catalog;
      schemaPattern = SchemaPattern;
      tableNamePattern = TableNamePattern;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if ((object)this == obj) { return true; }
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetSuperTablesRequest) obj);
    }
    
    /// <summary>
    /// Each field uses object.Equals, so a request with all three fields null equals another
    /// all-null request.
    /// </summary>
    public bool Equals(RdGetSuperTablesRequest other) {
      if (other == null) { return false; }
      if ((object)this == (object)other) return true;
      return 
        object.Equals(Catalog, other.Catalog) &&
        object.Equals(SchemaPattern, other.SchemaPattern) &&
        object.Equals(TableNamePattern, other.TableNamePattern);
    }
    
    /// <summary>
    /// With three fields the hash expands to 961 * h(Catalog) + 31 * h(SchemaPattern) +
    /// h(TableNamePattern), with null counting as 0, so an all-null request hashes to 0.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        hash = (hash * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = (hash * 31) + (SchemaPattern != null ? SchemaPattern.GetHashCode() : 0);
        hash = (hash * 31) + (TableNamePattern != null ? TableNamePattern.GetHashCode() : 0);
        return hash;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetSuperTablesRequest (");
      using (printer.IndentCookie()) {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schemaPattern = "); SchemaPattern.PrintEx(printer); printer.Println();
        printer.Print("tableNamePattern = "); TableNamePattern.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// Each field is read into a local first, which fixes the stream order catalog, schemaPattern,
    /// tableNamePattern independently of the constructor's argument evaluation.
    /// </summary>
    public static CtxReadDelegate<RdGetSuperTablesRequest> Read = (ctx, reader) => {
      var catalog = ReadStringNullable(ctx, reader);
      var schemaPattern = ReadStringNullable(ctx, reader);
      var tableNamePattern = ReadStringNullable(ctx, reader);
      return new RdGetSuperTablesRequest(catalog, schemaPattern, tableNamePattern);
    };
    
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass<string>(Serializers.ReadString);
    
    /// <summary>
    /// Must write the fields in exactly the order Read consumes them; adding or moving a field on
    /// one side alone would shift every later value.
    /// </summary>
    public static CtxWriteDelegate<RdGetSuperTablesRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.SchemaPattern);
      WriteStringNullable(ctx, writer, value.TableNamePattern);
    };
    
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Same shape and wire layout as the super-tables request, but the third field is a type-name
  /// pattern; the two types never compare equal because Equals checks the runtime type.
  /// </summary>
  public sealed class RdGetSuperTypesRequest : IPrintable, IEquatable<RdGetSuperTypesRequest> {
    public string Catalog {get; private set;}
    public string SchemaPattern {get; private set;}
    public string TypeNamePattern {get; private set;}
    
    public RdGetSuperTypesRequest(string catalog, string schemaPattern, string typeNamePattern)
    {
      Catalog = catalog;
      SchemaPattern = schemaPattern;
      TypeNamePattern = typeNamePattern;
    }
    
    public void Deconstruct(out string catalog, out string schemaPattern, out string typeNamePattern) {
      catalog = Catalog;
      schemaPattern = SchemaPattern;
      typeNamePattern = TypeNamePattern;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if ((object)this == obj) { return true; }
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetSuperTypesRequest) obj);
    }
    
    /// <summary>
    /// All three strings are compared by value, with null equal to null, so two separately built
    /// requests with identical arguments are interchangeable as dictionary keys.
    /// </summary>
    public bool Equals(RdGetSuperTypesRequest other) {
      if (other == null) { return false; }
      if ((object)this == (object)other) return true;
      return 
        object.Equals(Catalog, other.Catalog) &&
        object.Equals(SchemaPattern, other.SchemaPattern) &&
        object.Equals(TypeNamePattern, other.TypeNamePattern);
    }
    
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        hash = (hash * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = (hash * 31) + (SchemaPattern != null ? SchemaPattern.GetHashCode() : 0);
        hash = (hash * 31) + (TypeNamePattern != null ? TypeNamePattern.GetHashCode() : 0);
        return hash;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetSuperTypesRequest (");
      using (printer.IndentCookie()) {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schemaPattern = "); SchemaPattern.PrintEx(printer); printer.Println();
        printer.Print("typeNamePattern = "); TypeNamePattern.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// Reads catalog, then schemaPattern, then typeNamePattern; Write below emits them in the same
    /// sequence.
    /// </summary>
    public static CtxReadDelegate<RdGetSuperTypesRequest> Read = (ctx, reader) => {
      var catalog = ReadStringNullable(ctx, reader);
      var schemaPattern = ReadStringNullable(ctx, reader);
      var typeNamePattern = ReadStringNullable(ctx, reader);
      return new RdGetSuperTypesRequest(catalog, schemaPattern, typeNamePattern);
    };
    
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass<string>(Serializers.ReadString);
    
    public static CtxWriteDelegate<RdGetSuperTypesRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.SchemaPattern);
      WriteStringNullable(ctx, writer, value.TypeNamePattern);
    };
    
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Request for table privileges. Its second field is SchemaNamePattern rather than SchemaPattern,
  /// and Print labels it schemaNamePattern, although the wire layout is the same three nullable
  /// strings.
  /// </summary>
  public sealed class RdGetTablePrivilegesRequest : IPrintable, IEquatable<RdGetTablePrivilegesRequest> {
    public string Catalog {get; private set;}
    public string SchemaNamePattern {get; private set;}
    public string TableNamePattern {get; private set;}
    
    public RdGetTablePrivilegesRequest(string catalog, string schemaNamePattern, string tableNamePattern)
    {
      Catalog = catalog;
      SchemaNamePattern = schemaNamePattern;
      TableNamePattern = tableNamePattern;
    }
    
    public void Deconstruct(out string catalog, out string schemaNamePattern, out string tableNamePattern) {
      catalog = Catalog;
      schemaNamePattern = SchemaNamePattern;
      tableNamePattern = TableNamePattern;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if ((object)this == obj) { return true; }
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetTablePrivilegesRequest) obj);
    }
    
    public bool Equals(RdGetTablePrivilegesRequest other) {
      if (other == null) { return false; }
      if ((object)this == (object)other) return true;
      return 
        object.Equals(Catalog, other.Catalog) &&
        object.Equals(SchemaNamePattern, other.SchemaNamePattern) &&
        object.Equals(TableNamePattern, other.TableNamePattern);
    }
    
    /// <summary>
    /// Uses the same 31-multiplier combination as the other requests, so a change in field order
    /// changes the hash as well.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        hash = (hash * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = (hash * 31) + (SchemaNamePattern != null ? SchemaNamePattern.GetHashCode() : 0);
        hash = (hash * 31) + (TableNamePattern != null ? TableNamePattern.GetHashCode() : 0);
        return hash;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetTablePrivilegesRequest (");
      using (printer.IndentCookie()) {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schemaNamePattern = "); SchemaNamePattern.PrintEx(printer); printer.Println();
        printer.Print("tableNamePattern = "); TableNamePattern.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// Field order on the wire is catalog, schemaNamePattern, tableNamePattern, matching Write and
    /// the constructor.
    /// </summary>
    public static CtxReadDelegate<RdGetTablePrivilegesRequest> Read = (ctx, reader) => {
      var catalog = ReadStringNullable(ctx, reader);
      var schemaNamePattern = ReadStringNullable(ctx, reader);
      var tableNamePattern = ReadStringNullable(ctx, reader);
      return new RdGetTablePrivilegesRequest(catalog, schemaNamePattern, tableNamePattern);
    };
    
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass<string>(Serializers.ReadString);
    
    public static CtxWriteDelegate<RdGetTablePrivilegesRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.SchemaNamePattern);
      WriteStringNullable(ctx, writer, value.TableNamePattern);
    };
    
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Table lookup request: three nullable strings plus an optional Types array. The constructor
  /// stores the caller's array reference, so later changes to that array show through Types and
  /// change Equals and GetHashCode results.
  /// </summary>
  public sealed class RdGetTablesRequest : IPrintable, IEquatable<RdGetTablesRequest> {
    public string Catalog {get; private set;}
    public string SchemaPattern {get; private set;}
    public string TablePattern {get; private set;}
    public string[] Types {get; private set;}
    
    public RdGetTablesRequest(string catalog, string schemaPattern, string tablePattern, string[] types)
    {
      Catalog = catalog;
      SchemaPattern = schemaPattern;
      TablePattern = tablePattern;
      Types = types;
    }
    
    public void Deconstruct(out string catalog, out string schemaPattern, out string tablePattern, out string[] types) {
      catalog = Catalog;
      schemaPattern = SchemaPattern;
      tablePattern = TablePattern;
      types = Types;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if ((object)this == obj) { return true; }
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetTablesRequest) obj);
    }
    
    /// <summary>
    /// Types are compared by content: both null counts as equal, exactly one null as unequal, and
    /// otherwise SequenceEqual checks the elements in order, so {"TABLE","VIEW"} and
    /// {"VIEW","TABLE"} are not equal.
    /// </summary>
    public bool Equals(RdGetTablesRequest other) {
      if (other == null) { return false; }
      if ((object)this == (object)other) return true;
      return 
        object.Equals(Catalog, other.Catalog) &&
        object.Equals(SchemaPattern, other.SchemaPattern) &&
        object.Equals(TablePattern, other.TablePattern) &&
        (Types == null ? other.Types == null : other.Types != null && System.Linq.Enumerable.SequenceEqual(Types, other.Types));
    }
    
    /// <summary>
    /// The array contributes ContentHashCode instead of its reference hash, so separately built
    /// arrays with the same elements do not split equal requests across hash buckets.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        hash = (hash * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = (hash * 31) + (SchemaPattern != null ? SchemaPattern.GetHashCode() : 0);
        hash = (hash * 31) + (TablePattern != null ? TablePattern.GetHashCode() : 0);
        hash = (hash * 31) + (Types != null ? Types.ContentHashCode() : 0);
        return hash;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetTablesRequest (");
      using (printer.IndentCookie()) {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schemaPattern = "); SchemaPattern.PrintEx(printer); printer.Println();
        printer.Print("tablePattern = "); TablePattern.PrintEx(printer); printer.Println();
        // The array is printed through PrintEx like the scalar fields, so its elements appear
        // inside the same indented block.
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
    /// The Types array is read last, after the three strings, to mirror Write.
    /// </summary>
    public static CtxReadDelegate<RdGetTablesRequest> Read = (ctx, reader) => {
      var catalog = ReadStringNullable(ctx, reader);
      var schemaPattern = ReadStringNullable(ctx, reader);
      var tablePattern = ReadStringNullable(ctx, reader);
      var types = ReadStringArrayNullable(ctx, reader);
      return new RdGetTablesRequest(catalog, schemaPattern, tablePattern, types);
    };
    
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass<string>(Serializers.ReadString);
    /// <summary>
    /// Two layers: NullableClass handles a null array, and Array&lt;string&gt; reads a
    /// length-prefixed list whose elements use the plain, non-nullable string reader.
    /// </summary>
    public static CtxReadDelegate<string[]> ReadStringArrayNullable = SerializersEx.NullableClass<string[]>(SerializersEx.Array<string>(Serializers.ReadString));
    
    /// <summary>
    /// Write order is the three strings, then the array, which keeps it in step with Read above.
    /// </summary>
    public static CtxWriteDelegate<RdGetTablesRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.SchemaPattern);
      WriteStringNullable(ctx, writer, value.TablePattern);
      WriteStringArrayNullable(ctx, writer, value.Types);
    };
    
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
    /// <summary>
    /// Writer counterpart of ReadStringArrayNullable; its element writer is the plain WriteString,
    /// matching the plain element reader.
    /// </summary>
    public static CtxWriteDelegate<string[]> WriteStringArrayNullable = SerializersEx.NullableClass<string[]>(SerializersEx.Array<string>(Serializers.WriteString));
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Response carrying an RdTimeOffset Value plus the inherited Type; serialization of the offset
  /// itself is delegated to RdTimeOffset.Read and Write.
  /// </summary>
  public sealed class RdGetTimeOffsetResponse : RdGetValueResponse {
    public RdTimeOffset Value {get; private set;}
    
    public RdGetTimeOffsetResponse(RdTimeOffset value, int type) : base(type)
    {
      Value = value;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if ((object)this == obj) { return true; }
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetTimeOffsetResponse) obj);
    }
    
    /// <summary>
    /// Value is compared with object.Equals, so equality follows RdTimeOffset's own Equals, and two
    /// null offsets count as equal.
    /// </summary>
    public bool Equals(RdGetTimeOffsetResponse other) {
      if (other == null) { return false; }
      if ((object)this == (object)other) return true;
      return 
        object.Equals(Value, other.Value) &&
        Type == other.Type;
    }
    
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        hash = (hash * 31) + (Value != null ? Value.GetHashCode() : 0);
        hash = (hash * 31) + Type.GetHashCode();
        return hash;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetTimeOffsetResponse (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// Like the string response, the Type int comes off the stream before the optional offset,
    /// which must stay in line with Write.
    /// </summary>
    public static CtxReadDelegate<RdGetTimeOffsetResponse> Read = (ctx, reader) => {
      var type = reader.ReadInt();
      return new RdGetTimeOffsetResponse(ReadRdTimeOffsetNullable(ctx, reader), type);
    };
    
    /// <summary>
    /// Wraps the offset's own reader in NullableClass so that a missing offset comes back as null
    /// rather than failing the read.
    /// </summary>
    public static CtxReadDelegate<RdTimeOffset> ReadRdTimeOffsetNullable = SerializersEx.NullableClass<RdTimeOffset>(RdTimeOffset.Read);
    
    /// <summary>
    /// Writes Type first and then the nullable offset; the response object itself must not be null.
    /// </summary>
    public static CtxWriteDelegate<RdGetTimeOffsetResponse> Write = (ctx, writer, value) => {
      writer.Write(value.Type);
      WriteRdTimeOffsetNullable(ctx, writer, value.Value);
    };
    
    public static CtxWriteDelegate<RdTimeOffset> WriteRdTimeOffsetNullable = SerializersEx.NullableClass<RdTimeOffset>(RdTimeOffset.Write);
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Response carrying an RdTime Value next to the inherited Type, built the same way as the
  /// time-offset response but with RdTime's serializers.
  /// </summary>
  public sealed class RdGetTimeResponse : RdGetValueResponse {
    public RdTime Value {get; private set;}
    
    public RdGetTimeResponse(RdTime value, int type) : base(type)
    {
      Value = value;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if ((object)this == obj) { return true; }
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetTimeResponse) obj);
    }
    
    /// <summary>
    /// Equal only when both the time values and the Type codes match; a null Value equals only
    /// another null Value.
    /// </summary>
    public bool Equals(RdGetTimeResponse other) {
      if (other == null) { return false; }
      if ((object)this == (object)other) return true;
      return 
        object.Equals(Value, other.Value) &&
        Type == other.Type;
    }
    
    /// <summary>
    /// A null time counts as 0, so a null Value with Type 7 hashes to 7, just like the other
    /// responses.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        hash = (hash * 31) + (Value != null ? Value.GetHashCode() : 0);
        hash = (hash * 31) + Type.GetHashCode();
        return hash;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetTimeResponse (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// Reads the Type int and then the nullable RdTime, in the order Write produces them.
    /// </summary>
    public static CtxReadDelegate<RdGetTimeResponse> Read = (ctx, reader) => {
      var type = reader.ReadInt();
      return new RdGetTimeResponse(ReadRdTimeNullable(ctx, reader), type);
    };
    
    /// <summary>
    /// NullableClass around RdTime.Read lets a null time value travel across the wire.
    /// </summary>
    public static CtxReadDelegate<RdTime> ReadRdTimeNullable = SerializersEx.NullableClass<RdTime>(RdTime.Read);
    
    /// <summary>
    /// Emits Type before Value, so it stays in step with Read.
    /// </summary>
    public static CtxWriteDelegate<RdGetTimeResponse> Write = (ctx, writer, value) => {
      writer.Write(value.Type);
      WriteRdTimeNullable(ctx, writer, value.Value);
    };
    
    public static CtxWriteDelegate<RdTime> WriteRdTimeNullable = SerializersEx.NullableClass<RdTime>(RdTime.Write);
  }
}
#pragma warning restore 108,162,219
