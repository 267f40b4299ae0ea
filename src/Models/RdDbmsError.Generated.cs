/*
 * Immutable error record, deriving from RdError, that carries an integer error number and two
 * strings. The constructor rejects null for either string, so Equals, GetHashCode and Print can
 * use them without null checks. Read and Write move the int and then the two strings in the same
 * fixed order. Every value Read produces goes through the constructor, so a null string read off
 * the wire ends in ArgumentNullException instead of a half-built object.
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
  /// <p>Marshalled information about server error.</p>
  /// </summary>
  public sealed class RdDbmsError : RdError
  {
    public Int32 ErrorNumber { get; private set; }
    public string StatusCode { get; private set; }
    public string Reason { get; private set; }
    
    public RdDbmsError (Int32 errorNumber, string statusCode, string reason)
    {
      // Both string checks run before any property is set, so a failing call leaves nothing partly
      // assigned.
      if (statusCode == null) throw new ArgumentNullException("statusCode");
      if (reason == null) throw new ArgumentNullException("reason");
      
      // The error number is not checked; zero and negative values are stored as given.
      ErrorNumber = errorNumber;
      StatusCode = statusCode;
      Reason = reason;
    }
    
    
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdDbmsError)obj);
    }
    
    public bool Equals(RdDbmsError other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // String == compares by ordinal value, so status codes that differ only in letter case are
      // unequal.
      return ErrorNumber == other.ErrorNumber && StatusCode == other.StatusCode && Reason == other.Reason;
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var __r = 0;
        __r = __r * 31 + ErrorNumber.GetHashCode();
        // The constructor has already ruled out null for StatusCode and Reason, so these
        // GetHashCode calls get a non-null string.
        __r = __r * 31 + StatusCode.GetHashCode();
        __r = __r * 31 + Reason.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdDbmsError (");
      using (printer.IndentCookie())
      {
        printer.Print("errorNumber = "); ErrorNumber.PrintEx(printer); printer.Println();
        printer.Print("statusCode = "); StatusCode.PrintEx(printer); printer.Println();
        // Reason is printed in full as stored, with no trimming or escaping done here.
        printer.Print("reason = "); Reason.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    
    public override string ToString()
    {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    
    
    
    public new static CtxReadDelegate<RdDbmsError> Read = (SerializationCtx ctx, UnsafeReader reader) =>
    {
      var errorNumber = reader.ReadInt();
      // Strings are read in the order Write puts them, status code before reason; swapping either
      // side would put each string in the other's field.
      var statusCode = reader.ReadString();
      var reason = reader.ReadString();
      return new RdDbmsError(errorNumber, statusCode, reason);
    };
    
    public new static CtxWriteDelegate<RdDbmsError> Write = (SerializationCtx ctx, UnsafeWriter writer, RdDbmsError value) =>
    {
      writer.Write(value.ErrorNumber);
      writer.Write(value.StatusCode);
      writer.Write(value.Reason);
    };
  }
}
#pragma warning restore 1591
