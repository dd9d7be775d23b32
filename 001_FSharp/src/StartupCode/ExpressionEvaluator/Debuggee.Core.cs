/*
 * Sets up two shared startup values once, in the static constructor: a string-to-unit log writer
 * and a lazily created warm-up task.
 */
using System;
using Microsoft.FSharp.Control;
namespace StartupCode.ExpressionEvaluator
{
  internal static class Debuggee
  {
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit> WriteLine;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::System.Lazy<global::System.Threading.Tasks.Task> StartupTask;

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static int InitCount;

    static Debuggee()
    {
      WriteLine = global::FSharp.ExpressionEvaluator.Debuggee.LogWriter.Shared;
      // Wrapping the task in Lazy means it is not obtained until StartupTask.Value is first read.
      // Every later read returns that same task.
      StartupTask = LazyExtensions.Create<System.Threading.Tasks.Task>(global::FSharp.ExpressionEvaluator.Debuggee.CompilerWarmUpTask.Shared);
    }
  }
}
