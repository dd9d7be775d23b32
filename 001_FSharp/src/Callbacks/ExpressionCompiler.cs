/*
 * Sets up the F# expression compiler's shared static state and supplies the F# function objects
 * that C# hands to the F# evaluation code. A static constructor fills ExpressionCompiler's log,
 * compiler id, loading message and timeouts. Small FSharpFunc subclasses do the rest: some log or
 * filter diagnostics and aliases, some build timing messages only when called, and some defer
 * calls to an EvaluationSession until F# code invokes them. Compiled locals are turned into
 * debugger local variable infos through display-name lookups. A second static class reads an
 * environment switch for compiler warm-up, and frame-name and return-type requests are passed to
 * WorkLists.complete.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Callbacks;
using DisplayNames;
using FSharp.ExpressionEvaluator;
using static FSharp.ExpressionEvaluator.Evaluation;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.VisualStudio.Debugger;
using Microsoft.VisualStudio.Debugger.Clr;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;

namespace Callbacks
{
    internal static partial class CompilerSetup
    {
        /// <summary>
        /// The attribute keeps this progress marker out of the debugger's variable windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int InitStep;

        /// <summary>
        /// Runs once, before the first use of any CompilerSetup member, and writes its settings
        /// into ExpressionCompiler's static fields.
        /// </summary>
        static CompilerSetup()
        {
            // This must come first, because the "loaded" message below is written through this log
            // and would fail on a null function.
            ExpressionCompiler.log = LogWriter.Instance;
            // The InitStep writes mark how far this static constructor got, so a failure can be
            // traced to the step that threw. The values jump from 2 to 6, which means only the
            // order of the stages matters, not the exact numbers.
            InitStep = 1;
            ExpressionCompiler.log.Invoke("ExpressionCompiler loaded");
            // Builds the debugger compiler id from the Microsoft vendor id and a fixed GUID.
            ExpressionCompiler.compilerId = new DkmCompilerId(DkmVendorId.Microsoft, new Guid("AB4F38C9-B6E6-43BA-BE3B-58080B2CCCE3"));
            InitStep = 2;
            ExpressionCompiler.stillLoading = "F# EE is still loading; try again";
            InitStep = 6;
            // Locals get a longer budget than a single expression: 10 seconds against 3.
            ExpressionCompiler.expressionTimeout = TimeSpan.FromSeconds(3.0);
            InitStep = 7;
            ExpressionCompiler.localsTimeout = TimeSpan.FromSeconds(10.0);
            InitStep = 8;
        }

        /// <summary>
        /// Lets F# code call the log as a plain string-to-unit function. Each message goes to
        /// Log.write under the "EC" tag.
        /// </summary>
        [Serializable]
        internal sealed class LogWriter : FSharpFunc<string, Unit>
        {
            /// <summary>
            /// The writer holds no state, so one shared instance serves every caller.
            /// </summary>
            internal static readonly LogWriter Instance = new LogWriter();

            internal LogWriter()
            {
            }

            public override Unit Invoke(string message)
            {
                Log.write("EC", message);
                // F# represents the unit value as null at runtime, so null is the correct return.
                return null;
            }
        }

        /// <summary>
        /// A predicate over evaluation diagnostics in the F# function shape, so it can be passed to
        /// F# list filters.
        /// </summary>
        [Serializable]
        internal sealed class NoErrorFilter : FSharpFunc<EvaluationDiagnostic, bool>
        {
            internal static readonly NoErrorFilter Instance = new NoErrorFilter();

            internal NoErrorFilter()
            {
            }

            public override bool Invoke(EvaluationDiagnostic d)
            {
                // A diagnostic passes only when its Error is null, so this keeps the diagnostics
                // that carry no error.
                return d.Error == null;
            }
        }

        /// <summary>
        /// Builds a timing log line only when invoked. The elapsed time is read at that moment, not
        /// at construction, so the stopwatch must still be running or already stopped when the
        /// message is built.
        /// </summary>
        [Serializable]
        internal sealed class TypeColumnTiming : FSharpFunc<Unit, string>
        {
            public string what;
            public Stopwatch Timer;
            public CompiledExpression compiled;

            internal TypeColumnTiming(string what, Stopwatch timer, CompiledExpression compiled)
            {
                this.what = what;
                this.Timer = timer;
                this.compiled = compiled;
            }

            public override string Invoke(Unit unit)
            {
                FSharpOption<string> resultType = compiled.ResultType;
                // An F# None option is null at runtime, so this check covers a missing result
                // type. For example, "Eval", text "x+1", type "int" and 5 ms give "Eval: x+1 (Type
                // column int), 5 ms".
                string typeColumn = resultType != null
                    ? string.Concat(" (Type column ", resultType.Value, ")")
                    : "";
                return string.Concat(what, ": ", compiled.Text, typeColumn, ", ",
                    Timer.ElapsedMilliseconds.ToString(CultureInfo.InvariantCulture), " ms");
            }
        }

        /// <summary>
        /// Same lazy timing line as TypeColumnTiming, but without a type column, for example
        /// "Compile: foo, 12 ms".
        /// </summary>
        [Serializable]
        internal sealed class TimingMessage : FSharpFunc<Unit, string>
        {
            public string what;
            public Stopwatch Timer;
            public string text;

            internal TimingMessage(string what, Stopwatch timer, string text)
            {
                this.what = what;
                this.Timer = timer;
                this.text = text;
            }

            public override string Invoke(Unit unit)
            {
                // Invariant culture keeps the millisecond count free of locale-specific
                // formatting.
                return string.Concat(what, ": ", text, ", ",
                    Timer.ElapsedMilliseconds.ToString(CultureInfo.InvariantCulture), " ms");
            }
        }

        /// <summary>
        /// Maps a debugger alias to a pair with FullName first and Name second.
        /// </summary>
        [Serializable]
        internal sealed class AliasNameTuple : FSharpFunc<DkmClrAlias, Tuple<string, string>>
        {
            internal static readonly AliasNameTuple Instance = new AliasNameTuple();

            internal AliasNameTuple()
            {
            }

            public override Tuple<string, string> Invoke(DkmClrAlias a)
            {
                return new Tuple<string, string>(a.FullName, a.Name);
            }
        }

        /// <summary>
        /// True only for aliases of kind ReturnValue. The kind comparison uses F# generic equality.
        /// </summary>
        [Serializable]
        internal sealed class ReturnValueAliasFilter : FSharpFunc<Alias, bool>
        {
            internal static readonly ReturnValueAliasFilter Instance = new ReturnValueAliasFilter();

            internal ReturnValueAliasFilter()
            {
            }

            public override bool Invoke(Alias a)
            {
                return a.Kind.Equals(AliasKind.ReturnValue, LanguagePrimitives.GenericEqualityComparer);
            }
        }

        /// <summary>
        /// Decides whether an alias is shown. Every alias that is not a return value is kept. A
        /// return value is dropped if its display name starts with "Microsoft.FSharp.", or if it is
        /// the plain "$ReturnValue" while more than one return value exists.
        /// </summary>
        [Serializable]
        internal sealed class NonFrameworkLocalFilter : FSharpFunc<Alias, bool>
        {
            public FSharpMap<string, string> displayNames;
            public FSharpList<Alias> returnValues;

            internal NonFrameworkLocalFilter(FSharpMap<string, string> displayNames, FSharpList<Alias> returnValues)
            {
                this.displayNames = displayNames;
                this.returnValues = returnValues;
            }

            public override bool Invoke(Alias a)
            {
                if (!a.Kind.Equals(AliasKind.ReturnValue, LanguagePrimitives.GenericEqualityComparer))
                {
                    return true;
                }
                // The prefix check is ordinal, so it is case-sensitive.
                if (DisplayNameLookup.ResolveDisplayName(displayNames, a.Name).StartsWith("Microsoft.FSharp.", StringComparison.Ordinal))
                {
                    return false;
                }
                // With two return values, "$ReturnValue" is hidden and the other entries stay.
                // With one return value, it is kept.
                bool hidden = string.Equals(a.Name, "$ReturnValue") && returnValues.Length > 1;
                return !hidden;
            }
        }

        /// <summary>
        /// Captures what CompileLocals needs, so the compile can run later as a unit-to-result
        /// function, for example under a timeout.
        /// </summary>
        [Serializable]
        internal sealed class CompileLocalsThunk : FSharpFunc<Unit, FSharpResult<CompiledLocals, FSharpList<EvaluationDiagnostic>>>
        {
            public bool argumentsOnly;
            public EvaluationSession session;
            public FrameContext frame;

            internal CompileLocalsThunk(bool argumentsOnly, EvaluationSession session, FrameContext frame)
            {
                this.argumentsOnly = argumentsOnly;
                this.session = session;
                this.frame = frame;
            }

            public override FSharpResult<CompiledLocals, FSharpList<EvaluationDiagnostic>> Invoke(Unit unit)
            {
                return session.CompileLocals(frame, argumentsOnly, null);
            }
        }

        [Serializable]
        internal sealed partial class LocalsTimingReport : FSharpFunc<Unit, string>
        {
            public Stopwatch Timer;
            public FSharpMap<string, string> displayNames;
            public FrameContext frame;
            /// <summary>
            /// Already formatted; it is appended as-is after "compiled in".
            /// </summary>
            public string times;
            public CompiledLocals compiled;

            internal LocalsTimingReport(Stopwatch timer, FSharpMap<string, string> displayNames, FrameContext frame, string times, CompiledLocals compiled)
            {
                this.Timer = timer;
                this.displayNames = displayNames;
                this.frame = frame;
                this.times = times;
                this.compiled = compiled;
            }

            /// <summary>
            /// For example "GetClrLocalVariableQuery: 3 locals, aliases [$ReturnValue], 40 ms,
            /// compiled in 12 ms (build 3 ms)".
            /// </summary>
            public override string Invoke(Unit unit)
            {
                // Each frame alias is shown by its resolved display name, and the names are joined
                // with ", ". A frame with no aliases yields "[]".
                string aliases = StringModule.Concat(", ", ListModule.Map<Alias, string>(new AliasDisplayName(displayNames), frame.aliases));
                return string.Concat("GetClrLocalVariableQuery: ", compiled.locals.Length.ToString(CultureInfo.InvariantCulture), " locals, aliases [", aliases, "], ",
                    Timer.ElapsedMilliseconds.ToString(CultureInfo.InvariantCulture), " ms, compiled in ", times);
            }
        }

        /// <summary>
        /// Maps an alias to its display name through DisplayNameLookup and the supplied name map.
        /// </summary>
        [Serializable]
        internal sealed class AliasDisplayName : FSharpFunc<Alias, string>
        {
            public FSharpMap<string, string> displayNames;

            internal AliasDisplayName(FSharpMap<string, string> displayNames)
            {
                this.displayNames = displayNames;
            }

            public override string Invoke(Alias a)
            {
                return DisplayNameLookup.ResolveDisplayName(displayNames, a.Name);
            }
        }

        /// <summary>
        /// Keeps a compiled local only when its resolved display name and its LocalName are both
        /// non-null and non-empty.
        /// </summary>
        [Serializable]
        internal sealed class HasDisplayableLocal : FSharpFunc<CompiledLocal, bool>
        {
            public FSharpMap<string, string> displayNames;

            internal HasDisplayableLocal(FSharpMap<string, string> displayNames)
            {
                this.displayNames = displayNames;
            }

            public override bool Invoke(CompiledLocal local)
            {
                if (!string.IsNullOrEmpty(DisplayNameLookup.ResolveDisplayName(displayNames, local.Name)))
                {
                    return !string.IsNullOrEmpty(local.LocalName);
                }
                return false;
            }
        }

        /// <summary>
        /// Turns a compiled local into the debugger's local variable info. The display name is
        /// resolved through the map, read-only locals get the ReadOnlyResult flag, and the category
        /// is always Data.
        /// </summary>
        [Serializable]
        internal sealed class LocalVariableInfoFactory : FSharpFunc<CompiledLocal, DkmClrLocalVariableInfo>
        {
            public FSharpMap<string, string> displayNames;

            internal LocalVariableInfoFactory(FSharpMap<string, string> displayNames)
            {
                this.displayNames = displayNames;
            }

            public override DkmClrLocalVariableInfo Invoke(CompiledLocal local)
            {
                string displayName = DisplayNameLookup.ResolveDisplayName(displayNames, local.Name);
                string localName = local.LocalName;
                string methodName = local.MethodName;
                DkmClrCompilationResultFlags flags = local.IsReadOnly
                    ? DkmClrCompilationResultFlags.ReadOnlyResult
                    : DkmClrCompilationResultFlags.None;
                return DkmClrLocalVariableInfo.Create(displayName, localName, methodName, flags, DkmEvaluationResultCategory.Data, ExpressionCompiler.localTypeInfo(local));
            }
        }

        /// <summary>
        /// A two-argument F# closure, derived from OptimizedClosures so F# can call it with session
        /// and frame at once. It compiles the captured text as a statement or as an expression,
        /// depending on isStatement.
        /// </summary>
        [Serializable]
        internal sealed class CompileExpressionThunk : OptimizedClosures.FSharpFunc<EvaluationSession, FrameContext, FSharpResult<CompiledExpression, FSharpList<EvaluationDiagnostic>>>
        {
            public DkmLanguageExpression expression;
            public bool isStatement;

            internal CompileExpressionThunk(DkmLanguageExpression expression, bool isStatement)
            {
                this.expression = expression;
                this.isStatement = isStatement;
            }

            public override FSharpResult<CompiledExpression, FSharpList<EvaluationDiagnostic>> Invoke(EvaluationSession session, FrameContext frame)
            {
                if (isStatement)
                {
                    return session.CompileStatement(frame, expression.Text, null);
                }
                return session.CompileExpression(frame, expression.Text, null);
            }
        }

        /// <summary>
        /// Compiles an assignment: the target is the l-value result's FullName, and the new value
        /// is the captured expression text.
        /// </summary>
        [Serializable]
        internal sealed class CompileAssignmentThunk : OptimizedClosures.FSharpFunc<EvaluationSession, FrameContext, FSharpResult<CompiledExpression, FSharpList<EvaluationDiagnostic>>>
        {
            public DkmLanguageExpression expression;
            public DkmEvaluationResult lValue;

            internal CompileAssignmentThunk(DkmLanguageExpression expression, DkmEvaluationResult lValue)
            {
                this.expression = expression;
                this.lValue = lValue;
            }

            public override FSharpResult<CompiledExpression, FSharpList<EvaluationDiagnostic>> Invoke(EvaluationSession session, FrameContext frame)
            {
                return session.CompileAssignment(frame, lValue.FullName, expression.Text, null);
            }
        }
    }

    /// <summary>
    /// Its static constructor sets the warm-up switch once, before first use of this class.
    /// </summary>
    internal static class CompilerWarmUpSetup
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int WarmUpMarker;

        static CompilerWarmUpSetup()
        {
            // Warm-up is turned off only when the variable is exactly "0". If it is unset,
            // string.Equals gets null and returns false, so warm-up stays on, and any other value
            // leaves it on too.
            CompilerWarmUp.off = string.Equals(Environment.GetEnvironmentVariable("FSHARP_EE_COMPILER_WARMUP"), "0");
            WarmUpMarker = 1;
        }
    }
}

namespace DisplayNames
{
    internal static class FrameWorkLists
    {
        /// <summary>
        /// Sends a frame-name request through WorkLists.complete under the "FD" tag. The invoker
        /// carries the inspection context, frame and argument flags, and the continuation passes
        /// the result to the completion routine. The unit parameter is not used.
        /// </summary>
        internal static void CompleteFrameName(DkmWorkList workList, DkmInspectionContext inspectionContext, DkmStackWalkFrame frame, DkmVariableInfoFlags argumentFlags, DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine, Unit _unit)
        {
            WorkLists.complete<DkmGetFrameNameAsyncResult>("FD", FrameClosures.FrameNameLabel.Instance, workList,
                new FrameClosures.FrameNameInvoker(inspectionContext, frame, argumentFlags),
                new FrameClosures.FrameNameContinuation(completionRoutine));
        }

        /// <summary>
        /// Same route as CompleteFrameName, but for the frame's return type, which needs no
        /// argument flags.
        /// </summary>
        internal static void CompleteFrameReturnType(DkmWorkList workList, DkmInspectionContext inspectionContext, DkmStackWalkFrame frame, DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult> completionRoutine, Unit _unit)
        {
            WorkLists.complete<DkmGetFrameReturnTypeAsyncResult>("FD", FrameClosures.ReturnTypeLabel.Instance, workList,
                new FrameClosures.ReturnTypeInvoker(inspectionContext, frame),
                new FrameClosures.ReturnTypeContinuation(completionRoutine));
        }
    }
}
