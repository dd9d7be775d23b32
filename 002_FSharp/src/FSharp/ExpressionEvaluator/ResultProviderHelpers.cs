/*
 * Helpers for an F# debugger result provider built on the Concord evaluation API. retypeOrKeep
 * swaps in a retyped evaluation result, and guardChildren turns a thrown exception into an error
 * result for the completion routine. engineChildren and evaluateRowsFrom queue work through
 * WorkLists.complete. evaluateRowsFrom fills a shared results array row by row, pausing at each
 * child that needs an asynchronous evaluation and resuming through the continuation built by
 * rowContinuation. The callback k is handed the array once the row index reaches the row count.
 */
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Debugger;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Clr;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;
using System;

namespace FSharp.ExpressionEvaluator
{
    internal static class ResultProviderHelpers
    {
        internal static DkmEvaluationAsyncResult retypeOrKeep(
          string resultName,
          DkmInspectionContext inspectionContext,
          DkmClrType declaredType,
          DkmClrValue clrValue,
          FSharpOption<string> fsharpName,
          DkmEvaluationAsyncResult r)
        {
            DkmEvaluationResult result = r.Result;
            // A null Result leaves nothing to retype, so the incoming async result is passed back
            // unchanged.
            if (result == null)
                return r;
            DkmEvaluationAsyncResult evaluationAsyncResult;
            try
            {
                evaluationAsyncResult = new DkmEvaluationAsyncResult(ResultProvider.retype(clrValue, declaredType, fsharpName, inspectionContext, result));
            }
            catch (Exception ex)
            {
                // Non-Exception throws arrive wrapped; such an object is no exception, so the
                // wrapper is logged.
                object obj = !(ex is System.Runtime.CompilerServices.RuntimeWrappedException runtimeWrappedException) ? (object)ex : runtimeWrappedException.WrappedException;
                Exception exn = obj as Exception ?? ex;
                Log.exn("RP", "Type column of '" + resultName + "'", exn);
                // On any failure the engine's own result is kept, so a retype error is only logged
                // instead of failing the whole evaluation.
                evaluationAsyncResult = r;
            }
            return evaluationAsyncResult;
        }

        /// <summary>
        /// Runs f and reports a thrown exception to completionRoutine as an error result; when f
        /// succeeds, nothing here calls completionRoutine, so f must do so itself.
        /// </summary>
        internal static void guardChildren(
          DkmEvaluationResult result,
          DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine,
          FSharpFunc<Unit, Unit> f)
        {
            try
            {
                f.Invoke(null);
            }
            catch (Exception ex)
            {
                // Unwraps non-Exception throws the same way as retypeOrKeep before logging and
                // reporting.
                object obj = !(ex is System.Runtime.CompilerServices.RuntimeWrappedException runtimeWrappedException) ? (object)ex : runtimeWrappedException.WrappedException;
                Exception exn = obj as Exception ?? ex;
                Log.exn("RP", "GetChildren '" + result.Name + "'", exn);
                completionRoutine.Invoke(DkmGetChildrenAsyncResult.CreateErrorResult(exn));
            }
        }

        internal static void engineChildren(
          DkmWorkList workList,
          DkmEvaluationResult result,
          DkmInspectionContext inspectionContext,
          int initialRequestSize,
          DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine,
          DkmEvaluationResult original)
        {
            // The call object carries the engine's original result and the request size, while the
            // completion object carries the result and routine this provider reports to.
            WorkLists.complete<DkmGetChildrenAsyncResult>("RP", ResultProviderStartup.GetChildrenLabel.Instance, workList, new ResultProviderStartup.GetChildrenCall(inspectionContext, initialRequestSize, original), new ResultProviderStartup.GetChildrenCompletion(result, completionRoutine));
        }

        /// <summary>
        /// F# represents None as null, so a missing display name falls back to the name derived
        /// from d.
        /// </summary>
        internal static string declaredTypeName(FSharpOption<string> fsharpName, IType d) => fsharpName == null ? FSharpTypes.typeName(d) : fsharpName.Value;

        internal static FSharpFunc<DkmEvaluationAsyncResult, Unit> rowContinuation(
          DkmWorkList workList,
          DkmInspectionContext context,
          FSharpResultData parent,
          Row[] rows,
          FSharpFunc<DkmEvaluationResult[], Unit> k,
          DkmEvaluationResult[] results,
          DkmStackWalkFrame frame,
          int i,
          bool editable)
        {
            // Captures every argument needed to resume evaluateRowsFrom later; i is the index of
            // the row whose evaluation is pending.
            return new ResultProviderStartup.RowResult(workList, context, parent, rows, k, results, frame, i, editable);
        }

        internal static void evaluateRowsFrom(
          DkmWorkList workList,
          DkmInspectionContext context,
          FSharpResultData parent,
          Row[] rows,
          FSharpFunc<DkmEvaluationResult[], Unit> k,
          DkmEvaluationResult[] results,
          DkmStackWalkFrame frame,
          int i)
        {
            // Rows are filled in order from index i; a row that completes synchronously advances
            // here instead of recursing, and an asynchronous child returns and resumes through the
            // continuation from rowContinuation.
            while (true)
            {
                if (i == rows.Length)
                {
                    k.Invoke(results);
                    return;
                }
                // Rows that are not child rows become the raw-view row built from parent.
                if (rows[i] is Row.ChildRow childRow)
                {
                    FSharpValues.Child child = childRow.item;
                    string str = child.fullName?.Value;
                    IValue value = child.value.Value;
                    // Only a ConcordValue is evaluated through the work list; any other value
                    // yields a failed result carrying value.Error.
                    if (value is ConcordValue concordValue)
                    {
                        DkmClrType declaredType = ResultProvider.clrType(concordValue.value.Type.AppDomain, child.declaredType);
                        // The continuation built by rowContinuation is handed the index i, so the
                        // next row starts only after this child's evaluation completes; returning
                        // here stops this pass from writing further rows.
                        WorkLists.complete<DkmEvaluationAsyncResult>("RP", new ResultProviderStartup.RowLabel(child), workList, new ResultProviderStartup.GetRowResult(context, child, str, concordValue, declaredType), ResultProviderHelpers.rowContinuation(workList, context, parent, rows, k, results, frame, i, child.editable));
                        return;
                    }
                    results[i] = DkmFailedEvaluationResult.Create(context, frame, child.name, str, value.Error, DkmEvaluationResultFlags.None, (DkmDataItem)null);
                }
                else
                    results[i] = ResultProvider.rawViewRow(context, frame, parent);
                // For example, with three rows where row 1 holds a ConcordValue, row 0 is filled
                // here, i becomes 1, that row's evaluation is queued, and this pass returns with
                // rows 1 and 2 still unfilled.
                i = i + 1;
            }
        }
    }
}
