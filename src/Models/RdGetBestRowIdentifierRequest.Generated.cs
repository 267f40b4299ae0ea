/*
 * Carries the arguments of a best-row-identifier lookup: three optional strings naming catalog,
 * schema and table, an int scope and a bool nullable flag. Equality and hashing cover all five
 * fields. Read and Write move them in declaration order, the strings through a nullable serializer
 * and the int and bool as plain values.
 */
using System;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
  public sealed class RdGetBestRowIdentifierRequest : IPrintable, IEquatable<RdGetBestRowIdentifierRequest> {
    public string Catalog {get; private set;}
    public string Schema {get; private set;}
    public string Table {get; private set;}
    /// <summary>
    /// Scope is passed through as given; no range check limits it.
    /// </summary>
    public int Scope {get; private set;}
    public bool Nullable {get; private set;}
    
    public RdGetBestRowIdentifierRequest(string catalog, string schema, string table, int scope, bool nullable) {
      Catalog = catalog;
      Schema = schema;
      Table = table;
      Scope = scope;
      Nullable = nullable;
    }
    
    public void Deconstruct(out string catalog, out string schema, out string table, out int scope, out bool nullable) {
      catalog = Catalog;
      schema = Schema;
      table = Table;
      scope = Scope;
      nullable = Nullable;
    }
    
    
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetBestRowIdentifierRequest) obj);
    }
    
    public bool Equals(RdGetBestRowIdentifierRequest other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Strings go through static Equals, so null matches null; Scope and Nullable are plain value
      // comparisons.
      return Equals(Catalog, other.Catalog) && Equals(Schema, other.Schema) && Equals(Table, other.Table) && Scope == other.Scope && Nullable == other.Nullable;
    }
    
    public override int GetHashCode() {
      unchecked {
        // Int32.GetHashCode returns the value itself, and Boolean.GetHashCode returns 1 for true
        // and 0 for false. Example: all three strings null, Scope 2 and Nullable true give 0, 0,
        // 0, then 0 * 31 + 2 = 2, then 2 * 31 + 1 = 63.
        var hash = 0;
        hash = hash * 31 + (Catalog != null ? Catalog.GetHashCode() : 0);
        hash = hash * 31 + (Schema != null ? Schema.GetHashCode() : 0);
        hash = hash * 31 + (Table != null ? Table.GetHashCode() : 0);
        hash = hash * 31 + Scope.GetHashCode();
        hash = hash * 31 + Nullable.GetHashCode();
        return hash;
      }
    }
    
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetBestRowIdentifierRequest (");
      using (printer.IndentCookie()) {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schema = "); Schema.PrintEx(printer); printer.Println();
        printer.Print("table = "); Table.PrintEx(printer); printer.Println();
        printer.Print("scope = "); Scope.PrintEx(printer); printer.Println();
        printer.Print("nullable = "); Nullable.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    public static CtxReadDelegate<RdGetBestRowIdentifierRequest> Read = (ctx, reader) => {
      var catalog = ReadStringNullable(ctx, reader);
      var schema = ReadStringNullable(ctx, reader);
      var table = ReadStringNullable(ctx, reader);
      // Scope and Nullable are read after the three strings with no null marker, matching Write,
      // so the reader consumes exactly what Write produced.
      var scope = reader.ReadInt();
      var nullable = reader.ReadBool();
      return new RdGetBestRowIdentifierRequest(catalog, schema, table, scope, nullable);
    };
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass(Serializers.ReadString);
    public static CtxWriteDelegate<RdGetBestRowIdentifierRequest> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.Schema);
      WriteStringNullable(ctx, writer, value.Table);
      // Written raw, so these two fields can never be null on the wire.
      writer.Write(value.Scope);
      writer.Write(value.Nullable);
    };
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass(Serializers.WriteString);
  }
}
