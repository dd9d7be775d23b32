/*
 * Completes the nonTerminalId union: the stored tag, the case tests for tags 17 to 25, and the
 * static getters for cases 18 to 25, each returning its stored case value. It also adds the
 * ordering, hashing and equality members. Each case test compares Tag with a fixed number. The
 * case number in each getter's CompilationMapping attribute equals the number its test checks, so
 * F# reflection and the Is properties agree. Ordering follows the tag, hashing returns it and
 * equality compares it alone, so two values of one case compare equal and hash alike.
 */
namespace FSharp.Compiler.AbstractIL
{
    using System.Collections;
    using Microsoft.FSharp.Core;
    internal static partial class AsciiParser
    {
        /// <summary>
        /// The rest of nonTerminalId: the tag, the cases from bounds1 on, and equality, hashing and
        /// comparison, which look only at the tag (as in FSharpDiagnosticSeverity).
        /// </summary>
        [global::System.Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        internal sealed partial class nonTerminalId
        {
            /// <summary>
            /// The case number, fixed once the value is built. The case tests, comparisons, hash
            /// and equality below all read it.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Hidden from the debugger like _tag. The Is properties read the case number through
            /// this getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal int Tag => _tag;

            /// <summary>
            /// True only for the value whose tag is 17.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IsNONTERM_bounds1
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return (Tag == 17); }
            }

            /// <summary>
            /// Returns the same stored instance on every call instead of building a new case value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_bound
            {
                // Case number 18 must stay equal to the tag that IsNONTERM_bound tests; F#
                // reflection reads the case from this attribute.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 18)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_bound; }
            }

            /// <summary>
            /// True only for tag 18, the case NONTERM_bound returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IsNONTERM_bound
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return (Tag == 18); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_id
            {
                // Case 19 pairs with the test in IsNONTERM_id.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 19)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_id; }
            }

            /// <summary>
            /// True only for tag 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IsNONTERM_id
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return (Tag == 19); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_int32
            {
                // Case 20 matches the tag checked by IsNONTERM_int32.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 20)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_int32; }
            }

            /// <summary>
            /// True only for tag 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IsNONTERM_int32
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return (Tag == 20); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_int64
            {
                // Case 21 matches the tag checked by IsNONTERM_int64.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 21)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_int64; }
            }

            /// <summary>
            /// True only for tag 21.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IsNONTERM_int64
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return (Tag == 21); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_float64
            {
                // Case 22 matches IsNONTERM_float64's test.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 22)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_float64; }
            }

            /// <summary>
            /// True only for tag 22.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IsNONTERM_float64
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return (Tag == 22); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_opt_actual_tyargs
            {
                // Case 23 matches the tag in IsNONTERM_opt_actual_tyargs.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 23)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_opt_actual_tyargs; }
            }

            /// <summary>
            /// True only for tag 23.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IsNONTERM_opt_actual_tyargs
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return (Tag == 23); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_actual_tyargs
            {
                // Case 24 matches the tag in IsNONTERM_actual_tyargs.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 24)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_actual_tyargs; }
            }

            /// <summary>
            /// True only for tag 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IsNONTERM_actual_tyargs
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return (Tag == 24); }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_actualTypSpecs
            {
                // Case 25, the highest case number here, matches IsNONTERM_actualTypSpecs.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 25)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_actualTypSpecs; }
            }

            /// <summary>
            /// True only for tag 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IsNONTERM_actualTypSpecs
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get { return (Tag == 25); }
            }

            /// <summary>
            /// Formats the value with F#'s structured '%+A' printer, which prints the union case.
            /// The format is built and the printer applied on every call.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<nonTerminalId, string>>(new PrintfFormat<FSharpFunc<nonTerminalId, string>, Unit, string, string, nonTerminalId>("%+A")).Invoke(this);
            }

            /// <summary>
            /// A null argument sorts before any value, so the result is 1.
            /// </summary>
            public int CompareTo(nonTerminalId obj)
            {
                if (obj == null)
                    return 1;
                // The sign of the tag difference gives the order. Example: NONTERM_bound (18)
                // against NONTERM_id (19) gives 18 - 19 = -1, and equal tags give 0.
                return _tag - obj._tag;
            }

            /// <summary>
            /// Uses a cast, so a null object compares as 1, while an object of another type throws
            /// InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((nonTerminalId)obj);
            }

            /// <summary>
            /// The comparer is ignored; the order is the tag order above.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                return CompareTo((nonTerminalId)obj);
            }

            /// <summary>
            /// The comparer is ignored and the tag is the hash, so values that are equal, and
            /// therefore share a tag, hash alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return _tag;
            }

            /// <summary>
            /// Passes F#'s generic equality comparer only to fit the signature; the result is still
            /// the tag.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Null is never equal to a value; otherwise only the tags are compared.
            /// </summary>
            public bool Equals(nonTerminalId obj)
            {
                return obj != null && _tag == obj._tag;
            }

            /// <summary>
            /// Uses 'as', so an object of another type gives false here, where CompareTo(object)
            /// throws.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                return Equals(obj as nonTerminalId);
            }

            /// <summary>
            /// The comparer is ignored, as in GetHashCode(IEqualityComparer).
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                return Equals(obj as nonTerminalId);
            }
        }
    }
}
