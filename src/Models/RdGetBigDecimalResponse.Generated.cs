/*
 * Returns a decimal value, possibly null, together with an int type code held by the
 * RdGetValueResponse base. Equality covers both parts. Read and Write put the type code first and
 * then the value through a nullable serializer.
 */
using System;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
  public sealed class RdGetBigDecimalResponse : RdGetValueResponse {
    public RdDotNetSqlDecimal Value {get; private set;}
    
    /// <summary>
    /// Value is not checked, so null is allowed and survives serialisation.
    /// </summary>
    public RdGetBigDecimalResponse(RdDotNetSqlDecimal value, int type) : base(type) {
      Value = value;
    }
    
    
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetBigDecimalResponse) obj);
    }
    
    public bool Equals(RdGetBigDecimalResponse other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Both checks must pass, so two responses with equal values but different type codes are not
      // equal.
      return Equals(Value, other.Value) && Type == other.Type;
    }
    
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        // A null value adds 0, so with a null value the result is just the type code's hash.
        hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
        hash = hash * 31 + Type.GetHashCode();
        return hash;
      }
    }
    
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetBigDecimalResponse (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    public static CtxReadDelegate<RdGetBigDecimalResponse> Read = (ctx, reader) => {
      // The type code is read before the value, mirroring Write; reversing either side would
      // misread the stream.
      var type = reader.ReadInt();
      var value = ReadRdDotNetSqlDecimalNullable(ctx, reader);
      return new RdGetBigDecimalResponse(value, type);
    };
    public static CtxReadDelegate<RdDotNetSqlDecimal> ReadRdDotNetSqlDecimalNullable = SerializersEx.NullableClass(RdDotNetSqlDecimal.Read);
    public static CtxWriteDelegate<RdGetBigDecimalResponse> Write = (ctx, writer, value) => {
      writer.Write(value.Type);
      WriteRdDotNetSqlDecimalNullable(ctx, writer, value.Value);
    };
    public static CtxWriteDelegate<RdDotNetSqlDecimal> WriteRdDotNetSqlDecimalNullable = SerializersEx.NullableClass(RdDotNetSqlDecimal.Write);
  }
}
