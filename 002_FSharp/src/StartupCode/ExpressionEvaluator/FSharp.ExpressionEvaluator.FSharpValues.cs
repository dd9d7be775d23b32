/*
 * Holds shared static state for the expression evaluator: one default options instance, a set of
 * type names treated as primitive, and a mutable counter, all hidden from debugger browsing.
 */
using System.Diagnostics;
using Microsoft.FSharp.Collections;

namespace StartupCode.ExpressionEvaluator
{
    internal static class FSharpValues
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly global::FSharp.ExpressionEvaluator.FSharpValues.Options DefaultOptions =
            new global::FSharp.ExpressionEvaluator.FSharpValues.Options(10, 3, 250, 10000, false);

        /// <summary>
        /// Entries are full namespace-qualified names, so a lookup must pass a name such as
        /// System.Int32, not int; System.String counts as primitive here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpSet<string> PrimitiveTypeNames = new FSharpSet<string>(
            FSharpList<string>.Cons("System.Int32", FSharpList<string>.Cons("System.Int64", FSharpList<string>.Cons("System.Int16", FSharpList<string>.Cons("System.SByte", FSharpList<string>.Cons("System.Byte", FSharpList<string>.Cons("System.UInt16", FSharpList<string>.Cons("System.UInt32", FSharpList<string>.Cons("System.UInt64", FSharpList<string>.Cons("System.IntPtr", FSharpList<string>.Cons("System.UIntPtr", FSharpList<string>.Cons("System.Double", FSharpList<string>.Cons("System.Single", FSharpList<string>.Cons("System.Decimal", FSharpList<string>.Cons("System.Boolean", FSharpList<string>.Cons("System.Char", FSharpList<string>.Cons("System.String", FSharpList<string>.Empty))))))))))))))))
        );

        /// <summary>
        /// Static and writable, so every caller shares one value, starting at zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int Counter = 0;
    }
}
