/*
 * Closure objects that drive the debugger's asynchronous frame-name and return-type queries as F#
 * function values. Invoker classes capture a frame, and where needed an inspection context, and
 * start one Dkm request on the work list and completion routine they are given. Continuation
 * classes turn the Dkm result into an F# option and pass it on. For a frame name, parsed generic
 * type arguments feed ArgumentValuesContinuation, which asks FrameDecoder for argument values and
 * hands them with the type arguments to FrameNameResolver; that class builds the name from
 * metadata or falls back to the default frame-name completion. Return types follow a shorter path
 * through ReturnTypeResolver, and the traced completion classes close a logging call before
 * passing a result on.
 */
namespace Callbacks
{
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Control;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Core.CompilerServices;
    using Microsoft.VisualStudio.Debugger;
    using Microsoft.VisualStudio.Debugger.CallStack;
    using Microsoft.VisualStudio.Debugger.Clr;
    using Microsoft.VisualStudio.Debugger.Evaluation;
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection.Metadata;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FSharp.ExpressionEvaluator;
    using static FSharp.ExpressionEvaluator.MetadataTypes;

    /// <summary>
    /// Holds only nested closure classes; each takes the values it needs as fields set in its
    /// constructor and does its work in Invoke.
    /// </summary>
    internal static class FrameClosures
    {
        /// <summary>
        /// Produces the fixed text "generic arguments" on demand; it captures nothing, so the one
        /// shared Instance is reused.
        /// </summary>
        [Serializable]
        internal sealed class GenericArgumentsLabel : FSharpFunc<Unit, string>
        {
            [DebuggerNonUserCode]
            internal GenericArgumentsLabel()
            {
            }

            public override string Invoke(Unit unitVar0)
            {
                return "generic arguments";
            }

            internal static readonly GenericArgumentsLabel Instance = new GenericArgumentsLabel();
        }

        /// <summary>
        /// Starts the request for the captured frame's CLR generic parameters on whichever work
        /// list and completion routine it is given; as a two-argument optimized closure, both can
        /// be supplied in one call.
        /// </summary>
        [Serializable]
        internal sealed class GenericParametersInvoker : OptimizedClosures.FSharpFunc<
            Microsoft.VisualStudio.Debugger.DkmWorkList,
            Microsoft.VisualStudio.Debugger.DkmCompletionRoutine<
                Microsoft.VisualStudio.Debugger.CallStack.DkmGetClrGenericParametersAsyncResult>,
            Unit
        >
        {
            public DkmStackWalkFrame frame;

            [DebuggerNonUserCode]
            internal GenericParametersInvoker(DkmStackWalkFrame frame)
            {
                this.frame = frame;
            }

            public override Unit Invoke(DkmWorkList workList, DkmCompletionRoutine<DkmGetClrGenericParametersAsyncResult> completionRoutine)
            {
                // The result arrives later through completionRoutine, not through this method's
                // return value.
                frame.GetClrGenericParameters(workList, completionRoutine);
                // null is how F# represents the unit value, so this is the only thing the closure
                // returns.
                return null;
            }
        }

        /// <summary>
        /// Turns a generic-parameters result into Some list of parsed type arguments, or None, and
        /// passes it to the captured continuation; each of the three paths calls the continuation
        /// exactly once.
        /// </summary>
        [Serializable]
        internal sealed class TypeArgumentsContinuation : FSharpFunc<DkmGetClrGenericParametersAsyncResult, Unit>
        {
            /// <summary>
            /// Receives Some parsed type arguments or None.
            /// </summary>
            public FSharpFunc<FSharpOption<FSharpList<SigType>>, Unit> Continuation;

            [DebuggerNonUserCode]
            internal TypeArgumentsContinuation(FSharpFunc<FSharpOption<FSharpList<SigType>>, Unit> continuation)
            {
                this.Continuation = continuation;
            }

            public override Unit Invoke(DkmGetClrGenericParametersAsyncResult result)
            {
                // ErrorCode 0 means success; a failed request or a missing name list yields None
                // rather than an empty list.
                if (result.ErrorCode == 0 && !(result.ParameterTypeNames is null))
                {
                    FSharpList<string> typeNames = SeqModule.ToList(result.ParameterTypeNames);

                    // Choose drops every name that parseTypeName cannot read, so the parsed list
                    // can be shorter than the name list.
                    FSharpList<SigType> parsedTypes = ListModule.Choose<string, SigType>(FrameClosures.TypeNameParser.Instance, typeNames);

                    // All-or-nothing: the list is passed on only when every name parsed. For
                    // example, three names with one unreadable give lengths 2 and 3, so None is
                    // passed; an empty name list gives 0 and 0 and so Some of an empty list.
                    if (parsedTypes.Length == typeNames.Length)
                    {
                        return Continuation.Invoke(FSharpOption<FSharpList<SigType>>.Some(parsedTypes));
                    }

                    return Continuation.Invoke(null);
                }

                return Continuation.Invoke(null);
            }
        }

