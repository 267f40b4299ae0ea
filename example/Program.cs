// Both ends of the protocol in one process: a back end serving JdbcModel, and a front end, played
// here in .NET in place of the Java driver, on the other end of the stand-in's in-process wire.
using System;
using System.Collections.Generic;
using System.Linq;
using JdbcDriver.Backend.Contracts.Models;
using JdbcDriver.Backend.Contracts.Translators;
using JetBrains.Core;
using JetBrains.Lifetimes;
using JetBrains.Rd;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Tasks;

// The first argument is used as the URL when one is given. Otherwise the default is used, and it
// carries the jdbc:dotnet: prefix that the driver accepts.
var url = args.Length > 0 ? args[0] : "jdbc:dotnet://localhost/sample";
// Every Advise below is bound to this lifetime, so disposing the definition when the program
// returns ends those subscriptions.
using var definition = new LifetimeDefinition();
var lifetime = definition.Lifetime;
// Each model gets one wire of the pair, and the front end's calls below rely on the pair to carry
// messages between them.
var (backWire, frontWire) = InProcessWire.CreatePair();
// Server and Client identity kinds give the two sides separate id spaces, so entities that each
// side creates do not collide.
var back = new JdbcModel(lifetime, new Protocol(new Identities(IdKind.Server), backWire));
var front = new JdbcModel(lifetime, new Protocol(new Identities(IdKind.Client), frontWire));

// The back end: a driver whose prepared statements answer a query with one row made of the
// parameters' values.
var driver = new RdDriver();
driver.AcceptsURL.Set(candidate => candidate.StartsWith("jdbc:dotnet:"));
driver.Connect.Set(info =>
{
  // Ids follow the count of registered connections, which is read before this connection is added.
  // The first connect gets 1, the second gets 2.
  var id = back.Connections.Count + 1;
  var connection = new RdConnection();
  connection.CreatePreparedStatement.Advise(lifetime, state =>
  {
    // The statement takes the id that the front end chose in its initial state, not one made here.
    var statement = new RdPreparedStatement(state.Id);
    // The map is sorted by parameter id, so the row's columns come out in id order, 1 then 2,
    // whatever order the values were set in.
    var values = new SortedDictionary<int, (object Value, int SqlType)>();
    statement.CreateParameters.Advise(lifetime, parameters =>
    {
      foreach (var parameterState in parameters)
      {
        var parameter = new RdStatementParameter(parameterState.Id);
        // Setting the same parameter again replaces its value instead of adding a column.
        parameter.SetInputValue.Advise(lifetime, request => values[parameterState.Id] = (request.ToValue(), request.SqlType));
        // Storing the parameter under the front end's id is what lets front.Parameters[id] find it
        // later.
        back.Parameters[parameterState.Id] = parameter;
      }
    });
    statement.ExecutePreparedQuery.Set(_ =>
    {
      var resultSet = new RdResultSet();
      // A row is produced only once the front end sets a fetch window. The null check skips the
      // property's empty value.
      resultSet.FetchWindow.Advise(lifetime, window =>
      {
        if (window == null) return;
        // This builds one column per stored value, so with 42 and hello set, the row has two
        // columns.
        var columns = values.Values.Select(value => new RdGetResultSetColumn(value.Value.ToResponse(value.SqlType))).ToList();
        window.RowReceived(new[] {new RdGetResultSetRow(columns, RdResultSetRowStatus.Unchanged)});
        // Finished is set after the single row is sent, marking the end of the data.
        window.Finished.Value = true;
      });
      // This uses the same count-plus-one scheme as connections, so the first result set gets 1.
      var resultSetId = back.ResultSets.Count + 1;
      back.ResultSets[resultSetId] = resultSet;
      // The last argument is the id that the front end looks the result set up by. values.Count is
      // passed as one field, and it is two here.
      return new RdResultSetInitialState(10, 1000, 1003, 0, 1007, 1, values.Count, 1, resultSetId);
    });
    // Adding the statement to the map is what makes it reachable as
    // front.PreparedStatements[state.Id].
    back.PreparedStatements[state.Id] = statement;
  });
  back.Connections[id] = connection;
  // The reply carries the key just used, so the front end can find the same connection in its own
  // map.
  return new RdConnectionInitialState(id);
});
// The driver is set last, so it is published with both handlers already installed.
back.Driver.Value = driver;

// The front end: the endpoints and sources that the model exposes are the calls and signals
// themselves, so the caller's side reaches them by casting.
TRes Call<TReq, TRes>(IRdEndpoint<TReq, TRes> endpoint, TReq request) => ((RdCall<TReq, TRes>) endpoint).Sync(request);
void Fire<T>(JetBrains.Collections.Viewable.ISource<T> source, T value) => ((RdSignal<T>) source).Fire(value);

var frontDriver = front.Driver.Value;
var accepted = Call(frontDriver.AcceptsURL, url);
Console.WriteLine($"AcceptsURL({url}) = {accepted}");
if (!accepted)
{
  Console.Error.WriteLine($"The driver does not accept {url}");
  // The program exits with code 1 when the URL is refused, before any connection is made.
  return 1;
}

// No properties are passed. The array must be empty rather than null, because RdConnectionInfo
// rejects null.
var connectionState = Call(frontDriver.Connect, new RdConnectionInfo(url, new RdDriverPropertyInfo[0]));
Console.WriteLine($"Connect = {connectionState}");
var frontConnection = front.Connections[connectionState.Id];

Fire(frontConnection.CreatePreparedStatement, new RdStatementWithParamsInitialState(
  new RdParsedStatement("select ?, ?", new List<int> {7, 10}), 0, 0, 10, 1000, 30, 1003, 1007, 1, 1));
// The statement fired above is looked up under id 1.
var frontStatement = front.PreparedStatements[1];
// Parameter ids 1 and 2 become the keys of the back end's value map and of front.Parameters.
Fire(frontStatement.CreateParameters, new List<RdStatementParameterInitialState> {new RdStatementParameterInitialState(1), new RdStatementParameterInitialState(2)});
// The second argument of each request is the SQL type code that the back end stores next to the
// value.
Fire(front.Parameters[1].SetInputValue, new RdSetIntRequest(42, 4));
Fire(front.Parameters[2].SetInputValue, new RdSetStringRequest("hello", 12));

// This blocks until the back end's handler returns the result set's initial state, whose Id keys
// front.ResultSets.
var resultSetState = Call(frontStatement.ExecutePreparedQuery, Unit.Instance);
Console.WriteLine($"ExecutePreparedQuery = {resultSetState}");

var rowReceived = new RdSignal<RdGetResultSetRow[]>(RdFetchWindow.ReadRdGetResultSetRowArray, RdFetchWindow.WriteRdGetResultSetRowArray);
// The row printer is attached before the window is handed over, so rows sent in reply reach it.
rowReceived.Advise(lifetime, rows =>
{
  foreach (var row in rows) Console.WriteLine($"Row: {row}");
});
// Finished starts as false, and the back end sets it to true after sending the row.
var fetchWindow = new RdFetchWindow(rowReceived, new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid),
  new RdProperty<bool>(Serializers.ReadBool, Serializers.WriteBool, false), new RdSignal<RdError>(RdError.Read, RdError.Write));
// Setting the window is what runs the back end's FetchWindow handler, which sends the row.
front.ResultSets[resultSetState.Id].FetchWindow.Value = fetchWindow;
Console.WriteLine($"Finished = {fetchWindow.Finished.Value}");
return 0;
