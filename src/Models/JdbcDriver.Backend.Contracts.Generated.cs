#pragma warning disable 108,114
namespace JdbcDriver.Backend.Contracts.Models {
  using System;
  using JetBrains.Annotations;
  using JetBrains.Diagnostics;
  using JetBrains.Lifetimes;
  using JetBrains.Collections;
  using JetBrains.Collections.Synchronized;
  using JetBrains.Threading;
  using JetBrains.Util;
  using JetBrains.Serialization;
  using JetBrains.Diagnostics.Internal;
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Util;
  using JetBrains.Rd.Reflection;
  using JetBrains.Rd.Other;
  using JdbcDriver.Backend.Contracts.Models;
  using JdbcDriver.Backend.Contracts;
  
  
  /// <summary>
  /// Request with four optional strings. Equality, hashing, printing and serialization all visit
  /// the fields in the order Catalog, SchemaPattern, TablePattern, ColumnPattern.
  /// </summary>
  public sealed class RdGetColumnsRequest : IPrintable, IEquatable<RdGetColumnsRequest> {
    
    /// <summary>
    /// Setters are private and only the constructor assigns them, so an instance never changes
    /// after it is built and its hash code stays stable while it sits in a dictionary or set.
    /// </summary>
    public string Catalog {get; private set;}
    public string SchemaPattern {get; private set;}
    public string TablePattern {get; private set;}
    public string ColumnPattern {get; private set;}
    
    /// <summary>
    /// No argument is checked. Null is a valid value for every field and survives serialization,
    /// because the string serializers below are wrapped to accept null.
    /// </summary>
    public RdGetColumnsRequest(string catalog, string schemaPattern, string tablePattern, string columnPattern) {
      this.Catalog = catalog;
      this.SchemaPattern = schemaPattern;
      this.TablePattern = tablePattern;
      this.ColumnPattern = columnPattern;
    }
    
    /// <summary>
    /// Lets callers write var (catalog, schema, table, column) = request; the out parameters follow
    /// constructor order.
    /// </summary>
    public void Deconstruct(out string catalog, out string schemaPattern, out string tablePattern, out string columnPattern) {
      catalog = Catalog;
      schemaPattern = SchemaPattern;
      tablePattern = TablePattern;
      columnPattern = ColumnPattern;
    }
    
    /// <summary>
    /// The exact GetType comparison rejects any other type before the cast, so the cast to this
    /// type cannot fail.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetColumnsRequest) obj);
    }
    
    /// <summary>
    /// The static object.Equals treats two nulls as equal and otherwise uses ordinal string
    /// equality, so a null field matches only another null field and never an empty string.
    /// </summary>
    public bool Equals(RdGetColumnsRequest other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return Equals(Catalog, other.Catalog) && Equals(SchemaPattern, other.SchemaPattern) && Equals(TablePattern, other.TablePattern) && Equals(ColumnPattern, other.ColumnPattern);
    }
    
    /// <summary>
    /// Polynomial hash with base 31 where a null field adds 0. Catalog c and SchemaPattern s with
    /// the other two fields null gives ((c*31 + s)*31)*31. unchecked lets the multiplication wrap
    /// silently on overflow instead of throwing in a checked build.
    /// </summary>
    public override int GetHashCode() {unchecked {
      var hash = 0;
      hash = hash * 31 + (Catalog != null ? Catalog.GetHashCode() : 0);
      hash = hash * 31 + (SchemaPattern != null ? SchemaPattern.GetHashCode() : 0);
      hash = hash * 31 + (TablePattern != null ? TablePattern.GetHashCode() : 0);
      hash = hash * 31 + (ColumnPattern != null ? ColumnPattern.GetHashCode() : 0);
      return hash;
    }}
    /// <summary>
    /// Prints one field per line inside an indented block, closed by ")" at the outer level.
    /// Disposing IndentCookie at the end of the using block restores the previous indentation.
    /// </summary>
    public void Print(PrettyPrinter printer) {printer.Println("RdGetColumnsRequest (");
      using (printer.IndentCookie()) {
      printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
      printer.Print("schemaPattern = "); SchemaPattern.PrintEx(printer); printer.Println();
      printer.Print("tablePattern = "); TablePattern.PrintEx(printer); printer.Println();
      printer.Print("columnPattern = "); ColumnPattern.PrintEx(printer); printer.Println();
      } printer.Print(")");
    }
    //IPrintable
    
