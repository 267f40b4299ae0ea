/*
 * Sealed concrete form of RdStatement whose fifteen members are built, printed and serialized
 * here: eight RdCall request/response endpoints and seven RdSignal channels. The id-only
 * constructor creates each member with reader and writer delegates for its value types. It then
 * forwards them with the integer id to the full constructor. Write emits the RdId, then every
 * member in a fixed order, then the integer id. Read consumes exactly that order and reattaches
 * the RdId with WithId. The static string-array and nullable-int delegates are shared by the
 * id-only constructor and Read.
 */
namespace JdbcDriver.Backend.Contracts.Models
{
  /// <summary>
  /// <p>Statement represents a server resource that is used to execute SQL queries and commands.</p>
  /// </summary>
  public sealed class RdStatement_Unknown : RdStatement
  {
    /// <summary>
    /// Takes every member already built and passes them unchanged to RdStatement. Read and the
    /// id-only constructor both go through here, so this argument order is the order both must
    /// follow.
    /// </summary>
    public RdStatement_Unknown(JetBrains.Rd.Tasks.RdCall<System.String, RdExecutionResult> execute, JetBrains.Rd.Tasks.RdCall<System.String, RdResultSetInitialState> executeQuery, JetBrains.Rd.Tasks.RdCall<System.String, System.Int32> executeUpdate, JetBrains.Rd.Tasks.RdCall<System.String[], RdExecuteBatchResult> executeBatch, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult> getNextResult, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Nullable<System.Int32>> getResultSet, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32> getUpdateCount, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit> cancel, JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit> close, JetBrains.Rd.Impl.RdSignal<System.Int32> setMaxRows, JetBrains.Rd.Impl.RdSignal<System.Int32> setMaxFieldSize, JetBrains.Rd.Impl.RdSignal<System.Int32> setFetchSize, JetBrains.Rd.Impl.RdSignal<System.Int32> setFetchDirection, JetBrains.Rd.Impl.RdSignal<System.Int32> setQueryTimeout, JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage> infoMessage, System.Int32 id) : base(execute, executeQuery, executeUpdate, executeBatch, getNextResult, getResultSet, getUpdateCount, cancel, close, setMaxRows, setMaxFieldSize, setFetchSize, setFetchDirection, setQueryTimeout, infoMessage, id) {}
    /// <summary>
    /// Builds fresh members for a new statement. Each RdCall gets a request reader/writer pair and
    /// then a response reader/writer pair. Each RdSignal gets one pair. Unit-typed sides use
    /// ReadVoid and WriteVoid, so no payload is carried for them. The static delegates used here
    /// are already set, because static initializers run before any instance is constructed.
    /// </summary>
    public RdStatement_Unknown(System.Int32 id) : this(
    new JetBrains.Rd.Tasks.RdCall<System.String, RdExecutionResult>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdExecutionResult.Read, RdExecutionResult.Write),
    new JetBrains.Rd.Tasks.RdCall<System.String, RdResultSetInitialState>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdResultSetInitialState.Read, RdResultSetInitialState.Write),
    new JetBrains.Rd.Tasks.RdCall<System.String, System.Int32>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt),
    new JetBrains.Rd.Tasks.RdCall<System.String[], RdExecuteBatchResult>(ReadStringArray, WriteStringArray, RdExecuteBatchResult.Read, RdExecuteBatchResult.Write),
    new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write),
    new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Nullable<System.Int32>>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadIntNullable, WriteIntNullable),
    new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt),
    new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid),
    new JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid),
    new JetBrains.Rd.Impl.RdSignal<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt),
    new JetBrains.Rd.Impl.RdSignal<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt),
    new JetBrains.Rd.Impl.RdSignal<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt),
    new JetBrains.Rd.Impl.RdSignal<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt),
    new JetBrains.Rd.Impl.RdSignal<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt),
    new JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage>(RdServerInformationMessage.Read, RdServerInformationMessage.Write),
    id
    ) {
    }
    /// <summary>
    /// Writes a multi-line view of the statement. It prints the type name, then each member as
    /// "name = value" on its own line, then a closing parenthesis.
    /// </summary>
    public override void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("RdStatement_Unknown (");
      // IndentCookie indents every line printed inside this block and restores the previous
      // indentation when it is disposed at the end of the block.
      using (printer.IndentCookie())
      {
        // Each entry prints a label, hands the member to PrintEx with this same printer, and ends
        // the line. Entries follow the constructor argument order.
        printer.Print("execute = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_Execute, printer); printer.Println();
        printer.Print("executeQuery = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_ExecuteQuery, printer); printer.Println();
        printer.Print("executeUpdate = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_ExecuteUpdate, printer); printer.Println();
        printer.Print("executeBatch = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_ExecuteBatch, printer); printer.Println();
        printer.Print("getNextResult = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_GetNextResult, printer); printer.Println();
        printer.Print("getResultSet = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_GetResultSet, printer); printer.Println();
        printer.Print("getUpdateCount = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_GetUpdateCount, printer); printer.Println();
        printer.Print("cancel = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_Cancel, printer); printer.Println();
        printer.Print("close = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_Close, printer); printer.Println();
        printer.Print("setMaxRows = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_SetMaxRows, printer); printer.Println();
        printer.Print("setMaxFieldSize = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_SetMaxFieldSize, printer); printer.Println();
        printer.Print("setFetchSize = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_SetFetchSize, printer); printer.Println();
        printer.Print("setFetchDirection = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_SetFetchDirection, printer); printer.Println();
        printer.Print("setQueryTimeout = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_SetQueryTimeout, printer); printer.Println();
        printer.Print("infoMessage = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_InfoMessage, printer); printer.Println();
        // Id is the plain integer passed to the constructor. It is distinct from the RdId, which
        // is not printed.
        printer.Print("id = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Id, printer); printer.Println();
      }
      // The closing parenthesis is printed without a newline, so the caller controls what follows
      // it.
      printer.Print(")");
    }
    /// <summary>
    /// Reuses Print with a single-line printer, so the same structure comes out flattened onto one
    /// line.
    /// </summary>
    public override string ToString()
    {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    /// <summary>
    /// Deserializes a statement by reading the RdId, then each member, then the integer id. The
    /// read order must mirror Write exactly: swapping two reads would feed one member's bytes to
    /// another member's reader and misalign everything after it. The lambda reads ReadStringArray
    /// and ReadIntNullable when it runs, not when it is created. Declaring those fields further
    /// down therefore does not leave them null here.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdStatement_Unknown> Read = (JetBrains.Rd.SerializationCtx ctx, JetBrains.Serialization.UnsafeReader reader) =>
    {
      // The protocol RdId comes first in the stream; it is held until the object is rebuilt and
      // then attached.
      var id = JetBrains.Rd.RdId.Read(reader);
      // Each member read receives the same delegates the id-only constructor passes. A
      // deserialized call therefore handles its request and response types the same way a freshly
      // built one does.
      var execute = JetBrains.Rd.Tasks.RdCall<System.String, RdExecutionResult>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdExecutionResult.Read, RdExecutionResult.Write);
      var executeQuery = JetBrains.Rd.Tasks.RdCall<System.String, RdResultSetInitialState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      var executeUpdate = JetBrains.Rd.Tasks.RdCall<System.String, System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      // The batch call takes a string array, so it uses this class's ReadStringArray and
      // WriteStringArray.
      var executeBatch = JetBrains.Rd.Tasks.RdCall<System.String[], RdExecuteBatchResult>.Read(ctx, reader, ReadStringArray, WriteStringArray, RdExecuteBatchResult.Read, RdExecuteBatchResult.Write);
      var getNextResult = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write);
      // getResultSet answers with an int that may be absent, hence the nullable-int pair. Like the
      // other Unit-request calls, its request carries no argument.
      var getResultSet = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Nullable<System.Int32>>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadIntNullable, WriteIntNullable);
      var getUpdateCount = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      // cancel carries nothing in either direction: both its request and its response are Unit and
      // use the void serializers.
      var cancel = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      // The signals start here. Each takes a single reader/writer pair for the value it carries,
      // and close carries only Unit.
      var close = JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      // These five int signals share identical serializers, so only their position in the stream
      // tells them apart.
      var setMaxRows = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setMaxFieldSize = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setFetchSize = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setFetchDirection = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setQueryTimeout = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      // infoMessage carries a server message record, which RdServerInformationMessage's own
      // delegates decode and encode.
      var infoMessage = JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage>.Read(ctx, reader, RdServerInformationMessage.Read, RdServerInformationMessage.Write);
      // The plain integer id is read last because Write appends it after every member.
      var _id = reader.ReadInt();
      // Builds the instance through the full constructor, then WithId attaches the RdId that was
      // read first.
      return JetBrains.Rd.Base.RdReactiveEx.WithId(new RdStatement_Unknown(execute, executeQuery, executeUpdate, executeBatch, getNextResult, getResultSet, getUpdateCount, cancel, close, setMaxRows, setMaxFieldSize, setFetchSize, setFetchDirection, setQueryTimeout, infoMessage, _id), id);
    };
    
    /// <summary>
    /// Turns the single-string reader into a reader for a whole string array; executeBatch uses it
    /// for its requests.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.String[]> ReadStringArray = JetBrains.Rd.Impl.SerializersEx.Array(JetBrains.Rd.Impl.Serializers.ReadString);
    
    /// <summary>
    /// Wraps ReadInt so a nullable int can be read, which lets a getResultSet response with no
    /// value arrive as null.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.Nullable<System.Int32>> ReadIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.ReadInt);
    /// <summary>
    /// Serializes in the order Read expects: the RdId, the eight calls, the seven signals, then the
    /// integer id. The member writes take no delegates, since each member was constructed with its
    /// own serializers.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdStatement_Unknown> Write = (JetBrains.Rd.SerializationCtx ctx, JetBrains.Serialization.UnsafeWriter writer, RdStatement_Unknown value) =>
    {
      // The RdId goes first, to match the first read in Read.
      value.RdId.Write(writer);
      // Keep these writes in the same order as the constructor arguments and the reads in Read.
      // Moving any one line breaks deserialization of every member after it.
      JetBrains.Rd.Tasks.RdCall<System.String, RdExecutionResult>.Write(ctx, writer, value._Execute);
      JetBrains.Rd.Tasks.RdCall<System.String, RdResultSetInitialState>.Write(ctx, writer, value._ExecuteQuery);
      JetBrains.Rd.Tasks.RdCall<System.String, System.Int32>.Write(ctx, writer, value._ExecuteUpdate);
      JetBrains.Rd.Tasks.RdCall<System.String[], RdExecuteBatchResult>.Write(ctx, writer, value._ExecuteBatch);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>.Write(ctx, writer, value._GetNextResult);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Nullable<System.Int32>>.Write(ctx, writer, value._GetResultSet);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>.Write(ctx, writer, value._GetUpdateCount);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Write(ctx, writer, value._Cancel);
      // The signals follow the calls, starting with close.
      JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>.Write(ctx, writer, value._Close);
      JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetMaxRows);
      JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetMaxFieldSize);
      JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetFetchSize);
      JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetFetchDirection);
      JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetQueryTimeout);
      JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage>.Write(ctx, writer, value._InfoMessage);
      // The integer Id is written last, matching reader.ReadInt at the end of Read.
      writer.Write(value.Id);
    };
    
    /// <summary>
    /// Writer counterpart of ReadStringArray, built from WriteString.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<System.String[]> WriteStringArray = JetBrains.Rd.Impl.SerializersEx.Array(JetBrains.Rd.Impl.Serializers.WriteString);
    
    /// <summary>
    /// Writer counterpart of ReadIntNullable, so a null getResultSet result survives the round
    /// trip.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<System.Nullable<System.Int32>> WriteIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.WriteInt);
  }
}
