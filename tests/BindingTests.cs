/*
 * Binds a back-end JdbcModel and a front-end JdbcModel to the two ends of one in-process wire
 * pair, then checks that each kind of entity, call, signal and property crosses between them.
 * Every test builds an Ends inside a using, so Dispose ends the shared lifetime and with it every
 * handler advised on that lifetime. Tests put handlers on back-end entities, then drive the front
 * end through Ends.Call, which casts an endpoint to RdCall and runs Sync, and Ends.Fire, which
 * casts a source to RdSignal and fires it. ServeDriver and Connect give most tests a driver and a
 * connection with metadata to start from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JdbcDriver.Backend.Contracts.Models;
using JdbcDriver.Backend.Contracts.Translators;
using JetBrains.Collections.Viewable;
using JetBrains.Core;
using JetBrains.Lifetimes;
using JetBrains.Rd;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Tasks;
using Xunit;

namespace JdbcDriver.Backend.Contracts.Tests
{
  /// <summary>
  /// A back-end JdbcModel bound as a back end binds it, and a front-end JdbcModel on the other end of
  /// the in-process wire. The front end keeps its own root signals, since the model exposes
  /// Terminate only as a source and LogMessage only as a sender.
  /// </summary>
  internal sealed class Ends : IDisposable
  {
    /// <summary>
    /// The one lifetime that both protocols bind under and that the tests advise handlers with;
    /// terminating it in Dispose ends all of them at once.
    /// </summary>
    public readonly LifetimeDefinition Definition = new LifetimeDefinition();
    public readonly JdbcModel Back;
    public readonly JdbcModel Front;
    /// <summary>
    /// The tests fire FrontTerminate to reach Back.Terminate, and advise FrontLog to see what
    /// Back.LogMessage sends.
    /// </summary>
    public readonly RdSignal<Unit> FrontTerminate = new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid);
    public readonly RdSignal<RdLogEntry> FrontLog = new RdSignal<RdLogEntry>(RdLogEntry.Read, RdLogEntry.Write);

    public Ends()
    {
      var (backWire, frontWire) = InProcessWire.CreatePair();
      // The back end gets server identities and the front end gets client identities, each on its
      // own end of the pair.
      Back = new JdbcModel(Definition.Lifetime, new Protocol(new Identities(IdKind.Server), backWire));
      var front = new Protocol(new Identities(IdKind.Client), frontWire);
      // The arguments follow the constructor's order: terminate, driver, the six maps
      // (connections, basic, prepared and callable statements, result sets, parameters), then the
      // log signal. The back end's maps of the same names are the ones the tests fill.
      Front = new JdbcModel(FrontTerminate, new RdProperty<RdDriver>(RdDriver.Read, RdDriver.Write),
        Map(RdConnection.Read, RdConnection.Write), Map(RdBasicStatement.Read, RdBasicStatement.Write),
        Map(RdPreparedStatement.Read, RdPreparedStatement.Write), Map(RdCallableStatement.Read, RdCallableStatement.Write),
        Map(RdResultSet.Read, RdResultSet.Write), Map(RdStatementParameter.Read, RdStatementParameter.Write), FrontLog);
      // Ids are assigned before binding, from the root id mixed with the same name that
      // BindTopLevel receives on the next line.
      Front.Identify(front.Identities, RdId.Root.Mix("JdbcModel"));
      Front.BindTopLevel(Definition.Lifetime, front, "JdbcModel");
    }

    /// <summary>
    /// Every map in the model is keyed by an int id, so only the value's reader and writer vary
    /// between them.
    /// </summary>
    private static RdMap<int, T> Map<T>(CtxReadDelegate<T> read, CtxWriteDelegate<T> write)
      => new RdMap<int, T>(Serializers.ReadInt, Serializers.WriteInt, read, write);

    public Lifetime Lifetime => Definition.Lifetime;

    public void Dispose() => Definition.Terminate();

    /// <summary>The front end's side of a call: the endpoint the model exposes is the call itself.</summary>
    public static TRes Call<TReq, TRes>(IRdEndpoint<TReq, TRes> endpoint, TReq request) => ((RdCall<TReq, TRes>) endpoint).Sync(request);

    /// <summary>
    /// Like Call, this cast throws InvalidCastException if the source is not an RdSignal.
    /// </summary>
    public static void Fire<T>(ISource<T> source, T value) => ((RdSignal<T>) source).Fire(value);

    /// <summary>Sets the back end's driver: Connect puts a connection with metadata into Connections.</summary>
    public RdDriver ServeDriver()
    {
      var driver = new RdDriver();
      // Only URLs with the "jdbc:dotnet:" prefix are accepted, which Connect's "jdbc:dotnet:test"
      // and the driver test's "jdbc:other:db" rely on.
      driver.AcceptsURL.Set(url => url.StartsWith("jdbc:dotnet:"));
      driver.Connect.Set(info =>
      {
        // Ids run from the map's count plus one, so on an empty map the first connection is 1. The
        // returned state carries this id, and the front end uses it as the key into its own map.
        var id = Back.Connections.Count + 1;
        var connection = new RdConnection();
        // The metadata is set before the connection enters the map; the connection test reads
        // "15.2" and minor version 2 back from the front end's copy.
        connection.Metadata.Value = new RdDatabaseMetadata("15.2", 15, 2);
        Back.Connections[id] = connection;
        return new RdConnectionInitialState(id);
      });
      // Setting the property is what sends the driver across; callers read Front.Driver.Value
      // straight after this returns.
      Back.Driver.Value = driver;
      return driver;
    }

    /// <summary>Connects through the front end and returns both ends' views of the connection.</summary>
    public (RdConnection Back, RdConnection Front) Connect()
    {
      ServeDriver();
      // Sync blocks until the back-end handler has returned the initial state, so the id it
      // carries already names the new connection.
      var state = Call(Front.Driver.Value.Connect, new RdConnectionInfo("jdbc:dotnet:test", new RdDriverPropertyInfo[0]));
      return (Back.Connections[state.Id], Front.Connections[state.Id]);
    }
  }

  public class BindingTests
  {
    /// <summary>
    /// Only the id varies, so two calls with the same id give equal states. The assert that
    /// compares them relies on value equality, because the front end's state is a new object read
    /// off the wire.
    /// </summary>
    private static RdResultSetInitialState ResultSetState(int id) => new RdResultSetInitialState(10, 1000, 1003, 0, 1007, 1, 2, 0, id);

    [Fact]
    public void The_root_model_shares_its_driver_maps_log_and_terminate()
    {
      using var ends = new Ends();
      var logged = new List<string>();
      // FrontLog is advised before anything is sent, since a signal only hands its handler the
      // values fired after Advise.
      ends.FrontLog.Advise(ends.Lifetime, entry => logged.Add(entry.Message));
      var terminated = 0;
      // Counts the fires that reach the back end; the single front-end Fire below must arrive
      // exactly once.
      ends.Back.Terminate.Advise(ends.Lifetime, _ => terminated++);

      ends.ServeDriver();
      // Key 7 added on the back end must appear in the front end's map, and its removal further
      // down must disappear there too, so the map carries both adds and removes.
      ends.Back.ResultSets[7] = new RdResultSet();
      ends.Back.LogMessage(new RdLogEntry("bound"));
      ends.FrontTerminate.Fire(Unit.Instance);

      Assert.NotNull(ends.Front.Driver.Value);
      // Equal ids show that the front end holds the back end's driver bound under the same id,
      // rather than a new driver of its own.
      Assert.Equal(ends.Back.Driver.Value.RdId, ends.Front.Driver.Value.RdId);
      Assert.True(ends.Front.ResultSets.ContainsKey(7));
      Assert.Equal(new[] {"bound"}, logged);
      Assert.Equal(1, terminated);

      ends.Back.ResultSets.Remove(7);
      Assert.False(ends.Front.ResultSets.ContainsKey(7));
    }

    [Fact]
    public void Every_entity_crosses_with_the_ids_of_its_children()
    {
      using var ends = new Ends();
      ends.ServeDriver();
      var connection = new RdConnection();
      connection.Metadata.Value = new RdDatabaseMetadata("15.2", 15, 2);
      ends.Back.Connections[1] = connection;
      ends.Back.BasicStatements[1] = new RdBasicStatement(1);
      ends.Back.PreparedStatements[1] = new RdPreparedStatement(1);
      ends.Back.CallableStatements[1] = new RdCallableStatement(1);
      var resultSet = new RdResultSet();
      // The fetch window is set so that the printed form also covers a result set whose property
      // holds a value.
      resultSet.FetchWindow.Value = new RdFetchWindow();
      ends.Back.ResultSets[1] = resultSet;
      // Every map of the model gets an entry under key 1, so the printed comparison covers each
      // entity kind.
      ends.Back.Parameters[1] = new RdStatementParameter(1);

      // Every child prints with its id, so equal printed forms mean each child kept its id by name.
      Assert.Equal(ends.Back.ToString(), ends.Front.ToString());
    }

    [Fact]
    public void The_driver_accepts_urls_lists_properties_and_connects()
    {
      using var ends = new Ends();
      var driver = ends.ServeDriver();
      RdConnectionInfo seen = null;
      driver.GetPropertyInfo.Set(info =>
      {
        seen = info;
        // The handler echoes the first property's value, so "sa" comes back only if the request's
        // properties crossed intact.
        return new[] {new RdDriverPropertyInfo("user", "login name", true, info.Properties[0].Value, new string[0])};
      });
      var front = ends.Front.Driver.Value;
      var info = new RdConnectionInfo("jdbc:dotnet:db", new[] {new RdDriverPropertyInfo("user", "", false, "sa", new string[0])});

      Assert.True(Ends.Call(front.AcceptsURL, "jdbc:dotnet:db"));
      Assert.False(Ends.Call(front.AcceptsURL, "jdbc:other:db"));
      var properties = Ends.Call(front.GetPropertyInfo, info);
      // The request arrives as a new object, so this compares by value equality.
      Assert.Equal(info, seen);
      Assert.Equal("sa", Assert.Single(properties).Value);

      var state = Ends.Call(front.Connect, info);
      // Single() throws unless Connect added exactly one connection, and Same shows that the
      // returned id is the key of that one entry.
      Assert.Same(ends.Back.Connections[state.Id], ends.Back.Connections.Values.Single());
      Assert.True(ends.Front.Connections[state.Id].IsBound);
    }

    [Fact]
    public void A_connections_calls_signals_and_metadata_cross()
    {
      using var ends = new Ends();
      var (back, front) = ends.Connect();
      var log = new List<string>();
      // Calls without a result answer with Unit.Instance.
      back.CommitCurrentTransaction.Set(_ => { log.Add("commit"); return Unit.Instance; });
      back.SetSavepoint.Set(name => { log.Add("savepoint " + name); return Unit.Instance; });
      // The result depends on the argument, so the timeouts 5 and 0 below give true and false.
      back.CheckIfValid.Set(timeout => timeout > 0);
      back.GetConnectionState.Set(_ => RdConnectionState.Executing);
      back.SetAutoCommit.Set(on => { log.Add("autocommit " + on); return Unit.Instance; });
      back.Close.Advise(ends.Lifetime, _ => log.Add("close"));
      RdStatementWithParamsInitialState created = null;
      back.CreatePreparedStatement.Advise(ends.Lifetime, state => created = state);
      var prepared = new RdStatementWithParamsInitialState(new RdParsedStatement("select ?", new List<int> {7}), 0, 0, 10, 1000, 30, 1003, 1007, 1, 5);

      Ends.Call(front.CommitCurrentTransaction, Unit.Instance);
      Ends.Call(front.SetSavepoint, "s1");
      Ends.Call(front.SetAutoCommit, false);
      Ends.Fire(front.CreatePreparedStatement, prepared);
      Ends.Fire(front.Close, Unit.Instance);

      Assert.True(Ends.Call(front.CheckIfValid, 5));
      Assert.False(Ends.Call(front.CheckIfValid, 0));
      Assert.Equal(RdConnectionState.Executing, Ends.Call(front.GetConnectionState, Unit.Instance));
      // The calls and signals are logged in the order they were sent, and the log holds
      // "autocommit False" because that is how bool.ToString prints false. The asserts follow the
      // fires directly, so the test relies on each fire being delivered before Fire returns.
      Assert.Equal(new[] {"commit", "savepoint s1", "autocommit False", "close"}, log);
      Assert.Equal(prepared, created);
      Assert.Equal("15.2", front.Metadata.Value.DatabaseProductVersion);
      Assert.Equal(2, front.Metadata.Value.DatabaseMinorVersion);
    }

    [Fact]
    public void A_metadata_request_reaches_the_handler_and_names_a_result_set()
    {
      using var ends = new Ends();
      var (back, front) = ends.Connect();
      RdGetTablesRequest seen = null;
      // The handler adds result set 3 to the back end's map before returning its state. That is
      // why the front end can look up state.Id as soon as the call returns.
      back.Metadata.Value.GetTables.Set(request =>
      {
        seen = request;
        ends.Back.ResultSets[3] = new RdResultSet();
        return ResultSetState(3);
      });
      // A null first field checks that a null string crosses inside the request.
      var request = new RdGetTablesRequest(null, "dbo", "T%", new[] {"TABLE", "VIEW"});

      var state = Ends.Call(front.Metadata.Value.GetTables, request);

      Assert.Equal(request, seen);
      Assert.Equal(ResultSetState(3), state);
      Assert.True(ends.Front.ResultSets[state.Id].IsBound);
    }

    [Fact]
    public void Statement_calls_return_every_result_kind()
    {
      using var ends = new Ends();
      var (backConnection, frontConnection) = ends.Connect();
      // The back end builds its statement under the id that the front end's initial state names, 4
      // here, which the next lines use to find both copies.
      backConnection.CreateBasicStatement.Advise(ends.Lifetime, state => ends.Back.BasicStatements[state.Id] = new RdBasicStatement(state.Id));
      Ends.Fire(frontConnection.CreateBasicStatement, new RdBasicStatementInitialState(0, 0, 10, 1000, 30, 1003, 1007, 1, 4));
      var back = ends.Back.BasicStatements[4];
      var front = ends.Front.BasicStatements[4];
      // The result kind depends on the SQL: "select 1" gives a result set with state 9, and
      // "delete from t" gives an update count of 2. The cast gives the two branches a common type.
      back.Execute.Set(sql => sql.StartsWith("select")
        ? new RdResultSetExecutionResult(ResultSetState(9))
        : (RdExecutionResult) new RdUpdateCountExecutionResult(2));
      // A batch of one statement succeeds with counts {1}, and a batch of two fails with counts
      // {1, -3}.
      back.ExecuteBatch.Set(batch => batch.Length > 1
        ? new RdExecuteBatchFailure("row 2 failed", new[] {1, -3})
        : (RdExecuteBatchResult) new RdExecuteBatchSuccess(new[] {1}));
      // Answering null checks that a null result crosses a call.
      back.GetResultSet.Set(_ => null);
      back.GetUpdateCount.Set(_ => 2);
      var messages = new List<RdServerInformationMessage>();
      // InfoMessage only sends; the front end listens on the statement's own signal.
      var infoMessage = typeof(RdStatement).GetField("_InfoMessage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      ((RdSignal<RdServerInformationMessage>) infoMessage.GetValue(front)).Advise(ends.Lifetime, messages.Add);

      Assert.Equal(new RdResultSetExecutionResult(ResultSetState(9)), Ends.Call(front.Execute, "select 1"));
      Assert.Equal(new RdUpdateCountExecutionResult(2), Ends.Call(front.Execute, "delete from t"));
      Assert.Equal(new RdExecuteBatchSuccess(new[] {1}), Ends.Call(front.ExecuteBatch, new[] {"insert 1"}));
      Assert.Equal(new RdExecuteBatchFailure("row 2 failed", new[] {1, -3}), Ends.Call(front.ExecuteBatch, new[] {"insert 1", "insert 2"}));
      Assert.Null(Ends.Call(front.GetResultSet, Unit.Instance));
      Assert.Equal(2, Ends.Call(front.GetUpdateCount, Unit.Instance));
      back.InfoMessage(new RdServerInformationMessage("changed database", "01000", 5701));
      Assert.Equal(new RdServerInformationMessage("changed database", "01000", 5701), Assert.Single(messages));
    }

    [Fact]
    public void Parameters_of_a_statement_carry_values_both_ways()
    {
      using var ends = new Ends();
      var (backConnection, frontConnection) = ends.Connect();
      var values = new Dictionary<int, object>();
      var outTypes = new List<int?>();
      // When the front end fires CreateCallableStatement, the back end builds the statement. That
      // statement builds one back-end parameter per initial state the front end sends, and each
      // parameter records its input value under its id and any out type in outTypes.
      backConnection.CreateCallableStatement.Advise(ends.Lifetime, state =>
      {
        var statement = new RdCallableStatement(state.Id);
        statement.CreateParameters.Advise(ends.Lifetime, parameters =>
        {
          foreach (var parameter in parameters)
          {
            var backParameter = new RdStatementParameter(parameter.Id);
            // ToValue turns each set request into its plain value, so the asserts compare 42,
            // "abc" and a DateTime directly.
            backParameter.SetInputValue.Advise(ends.Lifetime, request => values[parameter.Id] = request.ToValue());
            backParameter.SetOutParameterType.Advise(ends.Lifetime, outTypes.Add);
            ends.Back.Parameters[parameter.Id] = backParameter;
          }
        });
        statement.GetParameterMetadata.Set(_ => new List<RdStatementParameterMetadata>());
        // The out values are read from values[1] to values[3] when the call runs. The call must
        // therefore follow all three SetInputValue fires, or the dictionary lookup throws
        // KeyNotFoundException.
        statement.GetOutValues.Set(_ => new List<RdGetValueResponse> {values[1].ToResponse(4), values[2].ToResponse(12), values[3].ToResponse(91)});
        ends.Back.CallableStatements[state.Id] = statement;
      });
      Ends.Fire(frontConnection.CreateCallableStatement,
        new RdStatementWithParamsInitialState(new RdParsedStatement("{call p(?, ?, ?)}", new List<int> {7, 10, 13}), 0, 0, 10, 1000, 30, 1003, 1007, 1, 6));
      var front = ends.Front.CallableStatements[6];

      Ends.Fire(front.CreateParameters, new List<RdStatementParameterInitialState>
        {new RdStatementParameterInitialState(1), new RdStatementParameterInitialState(2), new RdStatementParameterInitialState(3)});
      Ends.Fire(ends.Front.Parameters[1].SetInputValue, new RdSetIntRequest(42, 4));
      Ends.Fire(ends.Front.Parameters[2].SetInputValue, new RdSetStringRequest("abc", 12));
      // The date goes across as an RdDate and comes back out of ToValue as a DateTime of the same
      // day.
      Ends.Fire(ends.Front.Parameters[3].SetInputValue, new RdSetDateRequest(new RdDate(new DateTime(2026, 12, 13)), 91));
      // Only parameter 3 gets an out type, so outTypes ends up holding just 91.
      Ends.Fire(ends.Front.Parameters[3].SetOutParameterType, (int?) 91);
      var outValues = Ends.Call(front.GetOutValues, Unit.Instance);

      Assert.Equal(42, values[1]);
      Assert.Equal("abc", values[2]);
      Assert.Equal(new DateTime(2026, 12, 13), values[3]);
      Assert.Equal(new int?[] {91}, outTypes);
      Assert.Empty(Ends.Call(front.GetParameterMetadata, Unit.Instance));
      // The responses come back in the order of the list the back-end handler builds.
      Assert.Equal(new RdGetValueResponse[] {new RdGetIntResponse(42, 4), new RdGetStringResponse("abc", 12), new RdGetDateTimeResponse(new DateTime(2026, 12, 13).ToRdDateTime(), 91)}, outValues);
    }

    [Fact]
    public void A_result_set_fills_the_front_ends_fetch_window_and_takes_row_changes()
    {
      using var ends = new Ends();
      // The back-end result set gets all its handlers before it enters the map further down, so
      // they are in place when it binds.
      var back = new RdResultSet();
      var updates = new List<object>();
      back.UpdateRow.Set(request => { updates.Add(request); return Unit.Instance; });
      back.InsertRow.Set(request => { updates.Add(request); return Unit.Instance; });
      back.Next.Advise(ends.Lifetime, _ => updates.Add("next"));
      back.FetchWindow.Advise(ends.Lifetime, window =>
      {
        // Advising a property sees its current value first, and that value is null until the front
        // end sets its window.
        if (window == null) return;
        // Pushes one row whose second column holds null; it must arrive as an RdNullResponse with
        // the same code, 12.
        window.RowReceived(new[] {new RdGetResultSetRow(new List<RdGetResultSetColumn> {new RdGetResultSetColumn(1.ToResponse(4)), new RdGetResultSetColumn(((object) null).ToResponse(12))}, RdResultSetRowStatus.Unchanged)});
        window.Failed(new RdDbmsError(1205, "40001", "deadlock"));
        window.Finished.Value = true;
      });
      ends.Back.ResultSets[8] = back;
      var front = ends.Front.ResultSets[8];
      var rows = new List<RdGetResultSetRow>();
      var errors = new List<RdError>();
      var rowReceived = new RdSignal<RdGetResultSetRow[]>(RdFetchWindow.ReadRdGetResultSetRowArray, RdFetchWindow.WriteRdGetResultSetRowArray);
      var failed = new RdSignal<RdError>(RdError.Read, RdError.Write);
      rowReceived.Advise(ends.Lifetime, rows.AddRange);
      failed.Advise(ends.Lifetime, errors.Add);
      // The front end builds its window from signals it keeps, so it can advise rowReceived and
      // failed before the window is sent across.
      var window = new RdFetchWindow(rowReceived, new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid), new RdProperty<bool>(Serializers.ReadBool, Serializers.WriteBool, false), failed);

      front.FetchWindow.Value = window;
      var update = new RdUpdateRowRequest(0, new List<RdSetResultSetColumn>
        {new RdSetResultSetColumn(new RdIndexIdentifier(1), new RdSetIntRequest(2, 4)), new RdSetResultSetColumn(new RdNameIdentifier("name"), new RdSetStringRequest("x", 12))});
      Ends.Call(front.UpdateRow, update);
      var insert = new RdInsertRowRequest(new List<RdSetResultSetColumn> {new RdSetResultSetColumn(new RdIndexIdentifier(2), new RdSetNullRequest(12))});
      Ends.Call(front.InsertRow, insert);
      Ends.Fire(front.Next, Unit.Instance);

      var row = Assert.Single(rows);
      Assert.Equal(new RdGetValueResponse[] {new RdGetIntResponse(1, 4), new RdNullResponse(12)}, row.Columns.Select(c => c.Value));
      Assert.Equal(new RdDbmsError(1205, "40001", "deadlock"), Assert.Single(errors));
      Assert.True(window.Finished.Value);
      // The back end records the update, the insert and the Next signal in the order the front end
      // sent them.
      Assert.Equal(new object[] {update, insert, "next"}, updates);
    }

    [Fact]
    public void A_handlers_exception_is_thrown_from_the_callers_Sync()
    {
      using var ends = new Ends();
      var driver = ends.ServeDriver();
      driver.AcceptsURL.Set(url => throw new Exceptions.DbmsException("Login failed", 18456, "28000"));

      // ThrowsAny is used because only the message is checked, not the type of exception that Sync
      // raises.
      var thrown = Assert.ThrowsAny<Exception>(() => Ends.Call(ends.Front.Driver.Value.AcceptsURL, "jdbc:dotnet:db"));

      Assert.Contains("Login failed", thrown.Message);
    }
  }
}
