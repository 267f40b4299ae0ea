/*
 * Defines a prepared-statement model for an rd connection, made of 13 remote calls, 8 signals and
 * an integer id, all handed up to the RdStatementWithParams base. One constructor takes ready-made
 * endpoints. The other builds every endpoint, with its request and response serializers, from just
 * the id and forwards them to the first. The static Read and Write delegates move the model over
 * the wire in a fixed layout: a protocol RdId, then the 21 endpoints in one order, then the
 * integer id. Read then rebinds the rebuilt object to the RdId it read, and Print and ToString
 * render every endpoint and the id.
 */
#pragma warning disable 1591                        // Disable missing documentation warnings

using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Tasks;
using JetBrains.Collections.Viewable;
using JetBrains.Core;
using JetBrains.Diagnostics;
using JetBrains.Lifetimes;
using JetBrains.Serialization;
using JetBrains.Rd;
using JetBrains.Rd.Reflection;
using JetBrains.Rd.Util;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace JdbcDriver.Backend.Contracts.Models
{
	/// <summary>
	/// Declares no fields of its own; the code here only constructs, serializes and prints the
	/// endpoints it passes to the base class.
	/// </summary>
	public sealed class RdPreparedStatement : RdStatementWithParams
	{
		//constructors
		public RdPreparedStatement(
			RdCall<Unit, RdExecutionResult> executePrepared, 
			RdCall<Unit, RdResultSetInitialState> executePreparedQuery, 
			RdCall<Unit, int> executePreparedUpdate, 
			RdCall<Unit, List<RdStatementParameterMetadata>> getParameterMetadata, 
			RdCall<Unit, List<RdGetValueResponse>> getOutValues, 
			RdSignal<List<RdStatementParameterInitialState>> createParameters, 
			RdCall<string, RdExecutionResult> execute, 
			RdCall<string, RdResultSetInitialState> executeQuery, 
			RdCall<string, int> executeUpdate, 
			RdCall<string[], RdExecuteBatchResult> executeBatch, 
			RdCall<Unit, RdExecutionResult> getNextResult, 
			RdCall<Unit, int?> getResultSet, 
			RdCall<Unit, int> getUpdateCount, 
			RdCall<Unit, Unit> cancel, 
			RdSignal<Unit> close, 
			RdSignal<int> setMaxRows, 
			RdSignal<int> setMaxFieldSize, 
			RdSignal<int> setFetchSize, 
			RdSignal<int> setFetchDirection, 
			RdSignal<int> setQueryTimeout, 
			RdSignal<RdServerInformationMessage> infoMessage, 
			int id
		) : base(
			executePrepared, 
			executePreparedQuery, 
			executePreparedUpdate, 
			getParameterMetadata, 
			getOutValues, 
			createParameters, 
			execute, 
			executeQuery, 
			executeUpdate, 
			executeBatch, 
			getNextResult, 
			getResultSet, 
			getUpdateCount, 
			cancel, 
			close, 
			setMaxRows, 
			setMaxFieldSize, 
			setFetchSize, 
			setFetchDirection, 
			setQueryTimeout, 
			infoMessage, 
			id
		)
		{
		}
		
		/// <summary>
		/// Builds a new statement from only its integer id. Each endpoint is created with
		/// serializers in the same positional order as the first constructor's parameters, so
		/// swapping two lines would pair an endpoint with the wrong types. Calls typed with Unit on
		/// the request side take no argument. The string-keyed calls take one string, and
		/// executeBatch takes a string array.
		/// </summary>
		public RdPreparedStatement(
			int id
		) : this(
			new RdCall<Unit, RdExecutionResult>(Serializers.ReadVoid, Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write), 
			new RdCall<Unit, RdResultSetInitialState>(Serializers.ReadVoid, Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write), 
			new RdCall<Unit, int>(Serializers.ReadVoid, Serializers.WriteVoid, Serializers.ReadInt, Serializers.WriteInt), 
			new RdCall<Unit, List<RdStatementParameterMetadata>>(Serializers.ReadVoid, Serializers.WriteVoid, ReadRdStatementParameterMetadataList, WriteRdStatementParameterMetadataList), 
			new RdCall<Unit, List<RdGetValueResponse>>(Serializers.ReadVoid, Serializers.WriteVoid, ReadRdGetValueResponseNullableList, WriteRdGetValueResponseNullableList), 
			new RdSignal<List<RdStatementParameterInitialState>>(ReadRdStatementParameterInitialStateList, WriteRdStatementParameterInitialStateList), 
			new RdCall<string, RdExecutionResult>(Serializers.ReadString, Serializers.WriteString, RdExecutionResult.Read, RdExecutionResult.Write), 
			new RdCall<string, RdResultSetInitialState>(Serializers.ReadString, Serializers.WriteString, RdResultSetInitialState.Read, RdResultSetInitialState.Write), 
			new RdCall<string, int>(Serializers.ReadString, Serializers.WriteString, Serializers.ReadInt, Serializers.WriteInt), 
			new RdCall<string[], RdExecuteBatchResult>(ReadStringArray, WriteStringArray, RdExecuteBatchResult.Read, RdExecuteBatchResult.Write), 
			new RdCall<Unit, RdExecutionResult>(Serializers.ReadVoid, Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write), 
			new RdCall<Unit, int?>(Serializers.ReadVoid, Serializers.WriteVoid, ReadIntNullable, WriteIntNullable), 
			new RdCall<Unit, int>(Serializers.ReadVoid, Serializers.WriteVoid, Serializers.ReadInt, Serializers.WriteInt), 
			new RdCall<Unit, Unit>(Serializers.ReadVoid, Serializers.WriteVoid, Serializers.ReadVoid, Serializers.WriteVoid), 
			new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid), 
			new RdSignal<int>(Serializers.ReadInt, Serializers.WriteInt), 
			new RdSignal<int>(Serializers.ReadInt, Serializers.WriteInt), 
			new RdSignal<int>(Serializers.ReadInt, Serializers.WriteInt), 
			new RdSignal<int>(Serializers.ReadInt, Serializers.WriteInt), 
			new RdSignal<int>(Serializers.ReadInt, Serializers.WriteInt), 
			new RdSignal<RdServerInformationMessage>(RdServerInformationMessage.Read, RdServerInformationMessage.Write), 
			id
		)
		{
		}
		
		//readers
		public static CtxReadDelegate<RdPreparedStatement> Read = (ctx, reader) =>
		{
			// The protocol RdId comes first because Write emits it first. It is separate from the
			// integer id read at the end and is applied only after construction.
			var id = RdId.Read(reader);
			// Each endpoint is read with the same serializers the id-only constructor uses, and in
			// exactly the order Write emits them. Swapping two reads would hand a stretch of the
			// stream to an endpoint of the wrong type.
			var _ExecutePrepared = RdCall<Unit, RdExecutionResult>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write);
			var _ExecutePreparedQuery = RdCall<Unit, RdResultSetInitialState>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
			var _ExecutePreparedUpdate = RdCall<Unit, int>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, Serializers.ReadInt, Serializers.WriteInt);
			var _GetParameterMetadata = RdCall<Unit, List<RdStatementParameterMetadata>>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, ReadRdStatementParameterMetadataList, WriteRdStatementParameterMetadataList);
			var _GetOutValues = RdCall<Unit, List<RdGetValueResponse>>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, ReadRdGetValueResponseNullableList, WriteRdGetValueResponseNullableList);
			var _CreateParameters = RdSignal<List<RdStatementParameterInitialState>>.Read(ctx, reader, ReadRdStatementParameterInitialStateList, WriteRdStatementParameterInitialStateList);
			var _Execute = RdCall<string, RdExecutionResult>.Read(ctx, reader, Serializers.ReadString, Serializers.WriteString, RdExecutionResult.Read, RdExecutionResult.Write);
			var _ExecuteQuery = RdCall<string, RdResultSetInitialState>.Read(ctx, reader, Serializers.ReadString, Serializers.WriteString, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
			var _ExecuteUpdate = RdCall<string, int>.Read(ctx, reader, Serializers.ReadString, Serializers.WriteString, Serializers.ReadInt, Serializers.WriteInt);
			var _ExecuteBatch = RdCall<string[], RdExecuteBatchResult>.Read(ctx, reader, ReadStringArray, WriteStringArray, RdExecuteBatchResult.Read, RdExecuteBatchResult.Write);
			var _GetNextResult = RdCall<Unit, RdExecutionResult>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, RdExecutionResult.Read, RdExecutionResult.Write);
			var _GetResultSet = RdCall<Unit, int?>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, ReadIntNullable, WriteIntNullable);
			var _GetUpdateCount = RdCall<Unit, int>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, Serializers.ReadInt, Serializers.WriteInt);
			var _Cancel = RdCall<Unit, Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, Serializers.ReadVoid, Serializers.WriteVoid);
			var _Close = RdSignal<Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid);
			var _SetMaxRows = RdSignal<int>.Read(ctx, reader, Serializers.ReadInt, Serializers.WriteInt);
			var _SetMaxFieldSize = RdSignal<int>.Read(ctx, reader, Serializers.ReadInt, Serializers.WriteInt);
			var _SetFetchSize = RdSignal<int>.Read(ctx, reader, Serializers.ReadInt, Serializers.WriteInt);
			var _SetFetchDirection = RdSignal<int>.Read(ctx, reader, Serializers.ReadInt, Serializers.WriteInt);
			var _SetQueryTimeout = RdSignal<int>.Read(ctx, reader, Serializers.ReadInt, Serializers.WriteInt);
			var _InfoMessage = RdSignal<RdServerInformationMessage>.Read(ctx, reader, RdServerInformationMessage.Read, RdServerInformationMessage.Write);
			// The model's own integer id sits last in the stream, after all 21 endpoints.
			var id_ = reader.ReadInt();
			// Named arguments put each endpoint that was read into its matching parameter slot, so
			// the order of the arguments here does not have to follow the constructor's parameter
			// order.
			var _res = new RdPreparedStatement(
				executePrepared: _ExecutePrepared,
				executePreparedQuery: _ExecutePreparedQuery,
				executePreparedUpdate: _ExecutePreparedUpdate,
				getParameterMetadata: _GetParameterMetadata,
				getOutValues: _GetOutValues,
				createParameters: _CreateParameters,
				execute: _Execute,
				executeQuery: _ExecuteQuery,
				executeUpdate: _ExecuteUpdate,
				executeBatch: _ExecuteBatch,
				getNextResult: _GetNextResult,
				getResultSet: _GetResultSet,
				getUpdateCount: _GetUpdateCount,
				cancel: _Cancel,
				close: _Close,
				setMaxRows: _SetMaxRows,
				setMaxFieldSize: _SetMaxFieldSize,
				setFetchSize: _SetFetchSize,
				setFetchDirection: _SetFetchDirection,
				setQueryTimeout: _SetQueryTimeout,
				infoMessage: _InfoMessage,
				id: id_
			);
			// WithId attaches the RdId read at the start, so the object returned carries the same
			// protocol id the writer used.
			return _res.WithId(id);
		};
		
		
		/// <summary>
		/// List readers and writers are static and shared by the id-only constructor and by Read.
		/// Each reader must stay paired with the writer of the same shape further down.
		/// </summary>
		public static CtxReadDelegate<List<RdStatementParameterMetadata>> ReadRdStatementParameterMetadataList = SerializersEx.List<RdStatementParameterMetadata>(RdStatementParameterMetadata.Read);
		
		/// <summary>
		/// Elements of this list pass through NullableClass, so single entries may be null, unlike
		/// the entries of the other two lists.
		/// </summary>
		public static CtxReadDelegate<List<RdGetValueResponse>> ReadRdGetValueResponseNullableList = SerializersEx.List<RdGetValueResponse>(SerializersEx.NullableClass<RdGetValueResponse>(RdGetValueResponse.Read));
		
		public static CtxReadDelegate<List<RdStatementParameterInitialState>> ReadRdStatementParameterInitialStateList = SerializersEx.List<RdStatementParameterInitialState>(RdStatementParameterInitialState.Read);
		
		/// <summary>
		/// Reads the string array used as the executeBatch request.
		/// </summary>
		public static CtxReadDelegate<string[]> ReadStringArray = SerializersEx.Array<string>(Serializers.ReadString);
		
		/// <summary>
		/// Nullable int reader for the getResultSet response, which lets that response carry no
		/// value at all.
		/// </summary>
		public static CtxReadDelegate<int?> ReadIntNullable = SerializersEx.NullableStruct<int>(Serializers.ReadInt);
		
		//writers
		public static CtxWriteDelegate<RdPreparedStatement> Write = (ctx, writer, value) =>
		{
			// Layout is the RdId, then the endpoints in the same order Read consumes them, then
			// the integer Id. Any change here must be mirrored line for line in Read.
			value.RdId.Write(writer);
			RdCall<Unit, RdExecutionResult>.Write(ctx, writer, value._ExecutePrepared);
			RdCall<Unit, RdResultSetInitialState>.Write(ctx, writer, value._ExecutePreparedQuery);
			RdCall<Unit, int>.Write(ctx, writer, value._ExecutePreparedUpdate);
			RdCall<Unit, List<RdStatementParameterMetadata>>.Write(ctx, writer, value._GetParameterMetadata);
			RdCall<Unit, List<RdGetValueResponse>>.Write(ctx, writer, value._GetOutValues);
			RdSignal<List<RdStatementParameterInitialState>>.Write(ctx, writer, value._CreateParameters);
			RdCall<string, RdExecutionResult>.Write(ctx, writer, value._Execute);
			RdCall<string, RdResultSetInitialState>.Write(ctx, writer, value._ExecuteQuery);
			RdCall<string, int>.Write(ctx, writer, value._ExecuteUpdate);
			RdCall<string[], RdExecuteBatchResult>.Write(ctx, writer, value._ExecuteBatch);
			RdCall<Unit, RdExecutionResult>.Write(ctx, writer, value._GetNextResult);
			RdCall<Unit, int?>.Write(ctx, writer, value._GetResultSet);
			RdCall<Unit, int>.Write(ctx, writer, value._GetUpdateCount);
			RdCall<Unit, Unit>.Write(ctx, writer, value._Cancel);
			RdSignal<Unit>.Write(ctx, writer, value._Close);
			RdSignal<int>.Write(ctx, writer, value._SetMaxRows);
			RdSignal<int>.Write(ctx, writer, value._SetMaxFieldSize);
			RdSignal<int>.Write(ctx, writer, value._SetFetchSize);
			RdSignal<int>.Write(ctx, writer, value._SetFetchDirection);
			RdSignal<int>.Write(ctx, writer, value._SetQueryTimeout);
			RdSignal<RdServerInformationMessage>.Write(ctx, writer, value._InfoMessage);
			// The integer Id is written last to match the final ReadInt in Read.
			writer.Write(value.Id);
		};
		
		
		public static CtxWriteDelegate<List<RdStatementParameterMetadata>> WriteRdStatementParameterMetadataList = SerializersEx.List<RdStatementParameterMetadata>(RdStatementParameterMetadata.Write);
		
		/// <summary>
		/// Wraps each element in NullableClass to match its reader, so null entries survive a round
		/// trip.
		/// </summary>
		public static CtxWriteDelegate<List<RdGetValueResponse>> WriteRdGetValueResponseNullableList = SerializersEx.List<RdGetValueResponse>(SerializersEx.NullableClass<RdGetValueResponse>(RdGetValueResponse.Write));
		
		public static CtxWriteDelegate<List<RdStatementParameterInitialState>> WriteRdStatementParameterInitialStateList = SerializersEx.List<RdStatementParameterInitialState>(RdStatementParameterInitialState.Write);
		
		public static CtxWriteDelegate<string[]> WriteStringArray = SerializersEx.Array<string>(Serializers.WriteString);
		
		/// <summary>
		/// Pairs with ReadIntNullable for the getResultSet response.
		/// </summary>
		public static CtxWriteDelegate<int?> WriteIntNullable = SerializersEx.NullableStruct<int>(Serializers.WriteInt);
		
		
		#region Serializer
		#endregion
		
		
		#region Identity
		#endregion
		
		#region Print
		/// <summary>
		/// Writes a header line, then one indented line for each endpoint and for the id, then a
		/// closing parenthesis.
		/// </summary>
		public override void Print(PrettyPrinter printer)
		{
			printer.Println("RdPreparedStatement (");
			// The indent lasts only inside this using block. Disposing the cookie restores the
			// outer indent before the closing parenthesis is printed.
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
				// The integer Id is printed last, the same place it takes in the wire format.
				printer.Print("id = "); Id.PrintEx(printer); printer.Println();
			}
			printer.Print(")");
		}
		#endregion
		
		
		#region Deconstruct
		#endregion
		
		#region ToString
		/// <summary>
		/// Reuses Print through a SingleLinePrettyPrinter, so ToString always shows the same
		/// members that Print shows.
		/// </summary>
		public override string ToString()
		{
			var printer = new SingleLinePrettyPrinter();
			Print(printer);
			return printer.ToString();
		}
		#endregion
	}
}