        /// <summary>
        /// Adapts MetadataTypes.parseTypeName to an F# function value so it can be handed to
        /// ListModule.Choose; it captures nothing, so the one shared Instance is reused.
        /// </summary>
        [Serializable]
        internal sealed class TypeNameParser : FSharpFunc<string, FSharpOption<SigType>>
        {
            [DebuggerNonUserCode]
            internal TypeNameParser()
            {
            }

            public override FSharpOption<SigType> Invoke(string text)
            {
                return MetadataTypes.parseTypeName(text);
            }

            internal static readonly TypeNameParser Instance = new TypeNameParser();
        }

        /// <summary>
        /// Produces the fixed text "argument values" on demand; stateless, so one shared Instance
        /// serves every caller.
        /// </summary>
        [Serializable]
        internal sealed class ArgumentValuesLabel : FSharpFunc<Unit, string>
        {
            [DebuggerNonUserCode]
            internal ArgumentValuesLabel()
            {
            }

            public override string Invoke(Unit unitVar0)
            {
                return "argument values";
            }

            internal static readonly ArgumentValuesLabel Instance = new ArgumentValuesLabel();
        }

        /// <summary>
        /// Starts the request for the captured frame's argument values through the captured
        /// inspection context; results come back only through the completion routine.
        /// </summary>
        [Serializable]
        internal sealed class FrameArgumentsInvoker : OptimizedClosures.FSharpFunc<
            Microsoft.VisualStudio.Debugger.DkmWorkList,
            Microsoft.VisualStudio.Debugger.DkmCompletionRoutine<
                Microsoft.VisualStudio.Debugger.Evaluation.DkmGetFrameArgumentsAsyncResult>,
            Unit
        >
        {
            public DkmStackWalkFrame frame;

            public DkmInspectionContext context;

            [DebuggerNonUserCode]
            internal FrameArgumentsInvoker(DkmStackWalkFrame frame, DkmInspectionContext context)
            {
                this.frame = frame;
                this.context = context;
            }

            public override Unit Invoke(DkmWorkList workList, DkmCompletionRoutine<DkmGetFrameArgumentsAsyncResult> completionRoutine)
            {
                context.GetFrameArguments(workList, frame, completionRoutine);
                return null;
            }
        }

        /// <summary>
        /// Adapts a frame-arguments result so the continuation receives plain option values instead
        /// of Dkm evaluation results.
        /// </summary>
        [Serializable]
        internal sealed class FrameArgumentsContinuation : FSharpFunc<DkmGetFrameArgumentsAsyncResult, Unit>
        {
            /// <summary>
            /// Receives Some list of per-argument options, or None.
            /// </summary>
            public FSharpFunc<FSharpOption<FSharpList<FSharpOption<string>>>, Unit> Continuation;

            [DebuggerNonUserCode]
            internal FrameArgumentsContinuation(FSharpFunc<FSharpOption<FSharpList<FSharpOption<string>>>, Unit> continuation)
            {
                this.Continuation = continuation;
            }

            /// <summary>
            /// Each argument's value text, or None for one that failed; None for all of them when
            /// the request failed.
            /// </summary>
            public override Unit Invoke(DkmGetFrameArgumentsAsyncResult result)
            {
                if (result.ErrorCode == 0 && !(result.Arguments is null))
                {
                    // ListCollector is a struct that appends in order and yields an F# list on
                    // Close, so the values keep the order of result.Arguments.
                    ListCollector<FSharpOption<string>> values = default(ListCollector<FSharpOption<string>>);
                    foreach (DkmEvaluationResult argument in result.Arguments)
                    {
                        // Any result that is not a success result becomes None in its slot, so the
                        // list length still matches the number of arguments returned.
                        values.Add(argument is DkmSuccessEvaluationResult success ? FSharpOption<string>.Some(success.Value) : null);
                    }
                    return Continuation.Invoke(FSharpOption<FSharpList<FSharpOption<string>>>.Some(values.Close()));
                }
                return Continuation.Invoke(null);
            }
        }

