/*
 * Abstract Rd protocol model for statements that take parameters, extending RdStatement with calls
 * for prepared execution, parameter metadata and out-value retrieval, plus a signal that creates
 * parameters. The constructor forwards the shared statement endpoints to the base, rejects null
 * for its own six, stores them and registers each one by name as a bindable child. The static Read
 * and Write delegates serialize the model polymorphically, so the concrete subtype travels with
 * the data.
 */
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
using System;
using System.Collections.Generic;

namespace JdbcDriver.Backend.Contracts.Models
{
	/// <summary>
	/// <p>Anstract parent class for statements with parameters {<see cref="RdPreparedStatement" />, <see cref="RdCallableStatement" />}</p>
	/// </summary>
	public abstract class RdStatementWithParams : RdStatement
	{
		//fields
		protected readonly RdCall<Unit, RdExecutionResult> _ExecutePrepared;
		/// <summary>
		/// Query form of prepared execution: the reply is a result set's initial state rather than
		/// a general execution result.
		/// </summary>
		protected readonly RdCall<Unit, RdResultSetInitialState> _ExecutePreparedQuery;
		/// <summary>
		/// Update form of prepared execution; the reply is a single int.
		/// </summary>
		protected readonly RdCall<Unit, int> _ExecutePreparedUpdate;
		/// <summary>
		/// Takes no input (Unit) and replies with a list of parameter metadata entries.
		/// </summary>
		protected readonly RdCall<Unit, List<RdStatementParameterMetadata>> _GetParameterMetadata;
		/// <summary>
		/// Also takes Unit and replies with a list of value responses.
		/// </summary>
		protected readonly RdCall<Unit, List<RdGetValueResponse>> _GetOutValues;
		/// <summary>
		/// A signal, not a call: it carries a list of parameter initial states and gets no reply.
		/// </summary>
		protected readonly RdSignal<List<RdStatementParameterInitialState>> _CreateParameters;
		//properties
		public IRdEndpoint<Unit, RdExecutionResult> ExecutePrepared => _ExecutePrepared;
		/// <summary>
		/// The calls are exposed only as IRdEndpoint, the side that installs the handler answering
		/// requests.
		/// </summary>
		public IRdEndpoint<Unit, RdResultSetInitialState> ExecutePreparedQuery => _ExecutePreparedQuery;
		public IRdEndpoint<Unit, int> ExecutePreparedUpdate => _ExecutePreparedUpdate;
		public IRdEndpoint<Unit, List<RdStatementParameterMetadata>> GetParameterMetadata => _GetParameterMetadata;
		public IRdEndpoint<Unit, List<RdGetValueResponse>> GetOutValues => _GetOutValues;
		/// <summary>
		/// Exposed as ISource, which only allows subscribing, so outside code cannot fire this
		/// signal through the property.
		/// </summary>
		public ISource<List<RdStatementParameterInitialState>> CreateParameters => _CreateParameters;
		//initializer
		/// <summary>
		/// <p>Anstract parent class for statements with parameters {<see cref="RdPreparedStatement" />, <see cref="RdCallableStatement" />}</p>
		/// </summary>
		public RdStatementWithParams(RdCall<Unit, RdExecutionResult> executePrepared, RdCall<Unit, RdResultSetInitialState> executePreparedQuery, RdCall<Unit, int> executePreparedUpdate, RdCall<Unit, List<RdStatementParameterMetadata>> getParameterMetadata, RdCall<Unit, List<RdGetValueResponse>> getOutValues, RdSignal<List<RdStatementParameterInitialState>> createParameters, RdCall<string, RdExecutionResult> execute, RdCall<string, RdResultSetInitialState> executeQuery, RdCall<string, int> executeUpdate, RdCall<string[], RdExecuteBatchResult> executeBatch, RdCall<Unit, RdExecutionResult> getNextResult, RdCall<Unit, int?> getResultSet, RdCall<Unit, int> getUpdateCount, RdCall<Unit, Unit> cancel, RdSignal<Unit> close, RdSignal<int> setMaxRows, RdSignal<int> setMaxFieldSize, RdSignal<int> setFetchSize, RdSignal<int> setFetchDirection, RdSignal<int> setQueryTimeout, RdSignal<RdServerInformationMessage> infoMessage, int id) : base(execute, executeQuery, executeUpdate, executeBatch, getNextResult, getResultSet, getUpdateCount, cancel, close, setMaxRows, setMaxFieldSize, setFetchSize, setFetchDirection, setQueryTimeout, infoMessage, id)
		{
			// The base constructor has already run and checked its own arguments; these checks
			// cover only this class's six endpoints.
			if (executePrepared == null)  throw new ArgumentNullException("executePrepared");
			if (executePreparedQuery == null)  throw new ArgumentNullException("executePreparedQuery");
			if (executePreparedUpdate == null)  throw new ArgumentNullException("executePreparedUpdate");
			if (getParameterMetadata == null)  throw new ArgumentNullException("getParameterMetadata");
			if (getOutValues == null)  throw new ArgumentNullException("getOutValues");
			if (createParameters == null)  throw new ArgumentNullException("createParameters");
			
			// The fields are readonly, so the constructor is the only place they can be set.
			_ExecutePrepared = executePrepared;
			_ExecutePreparedQuery = executePreparedQuery;
			_ExecutePreparedUpdate = executePreparedUpdate;
			_GetParameterMetadata = getParameterMetadata;
			_GetOutValues = getOutValues;
			_CreateParameters = createParameters;
			
			// A child missing from BindableChildren would not bind with the model; the string key
			// names the child within this model.
			BindableChildren.Add(new KeyValuePair<string, object>("executePrepared", _ExecutePrepared));
			BindableChildren.Add(new KeyValuePair<string, object>("executePreparedQuery", _ExecutePreparedQuery));
			BindableChildren.Add(new KeyValuePair<string, object>("executePreparedUpdate", _ExecutePreparedUpdate));
			BindableChildren.Add(new KeyValuePair<string, object>("getParameterMetadata", _GetParameterMetadata));
			BindableChildren.Add(new KeyValuePair<string, object>("getOutValues", _GetOutValues));
			BindableChildren.Add(new KeyValuePair<string, object>("createParameters", _CreateParameters));
		}
		/// <summary>
		/// Reads the subtype marker and dispatches to the matching registered reader; unknown
		/// subtypes fall back to RdStatementWithParams_Unknown.Read.
		/// </summary>
		public static CtxReadDelegate<RdStatementWithParams> Read = Polymorphic<RdStatementWithParams>.ReadAbstract(RdStatementWithParams_Unknown.Read);
		public static CtxWriteDelegate<RdStatementWithParams> Write = Polymorphic<RdStatementWithParams>.Write;
	}
}
