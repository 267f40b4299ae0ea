/*
 * Describes a remote SQL statement as a fixed set of Rd endpoints plus an integer id, all passed
 * to the RdStatement base. It has eight request/response calls (execute, query, update, batch,
 * next result, result set, update count, cancel) and seven one-way signals (close, five integer
 * settings and incoming server info messages). The Read and Write delegates turn the whole bundle
 * into a byte stream and back, and they must handle the members in the same order. Print and
 * ToString render the same members, in that order, for diagnostics.
 */
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Adds no state of its own. It only supplies construction, printing and serialization for the
  /// endpoint set held by RdStatement.
  /// </summary>
  public sealed class RdBasicStatement : RdStatement {
    /// <summary>
    /// Takes endpoints that already exist, for example ones just restored by Read, and passes them
    /// to the base in declaration order. Swapping two arguments of the same type, such as two
    /// RdSignal&lt;int&gt; settings, still compiles but wires each setting to the wrong name.
    /// </summary>
    public RdBasicStatement(JetBrains.Rd.Tasks.RdCall<string, RdExecutionResult> execute, JetBrains.Rd.Tasks.RdCall<string, RdResultSetInitialState> executeQuery, JetBrains.Rd.Tasks.RdCall<string, int> executeUpdate, JetBrains.Rd.Tasks.RdCall<string [], RdExecuteBatchResult> executeBatch, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult> getNextResult, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int?> getResultSet, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int> getUpdateCount, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit> cancel, JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit> close, JetBrains.Rd.Impl.RdSignal<int> setMaxRows, JetBrains.Rd.Impl.RdSignal<int> setMaxFieldSize, JetBrains.Rd.Impl.RdSignal<int> setFetchSize, JetBrains.Rd.Impl.RdSignal<int> setFetchDirection, JetBrains.Rd.Impl.RdSignal<int> setQueryTimeout, JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage> infoMessage, int id) : base(execute, executeQuery, executeUpdate, executeBatch, getNextResult, getResultSet, getUpdateCount, cancel, close, setMaxRows, setMaxFieldSize, setFetchSize, setFetchDirection, setQueryTimeout, infoMessage, id) {}
    /// <summary>
    /// Creates new endpoints, each with its own serializer pair for request and response. Calls
    /// that take no argument, or return nothing (cancel), use ReadVoid/WriteVoid over
    /// JetBrains.Core.Unit, so the empty direction carries no payload. executeBatch and
    /// getResultSet use the static array and nullable delegates declared below. Each serializer
    /// must match its generic type argument, or the two peers will misread each other's bytes.
    /// </summary>
    public RdBasicStatement(int id) : this(new JetBrains.Rd.Tasks.RdCall<string, RdExecutionResult>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdExecutionResult.Read, RdExecutionResult.Write), new JetBrains.Rd.Tasks.RdCall<string, RdResultSetInitialState>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<string, int>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Tasks.RdCall<string [], RdExecuteBatchResult>(ReadStringArray, WriteStringArray, RdExecuteBatchResult.Read, RdExecuteBatchResult.Write), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int?>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadIntNullable, WriteIntNullable), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid), new JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid), new JetBrains.Rd.Impl.RdSignal<int>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Impl.RdSignal<int>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Impl.RdSignal<int>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Impl.RdSignal<int>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Impl.RdSignal<int>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage>(RdServerInformationMessage.Read, RdServerInformationMessage.Write), id) {}
    
    /// <summary>
    /// Writes a labelled, multi-line view. Each endpoint prints itself through PrintEx, and the
    /// trailing Println keeps one member per line.
    /// </summary>
    public override void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdBasicStatement (");
      // IndentCookie indents every line written inside the using block and restores the old indent
      // when the block ends, so nested models print as a tree.
      using (printer.IndentCookie()) {
        printer.Print("execute = "); _Execute.PrintEx(printer); printer.Println();
        printer.Print("executeQuery = "); _ExecuteQuery.PrintEx(printer); printer.Println();
        printer.Print("executeUpdate = "); _ExecuteUpdate.PrintEx(printer); printer.Println();
        printer.Print("executeBatch = "); _ExecuteBatch.PrintEx(printer); printer.Println();
        printer.Print("getNextResult = "); _GetNextResult.PrintEx(printer); printer.Println();
        printer.Print("getResultSet = "); _GetResultSet.PrintEx(printer); printer.Println();
        printer.Print("getUpdateCount = "); _GetUpdateCount.PrintEx(printer); printer.Println();
        printer.Print("cancel = "); _Cancel.PrintEx(printer); printer.Println();
        printer.Print("close = "); _Close.PrintEx(printer); printer.Println();
        printer.Print("setMaxRows = "); _SetMaxRows.PrintEx(printer); printer.Println();
        printer.Print("setMaxFieldSize = "); _SetMaxFieldSize.PrintEx(printer); printer.Println();
        printer.Print("setFetchSize = "); _SetFetchSize.PrintEx(printer); printer.Println();
        printer.Print("setFetchDirection = "); _SetFetchDirection.PrintEx(printer); printer.Println();
        printer.Print("setQueryTimeout = "); _SetQueryTimeout.PrintEx(printer); printer.Println();
        printer.Print("infoMessage = "); _InfoMessage.PrintEx(printer); printer.Println();
        // Id is the plain integer statement id. It is not the protocol RdId, which this method
        // never prints.
        printer.Print("id = "); Id.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    /// <summary>
    /// Reuses Print with a single-line printer, so the debug string holds the same members without
    /// line breaks.
    /// </summary>
    public override string ToString() {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }


    /// <summary>
    /// Rebuilds a statement from the stream. The fields must be read in exactly the order Write
    /// emits them: the RdId first, the fifteen endpoints next, the integer id last. A change to one
    /// delegate without the same change to the other shifts every later field.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdBasicStatement> Read = (JetBrains.Rd.SerializationCtx ctx, JetBrains.Serialization.UnsafeReader reader) =>
    {
      // The first value read is the protocol identity, and WithId attaches it to the new instance
      // at the end. Each endpoint read after it restores its own identity from the stream.
      var id = JetBrains.Rd.RdId.Read(reader);
      var execute = JetBrains.Rd.Tasks.RdCall<string, RdExecutionResult>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdExecutionResult.Read, RdExecutionResult.Write);
      var executeQuery = JetBrains.Rd.Tasks.RdCall<string, RdResultSetInitialState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      var executeUpdate = JetBrains.Rd.Tasks.RdCall<string, int>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      // ReadStringArray is declared further down, but this lambda reads the static field only when
      // it runs. Static initializers complete before Read can be invoked, so the field is set by
      // then.
      var executeBatch = JetBrains.Rd.Tasks.RdCall<string [], RdExecuteBatchResult>.Read(ctx, reader, ReadStringArray, WriteStringArray, RdExecuteBatchResult.Read, RdExecuteBatchResult.Write);
      var getNextResult = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write);
      // The result type is int?, so the nullable reader lets a missing value travel without a
      // sentinel integer.
      var getResultSet = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int?>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadIntNullable, WriteIntNullable);
      var getUpdateCount = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var cancel = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var close = JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var setMaxRows = JetBrains.Rd.Impl.RdSignal<int>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setMaxFieldSize = JetBrains.Rd.Impl.RdSignal<int>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setFetchSize = JetBrains.Rd.Impl.RdSignal<int>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setFetchDirection = JetBrains.Rd.Impl.RdSignal<int>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var setQueryTimeout = JetBrains.Rd.Impl.RdSignal<int>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      var infoMessage = JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage>.Read(ctx, reader, RdServerInformationMessage.Read, RdServerInformationMessage.Write);
      // Named _id so it does not collide with the local id, which holds the RdId. This is the
      // integer the constructor stores as Id.
      var _id = reader.ReadInt();
      // WithId returns the same statement after it takes the protocol identity, so the caller gets
      // one ready object.
      return new RdBasicStatement(execute, executeQuery, executeUpdate, executeBatch, getNextResult, getResultSet, getUpdateCount, cancel, close, setMaxRows, setMaxFieldSize, setFetchSize, setFetchDirection, setQueryTimeout, infoMessage, _id).WithId(id);
    };
    
    /// <summary>
    /// Builds an array reader from the per-element string reader. executeBatch uses it, so a batch
    /// of, say, three SQL strings travels as one request holding the whole array.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<string []> ReadStringArray = JetBrains.Rd.Impl.SerializersEx.Array<string>(JetBrains.Rd.Impl.Serializers.ReadString);
    
    /// <summary>
    /// Wraps the int reader so the stream can also represent null, matching the int? response of
    /// getResultSet.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<int?> ReadIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<int>(JetBrains.Rd.Impl.Serializers.ReadInt);
    
    /// <summary>
    /// Mirror image of Read. Every member is written in the same sequence that Read consumes it.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdBasicStatement> Write = (JetBrains.Rd.SerializationCtx ctx, JetBrains.Serialization.UnsafeWriter writer, RdBasicStatement value) =>
    {
      // The RdId goes first because Read reads it before anything else and applies it through
      // WithId.
      value.RdId.Write(writer);
      // Each endpoint serializes through the static Write of its own generic type. The type
      // arguments here must match the ones Read uses for the same position.
      JetBrains.Rd.Tasks.RdCall<string, RdExecutionResult>.Write(ctx, writer, value._Execute);
      JetBrains.Rd.Tasks.RdCall<string, RdResultSetInitialState>.Write(ctx, writer, value._ExecuteQuery);
      JetBrains.Rd.Tasks.RdCall<string, int>.Write(ctx, writer, value._ExecuteUpdate);
      JetBrains.Rd.Tasks.RdCall<string [], RdExecuteBatchResult>.Write(ctx, writer, value._ExecuteBatch);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>.Write(ctx, writer, value._GetNextResult);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int?>.Write(ctx, writer, value._GetResultSet);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int>.Write(ctx, writer, value._GetUpdateCount);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Write(ctx, writer, value._Cancel);
      JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>.Write(ctx, writer, value._Close);
      JetBrains.Rd.Impl.RdSignal<int>.Write(ctx, writer, value._SetMaxRows);
      JetBrains.Rd.Impl.RdSignal<int>.Write(ctx, writer, value._SetMaxFieldSize);
      JetBrains.Rd.Impl.RdSignal<int>.Write(ctx, writer, value._SetFetchSize);
      JetBrains.Rd.Impl.RdSignal<int>.Write(ctx, writer, value._SetFetchDirection);
      JetBrains.Rd.Impl.RdSignal<int>.Write(ctx, writer, value._SetQueryTimeout);
      JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage>.Write(ctx, writer, value._InfoMessage);
      // The integer id is written last, without a length or tag, matching the final reader.ReadInt
      // in Read.
      writer.Write(value.Id);
    };
    
    /// <summary>
    /// Write-side counterpart of ReadStringArray. The element writer must stay WriteString, so that
    /// both sides agree on how each entry is encoded.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<string []> WriteStringArray = JetBrains.Rd.Impl.SerializersEx.Array<string>(JetBrains.Rd.Impl.Serializers.WriteString);
    
    /// <summary>
    /// Write-side counterpart of ReadIntNullable, pairing with it on the getResultSet call.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<int?> WriteIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<int>(JetBrains.Rd.Impl.Serializers.WriteInt);
  }
}