        /// <summary>
        /// Wraps a frame-name completion routine so the traced logging call is marked completed
        /// before the result is forwarded.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.Closure)]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        internal sealed class TracedFrameNameCompletion
        {
            public DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharp.ExpressionEvaluator.Log.TracedCall call;

            public TracedFrameNameCompletion(DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine, FSharp.ExpressionEvaluator.Log.TracedCall call)
            {
                this.completionRoutine = completionRoutine;

                this.call = call;
            }

            internal void Invoke(DkmGetFrameNameAsyncResult r)
            {
                // Completed runs first, so the trace is closed even if the forwarded routine
                // throws.
                call.Completed();
                completionRoutine.Invoke(r);
            }
        }

        /// <summary>
        /// Produces the fixed text "C# frame name" on demand; stateless, shared through Instance.
        /// </summary>
        [Serializable]
        internal sealed class FrameNameLabel : FSharpFunc<Unit, string>
        {
            [DebuggerNonUserCode]
            internal FrameNameLabel()
            {
            }

            public override string Invoke(Unit unitVar0)
            {
                return "C# frame name";
            }

            internal static readonly FrameNameLabel Instance = new FrameNameLabel();
        }

        /// <summary>
        /// Starts the inspection context's own frame-name request for the captured frame, using the
        /// captured argument flags.
        /// </summary>
        [Serializable]
        internal sealed class FrameNameInvoker : OptimizedClosures.FSharpFunc<
            Microsoft.VisualStudio.Debugger.DkmWorkList,
            Microsoft.VisualStudio.Debugger.DkmCompletionRoutine<
                Microsoft.VisualStudio.Debugger.Evaluation.DkmGetFrameNameAsyncResult>,
            Unit
        >
        {
            public DkmInspectionContext inspectionContext;

            public DkmStackWalkFrame frame;

            public DkmVariableInfoFlags argumentFlags;

            [DebuggerNonUserCode]
            internal FrameNameInvoker(DkmInspectionContext inspectionContext, DkmStackWalkFrame frame, DkmVariableInfoFlags argumentFlags)
            {
                this.inspectionContext = inspectionContext;
                this.frame = frame;
                this.argumentFlags = argumentFlags;
            }

            public override Unit Invoke(DkmWorkList workList, DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine)
            {
                inspectionContext.GetFrameName(workList, frame, argumentFlags, completionRoutine);
                return null;
            }
        }

        /// <summary>
        /// Forwards a frame-name result unchanged to the captured completion routine, giving it the
        /// F# function shape.
        /// </summary>
        [Serializable]
        internal sealed class FrameNameContinuation : FSharpFunc<DkmGetFrameNameAsyncResult, Unit>
        {
            public DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine;

            [DebuggerNonUserCode]
            internal FrameNameContinuation(DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine)
            {
                this.completionRoutine = completionRoutine;
            }

            public override Unit Invoke(DkmGetFrameNameAsyncResult result)
            {
                completionRoutine.Invoke(result);
                return null;
            }
        }

        /// <summary>
        /// First step after the generic type arguments are known: holds everything the frame name
        /// needs, requests the argument values, and hands them with the type arguments to a new
        /// FrameNameResolver.
        /// </summary>
        [Serializable]
        internal sealed class ArgumentValuesContinuation : FSharpFunc<FSharpOption<FSharpList<SigType>>, Unit>
        {
            public DkmInspectionContext inspectionContext;

            public DkmWorkList workList;

            public DkmStackWalkFrame frame;

            public DkmVariableInfoFlags argumentFlags;

            public DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine;

            public DkmClrInstructionAddress address;

            public MetadataReader Metadata;

            public int token;

            [DebuggerNonUserCode]
            internal ArgumentValuesContinuation(DkmInspectionContext inspectionContext, DkmWorkList workList, DkmStackWalkFrame frame, DkmVariableInfoFlags argumentFlags, DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine, DkmClrInstructionAddress address, MetadataReader metadata, int token)
            {
                this.inspectionContext = inspectionContext;
                this.workList = workList;
                this.frame = frame;
                this.argumentFlags = argumentFlags;
                this.completionRoutine = completionRoutine;
                this.address = address;
                this.Metadata = metadata;
                this.token = token;
            }

