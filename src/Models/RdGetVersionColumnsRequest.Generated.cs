/*
 * Holds a version-columns lookup of three optional strings, with value equality, a printed form
 * and a wire format. Write sends catalog, schema and table through nullable wrappers, and Read
 * takes them back in that order, so a null field arrives as null. Equals and GetHashCode use the
 * same three fields, and they treat null as a value in its own right.
 */
using System;
using JetBrains.Collections;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Request for the columns updated automatically when any value in a row changes, as JDBC's
  /// getVersionColumns(catalog, schema, table). Any of the three may be null.
  /// </summary>
  public sealed class RdGetVersionColumnsRequest : IPrintable, IEquatable<RdGetVersionColumnsRequest> {
    public string Catalog {get; private set;}
    public string Schema {get; private set;}
    public string Table {get; private set;}
    
    /// <summary>
    /// Nothing is checked here, and each null is kept as given.
    /// </summary>
    public RdGetVersionColumnsRequest(string catalog, string schema, string table)
    {
      Catalog = catalog;
      Schema = schema;
      Table = table;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if ((object)this == obj) { return true; }
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetVersionColumnsRequest) obj);
    }
    
    public bool Equals(RdGetVersionColumnsRequest other) {
      if (other == null) { return false; }
      if ((object)this == (object)other) return true;
      // object.Equals handles the nulls. Two null catalogs match, but a null catalog and an empty
      // one do not.
      return 
        object.Equals(Catalog, other.Catalog) &&
        object.Equals(Schema, other.Schema) &&
        object.Equals(Table, other.Table);
    }
    
    /// <summary>
    /// Each null field adds 0, so a request with only Table set hashes to Table's own string hash.
    /// Overflow wraps instead of throwing.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        hash = (hash * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = (hash * 31) + (Schema != null ? Schema.GetHashCode() : 0);
        hash = (hash * 31) + (Table != null ? Table.GetHashCode() : 0);
        return hash;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetVersionColumnsRequest (");
      using (printer.IndentCookie()) {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schema = "); Schema.PrintEx(printer); printer.Println();
        printer.Print("table = "); Table.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// Same three nullable strings in the same order as Write.
    /// </summary>
    public static CtxReadDelegate<RdGetVersionColumnsRequest> Read = (ctx, reader) => {
      var catalog = ReadStringNullable(ctx, reader);
      var schema = ReadStringNullable(ctx, reader);
      var table = ReadStringNullable(ctx, reader);
      return new RdGetVersionColumnsRequest(catalog, schema, table);
    };
    
    /// <summary>
    /// This pairs with WriteStringNullable and reads the null marker that it writes.
    /// </summary>
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass<string>(Serializers.ReadString);
    
    /// <summary>
    /// This order must match Read, because the fields carry no names on the wire.
    /// </summary>
    public static CtxWriteDelegate<RdGetVersionColumnsRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.Schema);
      WriteStringNullable(ctx, writer, value.Table);
    };
    
    /// <summary>
    /// Changing this wrapper without ReadStringNullable breaks the wire format.
    /// </summary>
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
  }
}
