/*
 * Defines the wire model of a callable statement for the JetBrains Rd protocol, built on
 * RdStatementWithParams. Each remote operation is an RdCall (request and response) or an RdSignal
 * (one-way message), paired with serializers for its argument and result types, and the statement
 * carries an integer id. The short constructor creates fresh endpoints, while Read rebuilds them
 * from a stream and hands them to the full constructor. Write emits the RdId, then the 21
 * endpoints in a fixed order, then the id, and Read consumes them in that same order. Print and
 * ToString produce a readable dump of the same members.
 */
using JdbcDriver.Backend.Contracts;
using JetBrains.Rd.Base;

#nullable enable
#pragma warning disable 1591

namespace JdbcDriver.Backend.Contracts.Models
{
    /// <summary>
    /// Declares no fields or endpoints of its own, so every `_Xxx` member that Print and Write use,
    /// and `Id`, come from RdStatementWithParams. Being sealed, a value read through Read is always
    /// exactly this type and never a subclass.
    /// </summary>
    public sealed class RdCallableStatement : RdStatementWithParams
    {
        /// <summary>
        /// Passes all 22 arguments to the base unchanged and in the same positional order: 13
        /// calls, 8 signals, then the id. Read depends on this order when it rebuilds an instance.
        /// Reordering these parameters without changing Read, Write and the short constructor would
        /// wire endpoints to the wrong slots.
        /// </summary>
        public RdCallableStatement(JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult> executePrepared, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> executePreparedQuery, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32> executePreparedUpdate, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<RdStatementParameterMetadata>> getParameterMetadata, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<RdGetValueResponse?>> getOutValues, JetBrains.Rd.Impl.RdSignal<System.Collections.Generic.List<RdStatementParameterInitialState>> createParameters, JetBrains.Rd.Tasks.RdCall<System.String, RdExecutionResult> execute, JetBrains.Rd.Tasks.RdCall<System.String, RdResultSetInitialState> executeQuery, JetBrains.Rd.Tasks.RdCall<System.String, System.Int32> executeUpdate, JetBrains.Rd.Tasks.RdCall<System.String[], RdExecuteBatchResult> executeBatch, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult> getNextResult, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32?> getResultSet, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32> getUpdateCount, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit> cancel, JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit> close, JetBrains.Rd.Impl.RdSignal<System.Int32> setMaxRows, JetBrains.Rd.Impl.RdSignal<System.Int32> setMaxFieldSize, JetBrains.Rd.Impl.RdSignal<System.Int32> setFetchSize, JetBrains.Rd.Impl.RdSignal<System.Int32> setFetchDirection, JetBrains.Rd.Impl.RdSignal<System.Int32> setQueryTimeout, JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage> infoMessage, System.Int32 id) : base (executePrepared, executePreparedQuery, executePreparedUpdate, getParameterMetadata, getOutValues, createParameters, execute, executeQuery, executeUpdate, executeBatch, getNextResult, getResultSet, getUpdateCount, cancel, close, setMaxRows, setMaxFieldSize, setFetchSize, setFetchDirection, setQueryTimeout, infoMessage, id)
        {
        }
        
