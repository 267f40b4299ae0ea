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
  /// <p>Result-set column addressed by its 1-based index, as in JDBC's updateXxx(int, ...).</p>
  /// </summary>
  public sealed class RdIndexIdentifier : RdIdentifier
  {
    /// <summary>
    /// 1-based column index. No range is checked here.
    /// </summary>
    public Int32 Index { get; private set; }
    
    public RdIndexIdentifier (Int32 index)
    {
      Index = index;
    }
    
    
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact type must match, so this never equals another RdIdentifier subtype.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdIndexIdentifier)obj);
    }
    
    public bool Equals(RdIndexIdentifier other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // The index is the only field, so two identifiers for column 3 are equal.
      return Index == other.Index;
    }
    
    /// <summary>
    /// The hash is the index itself: for index 3 it is 0*31+3, which gives 3.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        var __r = 0;
        __r = __r * 31 + Index.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdIndexIdentifier (");
      using (printer.IndentCookie())
      {
        printer.Print("index = "); Index.PrintEx(printer); printer.Println();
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
    /// This reads the one int that Write sends, so index 3 round-trips as 3.
    /// </summary>
    public new static CtxReadDelegate<RdIndexIdentifier> Read = (SerializationCtx ctx, UnsafeReader reader) =>
    {
      var index = reader.ReadInt();
      return new RdIndexIdentifier(index);
    };
    
    /// <summary>
    /// Only the index is written, which matches what Read consumes.
    /// </summary>
    public new static CtxWriteDelegate<RdIndexIdentifier> Write = (SerializationCtx ctx, UnsafeWriter writer, RdIndexIdentifier value) =>
    {
      writer.Write(value.Index);
    };
  }
}
#pragma warning restore 1591
