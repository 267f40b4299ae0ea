/*
 * Models one result-set row: an ordered list of column cells plus an RdResultSetRowStatus.
 * Equality compares the cells pairwise in order and then the status. The hash combines
 * ContentHashCode of the list with the status as an int. On the wire the column list goes first,
 * through a list serializer built from RdGetResultSetColumn's delegates, then the status as a
 * plain int, and Read mirrors that order.
 */
using System.Collections.Generic;
using System.Linq;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdGetResultSetRow : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdGetResultSetRow>
  {
    public System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetResultSetColumn> Columns {get; private set;}
    public JdbcDriver.Backend.Contracts.Models.RdResultSetRowStatus Status {get; private set;}
    public RdGetResultSetRow(System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetResultSetColumn> columns, JdbcDriver.Backend.Contracts.Models.RdResultSetRowStatus  status)
    {
      // The list is rejected if null but is not copied, so the row keeps the caller's list. Later
      // changes to that list change this row's equality and hash. An empty list is accepted.
      if(columns == null) throw new System.ArgumentNullException("columns");
      Columns = columns;
      Status = status;
    }
    
    public void Deconstruct(out System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetResultSetColumn> columns, out JdbcDriver.Backend.Contracts.Models.RdResultSetRowStatus  status)
    {
      columns = Columns;
      status = Status;
    }
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetResultSetRow)obj);
    }
    
    public bool Equals(RdGetResultSetRow other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // SequenceEqual needs equal counts and equal cells at each position. Rows with the same
      // cells in a different order are unequal, and two empty rows with the same status are equal.
      return Columns.SequenceEqual(other.Columns) &&
        Status == other.Status;
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var hash = 0;
        hash = hash * 31 + JetBrains.Collections.CollectionEx.ContentHashCode(Columns, null);
        // The status enters as its underlying int. With list hash h and status 2, the result is
        // (0*31+h)*31+2 = h*31+2, wrapping on overflow.
        hash = hash * 31 + (int) Status;
        return hash;
      }
    }
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("RdGetResultSetRow (");
      using (printer.IndentCookie())
      {
        printer.Print("columns = "); Columns.PrintEx(printer); printer.Println();
        printer.Print("status = "); Status.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString()
    {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    public static JetBrains.Rd.CtxReadDelegate<RdGetResultSetRow> Read = (ctx, reader) =>
    {
      var _columns = ReadRdGetResultSetColumnList(ctx, reader);
      // Any int read here is cast to the enum without a range check, so a number outside the
      // declared members is kept as it is.
      var _status = (JdbcDriver.Backend.Contracts.Models.RdResultSetRowStatus) reader.ReadInt();
      return new RdGetResultSetRow(_columns, _status);
    };
    
    /// <summary>
    /// Built once from RdGetResultSetColumn.Read, so each element in the list is decoded exactly as
    /// a lone column would be.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetResultSetColumn>> ReadRdGetResultSetColumnList = JetBrains.Rd.Impl.SerializersEx.List(JdbcDriver.Backend.Contracts.Models.RdGetResultSetColumn.Read);
    
    
    public static JetBrains.Rd.CtxWriteDelegate<RdGetResultSetRow> Write = (ctx, writer, value) =>
    {
      WriteRdGetResultSetColumnList(ctx, writer, value.Columns);
      // The status is written as an int after the list, matching the cast and position in Read.
      writer.Write((int) value.Status);
    };
    
    public static JetBrains.Rd.CtxWriteDelegate<System.Collections.Generic.List<JdbcDriver.Backend.Contracts.Models.RdGetResultSetColumn>> WriteRdGetResultSetColumnList = JetBrains.Rd.Impl.SerializersEx.List(JdbcDriver.Backend.Contracts.Models.RdGetResultSetColumn.Write);
  }
}
