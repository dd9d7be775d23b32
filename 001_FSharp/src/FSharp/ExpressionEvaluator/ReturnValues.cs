/*
 * Drops return-value pseudo-locals that came from FSharp.Core out of a debugger locals query.
 * filterLocals runs LocalFilter over the query's locals: locals not named like $ReturnValue pass,
 * and return values pass only if their display name doesn't begin with "Microsoft.FSharp.". When
 * something is removed, it logs the count through log, which reaches LogMessageWriter via
 * LogSinkHolder, and builds a new query. Otherwise the incoming query comes back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;
using Microsoft.VisualStudio.Debugger.Clr;

namespace FSharp.ExpressionEvaluator
{
    public static partial class ReturnValues
    {
        /// <summary>
        /// Logs a message.
        /// </summary>
        internal static FSharpFunc<string, Unit> log
        {
            get
            {
                return Callbacks.LogSinkHolder.LogWriter;
            }
        }

        /// <summary>
        /// Removes return values that come from FSharp.Core.
        /// </summary>
        public static DkmCompiledClrLocalsQuery filterLocals(DkmCompiledClrLocalsQuery query)
        {
            if (query == null)
            {
                return query;
            }
            List<DkmClrLocalVariableInfo> localInfos = new List<DkmClrLocalVariableInfo>(SeqModule.Filter(ReturnValues.LocalFilter.Instance, query.LocalInfo));
            // Equal counts mean nothing was removed, so the same query object is returned and
            // nothing is logged.
            if (localInfos.Count == query.LocalInfo.Count)
            {
                return query;
            }
            // For example, five locals of which two are FSharp.Core return values log "left out 2
            // FSharp.Core return value(s)".
            log.Invoke("left out " + (query.LocalInfo.Count - localInfos.Count).ToString(null, CultureInfo.InvariantCulture) + " FSharp.Core return value(s)");
            // Copies every other field of the query and swaps in only the filtered locals.
            return DkmCompiledClrLocalsQuery.Create(query.RuntimeInstance, query.DataContainer, query.LanguageId, query.Binary, query.TypeName, new ReadOnlyCollection<DkmClrLocalVariableInfo>(localInfos));
        }

        /// <summary>
        /// A return-value pseudo-local, such as "$ReturnValue" or "$ReturnValue2".
        /// </summary>
        internal static bool isReturnValue(DkmClrLocalVariableInfo local)
        {
            // Ordinal comparison, so the prefix must match exactly, case included.
            return local.LocalName.StartsWith("$ReturnValue", StringComparison.Ordinal);
        }

        /// <summary>
        /// A return value whose display name ("X returned") names an FSharp.Core method.
        /// </summary>
        internal static bool isFromFSharpCore(DkmClrLocalVariableInfo local)
        {
            return local.LocalDisplayName.StartsWith("Microsoft.FSharp.", StringComparison.Ordinal);
        }

        [Serializable]
        internal sealed class LogMessageWriter : FSharpFunc<string, Unit>
        {
            internal LogMessageWriter()
            {
            }

            public override Unit Invoke(string message)
            {
                Log.write("RV", message);
                // F# represents unit as null in compiled code.
                return null;
            }

            internal static readonly ReturnValues.LogMessageWriter Instance = new ReturnValues.LogMessageWriter();
        }

        [Serializable]
        internal sealed class LocalFilter : FSharpFunc<DkmClrLocalVariableInfo, bool>
        {
            internal LocalFilter()
            {
            }

            public override bool Invoke(DkmClrLocalVariableInfo local)
            {
                // Only return values are tested against the FSharp.Core prefix; every other local
                // is kept.
                if (ReturnValues.isReturnValue(local))
                {
                    return !ReturnValues.isFromFSharpCore(local);
                }
                return true;
            }

            internal static readonly ReturnValues.LocalFilter Instance = new ReturnValues.LocalFilter();
        }
    }
}
