/*
 * Names a database object by a required name plus an optional database and schema, and carries it
 * over the rd protocol. Equality is value-based over all three parts, with null parts equal to
 * each other. Read and Write keep the order name, database, schema.
 */
using System;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
  public sealed class RdFullyQualifiedName : IPrintable, IEquatable<RdFullyQualifiedName> {
    public string Name {get; private set;}
    public string DatabaseName {get; private set;}
    public string SchemaName {get; private set;}
    
    /// <summary>
    /// Only name is checked for null; the other two default to null, so new
    /// RdFullyQualifiedName("t") gives a name with no database or schema.
    /// </summary>
    public RdFullyQualifiedName(string name, string databaseName = null, string schemaName = null) {
      if (name == null) throw new ArgumentNullException("name");
      
      Name = name;
      DatabaseName = databaseName;
      SchemaName = schemaName;
    }
    
    public void Deconstruct(out string name, out string databaseName, out string schemaName) {
      name = Name;
      databaseName = DatabaseName;
      schemaName = SchemaName;
    }
    
    
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      
      if (obj.GetType() != GetType()) return false;
      return Equals((RdFullyQualifiedName) obj);
    }
    
    public bool Equals(RdFullyQualifiedName other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Name is compared with string ==, an ordinal comparison, so "Orders" and "orders" differ;
      // the static Equals calls accept null on either side.
      return Name == other.Name && Equals(DatabaseName, other.DatabaseName) && Equals(SchemaName, other.SchemaName);
    }
    
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        // Name is never null after construction, so it needs no null guard, while each null part
        // adds 0. With database and schema both null the result is h(Name) * 31 * 31 = h(Name) *
        // 961, wrapping on overflow inside unchecked.
        hash = hash * 31 + Name.GetHashCode();
        hash = hash * 31 + (DatabaseName != null ? DatabaseName.GetHashCode() : 0);
        hash = hash * 31 + (SchemaName != null ? SchemaName.GetHashCode() : 0);
        return hash;
      }
    }
    
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdFullyQualifiedName (");
      using (printer.IndentCookie()) {
        printer.Print("name = "); Name.PrintEx(printer); printer.Println();
        printer.Print("databaseName = "); DatabaseName.PrintEx(printer); printer.Println();
        printer.Print("schemaName = "); SchemaName.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    public static CtxReadDelegate<RdFullyQualifiedName> Read = (ctx, reader) => {
      var name = reader.ReadString();
      var databaseName = ReadStringNullable(ctx, reader);
      var schemaName = ReadStringNullable(ctx, reader);
      return new RdFullyQualifiedName(name, databaseName, schemaName);
    };
    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass(Serializers.ReadString);
    public static CtxWriteDelegate<RdFullyQualifiedName> Write = (ctx, writer, value) => {
      // Name goes out as a plain string while the other two use the nullable wrapper, so only
      // those two can be null on the wire.
      writer.Write(value.Name);
      WriteStringNullable(ctx, writer, value.DatabaseName);
      WriteStringNullable(ctx, writer, value.SchemaName);
    };
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass(Serializers.WriteString);
  }
}