        /// <summary>
        /// Creates a new endpoint for each slot, with the serializer pair matching that slot's
        /// generic types. Unit-typed sides use ReadVoid/WriteVoid, so they carry no payload: for
        /// example, `cancel` sends and returns nothing, while `executeUpdate` sends a string and
        /// returns an int. The custom helpers used here, such as ReadStringArray for `executeBatch`
        /// and ReadIntNullable for `getResultSet`, are static fields. Static initializers run
        /// before any instance is constructed, so those helpers are already set when this runs.
        /// </summary>
        public RdCallableStatement(System.Int32 id) : this(
            new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write),
            new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write),
            new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt),
            new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<RdStatementParameterMetadata>>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadRdStatementParameterMetadataList, WriteRdStatementParameterMetadataList),
            new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<RdGetValueResponse?>>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadRdGetValueResponseNullableList, WriteRdGetValueResponseNullableList),
            new JetBrains.Rd.Impl.RdSignal<System.Collections.Generic.List<RdStatementParameterInitialState>>(ReadRdStatementParameterInitialStateList, WriteRdStatementParameterInitialStateList),
            new JetBrains.Rd.Tasks.RdCall<System.String, RdExecutionResult>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdExecutionResult.Read, RdExecutionResult.Write),
            new JetBrains.Rd.Tasks.RdCall<System.String, RdResultSetInitialState>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdResultSetInitialState.Read, RdResultSetInitialState.Write),
            new JetBrains.Rd.Tasks.RdCall<System.String, System.Int32>(JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt),
            new JetBrains.Rd.Tasks.RdCall<System.String[], RdExecuteBatchResult>(ReadStringArray, WriteStringArray, RdExecuteBatchResult.Read, RdExecuteBatchResult.Write),
            new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write),
            new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32?>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadIntNullable, WriteIntNullable),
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
        ) {}
        /// <summary>
        /// Prints each endpoint with a "name = " label on its own line, in the same order the
        /// constructor takes them, and closes with ")". Each endpoint renders itself through
        /// PrintEx, so what appears for a call or signal depends on that endpoint's own printing.
        /// </summary>
        public override void Print(JetBrains.Rd.Util.PrettyPrinter printer)
        {
            printer.Println("RdCallableStatement (");
            // The cookie returned by IndentCookie is disposed at the end of the using block, which
            // drops the extra indentation before the closing ")" is printed.
            using (printer.IndentCookie())
            {
                printer.Print("executePrepared = "); _ExecutePrepared.PrintEx(printer); printer.Println();
                printer.Print("executePreparedQuery = "); _ExecutePreparedQuery.PrintEx(printer); printer.Println();
                printer.Print("executePreparedUpdate = "); _ExecutePreparedUpdate.PrintEx(printer); printer.Println();
                printer.Print("getParameterMetadata = "); _GetParameterMetadata.PrintEx(printer); printer.Println();
                printer.Print("getOutValues = "); _GetOutValues.PrintEx(printer); printer.Println();
                printer.Print("createParameters = "); _CreateParameters.PrintEx(printer); printer.Println();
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
                // Id is a plain int, which PrintEx prints as its value. It comes last here to
                // match its position in the constructor and on the wire.
                printer.Print("id = "); Id.PrintEx(printer); printer.Println();
            }
            printer.Print(")");
        }
        
        /// <summary>
        /// Reuses Print instead of formatting the members a second time, so ToString and the
        /// multi-line dump always list the same members.
        /// </summary>
        public override string ToString()
        {
            // SingleLinePrettyPrinter receives the same Print calls as a normal printer but keeps
            // the output on one line, which suits logs and debugger views.
            JetBrains.Rd.Util.SingleLinePrettyPrinter printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
            Print(printer);
            return printer.ToString();
        }
        
        /// <summary>
        /// `static new` hides the base class's Read delegate, so code that names
        /// RdCallableStatement.Read gets this type back. The stream is positional with no field
        /// tags, so the reads below must stay in exactly the order Write produces: RdId, the 21
        /// endpoints, then the int id. Skipping or swapping one read shifts every read after it.
        /// </summary>
        public static new JetBrains.Rd.CtxReadDelegate<RdCallableStatement> Read = (ctx, reader) =>
        {
            // The RdId comes first because Write puts it first. It is held until the end and
            // applied with WithId, so the rebuilt object keeps the identity the sender gave it.
            var rdid = JetBrains.Rd.RdId.Read(reader);
            // Each endpoint is read with the same serializer pair the short constructor uses for
            // that slot, so both sides encode arguments and results the same way. Any change to a
            // slot's types must be matched here, in the short constructor and in Write.
            var executePrepared = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write);
            var executePreparedQuery = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
            var executePreparedUpdate = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
            var getParameterMetadata = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<RdStatementParameterMetadata>>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadRdStatementParameterMetadataList, WriteRdStatementParameterMetadataList);
            var getOutValues = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<RdGetValueResponse?>>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadRdGetValueResponseNullableList, WriteRdGetValueResponseNullableList);
            // `createParameters` is a signal, not a call. It is read with RdSignal.Read and only
            // needs one serializer pair for its list of initial parameter states.
            var createParameters = JetBrains.Rd.Impl.RdSignal<System.Collections.Generic.List<RdStatementParameterInitialState>>.Read(ctx, reader, ReadRdStatementParameterInitialStateList, WriteRdStatementParameterInitialStateList);
            var execute = JetBrains.Rd.Tasks.RdCall<System.String, RdExecutionResult>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdExecutionResult.Read, RdExecutionResult.Write);
            var executeQuery = JetBrains.Rd.Tasks.RdCall<System.String, RdResultSetInitialState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
            var executeUpdate = JetBrains.Rd.Tasks.RdCall<System.String, System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
            // The batch call takes a string array as its argument. Its request side uses the
            // ReadStringArray/WriteStringArray helpers declared in this class, not a built-in
            // serializer.
            var executeBatch = JetBrains.Rd.Tasks.RdCall<System.String[], RdExecuteBatchResult>.Read(ctx, reader, ReadStringArray, WriteStringArray, RdExecuteBatchResult.Read, RdExecuteBatchResult.Write);
            var getNextResult = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write);
            // The result of this call is a nullable int, decoded through ReadIntNullable, so a
            // null result travels as its own case and is not confused with an integer value.
            var getResultSet = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32?>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadIntNullable, WriteIntNullable);
            var getUpdateCount = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
            var cancel = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
            var close = JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
            var setMaxRows = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
            var setMaxFieldSize = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
            var setFetchSize = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
            var setFetchDirection = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
            var setQueryTimeout = JetBrains.Rd.Impl.RdSignal<System.Int32>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
            var infoMessage = JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage>.Read(ctx, reader, RdServerInformationMessage.Read, RdServerInformationMessage.Write);
            // The statement id is a raw int and is the last item in the stream, matching the final
            // `writer.Write(value.Id)` in Write.
            var id = reader.ReadInt();
            // Calls the full constructor with the endpoints just read, then applies the saved
            // RdId. Using the short constructor here would replace the deserialized endpoints with
            // new ones.
            return new RdCallableStatement(executePrepared, executePreparedQuery, executePreparedUpdate, getParameterMetadata, getOutValues, createParameters, execute, executeQuery, executeUpdate, executeBatch, getNextResult, getResultSet, getUpdateCount, cancel, close, setMaxRows, setMaxFieldSize, setFetchSize, setFetchDirection, setQueryTimeout, infoMessage, id).WithId(rdid);
        };
        
        /// <summary>
        /// Helper readers built by combining library serializers. SerializersEx.List wraps an
        /// element reader into a reader for a whole List. These fields are static initializers, but
        /// the delegates above only look them up when they run, so declaring them after Read causes
        /// no ordering problem.
        /// </summary>
        public static JetBrains.Rd.CtxReadDelegate<System.Collections.Generic.List<RdStatementParameterMetadata>>  ReadRdStatementParameterMetadataList = JetBrains.Rd.Impl.SerializersEx.List(RdStatementParameterMetadata.Read);
        /// <summary>
        /// NullableClass wraps the element reader so individual list entries may be null, matching
        /// the `RdGetValueResponse?` element type of the out-values result.
        /// </summary>
        public static JetBrains.Rd.CtxReadDelegate<System.Collections.Generic.List<RdGetValueResponse?>>  ReadRdGetValueResponseNullableList = JetBrains.Rd.Impl.SerializersEx.List(JetBrains.Rd.Impl.SerializersEx.NullableClass(RdGetValueResponse.Read));
        public static JetBrains.Rd.CtxReadDelegate<System.Collections.Generic.List<RdStatementParameterInitialState>>  ReadRdStatementParameterInitialStateList = JetBrains.Rd.Impl.SerializersEx.List(RdStatementParameterInitialState.Read);
        /// <summary>
        /// Array turns the string reader into a reader for a string array, used as the argument
        /// type of the batch call.
        /// </summary>
        public static JetBrains.Rd.CtxReadDelegate<System.String[]>  ReadStringArray = JetBrains.Rd.Impl.SerializersEx.Array(JetBrains.Rd.Impl.Serializers.ReadString);
        /// <summary>
        /// NullableStruct adapts ReadInt to `int?`, so the getResultSet call can return null as
        /// well as an integer.
        /// </summary>
        public static JetBrains.Rd.CtxReadDelegate<System.Int32?>  ReadIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.ReadInt);
        
        /// <summary>
        /// Also hides the base Write delegate. It serializes in exactly the order Read consumes:
        /// RdId, the endpoints in constructor order, then the id. Each endpoint is written by the
        /// static Write of its own RdCall or RdSignal type.
        /// </summary>
        public static new JetBrains.Rd.CtxWriteDelegate<RdCallableStatement> Write = (ctx, writer, value) =>
        {
            // Written first so that Read can recover the identity and reapply it through WithId.
            value.RdId.Write(writer);
            JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>.Write(ctx, writer, value._ExecutePrepared);
            JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>.Write(ctx, writer, value._ExecutePreparedQuery);
            JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>.Write(ctx, writer, value._ExecutePreparedUpdate);
            JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<RdStatementParameterMetadata>>.Write(ctx, writer, value._GetParameterMetadata);
            JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Collections.Generic.List<RdGetValueResponse?>>.Write(ctx, writer, value._GetOutValues);
            // The parameter-creation signal is written with RdSignal.Write, in the sixth endpoint
            // slot, matching its read position.
            JetBrains.Rd.Impl.RdSignal<System.Collections.Generic.List<RdStatementParameterInitialState>>.Write(ctx, writer, value._CreateParameters);
            JetBrains.Rd.Tasks.RdCall<System.String, RdExecutionResult>.Write(ctx, writer, value._Execute);
            JetBrains.Rd.Tasks.RdCall<System.String, RdResultSetInitialState>.Write(ctx, writer, value._ExecuteQuery);
            JetBrains.Rd.Tasks.RdCall<System.String, System.Int32>.Write(ctx, writer, value._ExecuteUpdate);
            JetBrains.Rd.Tasks.RdCall<System.String[], RdExecuteBatchResult>.Write(ctx, writer, value._ExecuteBatch);
            JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdExecutionResult>.Write(ctx, writer, value._GetNextResult);
            JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32?>.Write(ctx, writer, value._GetResultSet);
            JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32>.Write(ctx, writer, value._GetUpdateCount);
            // The cancel call has Unit on both sides, but it still occupies its slot in the stream
            // and must be written so the endpoints after it stay aligned.
            JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Write(ctx, writer, value._Cancel);
            JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>.Write(ctx, writer, value._Close);
            JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetMaxRows);
            JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetMaxFieldSize);
            JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetFetchSize);
            JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetFetchDirection);
            JetBrains.Rd.Impl.RdSignal<System.Int32>.Write(ctx, writer, value._SetQueryTimeout);
            JetBrains.Rd.Impl.RdSignal<RdServerInformationMessage>.Write(ctx, writer, value._InfoMessage);
            // The id is the last value in the stream, written with the int overload so Read can
            // consume it with ReadInt.
            writer.Write(value.Id);
        };
        
        /// <summary>
        /// Write-side twins of the helpers at 106–110, built the same way from the element writers.
        /// Each must mirror its reader: a list written by one serializer and read by a different
        /// one would mis-parse the stream.
        /// </summary>
        public static JetBrains.Rd.CtxWriteDelegate<System.Collections.Generic.List<RdStatementParameterMetadata>>  WriteRdStatementParameterMetadataList = JetBrains.Rd.Impl.SerializersEx.List(RdStatementParameterMetadata.Write);
        /// <summary>
        /// Like its reader, this wraps the element writer with NullableClass so null entries in the
        /// out-values list can be written.
        /// </summary>
        public static JetBrains.Rd.CtxWriteDelegate<System.Collections.Generic.List<RdGetValueResponse?>>  WriteRdGetValueResponseNullableList = JetBrains.Rd.Impl.SerializersEx.List(JetBrains.Rd.Impl.SerializersEx.NullableClass(RdGetValueResponse.Write));
        public static JetBrains.Rd.CtxWriteDelegate<System.Collections.Generic.List<RdStatementParameterInitialState>>  WriteRdStatementParameterInitialStateList = JetBrains.Rd.Impl.SerializersEx.List(RdStatementParameterInitialState.Write);
        /// <summary>
        /// Writes a string array element by element with WriteString, the counterpart of
        /// ReadStringArray.
        /// </summary>
        public static JetBrains.Rd.CtxWriteDelegate<System.String[]>  WriteStringArray = JetBrains.Rd.Impl.SerializersEx.Array(JetBrains.Rd.Impl.Serializers.WriteString);
        /// <summary>
        /// Writes an `int?` through NullableStruct so a null result is sent distinctly from any
        /// integer, matching ReadIntNullable on the reading side.
        /// </summary>
        public static JetBrains.Rd.CtxWriteDelegate<System.Int32?>  WriteIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.WriteInt);
    }
}
#pragma warning restore 1591
