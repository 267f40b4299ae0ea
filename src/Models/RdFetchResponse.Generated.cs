/*
 * Carries one batch of result-set rows over the rd protocol. The constructor takes a non-null
 * list, equality and hashing follow the rows' contents in order, and the static Read and Write
 * delegates move the object in and out of a stream as a single row list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Collections;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
  public sealed class RdFetchResponse : IPrintable, IEquatable<RdFetchResponse> {
    /// <summary>
    /// Holds the very list passed to the constructor, so adding to it later changes the Equals and
    /// GetHashCode results; keep it unchanged while the object is used as a dictionary or set key.
    /// </summary>
    public List<RdGetResultSetRow> Rows {get; private set;}
    
    public RdFetchResponse(List<RdGetResultSetRow> rows) {
      if (rows == null) throw new ArgumentNullException("rows");
      
      Rows = rows;
    }
    
    public void Deconstruct(out List<RdGetResultSetRow> rows) {
      rows = Rows;
    }
    
    
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      
      if (obj.GetType() != GetType()) return false;
      return Equals((RdFetchResponse) obj);
    }
    
    public bool Equals(RdFetchResponse other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Compares element by element in order, so the same rows in a different order are not equal.
      return Rows.SequenceEqual(other.Rows);
    }
    
    public override int GetHashCode() {
      return unchecked(0 * 31 + Rows.ContentHashCode());
    }
    
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdFetchResponse (");
      using (printer.IndentCookie()) {
        printer.Print("rows = "); Rows.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    /// <summary>
    /// The lambda reads ReadRdGetResultSetRowList when it runs, not when this field is initialised,
    /// so declaring it above that field does no harm.
    /// </summary>
    public static CtxReadDelegate<RdFetchResponse> Read = (ctx, reader) => new RdFetchResponse(ReadRdGetResultSetRowList(ctx, reader));
    public static CtxReadDelegate<List<RdGetResultSetRow>> ReadRdGetResultSetRowList = SerializersEx.List(RdGetResultSetRow.Read);
    public static CtxWriteDelegate<RdFetchResponse> Write = (ctx, writer, value) => {
      WriteRdGetResultSetRowList(ctx, writer, value.Rows);
    };
    public static CtxWriteDelegate<List<RdGetResultSetRow>> WriteRdGetResultSetRowList = SerializersEx.List(RdGetResultSetRow.Write);
  }
}
