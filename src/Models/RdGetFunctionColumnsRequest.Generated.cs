/*
 * Bundles a catalog name and three name patterns (schema, function, column) into an immutable
 * request, all four of them strings that may be null. It gives value equality and hashing over the
 * four strings, a readable dump through the Rd pretty printer, and the Rd delegates that move the
 * request across the wire. Write emits the four nullable strings in declaration order, and Read
 * rebuilds the request by reading them back in that order.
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
	/// <p>Aggregates data for loading catalog function columns</p>
	/// </summary>
	public sealed class RdGetFunctionColumnsRequest : IPrintable, IEquatable<RdGetFunctionColumnsRequest>
	{
		/// <summary>
		/// <p>Property 'Catalog' of polymorphic class RdGetFunctionColumnsRequest</p>
		/// </summary>
		public string Catalog { get; private set; }
		
		/// <summary>
		/// <p>Property 'SchemaPattern' of polymorphic class RdGetFunctionColumnsRequest</p>
		/// </summary>
		public string SchemaPattern { get; private set; }
		
		/// <summary>
		/// <p>Property 'FunctionPattern' of polymorphic class RdGetFunctionColumnsRequest</p>
		/// </summary>
		public string FunctionPattern { get; private set; }
		
		/// <summary>
		/// <p>Property 'ColumnPattern' of polymorphic class RdGetFunctionColumnsRequest</p>
		/// </summary>
		public string ColumnPattern { get; private set; }
		
		/// <summary>
		/// Stores the arguments exactly as given. No argument is checked, so any of them may be
		/// null or empty, and null is carried through serialization as null.
		/// </summary>
		public RdGetFunctionColumnsRequest(string catalog, string schemaPattern, string functionPattern, string columnPattern)
		{
			Catalog = catalog;
			SchemaPattern = schemaPattern;
			FunctionPattern = functionPattern;
			ColumnPattern = columnPattern;
		}
		
		
		/// <summary>
		/// Enables positional destructuring such as var (catalog, schema, function, column) =
		/// request, returning the fields in constructor order.
		/// </summary>
		public void Deconstruct(out string catalog, out string schemaPattern, out string functionPattern, out string columnPattern)
		{
			catalog = Catalog;
			schemaPattern = SchemaPattern;
			functionPattern = FunctionPattern;
			columnPattern = ColumnPattern;
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((RdGetFunctionColumnsRequest)obj);
		}
		
		public bool Equals(RdGetFunctionColumnsRequest other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			// Strings are compared with ordinal, case-sensitive equality. A null on both sides
			// counts as equal, while a null on one side and an empty string on the other do not.
			return 
				Equals(Catalog, other.Catalog) && 
				Equals(SchemaPattern, other.SchemaPattern) && 
				Equals(FunctionPattern, other.FunctionPattern) && 
				Equals(ColumnPattern, other.ColumnPattern);
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 0;
				// Each null field adds 0 before the next multiply by 31. Field order matters: the
				// same two strings placed in Catalog and SchemaPattern, or swapped between them,
				// generally give different hashes.
				hash = hash * 31 + (Catalog != null ? Catalog.GetHashCode() : 0);
				hash = hash * 31 + (SchemaPattern != null ? SchemaPattern.GetHashCode() : 0);
				hash = hash * 31 + (FunctionPattern != null ? FunctionPattern.GetHashCode() : 0);
				hash = hash * 31 + (ColumnPattern != null ? ColumnPattern.GetHashCode() : 0);
				return hash;
			}
		}				
		
		public  void Print(PrettyPrinter printer)
		{
			printer.Println("RdGetFunctionColumnsRequest (");
			// Inside the cookie scope every field line is indented, and the closing parenthesis is
			// printed after the scope ends at the outer level.
			using (printer.IndentCookie())
			{			
				printer.Print("catalog = ");
				Catalog.PrintEx(printer);
				printer.Println();
				printer.Print("schemaPattern = ");
				SchemaPattern.PrintEx(printer);
				printer.Println();
				printer.Print("functionPattern = ");
				FunctionPattern.PrintEx(printer);
				printer.Println();
				printer.Print("columnPattern = ");
				ColumnPattern.PrintEx(printer);
				printer.Println();
			}
			printer.Print(")");
		}
		
		
		/// <summary>
		/// The single-line printer turns the multi-line Print layout into one line for logs and
		/// debugger views.
		/// </summary>
		public override string ToString()
		{
			var printer = new SingleLinePrettyPrinter();
			Print(printer);
			return printer.ToString();
		}

		#region Serializer

		/// <summary>
		/// The four strings are read in the same order Write emits them. Inserting a field in only
		/// one of the two delegates shifts every later string.
		/// </summary>
		public static CtxReadDelegate<RdGetFunctionColumnsRequest> Read = (ctx, reader) =>
		{
			var _catalog = ReadStringNullable(ctx, reader);
			var _schemaPattern = ReadStringNullable(ctx, reader);
			var _functionPattern = ReadStringNullable(ctx, reader);
			var _columnPattern = ReadStringNullable(ctx, reader);
			return new RdGetFunctionColumnsRequest(_catalog, _schemaPattern, _functionPattern, _columnPattern);
		};
		
		/// <summary>
		/// Wraps the string reader so that a null written by WriteStringNullable comes back as null
		/// rather than as an empty string.
		/// </summary>
		public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass(Serializers.ReadString);
		
		public static CtxWriteDelegate<RdGetFunctionColumnsRequest> Write = (ctx, writer, value) =>
		{
			WriteStringNullable(ctx, writer, value.Catalog);
			WriteStringNullable(ctx, writer, value.SchemaPattern);
			WriteStringNullable(ctx, writer, value.FunctionPattern);
			WriteStringNullable(ctx, writer, value.ColumnPattern);
		};
		
		public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
		#endregion
	}
}
