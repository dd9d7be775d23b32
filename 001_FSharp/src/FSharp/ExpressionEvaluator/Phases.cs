/*
 * Times named steps of work per thread and sums them into one summary line. record puts a fresh
 * list in the thread-local slot, runs its function, then puts back whatever list was there before.
 * Any time call made while that function runs appends a name and elapsed milliseconds to that
 * list. Outside record the slot is null, so time just runs its function without timing it. record
 * then groups the entries by name and formats the total and the per-name sums.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace FSharp.ExpressionEvaluator
{
    /// <summary>
    /// Enables timing named pieces of work.
    /// </summary>
    static partial class Phases
    {
        /// <summary>
        /// Gets a named list of times of work since <see cref="Phases.record"/> was last called.
        /// </summary>
        internal static ThreadLocal<List<Tuple<string, double>>> current
        {
            get
            {
                return StartupCode.ExpressionEvaluator.Phases.Timings;
            }
        }

        /// <summary>
        /// Records the time taken by debugging work around a given function.
        /// </summary>
        internal static T time<T>(string name, FSharpFunc<Unit, T> f)
        {
            List<Tuple<string, double>> phases = current.Value;
            // Null means no record call is active on this thread, so nothing is collected.
            if (phases == null)
            {
                return f.Invoke(null);
            }
            else
            {
                Stopwatch stopwatch = Stopwatch.StartNew();
                T value;
                try
                {
                    value = f.Invoke(null);
                }
                finally
                {
                    // This is added in finally, so a step that throws still has its duration
                    // recorded before the exception propagates.
                    phases.Add(new Tuple<string, double>(name, stopwatch.Elapsed.TotalMilliseconds));
                }
                return value;
            }
        }

        /// <summary>
        /// Runs a given function and records the time taken by debugging work.
        /// </summary>
        internal static Tuple<T, string> record<T>(FSharpFunc<Unit, T> f)
        {
            List<Tuple<string, double>> outer = current.Value;
            List<Tuple<string, double>> result = new List<Tuple<string, double>>();
            // Saving the outer list and restoring it in finally lets record calls nest; inner
            // timings go only into the inner list and never reach the outer one.
            current.Value = result;
            Stopwatch stopwatch = Stopwatch.StartNew();
            T value;
            try
            {
                value = f.Invoke(null);
            }
            finally
            {
                current.Value = outer;
            }
            string text = StringModule.Concat(", ", SeqModule.Map(Phases.GroupSummaryFormatter.Instance, SeqModule.GroupBy(Phases.GroupKeySelector.Instance, result)));
            // The total is read here, after grouping, so it includes the summary work and is
            // truncated to whole milliseconds. For example, entries (parse, 2.4), (parse, 2.8) and
            // (bind, 0.4) give something like "12 ms (parse 5 ms, bind 0 ms)".
            return new Tuple<T, string>(value, stopwatch.ElapsedMilliseconds.ToString(null, CultureInfo.InvariantCulture) + " ms (" + text + ")");
        }

        [Serializable]
        internal sealed class GroupKeySelector : FSharpFunc<Tuple<string, double>, string>
        {
            internal GroupKeySelector()
            {
            }

            public override string Invoke(Tuple<string, double> tupledArg)
            {
                return tupledArg.Item1;
            }

            internal static readonly Phases.GroupKeySelector Instance = new Phases.GroupKeySelector();
        }

        [Serializable]
        internal sealed partial class GroupSummaryFormatter : FSharpFunc<Tuple<string, IEnumerable<Tuple<string, double>>>, string>
        {
            internal GroupSummaryFormatter()
            {
            }

            /// <summary>
            /// One step name with its durations summed, in whole milliseconds, e.g. "parse 5 ms".
            /// </summary>
            public override string Invoke(Tuple<string, IEnumerable<Tuple<string, double>>> group)
            {
                double total = 0.0;
                foreach (Tuple<string, double> entry in group.Item2)
                {
                    total += entry.Item2;
                }
                // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes
                // 4.
                return group.Item1 + " " + Math.Round(total).ToString(null, CultureInfo.InvariantCulture) + " ms";
            }

            internal static readonly Phases.GroupSummaryFormatter Instance = new Phases.GroupSummaryFormatter();
        }
    }
}

namespace StartupCode.ExpressionEvaluator
{
    static class Phases
    {
        /// <summary>
        /// No value factory is given, so every thread starts with null.
        /// </summary>
        internal static readonly ThreadLocal<List<Tuple<string, double>>> Timings = new ThreadLocal<List<Tuple<string, double>>>();
    }
}
