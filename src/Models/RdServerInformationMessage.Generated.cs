/*
 * Holds one informational message reported by a server: its text, a status code string and a
 * number. Both strings are required by the constructor, so equality, hashing, printing and
 * serialization all treat every field as non-null. Read, Write, the constructor and Deconstruct
 * all use the same three-field order.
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
  public sealed class RdServerInformationMessage : IPrintable, IEquatable<RdServerInformationMessage>
  {
    #region Properties
    public string Message { get; private set; }
    
    public string StatusCode { get; private set; }
    
    public int Number { get; private set; }
    #endregion
    #region Constructors
    
    /// <summary>
    /// A null message or statusCode throws ArgumentNullException before anything is assigned;
    /// number is stored without a range check.
    /// </summary>
    public RdServerInformationMessage(string message, string statusCode, int number)
    {
      if (message == null) throw new ArgumentNullException("message");
      if (statusCode == null) throw new ArgumentNullException("statusCode");
      Message = message;
      StatusCode = statusCode;
      Number = number;
    }
    #endregion
    #region Primary constructor
    
    public void Deconstruct(out string message, out string statusCode, out int number)
    {
      message = Message;
      statusCode = StatusCode;
      number = Number;
    }
    #endregion
    #region Equals
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      return obj.GetType() == GetType() && Equals((RdServerInformationMessage) obj);
    }
    
    public bool Equals(RdServerInformationMessage other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // The constructor's null checks let both strings be compared with == directly, which
      // compares the text and not the references.
      return Message == other.Message && StatusCode == other.StatusCode && Number == other.Number;
    }
    #endregion
    #region
    
    public override int GetHashCode()
    {
      unchecked
      {
        // For a Message hash m, a StatusCode hash s and a Number of 7, the result is (m * 31 + s)
        // * 31 + 7, wrapping on overflow.
        int __r = 0;
        __r = (__r * 31) + Message.GetHashCode();
        __r = (__r * 31) + StatusCode.GetHashCode();
        __r = (__r * 31) + Number.GetHashCode();
        return __r;
      }
    }
    #endregion
    #region Printing
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdServerInformationMessage (");
      using (printer.IndentCookie()) {
        printer.Print("message = "); Message.PrintEx(printer); printer.Println();
        printer.Print("statusCode = "); StatusCode.PrintEx(printer); printer.Println();
        printer.Print("number = "); Number.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    
    public override string ToString()
    {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    #endregion
    #region Serializer
    
    /// <summary>
    /// Both strings use plain ReadString, not a nullable wrapper, and a null here would make the
    /// constructor throw.
    /// </summary>
    public static CtxReadDelegate<RdServerInformationMessage> Read = (ctx, reader) => {
      var message = reader.ReadString();
      var statusCode = reader.ReadString();
      var number = reader.ReadInt();
      return new RdServerInformationMessage(message, statusCode, number);
    };
    
    /// <summary>
    /// Writes in the order Read expects, with no null handling, because the constructor keeps both
    /// strings non-null.
    /// </summary>
    public static CtxWriteDelegate<RdServerInformationMessage> Write = (ctx, writer, value) => {
      writer.Write(value.Message);
      writer.Write(value.StatusCode);
      writer.Write(value.Number);
    };
    #endregion
  }
}
