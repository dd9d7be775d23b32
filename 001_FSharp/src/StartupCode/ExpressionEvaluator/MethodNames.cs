/*
 * All three values are built by the static constructor when the type is first used, and the fields
 * are readonly, so afterwards they are only read. Operators answers an exact lookup from a
 * compiled method name to its operator text. OperatorChars is an ordered list of name fragments,
 * each with the symbol it stands for, so a name made of fragments can be turned back into its
 * symbol piece by piece.
 */
namespace StartupCode.ExpressionEvaluator
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.FSharp.Collections;
    using ArgumentFormat = FSharp.ExpressionEvaluator.MethodNames.ArgumentFormat;
    /// <summary>
    /// Static holder for the values of the MethodNames module: the empty argument format, the
    /// compiled names of F# operators and the name fragments of operators made of symbols.
    /// </summary>
    internal static class MethodNames
    {
        /// <summary>
        /// One shared instance with both flags false and a null third value, so the empty format is
        /// not rebuilt for each use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ArgumentFormat NoArguments;
        /// <summary>
        /// Keyed by the full compiled name and compared case-sensitively by the default string
        /// comparer; for example, op_PipeRight gives |&gt;.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly IDictionary<string, string> Operators;
        /// <summary>
        /// The F# list keeps the array's order, and the prefix rule above depends on that order;
        /// each item pairs a fragment such as Greater with its symbol &gt;.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpList<Tuple<string, string>> OperatorChars;
        /// <summary>
        /// Runs once, before the first access to any of these fields; if it throws, the type cannot
        /// be used afterwards.
        /// </summary>
        static MethodNames()
        {
            NoArguments = new ArgumentFormat(false, false, null);
            // Compiled names that do not spell their symbol fragment by fragment.
            Operators = new Dictionary<string, string>
            {
                { "op_Addition", "+" }, { "op_Subtraction", "-" }, { "op_Multiply", "*" }, { "op_Division", "/" },
                { "op_Modulus", "%" }, { "op_Exponentiation", "**" }, { "op_UnaryNegation", "~-" }, { "op_UnaryPlus", "~+" },
                { "op_Equality", "=" }, { "op_Inequality", "<>" }, { "op_LessThan", "<" }, { "op_GreaterThan", ">" },
                { "op_LessThanOrEqual", "<=" }, { "op_GreaterThanOrEqual", ">=" }, { "op_BooleanAnd", "&&" }, { "op_BooleanOr", "||" },
                { "op_PipeRight", "|>" }, { "op_PipeLeft", "<|" }, { "op_ComposeRight", ">>" }, { "op_ComposeLeft", "<<" },
                { "op_Append", "@" }, { "op_Concatenate", "^" }, { "op_Dereference", "!" }, { "op_ColonEquals", ":=" },
                { "op_Range", ".." }, { "op_RangeStep", ".. .." }, { "op_LeftShift", "<<<" }, { "op_RightShift", ">>>" },
                { "op_BitwiseAnd", "&&&" }, { "op_BitwiseOr", "|||" }, { "op_ExclusiveOr", "^^^" }, { "op_LogicalNot", "~~~" },
                { "op_Dynamic", "?" }, { "op_DynamicAssignment", "?<-" }, { "op_ColonColon", "::" }
            };
            // The first fragment that prefixes the rest of the name wins.
            OperatorChars = ListModule.OfArray(new[]
            {
                Tuple.Create("Greater", ">"), Tuple.Create("Less", "<"), Tuple.Create("Plus", "+"), Tuple.Create("Minus", "-"),
                Tuple.Create("Multiply", "*"), Tuple.Create("Divide", "/"), Tuple.Create("Equals", "="), Tuple.Create("Twiddle", "~"),
                Tuple.Create("Percent", "%"), Tuple.Create("Dot", "."), Tuple.Create("Amp", "&"), Tuple.Create("Bar", "|"),
                Tuple.Create("At", "@"), Tuple.Create("Hash", "#"), Tuple.Create("Hat", "^"), Tuple.Create("Bang", "!"),
                Tuple.Create("Qmark", "?"), Tuple.Create("Colon", ":"), Tuple.Create("Dollar", "$"), Tuple.Create("LParen", "("),
                Tuple.Create("RParen", ")"), Tuple.Create("Comma", ","), Tuple.Create("LBrack", "["), Tuple.Create("RBrack", "]")
            });
        }
    }
}
