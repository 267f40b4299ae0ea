/*
 * Holds an optional int result and an integer type code that is passed to the RdGetValueResponse
 * base constructor. The class provides equality, hashing, pretty printing and Rd serialization
 * over those two fields. Write sends the type code and then the nullable int, and Read reads them
 * back in that same order to create a new instance.
 */
using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models
{
	/// <summary>
	/// <p>Represents a concrete implementation of Rider model</p>
	/// <p>Aggregates value a value response of int</p>
	/// </summary>
	public sealed class RdGetIntResponse : RdGetValueResponse
	{
		/// <summary>
		/// <p>Property 'Value' of polymorphic class RdGetIntResponse</p>
		/// </summary>
		public int? Value { get; private set; }
		
		public RdGetIntResponse(int? value, int type) : base(type)
		{
			Value = value;
		}
		
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((RdGetIntResponse)obj);
		}
		
		public bool Equals(RdGetIntResponse other)
		{
			// Both the value and the type code must match for equality. Two null values are equal,
			// but a null value and 0 are not.
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			return 
				Equals(Value, other.Value) && 
				Equals(Type, other.Type);
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 0;
				// Because an int hashes to itself, a value of 5 gives 0*31+5 = 5 at this step, and
				// the type code's hash is then added to 5*31 = 155.
				hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
				hash = hash * 31 + Type.GetHashCode();
				return hash;
			}
		}				
		
		public  void Print(JetBrains.Rd.Util.PrettyPrinter printer)
		{
			printer.Println("RdGetIntResponse (");
			using (printer.IndentCookie())
			{			
				printer.Print("value = ");
				Value.PrintEx(printer);
				printer.Println();
				printer.Print("type = ");
				Type.PrintEx(printer);
				printer.Println();
			}
			printer.Print(")");
		}
		
		
		public override string ToString()
		{
			var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
			Print(printer);
			return printer.ToString();
		}

		#region Serializer

		/// <summary>
		/// The type code is read first and the nullable int second, the same order Write uses.
		/// </summary>
		public static JetBrains.Rd.CtxReadDelegate<RdGetIntResponse> Read = (ctx, reader) =>
		{
			int type = reader.ReadInt();
			
			var _value = ReadIntNullable(ctx, reader);
			
			return new RdGetIntResponse(_value, type);
		};
		
		/// <summary>
		/// Wraps Rd's int reader so that a missing value comes back as null rather than as 0.
		/// </summary>
		public static JetBrains.Rd.CtxReadDelegate<int?> ReadIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.ReadInt);
		
		public static JetBrains.Rd.CtxWriteDelegate<RdGetIntResponse> Write = (ctx, writer, value) =>
		{
			writer.Write(value.Type);
			
			WriteIntNullable(ctx, writer, value.Value);
		};
		
		public static JetBrains.Rd.CtxWriteDelegate<int?> WriteIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<int>(JetBrains.Rd.Impl.Serializers.WriteInt);
		#endregion
	}
}
