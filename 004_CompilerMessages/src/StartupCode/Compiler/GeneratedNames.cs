/*
 * Holds shared static state for building generated names: a regex built lazily on first use and an
 * integer counter starting at zero.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;

namespace StartupCode.Compiler
{
    internal static partial class GeneratedNames
    {
        /// <summary>
        /// The factory runs at most once, on the first Value access, even when several threads
        /// reach it at the same time.
        /// </summary>
        internal static readonly Lazy<Regex> s_generatedNameRegex = new Lazy<Regex>(() =>
  s_generatedNameRegexFactory(), LazyThreadSafetyMode.ExecutionAndPublication);

        internal static int s_uniqueId = 0;
    }
}
