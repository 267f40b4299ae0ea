/*
 * Addresses a column by a case-sensitive label string. The object cannot change once constructed,
 * and it compares and hashes by Name alone. It prints itself in the Rd pretty-printer layout, and
 * its Read and Write move just that one string. The static delegates are declared with new, so
 * they hide the base RdIdentifier members of the same names when called through this type. Read
 * here handles only this subtype's body.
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
  /// <p>Result-set column addressed by its label, as in JDBC's updateXxx(String, ...).</p>
  /// </summary>
  public sealed class RdNameIdentifier : RdIdentifier
  {
    public string Name { get; private set; }
    
    /// <summary>
    /// Name must not be null; an empty string is accepted.
    /// </summary>
    public RdNameIdentifier (string name)
    {
      if (name == null) throw new ArgumentNullException("name");
      
      Name = name;
    }
    
    
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // Any other RdIdentifier subtype is never equal, even one that prints the same text.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdNameIdentifier)obj);
    }
    
    public bool Equals(RdNameIdentifier other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Ordinal and case-sensitive, so labels differing only in letter case are unequal.
      return Name == other.Name;
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var __r = 0;
        // The result equals Name.GetHashCode(), which is ordinal like the comparison in Equals, so
        // equal labels always share a hash.
        __r = __r * 31 + Name.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdNameIdentifier (");
      using (printer.IndentCookie())
      {
        printer.Print("name = "); Name.PrintEx(printer); printer.Println();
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
    /// Calling this directly reads only the name string, so the caller must already know the
    /// subtype.
    /// </summary>
    public new static CtxReadDelegate<RdNameIdentifier> Read = (SerializationCtx ctx, UnsafeReader reader) =>
    {
      var name = reader.ReadString();
      // A null read from the wire would throw here, because the constructor rejects null.
      return new RdNameIdentifier(name);
    };
    
    public new static CtxWriteDelegate<RdNameIdentifier> Write = (SerializationCtx ctx, UnsafeWriter writer, RdNameIdentifier value) =>
    {
      // The single string written here is the whole body, and Read must consume exactly it.
      writer.Write(value.Name);
    };
  }
}
#pragma warning restore 1591
