/*
 * Holds only an int SQL type code and carries it over the rd protocol, with no value field at all.
 * Read and Write move just that int, so equality, hashing and printing rest on the SQL type alone.
 */
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetNullRequest : RdSetValueRequest
  {
    public RdSetNullRequest(int sqlType) : base(sqlType)
    {
    }

    //custom equals
    #region Equals

    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact type must match. A value-carrying request with the same SQL type still never
      // equals this one.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdSetNullRequest) obj);
    }

    public bool Equals(RdSetNullRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return
        SqlType == other.SqlType;
    }
    #endregion

    //custom hashcode
    #region HashCode

    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 0;
        // With one field the hash is the SQL type itself; for example, 4 gives 0*31+4 = 4.
        hash = hash * 31 + (SqlType.GetHashCode());
        return hash;
      }
    }
    #endregion

    //pretty printer
    #region PrettyPrint
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdSetNullRequest (");
      using (printer.IndentCookie()) {
        printer.Print("sqlType = "); SqlType.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    #endregion
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter(); Print(printer); return printer.ToString();
    }

    //deserializer
    #region Deserializer

    public static CtxReadDelegate<RdSetNullRequest> Read = (ctx, reader) =>
    {
      // The serialization context is not used, because there is no nested value to read.
      UnsafeReader readerLocal = reader;
      int sqlType = readerLocal.ReadInt();
      return new RdSetNullRequest(sqlType);
    };

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetNullRequest> Write = (ctx, writer, value) =>
    {
      UnsafeWriter writerLocal = writer;
      RdSetNullRequest valueLocal = value;
      // Only the int is written, matching the single ReadInt in Read.
      writerLocal.Write(valueLocal.SqlType);
    };

    #endregion
  }
}
