/*
 * RdDriverPropertyInfo is an immutable value describing one driver property: its name,
 * description, required flag, current value and allowed choices. Read and Write move the five
 * fields in declaration order, with choices as a string array. The constructor refuses null for
 * every reference field, so Equals, GetHashCode and Print can use them without null checks.
 * Equality compares all five fields, with choices compared by content, so separately deserialized
 * copies of the same data compare equal.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System;
  using System.Linq;
  using System.Collections.Concurrent;
  #nullable disable
  public sealed class RdDriverPropertyInfo : IPrintable, IEquatable<RdDriverPropertyInfo>  {
    /// <summary>
    /// Array reader for Choices, built from the non-nullable string reader.
    /// </summary>
    public static CtxReadDelegate<string[]> ReadStringArray = SerializersEx.Array(Serializers.ReadString);
    
    /// <summary>
    /// Reads name, description, required, value, choices in that order, matching Write field for
    /// field.
    /// </summary>
    public static CtxReadDelegate<RdDriverPropertyInfo> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      string name = reader.ReadString();
      string description = reader.ReadString();
      bool required = reader.ReadBool();
      string value = reader.ReadString();
      string[] choices = ReadStringArray(ctx, reader);
      return new RdDriverPropertyInfo(name, description, required, value, choices);
    };
    
    public static CtxWriteDelegate<string[]> WriteStringArray = SerializersEx.Array(Serializers.WriteString);
    
    /// <summary>
    /// The writers used here have no null handling; they depend on the constructor having rejected
    /// null fields.
    /// </summary>
    public static CtxWriteDelegate<RdDriverPropertyInfo> Write = (SerializationCtx ctx, UnsafeWriter writer, RdDriverPropertyInfo value) => {
      writer.Write(value.Name);
      writer.Write(value.Description);
      writer.Write(value.Required);
      writer.Write(value.Value);
      WriteStringArray(ctx, writer, value.Choices);
    };
    
    
    
    public String Name {get; private set;}
    
    
    public String Description {get; private set;}
    
    
    public Boolean Required {get; private set;}
    
    
    public String Value {get; private set;}
    
    
    public String[] Choices {get; private set;}
    
    /// <summary>
    /// Empty strings and empty choice arrays are accepted; only null reference arguments throw.
    /// </summary>
    public RdDriverPropertyInfo(string name, string description, bool required, string value, string[] choices) {
      
      if (name == null) throw new ArgumentNullException("name");
      if (description == null) throw new ArgumentNullException("description");
      if (value == null) throw new ArgumentNullException("value");
      if (choices == null) throw new ArgumentNullException("choices");
      Name = name;
      Description = description;
      Required = required;
      Value = value;
      Choices = choices;
    }
    public void Deconstruct(out string name, out string description, out bool required, out string value, out string[] choices) {
      name = Name;
      description = Description;
      required = Required;
      value = Value;
      choices = Choices;
    }
    /// <summary>
    /// The runtime-type check makes an instance unequal to any object of a different type before
    /// the typed comparison runs.
    /// </summary>
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdDriverPropertyInfo) obj);
    }
    
    public bool Equals(RdDriverPropertyInfo other) {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // SequenceEqual compares Choices element by element, so two distinct arrays holding the same
      // strings in the same order count as equal.
      return Name == other.Name && Description == other.Description && Required == other.Required && Value == other.Value && Choices.SequenceEqual(other.Choices);
    }
    
    /// <summary>
    /// Each step multiplies the running value by 31 and adds the next field's hash; unchecked lets
    /// overflow wrap instead of throwing. If every field hash were 1, the steps give 1, 32, 993,
    /// 30784, 954305.
    /// </summary>
    override public int GetHashCode() {
      unchecked {
        int __r = 0;
        __r = __r * 31 + Name.GetHashCode();
        __r = __r * 31 + Description.GetHashCode();
        __r = __r * 31 + Required.GetHashCode();
        __r = __r * 31 + Value.GetHashCode();
        __r = __r * 31 + Choices.ContentHashCode();
        return __r;
      }
    }
    
    /// <summary>
    /// Each field prints on its own indented line between the opening and closing lines.
    /// </summary>
    public void Print(PrettyPrinter printer) {
      printer.Println("RdDriverPropertyInfo (");
      using (printer.IndentCookie()) {
        printer.Print("name = "); Name.PrintEx(printer); printer.Println();
        printer.Print("description = "); Description.PrintEx(printer); printer.Println();
        printer.Print("required = "); Required.PrintEx(printer); printer.Println();
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("choices = "); Choices.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
  }
  #nullable restore
}
