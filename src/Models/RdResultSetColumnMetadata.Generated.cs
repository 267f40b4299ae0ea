/*
 * Holds one result-set column's description as an immutable value. It covers catalog, schema and
 * table names, a label and a name, a numeric SQL type with its type name, an optional precision
 * and scale, and nine boolean traits. The constructor is the only place values are set, and it
 * rejects a null name or type name; Deconstruct hands all nineteen values back in the same order.
 * Equality and hashing cover every property, so two instances read from separate messages compare
 * equal when each field matches. The static Read and Write delegates move the fields across the Rd
 * wire in one fixed order, and Print and ToString render them for diagnostics.
 */
using System;
using JetBrains.Collections.Viewable;
using JetBrains.Core;
using JetBrains.Diagnostics;
using JetBrains.Lifetimes;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Tasks;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  /// <summary>
  /// Sealed, so the exact-type test in Equals(object) can only succeed for this class; the private
  /// setters leave the constructor as the only code that assigns the properties.
  /// </summary>
  public sealed class RdResultSetColumnMetadata : IPrintable, IEquatable<RdResultSetColumnMetadata>
  {
    #region Properties
    /// <summary>
    /// Catalog, Schema, Table and Label may be null, because the constructor checks only Name and
    /// TypeName; they go through the nullable string serializers below.
    /// </summary>
    public string Catalog { get; private set; }
    
    public string Schema { get; private set; }
    
    public string Table { get; private set; }
    
    public int DisplaySize { get; private set; }
    
    public string Label { get; private set; }
    
    public string Name { get; private set; }
    
    public int SqlType { get; private set; }
    
    public string TypeName { get; private set; }
    
    /// <summary>
    /// Precision and Scale may be null, and Equals keeps a null apart from zero; on the wire they
    /// go through ReadIntNullable and WriteIntNullable, and in GetHashCode a null adds 0.
    /// </summary>
    public int? Precision { get; private set; }
    
    public int? Scale { get; private set; }
    
    public bool IsAutoIncrement { get; private set; }
    
    public bool IsCaseSensitive { get; private set; }
    
    public bool IsCurrency { get; private set; }
    
    public bool IsWritable { get; private set; }
    
    public bool IsDefinitelyWritable { get; private set; }
    
    public bool IsNullable { get; private set; }
    
    public bool IsReadonly { get; private set; }
    
    public bool IsSearchable { get; private set; }
    
    public bool IsSigned { get; private set; }
    #endregion
    #region Constructors
    
    /// <summary>
    /// Arguments follow the property order. Passing null for name or typeName throws
    /// ArgumentNullException before any property is assigned, so no partly filled instance is
    /// returned; every other argument is stored as given, with no range check on the ints.
    /// </summary>
    public RdResultSetColumnMetadata(string catalog, string schema, string table, int displaySize, string label, string name, int sqlType, string typeName, int? precision, int? scale, bool isAutoIncrement, bool isCaseSensitive, bool isCurrency, bool isWritable, bool isDefinitelyWritable, bool isNullable, bool isReadonly, bool isSearchable, bool isSigned)
    {
      if (name == null) throw new ArgumentNullException("name");
      if (typeName == null) throw new ArgumentNullException("typeName");
      Catalog = catalog;
      Schema = schema;
      Table = table;
      DisplaySize = displaySize;
      Label = label;
      Name = name;
      SqlType = sqlType;
      TypeName = typeName;
      Precision = precision;
      Scale = scale;
      IsAutoIncrement = isAutoIncrement;
      IsCaseSensitive = isCaseSensitive;
      IsCurrency = isCurrency;
      IsWritable = isWritable;
      IsDefinitelyWritable = isDefinitelyWritable;
      IsNullable = isNullable;
      IsReadonly = isReadonly;
      IsSearchable = isSearchable;
      IsSigned = isSigned;
    }
    #endregion
    #region Primary constructor
    
    /// <summary>
    /// Returns the properties in constructor order, so the nineteen values from a deconstruction
    /// can be passed straight back to the constructor to build an equal copy.
    /// </summary>
    public void Deconstruct(out string catalog, out string schema, out string table, out int displaySize, out string label, out string name, out int sqlType, out string typeName, out int? precision, out int? scale, out bool isAutoIncrement, out bool isCaseSensitive, out bool isCurrency, out bool isWritable, out bool isDefinitelyWritable, out bool isNullable, out bool isReadonly, out bool isSearchable, out bool isSigned)
    {
      catalog = Catalog;
      schema = Schema;
      table = Table;
      displaySize = DisplaySize;
      label = Label;
      name = Name;
      sqlType = SqlType;
      typeName = TypeName;
      precision = Precision;
      scale = Scale;
      isAutoIncrement = IsAutoIncrement;
      isCaseSensitive = IsCaseSensitive;
      isCurrency = IsCurrency;
      isWritable = IsWritable;
      isDefinitelyWritable = IsDefinitelyWritable;
      isNullable = IsNullable;
      isReadonly = IsReadonly;
      isSearchable = IsSearchable;
      isSigned = IsSigned;
    }
    #endregion
    #region Equals
    
    /// <summary>
    /// Requires the runtime types to match exactly before casting and delegating to the typed
    /// overload; a null or an object of another type gives false.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      return obj.GetType() == GetType() && Equals((RdResultSetColumnMetadata) obj);
    }
    
    public bool Equals(RdResultSetColumnMetadata other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Nullable strings and int? values go through static object.Equals, which treats two nulls
      // as equal and never dereferences null; Name and TypeName use == because the constructor
      // keeps them non-null. A boxed null Precision does not equal a boxed 0, so a missing
      // precision never matches a precision of 0.
      return Equals(Catalog, other.Catalog) && Equals(Schema, other.Schema) && Equals(Table, other.Table) && DisplaySize == other.DisplaySize && Equals(Label, other.Label) && Name == other.Name && SqlType == other.SqlType && TypeName == other.TypeName && Equals(Precision, other.Precision) && Equals(Scale, other.Scale) && IsAutoIncrement == other.IsAutoIncrement && IsCaseSensitive == other.IsCaseSensitive && IsCurrency == other.IsCurrency && IsWritable == other.IsWritable && IsDefinitelyWritable == other.IsDefinitelyWritable && IsNullable == other.IsNullable && IsReadonly == other.IsReadonly && IsSearchable == other.IsSearchable && IsSigned == other.IsSigned;
    }
    #endregion
    #region
    
    /// <summary>
    /// Folds every property that Equals compares into the result, in declaration order, so equal
    /// instances always hash alike. Each step multiplies the running value by 31 and adds the next
    /// field's hash, and a null adds 0. The unchecked block lets the multiplication wrap on
    /// overflow instead of throwing when overflow checking is on.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        // Starting at 0 lets the first field's hash pass through unchanged: with a null Catalog
        // the value is 0 after the first step, and a Schema hash h then gives 0 * 31 + h = h.
        int __r = 0;
        __r = (__r * 31) + (Catalog != null ? Catalog.GetHashCode() : 0);
        __r = (__r * 31) + (Schema != null ? Schema.GetHashCode() : 0);
        __r = (__r * 31) + (Table != null ? Table.GetHashCode() : 0);
        __r = (__r * 31) + DisplaySize.GetHashCode();
        __r = (__r * 31) + (Label != null ? Label.GetHashCode() : 0);
        __r = (__r * 31) + Name.GetHashCode();
        __r = (__r * 31) + SqlType.GetHashCode();
        __r = (__r * 31) + TypeName.GetHashCode();
        // A non-null int? hashes to its int value, so a Precision of 10 adds 10 at this step.
        __r = (__r * 31) + (Precision != null ? Precision.GetHashCode() : 0);
        __r = (__r * 31) + (Scale != null ? Scale.GetHashCode() : 0);
        // Each bool hashes to 1 for true and 0 for false, so each flag adds at most 1 after the
        // running value is multiplied by 31.
        __r = (__r * 31) + IsAutoIncrement.GetHashCode();
        __r = (__r * 31) + IsCaseSensitive.GetHashCode();
        __r = (__r * 31) + IsCurrency.GetHashCode();
        __r = (__r * 31) + IsWritable.GetHashCode();
        __r = (__r * 31) + IsDefinitelyWritable.GetHashCode();
        __r = (__r * 31) + IsNullable.GetHashCode();
        __r = (__r * 31) + IsReadonly.GetHashCode();
        __r = (__r * 31) + IsSearchable.GetHashCode();
        __r = (__r * 31) + IsSigned.GetHashCode();
        return __r;
      }
    }
    #endregion
    #region Printing
    
    /// <summary>
    /// Writes a header line, then one indented "name = value" line per property in declaration
    /// order, then the closing parenthesis at the outer level. The using block disposes the
    /// IndentCookie, which restores the indentation even if a PrintEx call throws.
    /// </summary>
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdResultSetColumnMetadata (");
      using (printer.IndentCookie()) {
        printer.Print("catalog = "); Catalog.PrintEx(printer); printer.Println();
        printer.Print("schema = "); Schema.PrintEx(printer); printer.Println();
        printer.Print("table = "); Table.PrintEx(printer); printer.Println();
        printer.Print("displaySize = "); DisplaySize.PrintEx(printer); printer.Println();
        printer.Print("label = "); Label.PrintEx(printer); printer.Println();
        printer.Print("name = "); Name.PrintEx(printer); printer.Println();
        printer.Print("sqlType = "); SqlType.PrintEx(printer); printer.Println();
        printer.Print("typeName = "); TypeName.PrintEx(printer); printer.Println();
        printer.Print("precision = "); Precision.PrintEx(printer); printer.Println();
        printer.Print("scale = "); Scale.PrintEx(printer); printer.Println();
        printer.Print("isAutoIncrement = "); IsAutoIncrement.PrintEx(printer); printer.Println();
        printer.Print("isCaseSensitive = "); IsCaseSensitive.PrintEx(printer); printer.Println();
        printer.Print("isCurrency = "); IsCurrency.PrintEx(printer); printer.Println();
        printer.Print("isWritable = "); IsWritable.PrintEx(printer); printer.Println();
        printer.Print("isDefinitelyWritable = "); IsDefinitelyWritable.PrintEx(printer); printer.Println();
        printer.Print("isNullable = "); IsNullable.PrintEx(printer); printer.Println();
        printer.Print("isReadonly = "); IsReadonly.PrintEx(printer); printer.Println();
        printer.Print("isSearchable = "); IsSearchable.PrintEx(printer); printer.Println();
        printer.Print("isSigned = "); IsSigned.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    
    /// <summary>
    /// Renders the same Print output through a SingleLinePrettyPrinter and returns that printer's
    /// text.
    /// </summary>
    public override string ToString()
    {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    #endregion
    #region Serializer
    
    /// <summary>
    /// Reads the fields in exactly the order Write emits them; reordering either side alone would
    /// shift every later field. Nullable strings and ints use the wrapped readers, while Name and
    /// TypeName use plain ReadString, and the constructor still rejects a null for those two.
    /// </summary>
    public static CtxReadDelegate<RdResultSetColumnMetadata> Read = (ctx, reader) => {
      // ReadStringNullable is declared below Read. This works because the lambda reads that static
      // field only when it runs, and by then every static initializer of the class has completed.
      var catalog = ReadStringNullable(ctx, reader);
      var schema = ReadStringNullable(ctx, reader);
      var table = ReadStringNullable(ctx, reader);
      var displaySize = reader.ReadInt();
      var label = ReadStringNullable(ctx, reader);
      var name = reader.ReadString();
      var sqlType = reader.ReadInt();
      var typeName = reader.ReadString();
      var precision = ReadIntNullable(ctx, reader);
      var scale = ReadIntNullable(ctx, reader);
      var isAutoIncrement = reader.ReadBool();
      var isCaseSensitive = reader.ReadBool();
      var isCurrency = reader.ReadBool();
      var isWritable = reader.ReadBool();
      var isDefinitelyWritable = reader.ReadBool();
      var isNullable = reader.ReadBool();
      var isReadonly = reader.ReadBool();
      var isSearchable = reader.ReadBool();
      var isSigned = reader.ReadBool();
      return new RdResultSetColumnMetadata(catalog, schema, table, displaySize, label, name, sqlType, typeName, precision, scale, isAutoIncrement, isCaseSensitive, isCurrency, isWritable, isDefinitelyWritable, isNullable, isReadonly, isSearchable, isSigned);
    };
    
    /// <summary>
    /// Wraps the plain string reader for the fields that the constructor allows to be null:
    /// Catalog, Schema, Table and Label.
    /// </summary>
    public static CtxReadDelegate<string> ReadStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass<string>(JetBrains.Rd.Impl.Serializers.ReadString);
    
    /// <summary>
    /// Wraps the int reader in the same way for the int? fields Precision and Scale.
    /// </summary>
    public static CtxReadDelegate<int?> ReadIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<int>(JetBrains.Rd.Impl.Serializers.ReadInt);
    
    /// <summary>
    /// Mirrors Read field by field. The value itself is dereferenced without a check, so a null
    /// instance throws NullReferenceException here.
    /// </summary>
    public static CtxWriteDelegate<RdResultSetColumnMetadata> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Catalog);
      WriteStringNullable(ctx, writer, value.Schema);
      WriteStringNullable(ctx, writer, value.Table);
      writer.Write(value.DisplaySize);
      WriteStringNullable(ctx, writer, value.Label);
      // Name and TypeName use the plain string overload; the constructor's checks keep them
      // non-null by the time they reach this point.
      writer.Write(value.Name);
      writer.Write(value.SqlType);
      writer.Write(value.TypeName);
      WriteIntNullable(ctx, writer, value.Precision);
      WriteIntNullable(ctx, writer, value.Scale);
      writer.Write(value.IsAutoIncrement);
      writer.Write(value.IsCaseSensitive);
      writer.Write(value.IsCurrency);
      writer.Write(value.IsWritable);
      writer.Write(value.IsDefinitelyWritable);
      writer.Write(value.IsNullable);
      writer.Write(value.IsReadonly);
      writer.Write(value.IsSearchable);
      writer.Write(value.IsSigned);
    };
    
    /// <summary>
    /// The write-side counterpart of ReadStringNullable; both sides must use the nullable form for
    /// the same fields.
    /// </summary>
    public static CtxWriteDelegate<string> WriteStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass<string>(JetBrains.Rd.Impl.Serializers.WriteString);
    
    public static CtxWriteDelegate<int?> WriteIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<int>(JetBrains.Rd.Impl.Serializers.WriteInt);
    #endregion
  }
}