            public override Unit Invoke(FSharpOption<FSharpList<SigType>> typeArguments)
            {
                // All captured fields plus typeArguments are passed on to the resolver, because
                // the argument values arrive later through a separate callback.
                FrameDecoder.withArgumentValues(inspectionContext, workList, frame, argumentFlags, new FrameNameResolver(inspectionContext, workList, frame, argumentFlags, completionRoutine, address, Metadata, token, typeArguments));
                return null;
            }
        }

        /// <summary>
        /// Final step of the frame-name path: builds the name from metadata, the token, the type
        /// arguments and the argument values, then completes the request with that name or through
        /// the fallback.
        /// </summary>
        [Serializable]
        internal sealed class FrameNameResolver : FSharpFunc<FSharpOption<FSharpList<FSharpOption<string>>>, Unit>
        {
            public DkmInspectionContext inspectionContext;

            public DkmWorkList workList;

            public DkmStackWalkFrame frame;

            public DkmVariableInfoFlags argumentFlags;

            public DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine;

            public DkmClrInstructionAddress address;

            public MetadataReader Metadata;

            public int token;

            public FSharpOption<FSharpList<SigType>> typeArguments;

            [DebuggerNonUserCode]
            internal FrameNameResolver(DkmInspectionContext inspectionContext, DkmWorkList workList, DkmStackWalkFrame frame, DkmVariableInfoFlags argumentFlags, DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine, DkmClrInstructionAddress address, MetadataReader metadata, int token, FSharpOption<FSharpList<SigType>> typeArguments)
            {
                this.inspectionContext = inspectionContext;
                this.workList = workList;
                this.frame = frame;
                this.argumentFlags = argumentFlags;
                this.completionRoutine = completionRoutine;
                this.address = address;
                this.Metadata = metadata;
                this.token = token;
                this.typeArguments = typeArguments;
            }

            public override Unit Invoke(FSharpOption<FSharpList<FSharpOption<string>>> values)
            {
                // The format depends on both the flags and the values; values is None when the
                // argument request failed.
                MethodNames.ArgumentFormat format = FrameDecoder.argumentFormat(argumentFlags, values);

                FSharpList<FSharpOption<string>> argumentTypeNames;

                // Argument type names are read from the signature at the instruction address only
                // when the format shows types; otherwise an empty list is passed.
                if (format.showTypes)
                {
                    // Item1 of the pair holds the argument type names; ReturnTypeResolver uses
                    // Item2 from the same call.
                    argumentTypeNames = FrameDecoder.signatureTypeNames(address).Item1;
                }
                else
                {
                    argumentTypeNames = FSharpList<FSharpOption<string>>.Empty;
                }

                FSharpOption<string> frameName;

                // Any exception while building the name is logged and turned into None, so the
                // request still completes through the fallback below instead of failing.
                try
                {
                    frameName = FSharpOption<string>.Some(MethodNames.frameNameWithTypes(Metadata, token, format, typeArguments, argumentTypeNames));
                }
                catch (Exception e)
                {
                    FSharp.ExpressionEvaluator.Log.exn("FD", "GetFrameName", e);

                    frameName = null;
                }

                if (!(frameName is null))
                {
                    string name = frameName.Value;

                    // The log text is wrapped in a closure, so the string concatenation runs only
                    // if the logger invokes it.
                    FSharp.ExpressionEvaluator.Log.verbose("FD", new FrameNameLogMessage(argumentFlags, name));

                    // On success the method returns right after this call, so the fallback below
                    // is not reached.
                    completionRoutine.Invoke(new DkmGetFrameNameAsyncResult(name));

                    return null;
                }

                // Fallback when the name could not be built: the original work list, context,
                // frame, flags and completion routine go to
                // DisplayNames.FrameWorkLists.CompleteFrameName, with None as the last argument.
                DisplayNames.FrameWorkLists.CompleteFrameName(workList, inspectionContext, frame, argumentFlags, completionRoutine, null);

                return null;
            }
        }

        /// <summary>
        /// Builds the verbose log line for a computed frame name, the flags in brackets followed by
        /// the name; flags text X and name N give "GetFrameName [X] N".
        /// </summary>
        [Serializable]
        internal sealed class FrameNameLogMessage : FSharpFunc<Unit, string>
        {
            public DkmVariableInfoFlags argumentFlags;

            public string name;

            [DebuggerNonUserCode]
            internal FrameNameLogMessage(DkmVariableInfoFlags argumentFlags, string name)
            {
                this.argumentFlags = argumentFlags;
                this.name = name;
            }

            public override string Invoke(Unit unitVar0)
            {
                return "GetFrameName [" + argumentFlags.ToString() + "] " + name;
            }
        }

