/*
 * Immutable value carrying one statement parameter's metadata, with value equality, hashing,
 * pretty-printing and binary serialization through the JetBrains Rd framework. The constructor
 * stores eight values without validation, so Name and TypeName may be null. Read and Write must
 * handle the fields in the same order: name, type, typeName, mode, precision, scale, isNullable,
 * isSigned. Both string fields pass through nullable string serializers, so a null survives a
 * round trip. ToString runs Print through a single-line printer.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// <p>Represents metadata for a statement parameter. This DTO carries
  /// the parameter's name, SQL type code, type name, mode, precision, scale,
  /// nullability and signedness.</p>
  /// 
  /// <p>Each instance represents metadata for a single parameter and can be
  /// serialized with the <see cref="Read"/> and <see cref="Write"/> delegates.</p>
  /// </summary>
  
  public sealed class RdStatementParameterMetadata : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdStatementParameterMetadata>
  {
    /// <summary>
    /// Setters are private and assigned only in the constructor, so an instance never changes after
    /// it is built.
    /// </summary>
    public string Name {get; private set;}
    public int Type {get; private set;}
    public string TypeName {get; private set;}
    public int Mode {get; private set;}
    public int Precision {get; private set;}
    public int Scale {get; private set;}
    /// <summary>
    /// Held as an int code rather than a bool; it is stored, compared, printed and serialized
    /// exactly as given.
    /// </summary>
    public int IsNullable {get; private set;}
    public bool IsSigned {get; private set;}
    
    /// <summary>
    /// Initializes a new instance of the <see cref="RdStatementParameterMetadata"/> class with the specified properties.
    /// </summary>
    /// <param name="name">The name of the parameter.</param>
    /// <param name="type">The SQL type code of the parameter.</param>
    /// <param name="typeName">The name of the data type.</param>
    /// <param name="mode">The parameter mode.</param>
    /// <param name="precision">The precision of the parameter.</param>
    /// <param name="scale">The scale of the parameter.</param>
    /// <param name="isNullable">The nullability of the parameter.</param>
    /// <param name="isSigned">Indicates whether numeric parameters are signed.</param>
    public RdStatementParameterMetadata(string name, int type, string typeName, int mode, int precision, int scale, int isNullable, bool isSigned) {
      Name = name;
      Type = type;
      TypeName = typeName;
      Mode = mode;
      Precision = precision;
      Scale = scale;
      IsNullable = isNullable;
      IsSigned = isSigned;
    }
    
    // Deconstruct method for tuple-like usage
    public void Deconstruct(out string name, out int type, out string typeName, out int mode, out int precision, out int scale, out int isNullable, out bool isSigned) {
      // The out parameters follow the constructor's parameter order, so a deconstructed tuple can
      // be passed straight back to rebuild an equal instance.
      name = Name;
      type = Type;
      typeName = TypeName;
      mode = Mode;
      precision = Precision;
      scale = Scale;
      isNullable = IsNullable;
      isSigned = IsSigned;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (object.ReferenceEquals(this, obj)) return true;
      // Requires the exact runtime type; a null argument or a different type returns false.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdStatementParameterMetadata) obj);
    }
    
    public bool Equals(RdStatementParameterMetadata other) {
      if (other == null) return false;
      if (object.ReferenceEquals(this, other)) return true;
      // Compares all eight fields; object.Equals treats two null strings as equal, and the
      // GetHashCode rule of 0 for a null string agrees with that.
      return 
        object.Equals(this.Name, other.Name) &&
        object.Equals(this.Type, other.Type) &&
        object.Equals(this.TypeName, other.TypeName) &&
        object.Equals(this.Mode, other.Mode) &&
        object.Equals(this.Precision, other.Precision) &&
        object.Equals(this.Scale, other.Scale) &&
        object.Equals(this.IsNullable, other.IsNullable) &&
        object.Equals(this.IsSigned, other.IsSigned);
    }
    
    public override int GetHashCode() {
      // Unchecked lets the repeated multiply-by-31 wrap on overflow instead of throwing.
      unchecked {
        // Each field is folded in as hash * 31 + fieldHash. For example, with null strings, all
        // ints zero and IsSigned true, every step yields 0 until the last, which gives 0 * 31 + 1
        // = 1.
        var hash = 0;
        hash = hash * 31 + (Name != null ? Name.GetHashCode() : 0);
        hash = hash * 31 + Type.GetHashCode();
        hash = hash * 31 + (TypeName != null ? TypeName.GetHashCode() : 0);
        hash = hash * 31 + Mode.GetHashCode();
        hash = hash * 31 + Precision.GetHashCode();
        hash = hash * 31 + Scale.GetHashCode();
        hash = hash * 31 + IsNullable.GetHashCode();
        hash = hash * 31 + IsSigned.GetHashCode();
        return hash;
      }
    }
    
    /// <summary>
    /// Writes a header line, then one indented "field = value" line per field, then a closing
    /// parenthesis.
    /// </summary>
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer) {printer.Println("RdStatementParameterMetadata (");
      using (printer.IndentCookie())
      {
        printer.Print("name = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Name, printer); printer.Println();
        printer.Print("type = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Type, printer); printer.Println();
        printer.Print("typeName = "); JetBrains.Rd.Base.PrintableEx.PrintEx(TypeName, printer); printer.Println();
        printer.Print("mode = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Mode, printer); printer.Println();
        printer.Print("precision = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Precision, printer); printer.Println();
        printer.Print("scale = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Scale, printer); printer.Println();
        printer.Print("isNullable = "); JetBrains.Rd.Base.PrintableEx.PrintEx(IsNullable, printer); printer.Println();
        printer.Print("isSigned = "); JetBrains.Rd.Base.PrintableEx.PrintEx(IsSigned, printer); printer.Println();
      }
      printer.Print(")");
    }
    
    public override string ToString() {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// Reads the fields in exactly the order Write emits them. The stream carries no field tags, so
    /// any reordering on one side misreads every later field.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdStatementParameterMetadata> Read = (ctx, reader) => {
      var nameValue = ReadStringNullable(ctx, reader);
      var typeValue = reader.ReadInt();
      var typeNameValue = ReadStringNullable(ctx, reader);
      var modeValue = reader.ReadInt();
      var precisionValue = reader.ReadInt();
      var scaleValue = reader.ReadInt();
      var isNullableValue = reader.ReadInt();
      var isSignedValue = reader.ReadBool();
      return new RdStatementParameterMetadata(nameValue, typeValue, typeNameValue, modeValue, precisionValue, scaleValue, isNullableValue, isSignedValue);
    };
    
    /// <summary>
    /// Dereferences value for every field, so a null value throws instead of writing anything.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdStatementParameterMetadata> Write = (ctx, writer, value) => {
      WriteStringNullable(ctx, writer, value.Name);
      writer.Write(value.Type);
      WriteStringNullable(ctx, writer, value.TypeName);
      writer.Write(value.Mode);
      writer.Write(value.Precision);
      writer.Write(value.Scale);
      writer.Write(value.IsNullable);
      writer.Write(value.IsSigned);
    };
    
    /// <summary>
    /// Declared after Read and Write, but those lambdas read this field only when they are invoked.
    /// By then static initialization has finished, so the textual order causes no null delegate.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<string> ReadStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass(JetBrains.Rd.Impl.Serializers.ReadString);
    public static JetBrains.Rd.CtxWriteDelegate<string> WriteStringNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass(JetBrains.Rd.Impl.Serializers.WriteString);
  }
}
