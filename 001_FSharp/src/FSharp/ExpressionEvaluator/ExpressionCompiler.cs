/*
 * Connects an F# expression compiler to the debugger's CLR expression-compiler interface. Requests
 * for expressions, assignments and locals go through compile or compileLocals. These get an
 * evaluation session for the instruction address from Debuggee, build a frame context that holds
 * the runtime's aliases, run the compiler and wrap its output in a debugger query. When either
 * returns None, the request goes on to the next compiler through the same call on the expression
 * or inspection context. That happens when the setting is off, when the session failed, when an
 * exception is thrown, and for locals also when loading or compiling fails. The static fields hold
 * the logger, the compiler id, the timeouts and the still-loading text that every call shares.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.VisualStudio.Debugger.Clr;
using Microsoft.VisualStudio.Debugger.ComponentInterfaces;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;

namespace FSharp.ExpressionEvaluator
{
    [Serializable]
    public class ExpressionCompiler : IDkmClrExpressionCompiler
    {
        /// <summary>
        /// Logger that compileLocals uses for left-out locals and failed locals compiles.
        /// </summary>
        internal static FSharpFunc<string, Unit> log;

        /// <summary>
        /// Stamped on every query this class creates.
        /// </summary>
        internal static DkmCompilerId compilerId;

        /// <summary>
        /// Error text returned for expressions while the session exists but is not ready yet,
        /// instead of passing the request on.
        /// </summary>
        internal static string stillLoading;

        /// <summary>
        /// Passed to Debuggee.session when compiling expressions and assignments.
        /// </summary>
        internal static TimeSpan expressionTimeout;

        /// <summary>
        /// Passed to Debuggee.session when building the locals query; it is kept apart from the
        /// expression timeout.
        /// </summary>
        internal static TimeSpan localsTimeout;

        /// <summary>
        /// Reading InitStep runs CompilerSetup's static constructor, which sets the fields above,
        /// before any interface method is called.
        /// </summary>
        static ExpressionCompiler()
        {
            _ = Callbacks.CompilerSetup.InitStep;
        }

        void IDkmClrExpressionCompiler.CompileExpression(DkmLanguageExpression expression, DkmClrInstructionAddress instructionAddress, DkmInspectionContext inspectionContext, out string error, out DkmCompiledClrInspectionQuery result) {
            // Text compiles as a statement unless the TreatAsExpression flag is set.
            var isStatement = !expression.CompilationFlags.HasFlag(DkmEvaluationFlags.TreatAsExpression);
            var done = ExpressionCompiler.compile(
                $"CompileExpression '{expression.Text}'",
                instructionAddress, inspectionContext,
                run: new Callbacks.CompilerSetup.CompileExpressionThunk(expression, isStatement));
            // None means the F# path declined and the next compiler takes over. Some carries
            // either the query or the error text.
            if (done != null) {
                var pair = ExpressionCompiler.outputs(done.Value);
                error = pair.Item1; result = pair.Item2;
            }
            else {
                expression.CompileExpression(instructionAddress, inspectionContext, out error, out result);
            }
        }

        void IDkmClrExpressionCompiler.CompileAssignment(DkmLanguageExpression expression, DkmClrInstructionAddress instructionAddress, DkmEvaluationResult lValue, out string error, out DkmCompiledClrInspectionQuery result) {
            // The log label shows the target and the value, for example CompileAssignment 'x' <-
            // '1'. The inspection context comes from the l-value.
            var done = ExpressionCompiler.compile(
                $"CompileAssignment '{lValue.FullName}' <- '{expression.Text}'",
                instructionAddress, lValue.InspectionContext,
                run: new Callbacks.CompilerSetup.CompileAssignmentThunk(expression, lValue));
            if (done != null) {
                var pair = ExpressionCompiler.outputs(done.Value);
                error = pair.Item1; result = pair.Item2;
            }
            else {
                expression.CompileAssignment(
                    instructionAddress, lValue, out error, out result);
            }
        }

        DkmCompiledClrLocalsQuery IDkmClrExpressionCompiler.GetClrLocalVariableQuery(DkmInspectionContext inspectionContext, DkmClrInstructionAddress instructionAddress, bool argumentsOnly) {
            var compiled = ExpressionCompiler.compileLocals(inspectionContext, instructionAddress, argumentsOnly);
            // A compiled F# locals query takes precedence over the default one.
            if (compiled != null) return compiled.Value;
            var original = inspectionContext.GetClrLocalVariableQuery(instructionAddress, argumentsOnly);
            // compileLocals already returns None when the setting is off, so this filter only runs
            // when the F# path was on but gave up, for example during loading or on a compile
            // error.
            return Settings.enabled() ? ReturnValues.filterLocals(original) : original;
        }

        internal static DkmClrCustomTypeInfo customTypeInfo(FSharpOption<string> fsharpType) {
            // None gives no custom type info. Some "int list" gives a payload of byte 1 followed
            // by the UTF-8 bytes of "int list".
            return fsharpType == null
                ? null
                : DkmClrCustomTypeInfo.Create(
                    FSharpTypes.TypeInfo.payloadId,
                    new ReadOnlyCollection<byte>(
                        ArrayModule.Append(new byte[] { 1 }, System.Text.Encoding.UTF8.GetBytes(fsharpType.Value))));
        }

        internal static DkmClrCustomTypeInfo localTypeInfo(Evaluation.CompiledLocal local) {
            // An F# list has a null tail only when it is empty, so a non-empty parts list is
            // encoded as compiler-generated data in place of the F# type name.
            if (local.parts.TailOrNull != null)
                return DkmClrCustomTypeInfo.Create(
                    FSharpTypes.CompilerGenerated.payloadId,
                    new ReadOnlyCollection<byte>(FSharpTypes.CompilerGenerated.encode(local.parts)));
            return customTypeInfo(local.fsharpType);
        }

        internal static DkmCompiledClrInspectionQuery query(DkmClrRuntimeInstance runtime, Evaluation.CompiledExpression compiled) {
            // Each property of the compiled expression sets one flag; for example, a read-only
            // boolean result gets ReadOnlyResult | BoolResult.
            var flags =
                (compiled.producesAlias ? DkmClrCompilationResultFlags.PotentialSideEffect : DkmClrCompilationResultFlags.None)
                | (compiled.isReadOnly ? DkmClrCompilationResultFlags.ReadOnlyResult : DkmClrCompilationResultFlags.None)
                | (compiled.isBoolean ? DkmClrCompilationResultFlags.BoolResult : DkmClrCompilationResultFlags.None);
            // The format specifiers are copied into a new list before wrapping, and any F# type
            // name travels as custom type info built by customTypeInfo.
            return DkmCompiledClrInspectionQuery.Create(
                runtime, null, ExpressionCompiler.compilerId,
                new ReadOnlyCollection<byte>(compiled.il),
                compiled.typeName,
                compiled.methodName,
                new ReadOnlyCollection<string>(new List<string>(compiled.formatSpecifiers)),
                flags,
                DkmEvaluationResultCategory.Data,
                DkmEvaluationResultAccessType.None,
                DkmEvaluationResultStorageType.None,
                DkmEvaluationResultTypeModifierFlags.None,
                ExpressionCompiler.customTypeInfo(compiled.fsharpType));
        }

        // The first error, as its message: error FS<number>: <message>
        internal static string errorText(FSharpList<Evaluation.EvaluationDiagnostic> diagnostics) {
            // This is true only when there is at least one diagnostic, because an empty F# list
            // has a null tail.
            if (diagnostics.TailOrNull != null) {
                var first = diagnostics.HeadOrDefault;
                // The number is padded to four digits in the invariant culture, so number 39 with
                // message "x" gives "error FS0039: x".
                return "error FS" + first.number.ToString("D4", System.Globalization.CultureInfo.InvariantCulture) + ": " + first.message;
            }
            // An empty diagnostics list still produces text, so a failed compile always has a
            // message to show.
            return "error: the expression could not be compiled";
        }

        internal static FSharpResult<T, FSharpList<Evaluation.EvaluationDiagnostic>> withoutFailingOpens<T>(Evaluation.FrameContext frame, FSharpFunc<Evaluation.FrameContext, FSharpResult<T, FSharpList<Evaluation.EvaluationDiagnostic>>> run) {
            var done = run.Invoke(frame);
            // Retries only when the run failed, the frame has scope opens to drop and some
            // diagnostic matches NoErrorFilter.
            if (done.IsError && frame.scopeOpens.TailOrNull != null && ListModule.Exists<Evaluation.EvaluationDiagnostic>(Callbacks.CompilerSetup.NoErrorFilter.Instance, done.ErrorValue))
                return run.Invoke(new Evaluation.FrameContext(frame.assemblies, frame.members, frame.pristineSources, FSharpList<string>.Empty, frame.globalValues, frame.sandboxOpens, frame.isBreak, frame.aliases, frame.retiredNames));
            return done;
        }

        internal static Tuple<string, DkmCompiledClrInspectionQuery> outputs(FSharpResult<DkmCompiledClrInspectionQuery, string> compiled) {
            // Exactly one side of the pair is null, which fills the two out parameters of the
            // interface methods.
            return compiled.IsError
                ? new Tuple<string, DkmCompiledClrInspectionQuery>(compiled.ErrorValue, null)
                : new Tuple<string, DkmCompiledClrInspectionQuery>(null, compiled.ResultValue);
        }

        internal static FSharpOption<FSharpResult<DkmCompiledClrInspectionQuery, string>> compile(string what, DkmClrInstructionAddress address, DkmInspectionContext inspectionContext, FSharpFunc<Evaluation.EvaluationSession, FSharpFunc<Evaluation.FrameContext, FSharpResult<Evaluation.CompiledExpression, FSharpList<Evaluation.EvaluationDiagnostic>>>> run) {
            // Returning None here sends the request to the next compiler.
            if (!Settings.enabled())
                return null;
            try {
                // Timing starts before the session lookup, so the logged times include getting the
                // session.
                var stopwatch = Stopwatch.StartNew();
                // The returned state is failed, ready or neither, and each case is handled below.
                var state = Debuggee.session(ExpressionCompiler.expressionTimeout, address);
                if (!state.IsFailed && state.IsReady) {
                    // The cast holds because IsReady was checked just above.
                    var ready = (SessionBuild.SessionState<Evaluation.EvaluationSession>.Ready)state;
                    var session = ready.item;
                    var frame = Debuggee.frameWith(address, address.RuntimeInstance.GetAliases(inspectionContext));
                    // run is curried. Applying it to the session gives the per-frame compile
                    // function, which withoutFailingOpens may call twice.
                    var done = ExpressionCompiler.withoutFailingOpens(frame, run.Invoke(session));
                    if (!done.IsError) {
                        var compiled = done.ResultValue;
                        Log.verbose("EC", new Callbacks.CompilerSetup.TypeColumnTiming(what, stopwatch, compiled));
                        return FSharpOption<FSharpResult<DkmCompiledClrInspectionQuery, string>>.Some(
                            FSharpResult<DkmCompiledClrInspectionQuery, string>.NewOk(
                                ExpressionCompiler.query(address.RuntimeInstance, compiled)));
                    }
                    else {
                        // A compile error is shown to the user as text and is not passed on to the
                        // next compiler.
                        var error = done.ErrorValue;
                        var text = ExpressionCompiler.errorText(error);
                        Log.verbose("EC", new Callbacks.CompilerSetup.TimingMessage(what, stopwatch, text));
                        return
                          FSharpOption<FSharpResult<DkmCompiledClrInspectionQuery, string>>.Some(
                            FSharpResult<DkmCompiledClrInspectionQuery, string>.NewError(text));
                    }
                }
                else {
                    // The session is not ready but has not failed, so stillLoading is reported as
                    // the error.
                    if (!state.IsFailed)
                        return FSharpOption<FSharpResult<DkmCompiledClrInspectionQuery, string>>.Some(
                            FSharpResult<DkmCompiledClrInspectionQuery, string>.NewError(
                                ExpressionCompiler.stillLoading));
                    // Failed loading: let the next implementation handle this one.
                    else return null;
                }
            }
            catch (Exception exception) {
                // Any exception is logged and turned into None, so the next compiler handles the
                // request.
                Log.exn("EC", what, exception);
                return null;
            }
        }

        internal static FSharpOption<DkmCompiledClrLocalsQuery> compileLocals(DkmInspectionContext inspectionContext, DkmClrInstructionAddress address, bool argumentsOnly) {
            if (!Settings.enabled())
                return null;
            try {
                var stopwatch = Stopwatch.StartNew();
                var state = Debuggee.session(ExpressionCompiler.localsTimeout, address);
                // Unlike compile, a session that is still loading gives None here, so the debugger
                // falls back to its default locals query and no error appears.
                if (state.IsFailed || !state.IsReady)
                    return null;
                var ready = (SessionBuild.SessionState<Evaluation.EvaluationSession>.Ready)state;
                var session = ready.item;
                var runtime = address.RuntimeInstance;
                var aliases = address.RuntimeInstance.GetAliases(inspectionContext);
                var frame0 = Debuggee.frameWith(address, aliases);
                // The display-name map is built from the pair that AliasNameTuple makes for each
                // alias. With no aliases the map is empty.
                var displayNames = aliases != null
                    ? MapModule.OfSeq(SeqModule.Map<DkmClrAlias, Tuple<string, string>>(Callbacks.CompilerSetup.AliasNameTuple.Instance, aliases))
                    : MapModule.Empty<string, string>();
                // Return-value aliases are collected first because the alias filter below is built
                // with them.
                var returnValueAliases = ListModule.Filter<Evaluation.Alias>(Callbacks.CompilerSetup.ReturnValueAliasFilter.Instance, frame0.aliases);
                FSharpFunc<Evaluation.Alias, bool> keepAlias = new Callbacks.CompilerSetup.NonFrameworkLocalFilter(displayNames, returnValueAliases);
                // The frame is rebuilt keeping only the aliases that keepAlias accepts; every
                // other field is copied unchanged.
                var frame = new Evaluation.FrameContext(frame0.assemblies, frame0.members, frame0.pristineSources, frame0.scopeOpens, frame0.globalValues, frame0.sandboxOpens, frame0.isBreak, ListModule.Filter<Evaluation.Alias>(keepAlias, frame0.aliases), frame0.retiredNames);
                // Phases.record runs the locals compile and pairs its result with the times
                // recorded during the run.
                var result = Phases.record<FSharpResult<Evaluation.CompiledLocals, FSharpList<Evaluation.EvaluationDiagnostic>>>(
                    new Callbacks.CompilerSetup.CompileLocalsThunk(argumentsOnly, session, frame));
                // Item2 holds the times recorded during the run; they are only logged, not
                // returned.
                var times = result.Item2;
                var outcome = result.Item1;
                if (!outcome.IsError) {
                    var compiled = outcome.ResultValue;
                    Log.verbose("EC", new Callbacks.CompilerSetup.LocalsTimingReport(stopwatch, displayNames, frame, times, compiled));
                    // Locals that HasDisplayableLocal accepts go to Item1 and the rest go to
                    // Item2.
                    var parts = ListModule.Partition<Evaluation.CompiledLocal>(
                        new Callbacks.CompilerSetup.HasDisplayableLocal(displayNames),
                        compiled.locals);
                    var leftOut = parts.Item2;
                    var usable = parts.Item1;
                    var remaining = leftOut;
                    var rest = remaining.TailOrNull;
                    // Walks the left-out list by hand and stops once remaining is the empty list,
                    // whose tail is null, so each left-out local is logged exactly once.
                    while (rest != null) {
                        var loc = ListModule.Head(remaining);
                        ExpressionCompiler.log.Invoke($"GetClrLocalVariableQuery: a variable without a name left out ({loc.displayName})");
                        remaining = rest;
                        rest = remaining.TailOrNull;
                    }
                    // Only the usable locals become variable infos, built with the same
                    // display-name map.
                    var infos = ListModule.Map<Evaluation.CompiledLocal, DkmClrLocalVariableInfo>(new Callbacks.CompilerSetup.LocalVariableInfoFactory(displayNames), usable);
                    var localList = new System.Collections.Generic.List<DkmClrLocalVariableInfo>(infos);
                    return FSharpOption<DkmCompiledClrLocalsQuery>.Some(
                        DkmCompiledClrLocalsQuery.Create(
                            runtime, null, ExpressionCompiler.compilerId,
                            new ReadOnlyCollection<byte>(compiled.il),
                            compiled.typeName,
                            new ReadOnlyCollection<DkmClrLocalVariableInfo>(localList)));
                }
                else {
                    var diagnostics = outcome.ErrorValue;
                    // A failed locals compile is only logged, and None lets the default query be
                    // used.
                    ExpressionCompiler.log.Invoke($"GetClrLocalVariableQuery: {ExpressionCompiler.errorText(diagnostics)}");
                    return null;
                }
            }
            catch (Exception exception) {
                // As in compile, an exception is logged and the default locals query takes over.
                Log.exn("EC", "GetClrLocalVariableQuery", exception);
                return null;
            }
        }
    }
}
