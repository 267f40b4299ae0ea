/*
 * Groups four remote-bound members that stream a fetch: a signal that delivers batches of rows, an
 * abort signal, a finished flag starting at false, and a failure signal carrying an RdError. The
 * constructor registers each member under a name as a bindable child, so they bind together with
 * this object. Read and Write move the object's id and then the four members in one fixed order.
 * Local code fires rows and failures through methods, and can only listen to abort and watch
 * finished.
 */
using System;
using System.Collections.Generic;
using JetBrains.Collections.Viewable;
using JetBrains.Core;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
  public sealed class RdFetchWindow : RdBindableBase {
    public RdFetchWindow() : this(
    new RdSignal<RdGetResultSetRow[]>(ReadRdGetResultSetRowArray, WriteRdGetResultSetRowArray),
    new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid),
    new RdProperty<bool>(Serializers.ReadBool, Serializers.WriteBool, false),
    new RdSignal<RdError>(RdError.Read, RdError.Write)
    ) {}
    private readonly RdSignal<RdGetResultSetRow[]> _RowReceived;
    private readonly RdSignal<Unit> _Abort;
    private readonly RdProperty<bool> _Finished;
    private readonly RdSignal<RdError> _Failed;
    
    public void RowReceived(RdGetResultSetRow[] value) {
      _RowReceived.Fire(value);
    }
    
    
    /// <summary>
    /// Exposed as ISource, so code here can subscribe to abort but cannot fire it through this
    /// class.
    /// </summary>
    public ISource<Unit> Abort => _Abort;
    
    public IViewableProperty<bool> Finished => _Finished;
    
    
    public void Failed(RdError value) {
      _Failed.Fire(value);
    }
    
    public RdFetchWindow(RdSignal<RdGetResultSetRow[]> rowReceived, RdSignal<Unit> abort, RdProperty<bool> finished, RdSignal<RdError> failed) {
      if (rowReceived == null) throw new ArgumentNullException("rowReceived");
      if (abort == null) throw new ArgumentNullException("abort");
      if (finished == null) throw new ArgumentNullException("finished");
      if (failed == null) throw new ArgumentNullException("failed");
      
      _RowReceived = rowReceived;
      _Abort = abort;
      _Finished = finished;
      _Failed = failed;
      _Finished.OptimizeNested = true;
      // These names label each child when it is bound; adding, removing or renaming a member needs
      // matching changes here, in Print, and in both Read and Write.
      BindableChildren.Add(new KeyValuePair<string, object>("rowReceived", _RowReceived));
      BindableChildren.Add(new KeyValuePair<string, object>("abort", _Abort));
      BindableChildren.Add(new KeyValuePair<string, object>("finished", _Finished));
      BindableChildren.Add(new KeyValuePair<string, object>("failed", _Failed));
    }
    
    
    
    
    
    public override void Print(PrettyPrinter printer) {
      printer.Println("RdFetchWindow (");
      using (printer.IndentCookie()) {
        printer.Print("rowReceived = "); _RowReceived.PrintEx(printer); printer.Println();
        printer.Print("abort = "); _Abort.PrintEx(printer); printer.Println();
        printer.Print("finished = "); _Finished.PrintEx(printer); printer.Println();
        printer.Print("failed = "); _Failed.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    /// <summary>
    /// Reads the id before the members, in the same order Write emits them, then reattaches the id
    /// with WithId; changing either side's order breaks agreement with the peer.
    /// </summary>
    public static CtxReadDelegate<RdFetchWindow> Read = (ctx, reader) => {
      var id = RdId.Read(reader);
      var rowReceived = RdSignal<RdGetResultSetRow[]>.Read(ctx, reader, ReadRdGetResultSetRowArray, WriteRdGetResultSetRowArray);
      var abort = RdSignal<Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid);
      var finished = RdProperty<bool>.Read(ctx, reader, Serializers.ReadBool, Serializers.WriteBool);
      var failed = RdSignal<RdError>.Read(ctx, reader, RdError.Read, RdError.Write);
      return new RdFetchWindow(rowReceived, abort, finished, failed).WithId(id);
    };
    /// <summary>
    /// Rows travel as whole arrays, so one RowReceived value carries a whole batch rather than a
    /// single row.
    /// </summary>
    public static CtxReadDelegate<RdGetResultSetRow[]> ReadRdGetResultSetRowArray = SerializersEx.Array(RdGetResultSetRow.Read);
    public static CtxWriteDelegate<RdFetchWindow> Write = (ctx, writer, value) => {
      value.RdId.Write(writer);
      RdSignal<RdGetResultSetRow[]>.Write(ctx, writer, value._RowReceived);
      RdSignal<Unit>.Write(ctx, writer, value._Abort);
      RdProperty<bool>.Write(ctx, writer, value._Finished);
      RdSignal<RdError>.Write(ctx, writer, value._Failed);
    };
    public static CtxWriteDelegate<RdGetResultSetRow[]> WriteRdGetResultSetRowArray = SerializersEx.Array(RdGetResultSetRow.Write);
  }
}
