/*
 * Describes a result set right after it is created. Its fields are the fetch size and direction,
 * type, cursor type, concurrency, holdability, column count and initial row count, plus an Id
 * passed to the base class. All of them are plain ints, so no field can be null and no checks are
 * needed. Read and Write put Id first on the wire while the constructor takes it last, so both
 * delegates and the constructor call must change together whenever a field is added.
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
  public sealed class RdResultSetInitialState : RdEntityCreated
  {
    #region Properties
    
    public int FetchSize { get; private set; }
    
    public int FetchDirection { get; private set; }
    
    public int Type { get; private set; }
    
    public int CursorType { get; private set; }
    
    public int Concurrency { get; private set; }
    
    public int Holdability { get; private set; }
    
    public int ColumnsCount { get; private set; }
    
    public int InitialRowsCount { get; private set; }
    #endregion
    #region Constructors
    
    /// <summary>
    /// id goes to the base constructor, which supplies the Id property that Equals, GetHashCode,
    /// Print and Write read. The other values are stored as given, including zero or negative
    /// counts.
    /// </summary>
    public RdResultSetInitialState(int fetchSize, int fetchDirection, int type, int cursorType, int concurrency, int holdability, int columnsCount, int initialRowsCount, int id) : base(id)
    {
      FetchSize = fetchSize;
      FetchDirection = fetchDirection;
      Type = type;
      CursorType = cursorType;
      Concurrency = concurrency;
      Holdability = holdability;
      ColumnsCount = columnsCount;
      InitialRowsCount = initialRowsCount;
    }
    #endregion
    #region Equals
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      return obj.GetType() == GetType() && Equals((RdResultSetInitialState) obj);
    }
    
    public bool Equals(RdResultSetInitialState other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Id is compared after the eight local fields, so two states with identical settings but
      // different Ids are unequal.
      return FetchSize == other.FetchSize && FetchDirection == other.FetchDirection && Type == other.Type && CursorType == other.CursorType && Concurrency == other.Concurrency && Holdability == other.Holdability && ColumnsCount == other.ColumnsCount && InitialRowsCount == other.InitialRowsCount && Id == other.Id;
    }
    #endregion
    #region
    
    public override int GetHashCode()
    {
      unchecked
      {
        // With FetchSize 1, FetchDirection 2 and every other field 0, the first two steps give 1
        // and then 1 * 31 + 2 = 33, and each later zero field only multiplies by 31, wrapping on
        // overflow.
        int __r = 0;
        __r = (__r * 31) + FetchSize.GetHashCode();
        __r = (__r * 31) + FetchDirection.GetHashCode();
        __r = (__r * 31) + Type.GetHashCode();
        __r = (__r * 31) + CursorType.GetHashCode();
        __r = (__r * 31) + Concurrency.GetHashCode();
        __r = (__r * 31) + Holdability.GetHashCode();
        __r = (__r * 31) + ColumnsCount.GetHashCode();
        __r = (__r * 31) + InitialRowsCount.GetHashCode();
        __r = (__r * 31) + Id.GetHashCode();
        return __r;
      }
    }
    #endregion
    #region Printing
    
    /// <summary>
    /// Declared new, so a call through a reference typed as RdEntityCreated resolves to the base
    /// class's Print and does not list these fields.
    /// </summary>
    public new void Print(PrettyPrinter printer)
    {
      printer.Println("RdResultSetInitialState (");
      using (printer.IndentCookie()) {
        printer.Print("fetchSize = "); FetchSize.PrintEx(printer); printer.Println();
        printer.Print("fetchDirection = "); FetchDirection.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
        printer.Print("cursorType = "); CursorType.PrintEx(printer); printer.Println();
        printer.Print("concurrency = "); Concurrency.PrintEx(printer); printer.Println();
        printer.Print("holdability = "); Holdability.PrintEx(printer); printer.Println();
        printer.Print("columnsCount = "); ColumnsCount.PrintEx(printer); printer.Println();
        printer.Print("initialRowsCount = "); InitialRowsCount.PrintEx(printer); printer.Println();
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
    /// Id is read first because Write emits it first, even though the constructor takes it as its
    /// last argument; the local variables move it back into constructor position.
    /// </summary>
    public new static CtxReadDelegate<RdResultSetInitialState> Read = (ctx, reader) => {
      var id = reader.ReadInt();
      var fetchSize = reader.ReadInt();
      var fetchDirection = reader.ReadInt();
      var type = reader.ReadInt();
      var cursorType = reader.ReadInt();
      var concurrency = reader.ReadInt();
      var holdability = reader.ReadInt();
      var columnsCount = reader.ReadInt();
      var initialRowsCount = reader.ReadInt();
      return new RdResultSetInitialState(fetchSize, fetchDirection, type, cursorType, concurrency, holdability, columnsCount, initialRowsCount, id);
    };
    
    /// <summary>
    /// This order defines the wire layout that Read expects: Id, then the eight properties in
    /// declaration order.
    /// </summary>
    public new static CtxWriteDelegate<RdResultSetInitialState> Write = (ctx, writer, value) => {
      writer.Write(value.Id);
      writer.Write(value.FetchSize);
      writer.Write(value.FetchDirection);
      writer.Write(value.Type);
      writer.Write(value.CursorType);
      writer.Write(value.Concurrency);
      writer.Write(value.Holdability);
      writer.Write(value.ColumnsCount);
      writer.Write(value.InitialRowsCount);
    };
    #endregion
  }
}
