// Generated automatically. DO NOT MODIFY!

using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Collections;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
	/// <summary>
	/// Carries a statement id and a list of parameter ids as a value sent over Rd: Write emits the
	/// int and then the int list, and Read consumes them in that same order to rebuild the object
	/// through the constructor. Equality and hashing use the id together with the list's contents,
	/// so two instances built from separate but identical lists are equal. Print renders the fields
	/// in an indented block, and ToString reuses it on a single line.
	/// </summary>
	public sealed class CreatePreparedStatementRequest : IPrintable, IEquatable<CreatePreparedStatementRequest>
	{
		public int StatementId {get; private set;}
		public List<int> ParameterIds {get; private set;}
		
		//constructor
		public CreatePreparedStatementRequest(int statementId, List<int> parameterIds)
		{
			// Rejecting a null list here is what lets Equals, GetHashCode, Print and Write use
			// ParameterIds without null checks; an empty list is accepted.
			if (parameterIds == null) throw new System.ArgumentNullException("parameterIds");
			
			
			StatementId = statementId;
			ParameterIds = parameterIds;
		}
		
		public void Deconstruct(out int statementId, out List<int> parameterIds)
		{
			statementId = this.StatementId;
			parameterIds = this.ParameterIds;
		}
		
		//equals trait
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((CreatePreparedStatementRequest) obj);
		}
		//equals trait
		public bool Equals(CreatePreparedStatementRequest other) {
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			// SequenceEqual is order-sensitive, so [1, 2] and [2, 1] are not equal.
			return StatementId == other.StatementId && ParameterIds.SequenceEqual(other.ParameterIds);
		}
		//hash code trait
		public override int GetHashCode() {
			unchecked {
				var hash = 0;
				// The int hash is the value itself, so for StatementId 5 this gives 0 * 31 + 5 =
				// 5, and the next step gives 5 * 31 plus the list's content hash; unchecked lets
				// large values wrap instead of throwing.
				hash = hash * 31 + StatementId.GetHashCode();
				hash = hash * 31 + ParameterIds.ContentHashCode();
				return hash;
			}
		}
		//pretty print
		public void Print(PrettyPrinter printer)
		{
			printer.Println("CreatePreparedStatementRequest (");
			using (printer.IndentCookie()) {
				printer.Print("statementId = "); StatementId.PrintEx(printer); printer.Println();
				printer.Print("parameterIds = "); ParameterIds.PrintEx(printer); printer.Println();
			}
			printer.Print(")");
		}
		//toString
		public override string ToString()
		{
			var printer = new SingleLinePrettyPrinter();
			Print(printer);
			return printer.ToString();
		}
		
		
		/// <summary>
		/// Must read in exactly the order Write writes, int first and list second, or the stream is
		/// misread.
		/// </summary>
		public static CtxReadDelegate<CreatePreparedStatementRequest> Read = (ctx, reader) =>
		{
			var statementId = reader.ReadInt();
			var parameterIds = ReadIntList(ctx, reader);
			return new CreatePreparedStatementRequest(statementId, parameterIds);
		};
		
		public static CtxWriteDelegate<CreatePreparedStatementRequest> Write = (ctx, writer, value) =>
		{
			writer.Write(value.StatementId);
			WriteIntList(ctx, writer, value.ParameterIds);
		};
		public static CtxReadDelegate<List<int>> ReadIntList = JetBrains.Rd.Impl.SerializersEx.List(JetBrains.Rd.Impl.Serializers.ReadInt);
		public static CtxWriteDelegate<List<int>> WriteIntList = JetBrains.Rd.Impl.SerializersEx.List(JetBrains.Rd.Impl.Serializers.WriteInt);
	}
}
