/*
 * Wraps the initial state of a result set as one kind of execution result, holding a single
 * required RdResultSetInitialState. Equality, hashing, printing and serialization all pass through
 * to that nested state, whose own Read and Write define the bytes on the wire.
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
  public sealed class RdResultSetExecutionResult : RdExecutionResult
  {
    #region Properties
    public RdResultSetInitialState ResultSetInfo { get; private set; }
    #endregion
    #region Constructors
    
    /// <summary>
    /// The null check means GetHashCode, Print and Write can use ResultSetInfo without guarding
    /// against null.
    /// </summary>
    public RdResultSetExecutionResult(RdResultSetInitialState resultSetInfo)
    {
      if (resultSetInfo == null) throw new ArgumentNullException("resultSetInfo");
      ResultSetInfo = resultSetInfo;
    }
    #endregion
    #region Equals
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      return obj.GetType() == GetType() && Equals((RdResultSetExecutionResult) obj);
    }
    
    public bool Equals(RdResultSetExecutionResult other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Only ResultSetInfo is compared, so equality follows RdResultSetInitialState.Equals,
      // including its Id.
      return Equals(ResultSetInfo, other.ResultSetInfo);
    }
    #endregion
    #region
    
    public override int GetHashCode()
    {
      unchecked
      {
        int __r = 0;
        // With a single field the result is 0 * 31 + the state's hash, which is the state's hash
        // unchanged.
        __r = (__r * 31) + ResultSetInfo.GetHashCode();
        return __r;
      }
    }
    #endregion
    #region Printing
    
    /// <summary>
    /// Declared new, so a call through a reference typed as RdExecutionResult resolves to that
    /// class's Print, not this one.
    /// </summary>
    public new void Print(PrettyPrinter printer)
    {
      printer.Println("RdResultSetExecutionResult (");
      using (printer.IndentCookie()) {
        printer.Print("resultSetInfo = "); ResultSetInfo.PrintEx(printer); printer.Println();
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
    /// The payload is only the nested state, so no other bytes are read before or after it.
    /// </summary>
    public new static CtxReadDelegate<RdResultSetExecutionResult> Read = (ctx, reader) => {
      var resultSetInfo = RdResultSetInitialState.Read(ctx, reader);
      return new RdResultSetExecutionResult(resultSetInfo);
    };
    
    public new static CtxWriteDelegate<RdResultSetExecutionResult> Write = (ctx, writer, value) => {
      RdResultSetInitialState.Write(ctx, writer, value.ResultSetInfo);
    };
    #endregion
  }
}
