/*
 * Immutable value made of four Int32 parts named mantissa, a Byte scale and a Boolean sign flag.
 * It is compared, hashed, printed and serialized strictly field by field. The class does no
 * arithmetic and no normalization, so the stored parts are exactly what was passed in or read off
 * the wire. Read and Write share one fixed order: the four ints from Mantissa1 to Mantissa4, then
 * the scale byte, then the flag. Any change to the fields has to keep the constructor,
 * Deconstruct, Equals, GetHashCode, Print, Read and Write in the same order.
 */
#pragma warning disable 1591

namespace JdbcDriver.Backend.Contracts.Models
{
  using System;
  using JetBrains.Annotations;
  using JetBrains.Diagnostics;
  using JetBrains.Lifetimes;
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Collections;
  using JetBrains.Rd.Core;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using JetBrains.Threading;
  using JetBrains.Util;
  
  /// <summary>
  /// Every member below works on the six stored fields only; none of them checks their ranges.
  /// </summary>
  public sealed class RdDotNetSqlDecimal : IPrintable, IEquatable<RdDotNetSqlDecimal>
  {
    public Int32 Mantissa1 { get; private set; }
    public Int32 Mantissa2 { get; private set; }
    public Int32 Mantissa3 { get; private set; }
    public Int32 Mantissa4 { get; private set; }
    public Byte Scale { get; private set; }
    /// <summary>
    /// The sign is kept as its own flag, apart from the ints, so a value with all parts zero can be
    /// stored with either flag.
    /// </summary>
    public Boolean IsPositive { get; private set; }
    
    public RdDotNetSqlDecimal (Int32 mantissa1, Int32 mantissa2, Int32 mantissa3, Int32 mantissa4, Byte scale, Boolean isPositive)
    {
      Mantissa1 = mantissa1;
      Mantissa2 = mantissa2;
      Mantissa3 = mantissa3;
      Mantissa4 = mantissa4;
      Scale = scale;
      IsPositive = isPositive;
    }
    
    /// <summary>
    /// Out parameters come in constructor order, so a positional pattern lists the four parts, then
    /// scale, then the flag.
    /// </summary>
    public void Deconstruct(out Int32 mantissa1, out Int32 mantissa2, out Int32 mantissa3, out Int32 mantissa4, out Byte scale, out Boolean isPositive)
    {
      mantissa1 = Mantissa1;
      mantissa2 = Mantissa2;
      mantissa3 = Mantissa3;
      mantissa4 = Mantissa4;
      scale = Scale;
      isPositive = IsPositive;
    }
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdDotNetSqlDecimal)obj);
    }
    
    public bool Equals(RdDotNetSqlDecimal other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Equality is field-wise, not numeric: Mantissa1 = 10 with Scale = 1 and Mantissa1 = 100
      // with Scale = 2 are unequal, as are two all-zero values with different IsPositive.
      return Mantissa1 == other.Mantissa1 && Mantissa2 == other.Mantissa2 && Mantissa3 == other.Mantissa3 && Mantissa4 == other.Mantissa4 && Scale == other.Scale && IsPositive == other.IsPositive;
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var __r = 0;
        __r = __r * 31 + Mantissa1.GetHashCode();
        __r = __r * 31 + Mantissa2.GetHashCode();
        __r = __r * 31 + Mantissa3.GetHashCode();
        // Each step multiplies by 31 and adds the next part, wrapping inside unchecked; with every
        // int part 0 and Scale 0 the running hash stays 0 before the flag.
        __r = __r * 31 + Mantissa4.GetHashCode();
        __r = __r * 31 + Scale.GetHashCode();
        // Boolean.GetHashCode is 1 for true and 0 for false, so an otherwise all-zero value hashes
        // to 1 when positive and 0 when not.
        __r = __r * 31 + IsPositive.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdDotNetSqlDecimal (");
      using (printer.IndentCookie())
      {
        printer.Print("mantissa1 = "); Mantissa1.PrintEx(printer); printer.Println();
        printer.Print("mantissa2 = "); Mantissa2.PrintEx(printer); printer.Println();
        printer.Print("mantissa3 = "); Mantissa3.PrintEx(printer); printer.Println();
        printer.Print("mantissa4 = "); Mantissa4.PrintEx(printer); printer.Println();
        printer.Print("scale = "); Scale.PrintEx(printer); printer.Println();
        // Fields print in declaration order, the same order used on the wire.
        printer.Print("isPositive = "); IsPositive.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    
    public override string ToString()
    {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    
    
    
    /// <summary>
    /// Read order must mirror Write exactly: four ints, then the one-byte scale, then the flag.
    /// </summary>
    public static CtxReadDelegate<RdDotNetSqlDecimal> Read = (SerializationCtx ctx, UnsafeReader reader) =>
    {
      var mantissa1 = reader.ReadInt();
      var mantissa2 = reader.ReadInt();
      var mantissa3 = reader.ReadInt();
      var mantissa4 = reader.ReadInt();
      // Scale travels as a single byte, matching the Byte overload Write picks for value.Scale.
      var scale = reader.ReadByte();
      var isPositive = reader.ReadBool();
      return new RdDotNetSqlDecimal(mantissa1, mantissa2, mantissa3, mantissa4, scale, isPositive);
    };
    
    public static CtxWriteDelegate<RdDotNetSqlDecimal> Write = (SerializationCtx ctx, UnsafeWriter writer, RdDotNetSqlDecimal value) =>
    {
      writer.Write(value.Mantissa1);
      writer.Write(value.Mantissa2);
      writer.Write(value.Mantissa3);
      writer.Write(value.Mantissa4);
      // The overloads chosen here follow the property types, Byte for Scale and Boolean for
      // IsPositive, which are what ReadByte and ReadBool expect in Read.
      writer.Write(value.Scale);
      writer.Write(value.IsPositive);
    };
  }
}
#pragma warning restore 1591