        /// <summary>
        /// Same pattern as TracedFrameNameCompletion but for return-type results: marks the traced
        /// call completed, then forwards the result.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.Closure)]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        internal sealed class TracedReturnTypeCompletion
        {
            public DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult> completionRoutine;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharp.ExpressionEvaluator.Log.TracedCall call;

            public TracedReturnTypeCompletion(DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult> completionRoutine, FSharp.ExpressionEvaluator.Log.TracedCall call)
            {
                this.completionRoutine = completionRoutine;

                this.call = call;
            }

            internal void Invoke(DkmGetFrameReturnTypeAsyncResult r)
            {
                call.Completed();
                completionRoutine.Invoke(r);
            }
        }

        /// <summary>
        /// Produces the fixed text "C# return type" on demand; stateless, shared through Instance.
        /// </summary>
        [Serializable]
        internal sealed class ReturnTypeLabel : FSharpFunc<Unit, string>
        {
            [DebuggerNonUserCode]
            internal ReturnTypeLabel()
            {
            }

            public override string Invoke(Unit unitVar0)
            {
                return "C# return type";
            }

            internal static readonly ReturnTypeLabel Instance = new ReturnTypeLabel();
        }

        /// <summary>
        /// Starts the inspection context's own return-type request for the captured frame.
        /// </summary>
        [Serializable]
        internal sealed class ReturnTypeInvoker : OptimizedClosures.FSharpFunc<
            Microsoft.VisualStudio.Debugger.DkmWorkList,
            Microsoft.VisualStudio.Debugger.DkmCompletionRoutine<
                Microsoft.VisualStudio.Debugger.Evaluation.DkmGetFrameReturnTypeAsyncResult>,
            Unit
        >
        {
            public DkmInspectionContext inspectionContext;

            public DkmStackWalkFrame frame;

            [DebuggerNonUserCode]
            internal ReturnTypeInvoker(DkmInspectionContext inspectionContext, DkmStackWalkFrame frame)
            {
                this.inspectionContext = inspectionContext;
                this.frame = frame;
            }

            public override Unit Invoke(DkmWorkList workList, DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult> completionRoutine)
            {
                inspectionContext.GetFrameReturnType(workList, frame, completionRoutine);
                return null;
            }
        }

        /// <summary>
        /// Forwards a return-type result unchanged to the captured completion routine.
        /// </summary>
        [Serializable]
        internal sealed class ReturnTypeContinuation : FSharpFunc<DkmGetFrameReturnTypeAsyncResult, Unit>
        {
            public DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult> completionRoutine;

            [DebuggerNonUserCode]
            internal ReturnTypeContinuation(DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult> completionRoutine)
            {
                this.completionRoutine = completionRoutine;
            }

            public override Unit Invoke(DkmGetFrameReturnTypeAsyncResult result)
            {
                completionRoutine.Invoke(result);
                return null;
            }
        }

        /// <summary>
        /// Final step of the return-type path, run once the type arguments are known as Some list
        /// or None.
        /// </summary>
        [Serializable]
        internal sealed class ReturnTypeResolver : FSharpFunc<FSharpOption<FSharpList<SigType>>, Unit>
        {
            public DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult> completionRoutine;

            public DkmClrInstructionAddress address;

            public MetadataReader Metadata;

            public int token;

            [DebuggerNonUserCode]
            internal ReturnTypeResolver(DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult> completionRoutine, DkmClrInstructionAddress address, MetadataReader metadata, int token)
            {
                this.completionRoutine = completionRoutine;
                this.address = address;
                this.Metadata = metadata;
                this.token = token;
            }

            public override Unit Invoke(FSharpOption<FSharpList<SigType>> typeArguments)
            {
                string returnType;

                // A return type name read from the signature at the instruction address takes
                // priority; metadata is consulted only when that is None.
                FSharpOption<string> signatureTypeName = FrameDecoder.signatureTypeNames(address).Item2;

                if (signatureTypeName is null)
                {
                    // Resolves the name from the token in metadata, applying the type arguments,
                    // which may be None.
                    returnType = MethodNames.returnTypeName(Metadata, token, typeArguments);
                }
                else
                {
                    returnType = signatureTypeName.Value;
                }

                // Completes the request with whichever name was chosen; both branches reach this
                // single call.
                completionRoutine.Invoke(new DkmGetFrameReturnTypeAsyncResult(returnType));

                return null;
            }
        }
    }
}
