/*
 * Keeps one shared empty flow summary, created once at class initialization, and a summary count,
 * both hidden from debugger views.
 */
namespace StartupCode.Compiler;

using System.Diagnostics;

internal static class RuntimeAsyncAnalysis {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharp.Compiler.RuntimeAsyncAnalysis.RuntimeAsyncFlowSummary EmptySummary;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static int SummaryCount;

    /// <summary>
    /// Builds the summary from false and the empty free-locals set, passed for both set arguments.
    /// </summary>
    static RuntimeAsyncAnalysis() =>
        EmptySummary = new FSharp.Compiler.RuntimeAsyncAnalysis.RuntimeAsyncFlowSummary(false, FSharp.Compiler.TypedTreeOps.FreeTypeVars.emptyFreeLocals, FSharp.Compiler.TypedTreeOps.FreeTypeVars.emptyFreeLocals);
}
