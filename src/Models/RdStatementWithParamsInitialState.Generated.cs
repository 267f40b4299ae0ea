namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// <p>Represents the initial state for a statement that has parameters.
  /// This class extends RdStatementInitialState to include a parsed statement.
  /// Used for statements with parameters such as prepared statements.</p>
  /// </summary>
  
  public sealed class RdStatementWithParamsInitialState : RdStatementInitialState
  {
    /// <summary>
    /// Never null, because the constructor rejects it. Equals, GetHashCode and Write therefore use
    /// it without a null check.
    /// </summary>
    public RdParsedStatement ParsedStatement {get; private set;}
    
    /// <summary>
    /// Initializes a new instance of the <see cref="RdStatementWithParamsInitialState"/> class with the specified properties.
    /// </summary>
    /// <param name="parsedStatement">The parsed statement. Must not be null.</param>
    /// <param name="maxRows">The maximum number of rows that the driver may return in a result set.</param>
    /// <param name="maxFieldSize">The maximum number of bytes that the driver may return for any character column.</param>
    /// <param name="fetchSize">The number of result set rows that should be fetched from the database when more rows are needed.</param>
    /// <param name="fetchDirection">The fetch direction.</param>
    /// <param name="queryTimeout">The query timeout.</param>
    /// <param name="type">The result set type.</param>
    /// <param name="concurrency">The result set concurrency.</param>
    /// <param name="holdability">The holdability mode.</param>
    /// <param name="id">The statement identifier.</param>
    public RdStatementWithParamsInitialState(RdParsedStatement parsedStatement, int maxRows, int maxFieldSize, int fetchSize, int fetchDirection, int queryTimeout, int type, int concurrency, int holdability, int id) : base(maxRows, maxFieldSize, fetchSize, fetchDirection, queryTimeout, type, concurrency, holdability, id) {
      // Read also goes through this constructor, so a null parsed statement coming off the wire
      // surfaces here as ArgumentNullException.
      if (parsedStatement == null) throw new System.ArgumentNullException("parsedStatement");
      ParsedStatement = parsedStatement;
    }
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (object.ReferenceEquals(this, obj)) return true;
      // This requires the exact runtime type, so an instance never equals a base-class instance
      // holding the same inherited fields.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdStatementWithParamsInitialState) obj);
    }
    
    public bool Equals(RdStatementWithParamsInitialState other) {
      if (other == null) return false;
      if (object.ReferenceEquals(this, other)) return true;
      // This compares the same ten fields that GetHashCode mixes. Adding a field to one without
      // the other breaks the rule that equal objects have equal hashes.
      return object.Equals(this.ParsedStatement, other.ParsedStatement) && object.Equals(this.MaxRows, other.MaxRows) && object.Equals(this.MaxFieldSize, other.MaxFieldSize) && object.Equals(this.FetchSize, other.FetchSize) && object.Equals(this.FetchDirection, other.FetchDirection) && object.Equals(this.QueryTimeout, other.QueryTimeout) && object.Equals(this.Type, other.Type) && object.Equals(this.Concurrency, other.Concurrency) && object.Equals(this.Holdability, other.Holdability) && object.Equals(this.Id, other.Id);
    }
    
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        hash = hash * 31 + ParsedStatement.GetHashCode();
        hash = hash * 31 + MaxRows.GetHashCode();
        hash = hash * 31 + MaxFieldSize.GetHashCode();
        hash = hash * 31 + FetchSize.GetHashCode();
        hash = hash * 31 + FetchDirection.GetHashCode();
        hash = hash * 31 + QueryTimeout.GetHashCode();
        hash = hash * 31 + Type.GetHashCode();
        hash = hash * 31 + Concurrency.GetHashCode();
        hash = hash * 31 + Holdability.GetHashCode();
        hash = hash * 31 + Id.GetHashCode();
        return hash;
      }
    }
    
    /// <summary>
    /// Print is declared with new, not override, so a call through an RdStatementInitialState
    /// reference does not reach this version. ToString below calls it directly.
    /// </summary>
    public new void Print(JetBrains.Rd.Util.PrettyPrinter printer) {printer.Println("RdStatementWithParamsInitialState (");
      using (printer.IndentCookie())
      {
        printer.Print("parsedStatement = "); JetBrains.Rd.Base.PrintableEx.PrintEx(ParsedStatement, printer); printer.Println();
        printer.Print("maxRows = "); JetBrains.Rd.Base.PrintableEx.PrintEx(MaxRows, printer); printer.Println();
        printer.Print("maxFieldSize = "); JetBrains.Rd.Base.PrintableEx.PrintEx(MaxFieldSize, printer); printer.Println();
        printer.Print("fetchSize = "); JetBrains.Rd.Base.PrintableEx.PrintEx(FetchSize, printer); printer.Println();
        printer.Print("fetchDirection = "); JetBrains.Rd.Base.PrintableEx.PrintEx(FetchDirection, printer); printer.Println();
        printer.Print("queryTimeout = "); JetBrains.Rd.Base.PrintableEx.PrintEx(QueryTimeout, printer); printer.Println();
        printer.Print("type = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Type, printer); printer.Println();
        printer.Print("concurrency = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Concurrency, printer); printer.Println();
        printer.Print("holdability = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Holdability, printer); printer.Println();
        printer.Print("id = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Id, printer); printer.Println();
      }
      printer.Print(")");
    }
    
    public override string ToString() {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// The wire order puts the nine inherited integers first and the parsed statement last, unlike
    /// the constructor's parameter order. Write must keep this same sequence. Because new hides the
    /// base delegate, code that picks Read through the base type gets the base one, not this one.
    /// </summary>
    public static new JetBrains.Rd.CtxReadDelegate<RdStatementWithParamsInitialState> Read = (ctx, reader) => {
      var maxRowsValue = reader.ReadInt();
      var maxFieldSizeValue = reader.ReadInt();
      var fetchSizeValue = reader.ReadInt();
      var fetchDirectionValue = reader.ReadInt();
      var queryTimeoutValue = reader.ReadInt();
      var typeValue = reader.ReadInt();
      var concurrencyValue = reader.ReadInt();
      var holdabilityValue = reader.ReadInt();
      var idValue = reader.ReadInt();
      var parsedStatementValue = RdParsedStatement.Read(ctx, reader);
      return new RdStatementWithParamsInitialState(parsedStatementValue, maxRowsValue, maxFieldSizeValue, fetchSizeValue, fetchDirectionValue, queryTimeoutValue, typeValue, concurrencyValue, holdabilityValue, idValue);
    };
    
    /// <summary>
    /// This mirrors Read: nine integers in the same order, then the parsed statement through its
    /// own serializer.
    /// </summary>
    public static new JetBrains.Rd.CtxWriteDelegate<RdStatementWithParamsInitialState> Write = (ctx, writer, value) => {
      writer.Write(value.MaxRows);
      writer.Write(value.MaxFieldSize);
      writer.Write(value.FetchSize);
      writer.Write(value.FetchDirection);
      writer.Write(value.QueryTimeout);
      writer.Write(value.Type);
      writer.Write(value.Concurrency);
      writer.Write(value.Holdability);
      writer.Write(value.Id);
      RdParsedStatement.Write(ctx, writer, value.ParsedStatement);
    };
  }
}
