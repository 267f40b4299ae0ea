/*
 * Defines a sealed statement model that bundles thirteen remote calls, eight signals and an
 * integer id, and gives it a binary wire format. Instances come from three places: the full
 * constructor, the id-only constructor that builds every endpoint with its serializers, or the
 * static Read delegate. Read decodes an RdId, then each endpoint in a fixed order, then the
 * integer id. The static Write delegate emits the same fields in the same order, so Read and Write
 * must change together. Print and ToString render every endpoint and the id. The static list,
 * array and nullable serializers are shared by the id-only constructor and Read.
 */
#pragma warning disable 1591
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantNameQualifier

namespace JdbcDriver.Backend.Contracts.Models 
{
  using JetBrains.Rd.Base;
  /// <summary>
  /// Holds no state of its own. Every endpoint and the id live in the base class, and this class
  /// reads them through members such as _ExecutePrepared and Id. It contributes only construction,
  /// printing and serialization.
  /// </summary>
  public sealed class RdStatementWithParams_Unknown : JdbcDriver.Backend.Contracts.Models.RdStatementWithParams
  {
    /// <summary>
    /// Passes each endpoint and the id to the base constructor unchanged and in the same positional
    /// order. Read relies on this order when it rebuilds an instance. If two neighbours of the same
    /// type, such as setMaxRows and setFetchSize, are reordered here without matching Read, the
    /// code still compiles, but each decoded signal lands in the wrong slot.
    /// </summary>
    public RdStatementWithParams_Unknown(JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult> executePrepared, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState> executePreparedQuery, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32> executePreparedUpdate, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterMetadata>> getParameterMetadata, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetValueResponse>> getOutValues, JetBrains.Rd.Impl.RdSignal<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterInitialState>> createParameters, JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdExecutionResult> execute, JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState> executeQuery, JetBrains.Rd.Tasks.RdCall<System.String, System.Int32> executeUpdate, JetBrains.Rd.Tasks.RdCall<System.String[], JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult> executeBatch, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult> getNextResult, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Nullable<System.Int32>> getResultSet, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32> getUpdateCount, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit> cancel, JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit> close, JetBrains.Rd.Impl.RdSignal<System.Int32> setMaxRows, JetBrains.Rd.Impl.RdSignal<System.Int32> setMaxFieldSize, JetBrains.Rd.Impl.RdSignal<System.Int32> setFetchSize, JetBrains.Rd.Impl.RdSignal<System.Int32> setFetchDirection, JetBrains.Rd.Impl.RdSignal<System.Int32> setQueryTimeout, JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage> infoMessage, System.Int32 id) : base(executePrepared, executePreparedQuery, executePreparedUpdate, getParameterMetadata, getOutValues, createParameters, execute, executeQuery, executeUpdate, executeBatch, getNextResult, getResultSet, getUpdateCount, cancel, close, setMaxRows, setMaxFieldSize, setFetchSize, setFetchDirection, setQueryTimeout, infoMessage, id)
    {
    }
    /// <summary>
    /// Builds fresh endpoints for a locally created statement. Each RdCall gets a request and a
    /// response read/write pair, and each RdSignal gets one value pair. Unit parameters use
    /// ReadVoid/WriteVoid. For example, executePrepared takes Unit and answers with an
    /// RdExecutionResult, while execute takes a string and answers with the same type. The list,
    /// array and nullable serializers passed here are static fields, which are initialized before
    /// any instance constructor runs, so they are set by the time this runs.
    /// </summary>
    public RdStatementWithParams_Unknown(System.Int32 id) : this(new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Read, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Write), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState.Read, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterMetadata>>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadRdStatementParameterMetadataList, WriteRdStatementParameterMetadataList), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetValueResponse>>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadRdGetValueResponseNullableList, WriteRdGetValueResponseNullableList), new JetBrains.Rd.Impl.RdSignal<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterInitialState>>(ReadRdStatementParameterInitialStateList, WriteRdStatementParameterInitialStateList), new JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdExecutionResult>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Read, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Write), new JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState.Read, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<System.String, System.Int32>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Tasks.RdCall<System.String[], JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult>(ReadStringArray, WriteStringArray, JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult.Read, JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult.Write), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Read, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Write), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Nullable<System.Int32>>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadIntNullable, WriteIntNullable), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid), new JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid), new JetBrains.Rd.Impl.RdSignal<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Impl.RdSignal<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Impl.RdSignal<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Impl.RdSignal<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Impl.RdSignal<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage>(JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage.Read, JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage.Write), id)
    {
    }
    /// <summary>
    /// Writes a header, then one "name = value" line per endpoint inside an indented block, then
    /// the integer id and a closing parenthesis. The printed names are the constructor parameter
    /// names rather than the underscore-prefixed member names.
    /// </summary>
    public override void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("RdStatementWithParams_Unknown (");
      // The cookie returned by IndentCookie is disposed when the using block ends, which restores
      // the outer indent before the closing parenthesis is printed.
      using (printer.IndentCookie())
      {
        // Lines appear in the same order as the constructor parameters and the wire format, which
        // makes a printed instance easy to compare against a Read/Write trace.
        printer.Print("executePrepared = "); (_ExecutePrepared).PrintEx(printer); printer.Println();
        printer.Print("executePreparedQuery = "); (_ExecutePreparedQuery).PrintEx(printer); printer.Println();
        printer.Print("executePreparedUpdate = "); (_ExecutePreparedUpdate).PrintEx(printer); printer.Println();
        printer.Print("getParameterMetadata = "); (_GetParameterMetadata).PrintEx(printer); printer.Println();
        printer.Print("getOutValues = "); (_GetOutValues).PrintEx(printer); printer.Println();
        printer.Print("createParameters = "); (_CreateParameters).PrintEx(printer); printer.Println();
        printer.Print("execute = "); (_Execute).PrintEx(printer); printer.Println();
        printer.Print("executeQuery = "); (_ExecuteQuery).PrintEx(printer); printer.Println();
        printer.Print("executeUpdate = "); (_ExecuteUpdate).PrintEx(printer); printer.Println();
        printer.Print("executeBatch = "); (_ExecuteBatch).PrintEx(printer); printer.Println();
        printer.Print("getNextResult = "); (_GetNextResult).PrintEx(printer); printer.Println();
        printer.Print("getResultSet = "); (_GetResultSet).PrintEx(printer); printer.Println();
        printer.Print("getUpdateCount = "); (_GetUpdateCount).PrintEx(printer); printer.Println();
        printer.Print("cancel = "); (_Cancel).PrintEx(printer); printer.Println();
        printer.Print("close = "); (_Close).PrintEx(printer); printer.Println();
        printer.Print("setMaxRows = "); (_SetMaxRows).PrintEx(printer); printer.Println();
        printer.Print("setMaxFieldSize = "); (_SetMaxFieldSize).PrintEx(printer); printer.Println();
        printer.Print("setFetchSize = "); (_SetFetchSize).PrintEx(printer); printer.Println();
        printer.Print("setFetchDirection = "); (_SetFetchDirection).PrintEx(printer); printer.Println();
        printer.Print("setQueryTimeout = "); (_SetQueryTimeout).PrintEx(printer); printer.Println();
        printer.Print("infoMessage = "); (_InfoMessage).PrintEx(printer); printer.Println();
    		// Id is the integer passed to the constructor, not the RdId that Read attaches with
    		// WithId. Only the integer is printed here.
    		printer.Print("id = "); (Id).PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    /// <summary>
    /// Print is routed through a single-line printer, so the indented layout Print produces
    /// collapses into one string.
    /// </summary>
    public override string ToString()
    {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    /// <summary>
    /// Rebuilds an instance from the wire by reading fields in exactly the order Write emits them.
    /// Any change to the field list or to one of its serializers has to be mirrored in Write and in
    /// the constructors, or every later field is read from the wrong bytes.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdStatementWithParams_Unknown> Read = (ctx, reader) =>
    {
      // The RdId comes first on the wire, ahead of every endpoint, matching Write. It is applied
      // to the new instance only at the end, through WithId.
      var id = JetBrains.Rd.RdId.Read(reader);
      // Each endpoint is read with the same serializer pairs the id-only constructor uses, so a
      // decoded instance handles the same payload types as a locally built one.
      var executePrepared = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Read, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Write);
      var executePreparedQuery = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState.Read, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState.Write);
      var executePreparedUpdate = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var getParameterMetadata = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterMetadata>>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadRdStatementParameterMetadataList, WriteRdStatementParameterMetadataList);
      // The response serializer here is the nullable-element list, so null entries inside the
      // returned list survive decoding.
      var getOutValues = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetValueResponse>>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadRdGetValueResponseNullableList, WriteRdGetValueResponseNullableList);
      // createParameters is a signal carrying a list of initial parameter states. It has no reply,
      // unlike the calls read around it.
      var createParameters = JetBrains.Rd.Impl.RdSignal<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterInitialState>>.Read(ctx, reader, ReadRdStatementParameterInitialStateList, WriteRdStatementParameterInitialStateList);
      var execute = JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdExecutionResult>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Read, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Write);
      var executeQuery = JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState.Read, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState.Write);
      var executeUpdate = JetBrains.Rd.Tasks.RdCall<System.String, System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      // executeBatch takes a string array as its request, encoded through
      // ReadStringArray/WriteStringArray, and answers with an RdExecuteBatchResult.
      var executeBatch = JetBrains.Rd.Tasks.RdCall<System.String[], JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult>.Read(ctx, reader, ReadStringArray, WriteStringArray, JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult.Read, JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult.Write);
      var getNextResult = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Read, JdbcDriver.Backend.Contracts.Models.RdExecutionResult.Write);
      // The response uses the nullable int serializers, so a reply without a value decodes as null
      // rather than 0.
      var getResultSet = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Nullable<System.Int32>>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadIntNullable, WriteIntNullable);
      var getUpdateCount = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      // cancel is a call whose response is Unit, so it still yields a reply to wait on. close,
      // read next, is a signal and yields none.
      var cancel = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var close = JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      // The five int signals starting here share identical serializers, so only their position on
      // the wire tells them apart.
      var setMaxRows = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setMaxFieldSize = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setFetchSize = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setFetchDirection = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setQueryTimeout = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var infoMessage = JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage>.Read(ctx, reader, JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage.Read, JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage.Write);
    		// The integer id is read last and is named _id to keep it apart from the RdId variable
    		// above. Write emits it last with writer.Write(value.Id).
    		var _id = reader.ReadInt();
      // The decoded endpoints go into the full constructor in parameter order, and WithId then
      // attaches the RdId read at the start.
      return new RdStatementWithParams_Unknown(executePrepared, executePreparedQuery, executePreparedUpdate, getParameterMetadata, getOutValues, createParameters, execute, executeQuery, executeUpdate, executeBatch, getNextResult, getResultSet, getUpdateCount, cancel, close, setMaxRows, setMaxFieldSize, setFetchSize, setFetchDirection, setQueryTimeout, infoMessage, _id).WithId(id);
    };
    /// <summary>
    /// Decodes a list whose elements are read directly with RdStatementParameterMetadata.Read.
    /// Unlike ReadRdGetValueResponseNullableList, the elements here have no null wrapper.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterMetadata>> ReadRdStatementParameterMetadataList = JetBrains.Rd.Impl.SerializersEx.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterMetadata>(JdbcDriver.Backend.Contracts.Models.RdStatementParameterMetadata.Read);
    /// <summary>
    /// NullableClass wraps the element reader, so list entries may be null. For example, a reply of
    /// [value, null, value] decodes with its null slot kept at index 1.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetValueResponse>> ReadRdGetValueResponseNullableList = JetBrains.Rd.Impl.SerializersEx.List<JdbcDriver.Backend.Contracts.Models.RdGetValueResponse>(JetBrains.Rd.Impl.SerializersEx.NullableClass<JdbcDriver.Backend.Contracts.Models.RdGetValueResponse>(JdbcDriver.Backend.Contracts.Models.RdGetValueResponse.Read));
    public static JetBrains.Rd.CtxReadDelegate<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterInitialState>> ReadRdStatementParameterInitialStateList = JetBrains.Rd.Impl.SerializersEx.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterInitialState>(JdbcDriver.Backend.Contracts.Models.RdStatementParameterInitialState.Read);
    /// <summary>
    /// Builds a string[] reader for executeBatch's request, reading each element through
    /// ReadString.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.String[]> ReadStringArray = JetBrains.Rd.Impl.SerializersEx.Array<System.String>(JetBrains.Rd.Impl.Serializers.ReadString);
    /// <summary>
    /// NullableStruct lets getResultSet answer with no value. A null reply decodes to a null int?,
    /// so callers can tell an absent value from 0.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.Nullable<System.Int32>> ReadIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt);
    /// <summary>
    /// Serializes an instance in the same order Read consumes it: the RdId, the twenty-one
    /// endpoints, then the integer id. Each endpoint is written through its own type's static
    /// Write, using the members inherited from the base class.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdStatementWithParams_Unknown> Write = (ctx, writer, value) =>
    {
      // The RdId is written first so that Read can pick it up before any endpoint and later attach
      // it with WithId.
      value.RdId.Write(writer);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult>.Write(ctx, writer, value._ExecutePrepared);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState>.Write(ctx, writer, value._ExecutePreparedQuery);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>.Write(ctx, writer, value._ExecutePreparedUpdate);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterMetadata>>.Write(ctx, writer, value._GetParameterMetadata);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetValueResponse>>.Write(ctx, writer, value._GetOutValues);
      JetBrains.Rd.Impl.RdSignal<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterInitialState>>.Write(ctx, writer, value._CreateParameters);
      JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdExecutionResult>.Write(ctx, writer, value._Execute);
      JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState>.Write(ctx, writer, value._ExecuteQuery);
      JetBrains.Rd.Tasks.RdCall<System.String, System.Int32>.Write(ctx, writer, value._ExecuteUpdate);
      JetBrains.Rd.Tasks.RdCall<System.String[], JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult>.Write(ctx, writer, value._ExecuteBatch);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult>.Write(ctx, writer, value._GetNextResult);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Nullable<System.Int32>>.Write(ctx, writer, value._GetResultSet);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>.Write(ctx, writer, value._GetUpdateCount);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Write(ctx, writer, value._Cancel);
      JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>.Write(ctx, writer, value._Close);
      JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetMaxRows);
      JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetMaxFieldSize);
      JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetFetchSize);
      JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetFetchDirection);
      JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetQueryTimeout);
      JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage>.Write(ctx, writer, value._InfoMessage);
		// The integer id closes the record. Read expects it right after infoMessage and reads it
		// with reader.ReadInt.
		writer.Write(value.Id);
    };
    /// <summary>
    /// This is the writer counterpart of ReadRdStatementParameterMetadataList. The id-only
    /// constructor and Read pass the two together, so their element encodings must agree, or every
    /// value after the list is misread.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterMetadata>> WriteRdStatementParameterMetadataList = JetBrains.Rd.Impl.SerializersEx.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterMetadata>(JdbcDriver.Backend.Contracts.Models.RdStatementParameterMetadata.Write);
    /// <summary>
    /// This mirrors ReadRdGetValueResponseNullableList, including the NullableClass wrapper.
    /// Dropping the wrapper on one side only would let the writer and the reader disagree about
    /// null entries.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetValueResponse>> WriteRdGetValueResponseNullableList = JetBrains.Rd.Impl.SerializersEx.List<JdbcDriver.Backend.Contracts.Models.RdGetValueResponse>(JetBrains.Rd.Impl.SerializersEx.NullableClass<JdbcDriver.Backend.Contracts.Models.RdGetValueResponse>(JdbcDriver.Backend.Contracts.Models.RdGetValueResponse.Write));
    public static JetBrains.Rd.CtxWriteDelegate<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterInitialState>> WriteRdStatementParameterInitialStateList = JetBrains.Rd.Impl.SerializersEx.List<JdbcDriver.Backend.Contracts.Models.RdStatementParameterInitialState>(JdbcDriver.Backend.Contracts.Models.RdStatementParameterInitialState.Write);
    /// <summary>
    /// This is the writer for executeBatch's string array, pairing with ReadStringArray and writing
    /// each element through WriteString.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<System.String[]> WriteStringArray = JetBrains.Rd.Impl.SerializersEx.Array<System.String>(JetBrains.Rd.Impl.Serializers.WriteString);
    /// <summary>
    /// This is the nullable int writer for getResultSet, paired with ReadIntNullable so that a null
    /// reply round-trips as null instead of 0.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<System.Nullable<System.Int32>> WriteIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<System.Int32>(JetBrains.Rd.Impl.Serializers.WriteInt);
  }
}
#pragma warning restore 1591
