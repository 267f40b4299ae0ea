using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  /// <summary>
  /// Reply for a SQL NULL value. It carries only the SQL type code and has no value field.
  /// </summary>
  public sealed class RdNullResponse : RdGetValueResponse
  {
    public RdNullResponse(int type) : base(type)
    {
    }

    //custom equals
    #region Equals

    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The type must match exactly, so this never equals a typed reply holding null with the
      // same Type.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdNullResponse) obj);
    }

    public bool Equals(RdNullResponse other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return
        Type == other.Type;
    }
    #endregion

    //custom hashcode
    #region HashCode

    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 0;
        hash = hash * 31 + (Type.GetHashCode());
        return hash;
      }
    }
    #endregion

    //pretty printer
    #region PrettyPrint
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdNullResponse (");
      using (printer.IndentCookie()) {
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    #endregion
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter(); Print(printer); return printer.ToString();
    }

    //deserializer
    #region Deserializer

    public static CtxReadDelegate<RdNullResponse> Read = (ctx, reader) =>
    {
      UnsafeReader readerLocal = reader;
      // The only field on the wire is the int type code, written by Write.
      int type = readerLocal.ReadInt();
      return new RdNullResponse(type);
    };

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdNullResponse> Write = (ctx, writer, value) =>
    {
      UnsafeWriter writerLocal = writer;
      RdNullResponse valueLocal = value;
      writerLocal.Write(valueLocal.Type);
    };

    #endregion
  }
}