    public override string ToString() {
      // Runs the same Print logic through a single-line printer, so log output matches the
      // multi-line dump without its line breaks.
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    //statics
    static public CtxReadDelegate<RdGetColumnsRequest> Read = (ctx, reader) => {
      // Fields must be read in exactly the order Write emits them. Swapping two lines in only one
      // delegate would put each value into the wrong field without any error.
      var catalog = ReadStringNullable(ctx, reader);
      var schemaPattern = ReadStringNullable(ctx, reader);
      var tablePattern = ReadStringNullable(ctx, reader);
      var columnPattern = ReadStringNullable(ctx, reader);
      return new RdGetColumnsRequest(catalog, schemaPattern, tablePattern, columnPattern);
    };
    
    
    /// <summary>
    /// The lambdas above read this field when they run, not when they are assigned. That is why the
    /// field can be declared after Read even though static initializers run in textual order.
    /// </summary>
    static public CtxReadDelegate<string> ReadStringNullable = (SerializersEx.NullableClass<string>(Serializers.ReadString));
    
    /// <summary>
    /// Writes the four strings in the same order that Read consumes them; value itself must not be
    /// null, because its properties are accessed directly.
    /// </summary>
    static public CtxWriteDelegate<RdGetColumnsRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.SchemaPattern);
      WriteStringNullable(ctx, writer, value.TablePattern);
      WriteStringNullable(ctx, writer, value.ColumnPattern);
    };
    
    
    /// <summary>
    /// The nullable wrapper lets a null string round-trip, so Read gives back null rather than an
    /// empty string.
    /// </summary>
    static public CtxWriteDelegate<string> WriteStringNullable = (SerializersEx.NullableClass<string>(Serializers.WriteString));
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  using System;
  using JetBrains.Annotations;
  using JetBrains.Diagnostics;
  using JetBrains.Lifetimes;
  using JetBrains.Collections;
  using JetBrains.Collections.Synchronized;
  using JetBrains.Threading;
  using JetBrains.Util;
  using JetBrains.Serialization;
  using JetBrains.Diagnostics.Internal;
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Util;
  using JetBrains.Rd.Reflection;
  using JetBrains.Rd.Other;
  using JdbcDriver.Backend.Contracts.Models;
  using JdbcDriver.Backend.Contracts;
  
  
  /// <summary>
  /// Same shape as the columns request, but its second and third fields are exact Schema and Table
  /// values and only the column is a pattern. Field order is Catalog, Schema, Table, ColumnPattern.
  /// </summary>
  public sealed class RdGetColumnPrivilegesRequest : IPrintable, IEquatable<RdGetColumnPrivilegesRequest> {
    
    /// <summary>
    /// Read-only after construction, as in the other request types.
    /// </summary>
    public string Catalog {get; private set;}
    public string Schema {get; private set;}
    public string Table {get; private set;}
    public string ColumnPattern {get; private set;}
    
    /// <summary>
    /// Accepts null for any field. No field is checked or normalised.
    /// </summary>
    public RdGetColumnPrivilegesRequest(string catalog, string schema, string table, string columnPattern) {
      this.Catalog = catalog;
      this.Schema = schema;
      this.Table = table;
      this.ColumnPattern = columnPattern;
    }
    
    public void Deconstruct(out string catalog, out string schema, out string table, out string columnPattern) {
      catalog = Catalog;
      schema = Schema;
      table = Table;
      columnPattern = ColumnPattern;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetColumnPrivilegesRequest) obj);
    }
    
    /// <summary>
    /// Two requests are equal only when all four strings match, with null equal only to null.
    /// </summary>
    public bool Equals(RdGetColumnPrivilegesRequest other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return Equals(Catalog, other.Catalog) && Equals(Schema, other.Schema) && Equals(Table, other.Table) && Equals(ColumnPattern, other.ColumnPattern);
    }
    
    /// <summary>
    /// Same base-31 scheme as the other requests. For example, only Table t set gives t*31, because
    /// ColumnPattern adds 0 in the last step.
    /// </summary>
    public override int GetHashCode() {unchecked {
      var hash = 0;
      hash = hash * 31 + (Catalog != null ? Catalog.GetHashCode() : 0);
      hash = hash * 31 + (Schema != null ? Schema.GetHashCode() : 0);
      hash = hash * 31 + (Table != null ? Table.GetHashCode() : 0);
      hash = hash * 31 + (ColumnPattern != null ? ColumnPattern.GetHashCode() : 0);
      return hash;
    }}
    public void Print(PrettyPrinter printer) {printer.Println("RdGetColumnPrivilegesRequest (");
      using (printer.IndentCookie()) {
      printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
      printer.Print("schema = "); Schema.PrintEx(printer); printer.Println();
      printer.Print("table = "); Table.PrintEx(printer); printer.Println();
      printer.Print("columnPattern = "); ColumnPattern.PrintEx(printer); printer.Println();
      } printer.Print(")");
    }
    //IPrintable
    
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    //statics
    static public CtxReadDelegate<RdGetColumnPrivilegesRequest> Read = (ctx, reader) => {
      // Reads in the order Write uses; changing one side breaks messages exchanged with the other
      // side.
      var catalog = ReadStringNullable(ctx, reader);
      var schema = ReadStringNullable(ctx, reader);
      var table = ReadStringNullable(ctx, reader);
      var columnPattern = ReadStringNullable(ctx, reader);
      return new RdGetColumnPrivilegesRequest(catalog, schema, table, columnPattern);
    };
    
    
    static public CtxReadDelegate<string> ReadStringNullable = (SerializersEx.NullableClass<string>(Serializers.ReadString));
    
    /// <summary>
    /// Emits Catalog, Schema, Table, ColumnPattern in order, each through the nullable string
    /// writer.
    /// </summary>
    static public CtxWriteDelegate<RdGetColumnPrivilegesRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.Schema);
      WriteStringNullable(ctx, writer, value.Table);
      WriteStringNullable(ctx, writer, value.ColumnPattern);
    };
    
    
    static public CtxWriteDelegate<string> WriteStringNullable = (SerializersEx.NullableClass<string>(Serializers.WriteString));
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  using System;
  using JetBrains.Annotations;
  using JetBrains.Diagnostics;
  using JetBrains.Lifetimes;
  using JetBrains.Collections;
  using JetBrains.Collections.Synchronized;
  using JetBrains.Threading;
  using JetBrains.Util;
  using JetBrains.Serialization;
  using JetBrains.Diagnostics.Internal;
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Util;
  using JetBrains.Rd.Reflection;
  using JetBrains.Rd.Other;
  using JdbcDriver.Backend.Contracts.Models;
  using JdbcDriver.Backend.Contracts;
  
  
  /// <summary>
  /// Request naming two tables, a parent and a foreign one, each by catalog, schema and table. All
  /// six fields are optional strings, handled parent first, then foreign.
  /// </summary>
  public sealed class RdGetCrossReferenceRequest : IPrintable, IEquatable<RdGetCrossReferenceRequest> {
    
    public string ParentCatalog {get; private set;}
    public string ParentSchema {get; private set;}
    public string ParentTable {get; private set;}
    public string ForeignCatalog {get; private set;}
    public string ForeignSchema {get; private set;}
    public string ForeignTable {get; private set;}
    
    /// <summary>
    /// Argument order matters: the three parent values come before the three foreign values, and
    /// swapping the groups silently exchanges the roles of the two tables.
    /// </summary>
    public RdGetCrossReferenceRequest(string parentCatalog, string parentSchema, string parentTable, string foreignCatalog, string foreignSchema, string foreignTable) {
      this.ParentCatalog = parentCatalog;
      this.ParentSchema = parentSchema;
      this.ParentTable = parentTable;
      this.ForeignCatalog = foreignCatalog;
      this.ForeignSchema = foreignSchema;
      this.ForeignTable = foreignTable;
    }
    
    /// <summary>
    /// Outputs six values in constructor order, for tuple deconstruction.
    /// </summary>
    public void Deconstruct(out string parentCatalog, out string parentSchema, out string parentTable, out string foreignCatalog, out string foreignSchema, out string foreignTable) {
      parentCatalog = ParentCatalog;
      parentSchema = ParentSchema;
      parentTable = ParentTable;
      foreignCatalog = ForeignCatalog;
      foreignSchema = ForeignSchema;
      foreignTable = ForeignTable;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetCrossReferenceRequest) obj);
    }
    
    /// <summary>
    /// Compares all six fields. A request whose parent and foreign tables are swapped is not equal
    /// to the original.
    /// </summary>
    public bool Equals(RdGetCrossReferenceRequest other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return Equals(ParentCatalog, other.ParentCatalog) && Equals(ParentSchema, other.ParentSchema) && Equals(ParentTable, other.ParentTable) && Equals(ForeignCatalog, other.ForeignCatalog) && Equals(ForeignSchema, other.ForeignSchema) && Equals(ForeignTable, other.ForeignTable);
    }
    
    /// <summary>
    /// Six rounds of hash*31 + field. Because each field is weighted by a different power of 31,
    /// swapped parent and foreign names usually hash differently.
    /// </summary>
    public override int GetHashCode() {unchecked {
      var hash = 0;
      hash = hash * 31 + (ParentCatalog != null ? ParentCatalog.GetHashCode() : 0);
      hash = hash * 31 + (ParentSchema != null ? ParentSchema.GetHashCode() : 0);
      hash = hash * 31 + (ParentTable != null ? ParentTable.GetHashCode() : 0);
      hash = hash * 31 + (ForeignCatalog != null ? ForeignCatalog.GetHashCode() : 0);
      hash = hash * 31 + (ForeignSchema != null ? ForeignSchema.GetHashCode() : 0);
      hash = hash * 31 + (ForeignTable != null ? ForeignTable.GetHashCode() : 0);
      return hash;
    }}
    public void Print(PrettyPrinter printer) {printer.Println("RdGetCrossReferenceRequest (");
      using (printer.IndentCookie()) {
      // Each field is printed as name, value and line break, in declaration order.
      printer.Print("parentCatalog = "); ParentCatalog.PrintEx(printer); printer.Println();
      printer.Print("parentSchema = "); ParentSchema.PrintEx(printer); printer.Println();
      printer.Print("parentTable = "); ParentTable.PrintEx(printer); printer.Println();
      printer.Print("foreignCatalog = "); ForeignCatalog.PrintEx(printer); printer.Println();
      printer.Print("foreignSchema = "); ForeignSchema.PrintEx(printer); printer.Println();
      printer.Print("foreignTable = "); ForeignTable.PrintEx(printer); printer.Println();
      } printer.Print(")");
    }
    //IPrintable
    
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    //statics
    static public CtxReadDelegate<RdGetCrossReferenceRequest> Read = (ctx, reader) => {
      // Six nullable strings, read in the same order Write emits them.
      var parentCatalog = ReadStringNullable(ctx, reader);
      var parentSchema = ReadStringNullable(ctx, reader);
      var parentTable = ReadStringNullable(ctx, reader);
      var foreignCatalog = ReadStringNullable(ctx, reader);
      var foreignSchema = ReadStringNullable(ctx, reader);
      var foreignTable = ReadStringNullable(ctx, reader);
      return new RdGetCrossReferenceRequest(parentCatalog, parentSchema, parentTable, foreignCatalog, foreignSchema, foreignTable);
    };
    
    
    static public CtxReadDelegate<string> ReadStringNullable = (SerializersEx.NullableClass<string>(Serializers.ReadString));
    
    /// <summary>
    /// Parent fields are written first, then foreign fields, in the order the Read delegate expects
    /// them.
    /// </summary>
    static public CtxWriteDelegate<RdGetCrossReferenceRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.ParentCatalog);
      WriteStringNullable(ctx, writer, value.ParentSchema);
      WriteStringNullable(ctx, writer, value.ParentTable);
      WriteStringNullable(ctx, writer, value.ForeignCatalog);
      WriteStringNullable(ctx, writer, value.ForeignSchema);
      WriteStringNullable(ctx, writer, value.ForeignTable);
    };
    
    
    static public CtxWriteDelegate<string> WriteStringNullable = (SerializersEx.NullableClass<string>(Serializers.WriteString));
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  using System;
  using JetBrains.Annotations;
  using JetBrains.Diagnostics;
  using JetBrains.Lifetimes;
  using JetBrains.Collections;
  using JetBrains.Collections.Synchronized;
  using JetBrains.Threading;
  using JetBrains.Util;
  using JetBrains.Serialization;
  using JetBrains.Diagnostics.Internal;
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Util;
  using JetBrains.Rd.Reflection;
  using JetBrains.Rd.Other;
  using JdbcDriver.Backend.Contracts.Models;
  using JdbcDriver.Backend.Contracts;
  
  
  /// <summary>
  /// <p>Response for SQL <code>getByte(..)</code> operations, contains the operations result in the form of a <code>byte?</code>.</p>
  /// </summary>
  public sealed class RdGetByteResponse : RdGetValueResponse {
    
    /// <summary>
    /// Nullable, so a response can carry "no value" as distinct from a zero byte.
    /// </summary>
    public byte? Value {get; private set;}
    
    /// <summary>
    /// type goes to the base RdGetValueResponse constructor and is read back through the inherited
    /// Type property. This class stores only Value.
    /// </summary>
    public RdGetByteResponse(byte? value, int type) : base(type) {
      this.Value = value;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetByteResponse) obj);
    }
    
    /// <summary>
    /// Typed overload used by Equals(object) once the exact type has been checked.
    /// </summary>
    public bool Equals(RdGetByteResponse other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // The static object.Equals compares the boxed byte values: two nulls are equal, and null
      // never equals 0. Type must also match.
      return Equals(Value, other.Value) && Type == other.Type;
    }
    
    /// <summary>
    /// An int hashes to itself and so does a byte. Value 7 with Type 5 gives 7*31 + 5 = 222, and a
    /// null value with Type 5 gives 5.
    /// </summary>
    public override int GetHashCode() {unchecked {
      var hash = 0;
      hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
      hash = hash * 31 + Type.GetHashCode();
      return hash;
    }}
    /// <summary>
    /// Lists value and then type, which is the reverse of their order on the wire.
    /// </summary>
    public void Print(PrettyPrinter printer) {printer.Println("RdGetByteResponse (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      } printer.Print(")");
    }
    //IPrintable
    
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    //statics
    static public CtxReadDelegate<RdGetByteResponse> Read = (ctx, reader) => {
      // Type comes first on the wire, so it is read into a local before the value. Passing
      // reader.ReadInt() inline as the second argument would evaluate after the value read,
      // because C# evaluates arguments from left to right, and would consume the wrong bytes.
      var type = reader.ReadInt();
      // The value is read second and passed first, matching the constructor's (value, type) order.
      return new RdGetByteResponse(ReadUByteNullable(ctx, reader), type);
    };
    
    
    /// <summary>
    /// The NullableStruct wrapper lets a missing byte round-trip as null instead of being forced to
    /// 0.
    /// </summary>
    static public CtxReadDelegate<byte?> ReadUByteNullable = (SerializersEx.NullableStruct<byte>(Serializers.ReadUByte));
    
    /// <summary>
    /// Writes Type before Value, the order Read relies on.
    /// </summary>
    static public CtxWriteDelegate<RdGetByteResponse> Write = (ctx, writer, value) => {
      writer.Write(value.Type);
      WriteUByteNullable(ctx, writer, value.Value);
    };
    
    
    /// <summary>
    /// Writer counterpart of ReadUByteNullable, with the same null handling, so each side of a
    /// byte? field uses the same encoding.
    /// </summary>
    static public CtxWriteDelegate<byte?> WriteUByteNullable = (SerializersEx.NullableStruct<byte>(Serializers.WriteUByte));
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  using System;
  using JetBrains.Annotations;
  using JetBrains.Diagnostics;
  using JetBrains.Lifetimes;
  using JetBrains.Collections;
  using JetBrains.Collections.Synchronized;
  using JetBrains.Threading;
  using JetBrains.Util;
  using JetBrains.Serialization;
  using JetBrains.Diagnostics.Internal;
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Util;
  using JetBrains.Rd.Reflection;
  using JetBrains.Rd.Other;
  using JdbcDriver.Backend.Contracts.Models;
  using JdbcDriver.Backend.Contracts;
  
  
  /// <summary>
  /// <p>Response for SQL <code>getBytes(..)</code> operations, contains the operations result in the form of a <code>byte[]</code>.</p>
  /// </summary>
  public sealed class RdGetBytesResponse : RdGetValueResponse {
    
    /// <summary>
    /// The array is stored without copying, so a caller that keeps its own reference can still
    /// change the contents after construction.
    /// </summary>
    public byte[] Value {get; private set;}
    
    public RdGetBytesResponse(byte[] value, int type) : base(type) {
      this.Value = value;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetBytesResponse) obj);
    }
    
    public bool Equals(RdGetBytesResponse other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Compares contents, not references: two separate arrays holding the same bytes are equal.
      // Null equals only null, so an empty array differs from a null value.
      return (Value == null ? other.Value == null : other.Value != null && System.Linq.Enumerable.SequenceEqual(Value, other.Value)) && Type == other.Type;
    }
    
    public override int GetHashCode() {unchecked {
      var hash = 0;
      // ContentHashCode hashes the bytes rather than the array reference, in line with the
      // content-based Equals, so equal arrays give equal hash codes.
      hash = hash * 31 + (Value != null ? Value.ContentHashCode() : 0);
      hash = hash * 31 + Type.GetHashCode();
      return hash;
    }}
    public void Print(PrettyPrinter printer) {printer.Println("RdGetBytesResponse (");
      using (printer.IndentCookie()) {
        // PrintEx receives the array itself, and the printer decides how the contents are shown.
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      } printer.Print(")");
    }
    //IPrintable
    
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    //statics
    static public CtxReadDelegate<RdGetBytesResponse> Read = (ctx, reader) => {
      // Same order as the other responses: the int Type first, then the nullable payload.
      var type = reader.ReadInt();
      return new RdGetBytesResponse(ReadByteArrayNullable(ctx, reader), type);
    };
    
    
    /// <summary>
    /// Wraps the byte-array reader so a null array is read back as null and not as an empty array.
    /// </summary>
    static public CtxReadDelegate<byte[]> ReadByteArrayNullable = (SerializersEx.NullableClass<byte[]>(Serializers.ReadByteArray));
    
    static public CtxWriteDelegate<RdGetBytesResponse> Write = (ctx, writer, value) => {
      writer.Write(value.Type);
      WriteByteArrayNullable(ctx, writer, value.Value);
    };
    
    
    /// <summary>
    /// Writer paired with ReadByteArrayNullable. Write sends Type first and then uses this writer
    /// for the array.
    /// </summary>
    static public CtxWriteDelegate<byte[]> WriteByteArrayNullable = (SerializersEx.NullableClass<byte[]>(Serializers.WriteByteArray));
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  using System;
  using JetBrains.Annotations;
  using JetBrains.Diagnostics;
  using JetBrains.Lifetimes;
  using JetBrains.Collections;
  using JetBrains.Collections.Synchronized;
  using JetBrains.Threading;
  using JetBrains.Util;
  using JetBrains.Serialization;
  using JetBrains.Diagnostics.Internal;
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Util;
  using JetBrains.Rd.Reflection;
  using JetBrains.Rd.Other;
  using JdbcDriver.Backend.Contracts.Models;
  using JdbcDriver.Backend.Contracts;
  
  
  /// <summary>
  /// <p>Response for SQL <code>getDate(..)</code> operations, contains the operations result in the form of a <code>RdDate?</code>.</p>
  /// </summary>
  public sealed class RdGetDateResponse : RdGetValueResponse {
    
    /// <summary>
    /// RdDate is a reference type handled through the nullable class serializer, so Value may be
    /// null.
    /// </summary>
    public RdDate Value {get; private set;}
    
    /// <summary>
    /// Stores value as given and hands type to the base class.
    /// </summary>
    public RdGetDateResponse(RdDate value, int type) : base(type) {
      this.Value = value;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetDateResponse) obj);
    }
    
    public bool Equals(RdGetDateResponse other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Value equality is decided by RdDate's own Equals, reached through the static
      // object.Equals, which also treats two nulls as equal.
      return Equals(Value, other.Value) && Type == other.Type;
    }
    
    public override int GetHashCode() {unchecked {
      var hash = 0;
      // The date's own GetHashCode feeds the same hash*31 + Type scheme the other responses use,
      // with a null date adding 0.
      hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
      hash = hash * 31 + Type.GetHashCode();
      return hash;
    }}
    public void Print(PrettyPrinter printer) {printer.Println("RdGetDateResponse (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      } printer.Print(")");
    }
    //IPrintable
    
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    //statics
    static public CtxReadDelegate<RdGetDateResponse> Read = (ctx, reader) => {
      var type = reader.ReadInt();
      // Type is read into a local first, then RdDate is read through its nullable wrapper.
      return new RdGetDateResponse(ReadRdDateNullable(ctx, reader), type);
    };
    
    
    /// <summary>
    /// Wraps RdDate.Read so that a null date can be read back as null.
    /// </summary>
    static public CtxReadDelegate<RdDate> ReadRdDateNullable = (SerializersEx.NullableClass<RdDate>(RdDate.Read));
    
    static public CtxWriteDelegate<RdGetDateResponse> Write = (ctx, writer, value) => {
      // Writing Type before Value keeps this writer in step with Read above.
      writer.Write(value.Type);
      WriteRdDateNullable(ctx, writer, value.Value);
    };
    
    
    /// <summary>
    /// Null-aware writer built on RdDate.Write, mirroring the reader above.
    /// </summary>
    static public CtxWriteDelegate<RdDate> WriteRdDateNullable = (SerializersEx.NullableClass<RdDate>(RdDate.Write));
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  using System;
  using JetBrains.Annotations;
  using JetBrains.Diagnostics;
  using JetBrains.Lifetimes;
  using JetBrains.Collections;
  using JetBrains.Collections.Synchronized;
  using JetBrains.Threading;
  using JetBrains.Util;
  using JetBrains.Serialization;
  using JetBrains.Diagnostics.Internal;
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Util;
  using JetBrains.Rd.Reflection;
  using JetBrains.Rd.Other;
  using JdbcDriver.Backend.Contracts.Models;
  using JdbcDriver.Backend.Contracts;
  
  
  /// <summary>
  /// <p>Response for SQL <code>getDateTimeOffset(..)</code> operations, contains the operations result in the form of a <code>RdDateTimeOffset?</code>.</p>
  /// </summary>
  public sealed class RdGetDateTimeOffsetResponse : RdGetValueResponse {
    
    /// <summary>
    /// Nullable payload for this response, serialized through RdDateTimeOffset's own Read and
    /// Write.
    /// </summary>
    public RdDateTimeOffset Value {get; private set;}
    
    /// <summary>
    /// Stores value as given and passes type to the base constructor.
    /// </summary>
    public RdGetDateTimeOffsetResponse(RdDateTimeOffset value, int type) : base(type) {
      this.Value = value;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetDateTimeOffsetResponse) obj);
    }
    
    public bool Equals(RdGetDateTimeOffsetResponse other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Equal when both values are null or RdDateTimeOffset's Equals reports a match, and the Type
      // codes are the same.
      return Equals(Value, other.Value) && Type == other.Type;
    }
    
    /// <summary>
    /// Same base-31 combination of Value's hash, or 0 for null, and Type.
    /// </summary>
    public override int GetHashCode() {unchecked {
      var hash = 0;
      hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
      hash = hash * 31 + Type.GetHashCode();
      return hash;
    }}
    public void Print(PrettyPrinter printer) {printer.Println("RdGetDateTimeOffsetResponse (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      } printer.Print(")");
    }
    //IPrintable
    
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    //statics
    static public CtxReadDelegate<RdGetDateTimeOffsetResponse> Read = (ctx, reader) => {
      var type = reader.ReadInt();
      // Type is consumed into a local before the value, matching the order Write produces.
      return new RdGetDateTimeOffsetResponse(ReadRdDateTimeOffsetNullable(ctx, reader), type);
    };
    
    
    /// <summary>
    /// Null-aware reader built on RdDateTimeOffset.Read.
    /// </summary>
    static public CtxReadDelegate<RdDateTimeOffset> ReadRdDateTimeOffsetNullable = (SerializersEx.NullableClass<RdDateTimeOffset>(RdDateTimeOffset.Read));
    
    static public CtxWriteDelegate<RdGetDateTimeOffsetResponse> Write = (ctx, writer, value) => {
      // Type goes first, then the nullable value.
      writer.Write(value.Type);
      WriteRdDateTimeOffsetNullable(ctx, writer, value.Value);
    };
    
    
    /// <summary>
    /// Writer counterpart of the nullable reader, so a null value round-trips.
    /// </summary>
    static public CtxWriteDelegate<RdDateTimeOffset> WriteRdDateTimeOffsetNullable = (SerializersEx.NullableClass<RdDateTimeOffset>(RdDateTimeOffset.Write));
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  using System;
  using JetBrains.Annotations;
  using JetBrains.Diagnostics;
  using JetBrains.Lifetimes;
  using JetBrains.Collections;
  using JetBrains.Collections.Synchronized;
  using JetBrains.Threading;
  using JetBrains.Util;
  using JetBrains.Serialization;
  using JetBrains.Diagnostics.Internal;
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Util;
  using JetBrains.Rd.Reflection;
  using JetBrains.Rd.Other;
  using JdbcDriver.Backend.Contracts.Models;
  using JdbcDriver.Backend.Contracts;
  
  
  /// <summary>
  /// <p>Response for SQL <code>getDateTime(..)</code> operations, contains the operations result in the form of a <code>RdDateTime?</code>.</p>
  /// </summary>
  public sealed class RdGetDateTimeResponse : RdGetValueResponse {
    
    /// <summary>
    /// Nullable reference payload, handled like the other date and time responses.
    /// </summary>
    public RdDateTime Value {get; private set;}
    
    /// <summary>
    /// The constructor takes value first and type second, while the wire order is type first and
    /// value second.
    /// </summary>
    public RdGetDateTimeResponse(RdDateTime value, int type) : base(type) {
      this.Value = value;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetDateTimeResponse) obj);
    }
    
    public bool Equals(RdGetDateTimeResponse other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Uses RdDateTime's own Equals through the static object.Equals, plus an exact match on
      // Type.
      return Equals(Value, other.Value) && Type == other.Type;
    }
    
    public override int GetHashCode() {unchecked {
      var hash = 0;
      // A null value adds 0. Otherwise the RdDateTime hash is multiplied by 31 before Type is
      // added.
      hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
      hash = hash * 31 + Type.GetHashCode();
      return hash;
    }}
    public void Print(PrettyPrinter printer) {printer.Println("RdGetDateTimeResponse (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      } printer.Print(")");
    }
    //IPrintable
    
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    //statics
    static public CtxReadDelegate<RdGetDateTimeResponse> Read = (ctx, reader) => {
      var type = reader.ReadInt();
      // Reads Type into a local before the value, so the constructor's value-first argument order
      // does not change the order of reads.
      return new RdGetDateTimeResponse(ReadRdDateTimeNullable(ctx, reader), type);
    };
    
    
    /// <summary>
    /// Wraps RdDateTime.Read so that a null value can round-trip.
    /// </summary>
    static public CtxReadDelegate<RdDateTime> ReadRdDateTimeNullable = (SerializersEx.NullableClass<RdDateTime>(RdDateTime.Read));
    
    static public CtxWriteDelegate<RdGetDateTimeResponse> Write = (ctx, writer, value) => {
      // Type first, then the nullable value, in the same order as every other response in this
      // file.
      writer.Write(value.Type);
      WriteRdDateTimeNullable(ctx, writer, value.Value);
    };
    
    
    /// <summary>
    /// Null-aware writer built on RdDateTime.Write, paired with ReadRdDateTimeNullable above.
    /// </summary>
    static public CtxWriteDelegate<RdDateTime> WriteRdDateTimeNullable = (SerializersEx.NullableClass<RdDateTime>(RdDateTime.Write));
  }
}
