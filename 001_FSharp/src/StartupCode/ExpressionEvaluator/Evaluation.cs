/*
 * Builds the evaluator's shared static values once: a result builder, two fixed string sets, a
 * regex for lines of the form "let [mutable] name [: type] = value" with plain or double-backtick
 * names, and a lazily built int-to-int map. The static constructor also installs a lazily created
 * DebuggeeFileSystem and sets its writeTime.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;

namespace StartupCode.ExpressionEvaluator
{
    static class Evaluation
    {
        internal static readonly FSharp.ExpressionEvaluator.Evaluation.ResultBuilder Builder = new FSharp.ExpressionEvaluator.Evaluation.ResultBuilder();

        internal static readonly FSharpSet<string> KeywordSet = (new FSharpSet<string>(new[] { "dynamic", "raw", "results" }));

        internal static readonly FSharpSet<string> QualifiedNameSet = (new FSharpSet<string>(new[] { "Operators.fst", "Operators.snd", "Operators.id", "List.length", "List.isEmpty", "List.head", "List.tail", "Array.length", "Option.isSome", "Option.isNone", "Option.get" }));

        /// <summary>
        /// Identifies a binding.
        /// </summary>
        internal static readonly Regex LetBindingPattern = (new Regex(@"^\s*let\s+(?<mutable>mutable\s+)?(?<name>``[^`\n]+``|[\p{L}_][\p{L}\p{Nd}_']*)\s*(?::(?<type>[^=]+))?=(?<value>.*\S.*)$", RegexOptions.Singleline));

        /// <summary>
        /// The factory runs on first access to Value, not when this class initializes.
        /// </summary>
        internal static readonly Lazy<Dictionary<int, int>> LazyIndexMap = LazyExtensions.Create<Dictionary<int, int>>(FSharp.ExpressionEvaluator.Evaluation.LineMapFactory.Instance);

        static Evaluation()
        {
            FSharp.ExpressionEvaluator.Evaluation.DebuggeeFileSystem.instance = LazyExtensions.Create<FSharp.ExpressionEvaluator.Evaluation.DebuggeeFileSystem>(FSharp.ExpressionEvaluator.Evaluation.DebuggeeFileSystemFactory.Instance);
            // This is a fixed UTC timestamp rather than the current time.
            FSharp.ExpressionEvaluator.Evaluation.DebuggeeFileSystem.writeTime = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        }
    }
}
