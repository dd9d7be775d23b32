/*
 * Defines Row, an F# union type with two cases: a row holding one child value and a single
 * raw-view row. Callers create the first with NewChildRow and get the second from RawViewRow,
 * which returns one shared instance; IsChildRow, IsRawViewRow and Tag tell the cases apart.
 * Equality and hashing are structural: rows match only when their tags match and, for child rows,
 * their items are equal. Nested proxy classes decide what the debugger shows for each case.
 */
namespace FSharp.ExpressionEvaluator {
    using Microsoft.FSharp.Core;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Abstract base of both cases. Its constructor is internal, so rows come from NewChildRow or
    /// RawViewRow.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
    internal abstract class Row : IEquatable<Row>, IStructuralEquatable {
        
        /// <summary>
        /// Created once when Row is initialised. Reusing it makes every raw-view row
        /// reference-equal as well as structurally equal.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Row _unique_RawViewRow = new Row._RawViewRow();
        
        /// <summary>
        /// DynamicDependency keeps Row's fields, properties and nested types when the assembly is
        /// trimmed, so reflection-based %A printing can still find them.
        /// </summary>
        [DynamicDependency(((DynamicallyAccessedMemberTypes.PublicFields | (DynamicallyAccessedMemberTypes.NonPublicFields | (DynamicallyAccessedMemberTypes.PublicNestedTypes | (DynamicallyAccessedMemberTypes.NonPublicNestedTypes | (DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties)))))), typeof(Row))]
        [DebuggerNonUserCode()]
        internal Row() {
        }
        
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode()]
        internal static Row NewChildRow(FSharpValues.Child item) {
            // A new object is allocated on each call. Two child rows with equal items are equal
            // through Equals, but they are not the same reference.
            return new Row.ChildRow(item);
        }
        
        [DebuggerNonUserCode()]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsChildRow {
            [DebuggerNonUserCode()]
            get {
                return ( this is Row.ChildRow);
            }
        }
        
