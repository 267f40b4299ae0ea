/*
 * Holds an optional double result together with an integer type code that the constructor passes
 * to the RdGetValueResponse base. It also provides value equality, hashing, pretty printing and
 * the Rd read and write delegates. Write puts the type code on the wire first and the value
 * second, and Read takes them back in that same order, so the two delegates must always be changed
 * together.
 */
using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models
{
	/// <summary>
	/// <p>Represents a concrete implementation of Rider model</p>
	/// <p>Aggregates value a value response of double</p>
	/// </summary>
	public sealed class RdGetDoubleResponse : RdGetValueResponse
	{
		/// <summary>
		/// <p>Property 'Value' of polymorphic class RdGetDoubleResponse</p>
		/// </summary>
		public double? Value { get; private set; }
		
		public RdGetDoubleResponse(double? value, int type) : base(type)
		{
			Value = value;
		}
		
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((RdGetDoubleResponse)obj);
		}
		
		public bool Equals(RdGetDoubleResponse other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			// The static object.Equals boxes both doubles, so two null values count as equal.
			// Because double.Equals treats NaN as equal to itself, two NaN values also count as
			// equal.
			return 
				Equals(Value, other.Value) && 
				Equals(Type, other.Type);
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 0;
				// The fields are mixed by multiplying the running hash by 31 and adding the next
				// hash. A null value adds 0, so every null-valued instance hashes from its type
				// code alone.
				hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
				hash = hash * 31 + Type.GetHashCode();
				return hash;
			}
		}				
		
		public  void Print(JetBrains.Rd.Util.PrettyPrinter printer)
		{
			printer.Println("RdGetDoubleResponse (");
			// Disposing the cookie at the end of the using block restores the outer indentation,
			// even if printing a field throws.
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
		/// The type code is read before the value, which mirrors Write. ReadDoubleNullable is
		/// looked up only when this lambda runs, so its later declaration does not matter.
		/// </summary>
		public static JetBrains.Rd.CtxReadDelegate<RdGetDoubleResponse> Read = (ctx, reader) =>
		{
			int type = reader.ReadInt();
			
			var _value = ReadDoubleNullable(ctx, reader);
			
			return new RdGetDoubleResponse(_value, type);
		};
		
		/// <summary>
		/// Wraps the plain double reader in Rd's nullable-struct handling, so an absent value reads
		/// back as null instead of as 0.
		/// </summary>
		public static JetBrains.Rd.CtxReadDelegate<double?> ReadDoubleNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.ReadDouble);
		
		public static JetBrains.Rd.CtxWriteDelegate<RdGetDoubleResponse> Write = (ctx, writer, value) =>
		{
			writer.Write(value.Type);
			
			WriteDoubleNullable(ctx, writer, value.Value);
		};
		
		public static JetBrains.Rd.CtxWriteDelegate<double?> WriteDoubleNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<double>(JetBrains.Rd.Impl.Serializers.WriteDouble);
		#endregion
	}
}
