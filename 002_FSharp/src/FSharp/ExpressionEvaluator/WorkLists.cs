/*
 * Runs debugger work-list operations and prefers a synchronous answer. runToCompletion starts an
 * operation on a private DkmWorkList, executes it, and returns whatever the completion routine
 * stored, or None. complete uses that result directly, or otherwise starts the operation again on
 * the caller's work list with the continuation k. traced wraps a completion routine so that
 * Log.TracedCall records completion, and returns a disposable that ends the traced call.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Debugger;

namespace FSharp.ExpressionEvaluator
{
    internal static class WorkLists
    {
        internal static FSharpOption<T> runToCompletion<T>(string source, FSharpFunc<Unit, string> what, FSharpFunc<DkmWorkList, FSharpFunc<DkmCompletionRoutine<T>, Unit>> start) where T : struct
        {
            DkmWorkList workList = DkmWorkList.Create(null);
            // Stays None, which is null in C#, unless the completion routine runs before Execute
            // returns.
            FSharpRef<FSharpOption<T>> result = new FSharpRef<FSharpOption<T>>(null);
            try
            {
                start.Invoke(workList).Invoke(new DkmCompletionRoutine<T>(new StoreResult<T>(result).Invoke));
                workList.Execute();
                // Execute processes this list's queued work first, so result.contents is read only
                // after the routine has had its chance to run.
                return result.contents;
            }
            catch (Exception e)
            {
                // The failure is logged and the private list is cancelled; errors from cancelling
                // are ignored, so the caller simply sees None.
                Log.exn(source, what.Invoke(null) + " on our own work list", e);
                try
                {
                    workList.Cancel();
                }
                catch (Exception)
                {
                }
                return null;
            }
        }

        internal static void complete<T>(string source, FSharpFunc<Unit, string> what, DkmWorkList workList, FSharpFunc<DkmWorkList, FSharpFunc<DkmCompletionRoutine<T>, Unit>> start, FSharpFunc<T, Unit> k) where T : struct
        {
            FSharpOption<T> result = runToCompletion<T>(source, what, start);
            // If the private run produced nothing, the operation is started a second time on the
            // caller's list, and k runs whenever that run completes.
            if (result != null)
            {
                k.Invoke(result.Value);
                return;
            }
            start.Invoke(workList).Invoke(new DkmCompletionRoutine<T>(new Continue<T>(k).Invoke));
        }

        internal static (IDisposable, DkmCompletionRoutine<T>) traced<T>(string source, [InlineIfLambda] FSharpFunc<Unit, string> what, DkmCompletionRoutine<T> completionRoutine) where T : struct
        {
            if (!Log.isTracing.Value)
            {
                // With tracing off, the original routine is returned unchanged along with the
                // shared no-op disposable, so nothing is wrapped.
                return (Log.noCall, completionRoutine);
            }
            Log.TracedCall call = Log.trace(source, what.Invoke(null));
            // The wrapper marks the call completed before invoking the original routine, so the
            // disposable logs "pending" only if it is disposed first.
            return (call, new DkmCompletionRoutine<T>(new CompleteTraced<T>(completionRoutine, call).Invoke));
        }

        /// <summary>
        /// A copy of the context with the given flags added to its evaluation flags.
        /// </summary>
        internal static Microsoft.VisualStudio.Debugger.Evaluation.DkmInspectionContext withEvaluationFlags(Microsoft.VisualStudio.Debugger.Evaluation.DkmEvaluationFlags flags, Microsoft.VisualStudio.Debugger.Evaluation.DkmInspectionContext c)
        {
            // The OR keeps every flag already set on c, and all other settings are copied
            // unchanged.
            return Microsoft.VisualStudio.Debugger.Evaluation.DkmInspectionContext.Create(c.InspectionSession, c.RuntimeInstance, c.Thread, c.Timeout, c.EvaluationFlags | flags, c.FuncEvalFlags, c.Radix, c.Language, c.ReturnValue);
        }

        [Serializable]
        internal sealed class StoreResult<T> where T : struct
        {
            public FSharpRef<FSharpOption<T>> result;

            public StoreResult(FSharpRef<FSharpOption<T>> result)
            {
                this.result = result;
            }

            internal void Invoke(T r)
            {
                // Stores Some(r) even when r is default(T), so "no result" is told apart by null
                // rather than by the value.
                result.contents = FSharpOption<T>.Some(r);
            }
        }

        [Serializable]
        internal sealed class Continue<T> where T : struct
        {
            public FSharpFunc<T, Unit> k;

            public Continue(FSharpFunc<T, Unit> k)
            {
                this.k = k;
            }

            internal void Invoke(T result)
            {
                k.Invoke(result);
            }
        }

        [Serializable]
        internal sealed class CompleteTraced<T> where T : struct
        {
            public DkmCompletionRoutine<T> completionRoutine;
            public Log.TracedCall call;

            public CompleteTraced(DkmCompletionRoutine<T> completionRoutine, Log.TracedCall call)
            {
                this.completionRoutine = completionRoutine;
                this.call = call;
            }

            internal void Invoke(T r)
            {
                // Completed runs before the original routine, so the trace shows completion even
                // if that routine throws.
                call.Completed();
                completionRoutine.Invoke(r);
            }
        }
    }
}