        [DebuggerNonUserCode()]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static Row RawViewRow {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode()]
            get {
                // Hands out the shared instance rather than allocating a new one.
                return Row._unique_RawViewRow;
            }
        }
        
        [DebuggerNonUserCode()]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsRawViewRow {
            [DebuggerNonUserCode()]
            get {
                return ( this is Row._RawViewRow);
            }
        }
        
        [DebuggerNonUserCode()]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Tag {
            [DebuggerNonUserCode()]
            get {
                // ChildRow maps to 0 and the raw-view case to 1. Hashing and equality compare
                // these same numbers.
                int num;
                if (( this is Row._RawViewRow)) {
                    num = 1;
                }
                else {
                    num = 0;
                }
                return num;
            }
        }
        
        [SpecialName()]
        [DebuggerNonUserCode()]
        internal object __DebugDisplay() {
            // Formats the row with F# structured printing for the debugger display. ToString uses
            // the plainer %+A form of the same printer.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Row, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }
        
        public override string ToString() {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Row, string>, Unit, string, string, Row>("%+A")).Invoke(this);
        }
        
        public int GetHashCode(IEqualityComparer comp) {
            if (this != null) {
                int num = 0;
                // The child case mixes the item's hash with a fixed offset. Because num starts at
                // 0, the shift terms add nothing, so an item hashing to 10 gives 10 - 1640531527 =
                // -1640531517.
                if (( this is Row.ChildRow)) {
                    Row.ChildRow obj2 = ((Row.ChildRow)(object)this);
                    num = 0;
                    num = (-1640531527 + (obj2.item.GetHashCode(comp) + ((num << 6) + (num >> 2))));
                    return num;
                }
                Row obj = this;
                int num2;
                // The raw-view case hashes to its tag, 1, so all raw-view rows share one hash.
                if (( obj is Row._RawViewRow)) {
                    num2 = 1;
                }
                else {
                    num2 = 0;
                }
                return num2;
            }
            return 0;
        }
        
        public sealed override int GetHashCode() {
            // The F# generic equality comparer is passed down, so the item is hashed by its
            // structural rules.
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        
        internal bool Equals(Row obj, IEqualityComparer comp) {
            if (this != null) {
                // A null argument never equals a row.
                if ((null == obj)) {
                    return false;
                }
                int num;
                Row _input = this;
                if (( _input is Row._RawViewRow)) {
                    num = 1;
                }
                else {
                    num = 0;
                }
                int num2;
                if (( obj is Row._RawViewRow)) {
                    num2 = 1;
                }
                else {
                    num2 = 0;
                }
                // Differing tags settle the comparison at once. With equal tags, a child row's
                // items decide it, compared with the supplied comparer.
                if ((num != num2)) {
                    return false;
                }
                if (( this is Row.ChildRow)) {
                    Row.ChildRow _unique_r_ChildRow = ((Row.ChildRow)(object)this);
                    Row.ChildRow _unique_r_ChildRow_1 = ((Row.ChildRow)(object)obj);
                    FSharpValues.Child item = _unique_r_ChildRow.item;
                    FSharpValues.Child item_1 = _unique_r_ChildRow_1.item;
                    return item.Equals(item_1, comp);
                }
                // Raw-view rows carry no data, so equal tags alone make them equal.
                return true;
            }
            return (null == obj);
        }
        
        /// <summary>
        /// Any object that is not a Row, including null, is unequal.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) {
            Row this_1 = this;
            if ((obj is Row)) {
                Row _input = ((Row)obj);
                return this_1.Equals(_input, comp);
            }
            return false;
        }
        
        /// <summary>
        /// Takes the same steps as the comparer overload, but items are compared with their own
        /// Equals instead of a supplied comparer.
        /// </summary>
        public bool Equals(Row obj) {
            if (this != null) {
                if ((null == obj)) {
                    return false;
                }
                int num;
                Row _input = this;
                if (( _input is Row._RawViewRow)) {
                    num = 1;
                }
                else {
                    num = 0;
                }
                int num2;
                if (( obj is Row._RawViewRow)) {
                    num2 = 1;
                }
                else {
                    num2 = 0;
                }
                if ((num != num2)) {
                    return false;
                }
                if (( this is Row.ChildRow)) {
                    Row.ChildRow _unique_r_ChildRow = ((Row.ChildRow)(object)this);
                    Row.ChildRow _unique_r_ChildRow_1 = ((Row.ChildRow)(object)obj);
                    return _unique_r_ChildRow.item.Equals(_unique_r_ChildRow_1.item);
                }
                return true;
            }
            return (null == obj);
        }
        
        public sealed override bool Equals(object obj) {
            // Anything that is not a Row, null included, compares unequal. A Row is passed to the
            // typed overload.
            if ((obj is Row)) {
                Row _input = ((Row)obj);
                return this.Equals(_input);
            }
            return false;
        }
        
        /// <summary>
        /// Row case holding one child value. The debugger shows it through ChildRowDebugProxy.
        /// </summary>
        [Serializable()]
        [SpecialName()]
        [DebuggerTypeProxy(typeof(Row.ChildRowDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class ChildRow : Row {
            
            /// <summary>
            /// The case's only field. It is read through Item or through the debug proxy.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpValues.Child item;
            
            [DynamicDependency(((DynamicallyAccessedMemberTypes.PublicFields | (DynamicallyAccessedMemberTypes.NonPublicFields | (DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties)))), typeof(Row))]
            [DebuggerNonUserCode()]
            internal ChildRow(FSharpValues.Child item) {
                this.item = item;
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode()]
            internal FSharpValues.Child Item {
                [DebuggerNonUserCode()]
                get {
                    return this.item;
                }
            }
        }
        
        /// <summary>
        /// Carries no data; RawViewRow hands out the one instance kept in _unique_RawViewRow.
        /// </summary>
        [Serializable()]
        [SpecialName()]
        [DebuggerTypeProxy(typeof(Row.RawViewRowDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class _RawViewRow : Row {
            
            [DynamicDependency(((DynamicallyAccessedMemberTypes.PublicFields | (DynamicallyAccessedMemberTypes.NonPublicFields | (DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties)))), typeof(Row))]
            [DebuggerNonUserCode()]
            internal _RawViewRow() {
            }
        }
        
        /// <summary>
        /// Debugger view of a ChildRow. It shows the item as Item, while the raw field stays
        /// hidden.
        /// </summary>
        [SpecialName()]
        internal class ChildRowDebugProxy {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Row.ChildRow _obj;
            
            [DynamicDependency(((DynamicallyAccessedMemberTypes.PublicFields | (DynamicallyAccessedMemberTypes.NonPublicFields | (DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties)))), typeof(Row))]
            [DebuggerNonUserCode()]
            public ChildRowDebugProxy(Row.ChildRow obj) {
                this._obj = obj;
            }
            
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode()]
            public FSharpValues.Child Item {
                [DebuggerNonUserCode()]
                get {
                    return this._obj.item;
                }
            }
        }
        
        /// <summary>
        /// Debugger view of the raw-view case. It exposes no members, because the case holds no
        /// data.
        /// </summary>
        [SpecialName()]
        internal class RawViewRowDebugProxy {
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Row._RawViewRow _obj;
            
            [DynamicDependency(((DynamicallyAccessedMemberTypes.PublicFields | (DynamicallyAccessedMemberTypes.NonPublicFields | (DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties)))), typeof(Row))]
            [DebuggerNonUserCode()]
            public RawViewRowDebugProxy(Row._RawViewRow obj) {
                this._obj = obj;
            }
        }
    }
}
