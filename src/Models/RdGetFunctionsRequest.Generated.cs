/*
 * Wraps a catalog name, a schema pattern and a function-name pattern into an immutable request
 * object. It offers tuple-style deconstruction, equality and hashing over the three strings,
 * pretty printing, and the Rd serializer pair. On the wire the request is simply three nullable
 * strings in declaration order, written by Write and read back in that same order by Read to
 * construct a new instance.
 */
using System;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
	/// <summary>
	/// <p>Represents a concrete implementation of Rider model</p>
	/// <p>Aggregates data for loading catalog functions</p>
	/// </summary>
	public sealed class RdGetFunctionsRequest : IPrintable, IEquatable<RdGetFunctionsRequest>
	{
		/// <summary>
		/// <p>Property 'Catalog' of polymorphic class RdGetFunctionsRequest</p>
		/// </summary>
		public string Catalog { get; private set; }
		
		/// <summary>
		/// <p>Property 'SchemaPattern' of polymorphic class RdGetFunctionsRequest</p>
		/// </summary>
		public string SchemaPattern { get; private set; }
		
		/// <summary>
		/// <p>Property 'FunctionNamePattern' of polymorphic class RdGetFunctionsRequest</p>
		/// </summary>
		public string FunctionNamePattern { get; private set; }
		
		/// <summary>
		/// Any argument may be null, and nothing is validated or normalized here, so patterns are
		/// kept exactly as the caller supplied them.
		/// </summary>
		public RdGetFunctionsRequest(string catalog, string schemaPattern, string functionNamePattern)
		{
			Catalog = catalog;
			SchemaPattern = schemaPattern;
			FunctionNamePattern = functionNamePattern;
		}
		
		
		/// <summary>
		/// Lets callers write var (catalog, schema, name) = request, receiving the properties in
		/// constructor order.
		/// </summary>
		public void Deconstruct(out string catalog, out string schemaPattern, out string functionNamePattern)
		{
			catalog = Catalog;
			schemaPattern = SchemaPattern;
			functionNamePattern = FunctionNamePattern;
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((RdGetFunctionsRequest)obj);
		}
		
		public bool Equals(RdGetFunctionsRequest other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			// The three strings are compared ordinally, and case matters. Two requests with all
			// fields null are equal to each other.
			return 
				Equals(Catalog, other.Catalog) && 
				Equals(SchemaPattern, other.SchemaPattern) && 
				Equals(FunctionNamePattern, other.FunctionNamePattern);
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 0;
				// This is a running multiply-by-31 hash. For example, with all three fields null
				// the hash stays 0 through every step.
				hash = hash * 31 + (Catalog != null ? Catalog.GetHashCode() : 0);
				hash = hash * 31 + (SchemaPattern != null ? SchemaPattern.GetHashCode() : 0);
				hash = hash * 31 + (FunctionNamePattern != null ? FunctionNamePattern.GetHashCode() : 0);
				return hash;
			}
		}				
		
		public  void Print(PrettyPrinter printer)
		{
			printer.Println("RdGetFunctionsRequest (");
			using (printer.IndentCookie())
			{			
				printer.Print("catalog = ");
				Catalog.PrintEx(printer);
				printer.Println();
				printer.Print("schemaPattern = ");
				SchemaPattern.PrintEx(printer);
				printer.Println();
				printer.Print("functionNamePattern = ");
				FunctionNamePattern.PrintEx(printer);
				printer.Println();
			}
			printer.Print(")");
		}
		
		
		/// <summary>
		/// Uses the same Print layout as multi-line output, only collapsed onto one line.
		/// </summary>
		public override string ToString()
		{
			var printer = new SingleLinePrettyPrinter();
			Print(printer);
			return printer.ToString();
		}

		#region Serializer

		/// <summary>
		/// The fields are read as catalog, schema pattern, then function-name pattern, the same
		/// order Write uses. Changing one side alone would misassign the strings.
		/// </summary>
		public static CtxReadDelegate<RdGetFunctionsRequest> Read = (ctx, reader) =>
		{
			var _catalog = ReadStringNullable(ctx, reader);
			var _schemaPattern = ReadStringNullable(ctx, reader);
			var _functionNamePattern = ReadStringNullable(ctx, reader);
			return new RdGetFunctionsRequest(_catalog, _schemaPattern, _functionNamePattern);
		};
		
		/// <summary>
		/// The nullable-class wrapper preserves null strings across the round trip.
		/// </summary>
		public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass(Serializers.ReadString);
		
		public static CtxWriteDelegate<RdGetFunctionsRequest> Write = (ctx, writer, value) =>
		{
			WriteStringNullable(ctx, writer, value.Catalog);
			WriteStringNullable(ctx, writer, value.SchemaPattern);
			WriteStringNullable(ctx, writer, value.FunctionNamePattern);
		};
		
		public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
		#endregion
	}
}
