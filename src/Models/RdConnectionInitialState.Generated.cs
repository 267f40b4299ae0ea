/*
 * Defines the reply that hands back a new connection's id, with value equality on that id, a
 * printed form and a wire format. Read and Write must stay in step, since each handles only the
 * one int.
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
  /// Reply of RdDriver.Connect. Its only field is the Id inherited from RdEntityCreated, which keys
  /// the connection in JdbcModel.Connections.
  /// </summary>
  public sealed class RdConnectionInitialState : RdEntityCreated
  {
    #region Constructors
    
    /// <summary>
    /// The id is kept by the base type. It is the key that JdbcModel.Connections stores the
    /// connection under.
    /// </summary>
    public RdConnectionInitialState(int id) : base(id)
    {
    }
    #endregion
    #region Equals
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact type must match, so another RdEntityCreated subtype with the same Id is never
      // equal to this one.
      return obj.GetType() == GetType() && Equals((RdConnectionInitialState) obj);
    }
    
    public bool Equals(RdConnectionInitialState other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Id is the only field, so two replies for the same connection compare equal even when they
      // are separate objects.
      return Id == other.Id;
    }
    #endregion
    #region
    
    /// <summary>
    /// The hash depends on Id alone, which agrees with Equals. For Id 5 it is 0*31+5, which gives
    /// 5.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int __r = 0;
        __r = (__r * 31) + Id.GetHashCode();
        return __r;
      }
    }
    #endregion
    #region Printing
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdConnectionInitialState (");
      using (printer.IndentCookie()) {
        printer.Print("id = "); Id.PrintEx(printer); printer.Println();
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
    /// Wire layout is the single int Id. Write must produce the same.
    /// </summary>
    public new static CtxReadDelegate<RdConnectionInitialState> Read = (ctx, reader) => {
      var id = reader.ReadInt();
      return new RdConnectionInitialState(id);
    };
    
    /// <summary>
    /// This is declared new to hide the base type's Write, so code that names this type gets this
    /// serializer.
    /// </summary>
    public new static CtxWriteDelegate<RdConnectionInitialState> Write = (ctx, writer, value) => {
      writer.Write(value.Id);
    };
    #endregion
  }
}
