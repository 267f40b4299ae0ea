/*
 * Is the fallback for a statement's initial state whose subtype is not known locally. It carries
 * only the nine int settings from RdStatementInitialState, and none of a subtype's own fields.
 * Read and Write move those nine values as consecutive ints with no tag or length, so the two must
 * list them in the same order. Equality compares all nine settings one by one, and the hash folds
 * them in that same order with a multiplier of 31. Print lists them in the wire order as well.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System.Collections.Concurrent;
  #nullable disable
  /// <summary>
  /// Used when the received statement state is not known locally. It keeps only the nine settings
  /// held by the base.
  /// </summary>
  public sealed class RdStatementInitialState_Unknown : RdStatementInitialState  {
    /// <summary>
    /// Same layout as RdBasicStatementInitialState: the eight settings, then id. Write mirrors it.
    /// </summary>
    public static CtxReadDelegate<RdStatementInitialState_Unknown> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      // Each ReadInt takes the next int from the stream. Reordering any of these lines shifts
      // values into the wrong settings, so maxRows would receive what Write sent as maxFieldSize.
      int maxRows = reader.ReadInt();
      int maxFieldSize = reader.ReadInt();
      int fetchSize = reader.ReadInt();
      int fetchDirection = reader.ReadInt();
      int queryTimeout = reader.ReadInt();
      int type = reader.ReadInt();
      int concurrency = reader.ReadInt();
      int holdability = reader.ReadInt();
      int id = reader.ReadInt();
      // All parameters are int, so a swapped argument here would still compile. The order must
      // match the constructor's parameter list.
      return new RdStatementInitialState_Unknown(maxRows, maxFieldSize, fetchSize, fetchDirection, queryTimeout, type, concurrency, holdability, id);
    };
    
    public static CtxWriteDelegate<RdStatementInitialState_Unknown> Write = (SerializationCtx ctx, UnsafeWriter writer, RdStatementInitialState_Unknown value) => {
      // The nine writes follow the same order as the reads in Read. Adding, removing or reordering
      // one breaks every value after it.
      writer.Write(value.MaxRows);
      writer.Write(value.MaxFieldSize);
      writer.Write(value.FetchSize);
      writer.Write(value.FetchDirection);
      writer.Write(value.QueryTimeout);
      writer.Write(value.Type);
      writer.Write(value.Concurrency);
      writer.Write(value.Holdability);
      writer.Write(value.Id);
    };
    
    
    /// <summary>
    /// Passes all nine settings straight to the base without validation, so negative or zero values
    /// are kept as given.
    /// </summary>
    public RdStatementInitialState_Unknown(int maxRows, int maxFieldSize, int fetchSize, int fetchDirection, int queryTimeout, int type, int concurrency, int holdability, int id) : base(maxRows, maxFieldSize, fetchSize, fetchDirection, queryTimeout, type, concurrency, holdability, id) {
    }
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // Requires the exact runtime type, so this never equals another RdStatementInitialState
      // subtype with the same nine values.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdStatementInitialState_Unknown) obj);
    }
    
    public bool Equals(RdStatementInitialState_Unknown other) {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // A difference in any one field makes the two unequal, including Id alone.
      return MaxRows == other.MaxRows && MaxFieldSize == other.MaxFieldSize && FetchSize == other.FetchSize && FetchDirection == other.FetchDirection && QueryTimeout == other.QueryTimeout && Type == other.Type && Concurrency == other.Concurrency && Holdability == other.Holdability && Id == other.Id;
    }
    
    override public int GetHashCode() {
      unchecked {
        // Each step multiplies by 31 and adds the next field. For example, Holdability 1 and Id 2
        // with every other field 0 gives 1 * 31 + 2 = 33. Earlier fields are multiplied by higher
        // powers of 31 and can exceed int range, so unchecked lets them wrap instead of throwing.
        int __r = 0;
        __r = __r * 31 + MaxRows.GetHashCode();
        __r = __r * 31 + MaxFieldSize.GetHashCode();
        __r = __r * 31 + FetchSize.GetHashCode();
        __r = __r * 31 + FetchDirection.GetHashCode();
        __r = __r * 31 + QueryTimeout.GetHashCode();
        __r = __r * 31 + Type.GetHashCode();
        __r = __r * 31 + Concurrency.GetHashCode();
        __r = __r * 31 + Holdability.GetHashCode();
        __r = __r * 31 + Id.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdStatementInitialState_Unknown (");
      using (printer.IndentCookie()) {
        // Fields print in the same order they travel on the wire, which keeps the printed form
        // easy to match against a dump.
        printer.Print("maxRows = "); MaxRows.PrintEx(printer); printer.Println();
        printer.Print("maxFieldSize = "); MaxFieldSize.PrintEx(printer); printer.Println();
        printer.Print("fetchSize = "); FetchSize.PrintEx(printer); printer.Println();
        printer.Print("fetchDirection = "); FetchDirection.PrintEx(printer); printer.Println();
        printer.Print("queryTimeout = "); QueryTimeout.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
        printer.Print("concurrency = "); Concurrency.PrintEx(printer); printer.Println();
        printer.Print("holdability = "); Holdability.PrintEx(printer); printer.Println();
        printer.Print("id = "); Id.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      // The single-line printer renders the Print layout without line breaks.
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
  }
  #nullable restore
}
