/*
 * Holds nine integer statement settings (row and field-size limits, fetch size and direction,
 * query timeout, type, concurrency, holdability, id) that the base constructor receives, and adds
 * value equality, hashing, printing and binary serialization over them. Equals and GetHashCode
 * both use all nine values, so equal instances hash alike. The static Read and Write delegates
 * turn instances into nine consecutive ints and back, and both must keep the same field order for
 * the two sides to agree.
 */
#pragma warning disable 108,108,1591

using JetBrains.Collections.Viewable;
using JetBrains.Diagnostics;
using JetBrains.Lifetimes;
using JetBrains.Serialization;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Reflection;
using JetBrains.Rd.Tasks;
using JetBrains.Rd.Util;
using JetBrains.Core;
using System;

namespace JdbcDriver.Backend.Contracts.Models {
    public sealed class RdBasicStatementInitialState : RdStatementInitialState {
        public RdBasicStatementInitialState(
            int maxRows, 
            int maxFieldSize, 
            int fetchSize, 
            int fetchDirection, 
            int queryTimeout, 
            int type, 
            int concurrency, 
            int holdability, 
            int id) : base(maxRows, maxFieldSize, fetchSize, fetchDirection, queryTimeout, type, concurrency, holdability, id) {
        }
        
        /// <summary>
        /// Requires the exact same runtime type, so a base RdStatementInitialState or another
        /// subclass with identical values is never equal to this one.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((RdBasicStatementInitialState) obj);
        }
        /// <summary>
        /// Compares every one of the nine values; any single mismatch, such as differing Id alone,
        /// makes the instances unequal.
        /// </summary>
        public bool Equals(RdBasicStatementInitialState other) {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return MaxRows == other.MaxRows && MaxFieldSize == other.MaxFieldSize && FetchSize == other.FetchSize && FetchDirection == other.FetchDirection && QueryTimeout == other.QueryTimeout && Type == other.Type && Concurrency == other.Concurrency && Holdability == other.Holdability && Id == other.Id;
        }
        
        /// <summary>
        /// Folds each field in as hash * 31 + value, with overflow wrapping because of unchecked;
        /// for example, Holdability = 1 with all others 0 gives 1 * 31 + 0 = 31.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                var hash = 0;
                hash = hash * 31 + MaxRows.GetHashCode();
                hash = hash * 31 + MaxFieldSize.GetHashCode();
                hash = hash * 31 + FetchSize.GetHashCode();
                hash = hash * 31 + FetchDirection.GetHashCode();
                hash = hash * 31 + QueryTimeout.GetHashCode();
                hash = hash * 31 + Type.GetHashCode();
                hash = hash * 31 + Concurrency.GetHashCode();
                hash = hash * 31 + Holdability.GetHashCode();
                hash = hash * 31 + Id.GetHashCode();
                return hash;
            }
        }
        /// <summary>
        /// Emits a multi-line block with one "name = value" line per field; disposing the indent
        /// cookie restores the indentation before the closing parenthesis.
        /// </summary>
        public void Print(PrettyPrinter printer) {
            printer.Println("RdBasicStatementInitialState (");
            using (printer.IndentCookie()) {
                printer.Print("maxRows = "); MaxRows.PrintEx(printer); printer.Println();
                printer.Print("maxFieldSize = "); MaxFieldSize.PrintEx(printer); printer.Println();
                printer.Print("fetchSize = "); FetchSize.PrintEx(printer); printer.Println();
                printer.Print("fetchDirection = "); FetchDirection.PrintEx(printer); printer.Println();
                printer.Print("queryTimeout = "); QueryTimeout.PrintEx(printer); printer.Println();
                printer.Print("type = "); Type.PrintEx(printer); printer.Println();
                printer.Print("concurrency = "); Concurrency.PrintEx(printer); printer.Println();
                printer.Print("holdability = "); Holdability.PrintEx(printer); printer.Println();
                printer.Print("id = "); Id.PrintEx(printer); printer.Println();
            }
            printer.Print(")");
        }
        /// <summary>
        /// Reuses Print with a single-line printer, so the same field listing comes back as one
        /// line of text.
        /// </summary>
        public override string ToString() {
            var printer = new SingleLinePrettyPrinter();
            Print(printer);
            return printer.ToString();
        }
        
        /// <summary>
        /// Reads nine ints in exactly the order Write emits them and passes them positionally to
        /// the constructor; ctx is not used.
        /// </summary>
        public static CtxReadDelegate<RdBasicStatementInitialState> Read = (ctx, reader) => {
            var _localVar_maxRows = reader.ReadInt();
            var _localVar_maxFieldSize = reader.ReadInt();
            var _localVar_fetchSize = reader.ReadInt();
            var _localVar_fetchDirection = reader.ReadInt();
            var _localVar_queryTimeout = reader.ReadInt();
            var _localVar_type = reader.ReadInt();
            var _localVar_concurrency = reader.ReadInt();
            var _localVar_holdability = reader.ReadInt();
            var _localVar_id = reader.ReadInt();
            return new RdBasicStatementInitialState(_localVar_maxRows, _localVar_maxFieldSize, _localVar_fetchSize, _localVar_fetchDirection, _localVar_queryTimeout, _localVar_type, _localVar_concurrency, _localVar_holdability, _localVar_id);
        };
        
        /// <summary>
        /// The value must be non-null because its properties are read directly; reordering these
        /// writes without changing Read would make every field after the change decode into the
        /// wrong setting.
        /// </summary>
        public static CtxWriteDelegate<RdBasicStatementInitialState> Write = (ctx, writer, value) => {
            writer.Write(value.MaxRows);
            writer.Write(value.MaxFieldSize);
            writer.Write(value.FetchSize);
            writer.Write(value.FetchDirection);
            writer.Write(value.QueryTimeout);
            writer.Write(value.Type);
            writer.Write(value.Concurrency);
            writer.Write(value.Holdability);
            writer.Write(value.Id);
        };
    }
}
