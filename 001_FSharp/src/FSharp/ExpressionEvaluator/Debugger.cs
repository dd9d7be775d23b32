/*
 * Supplies the debugger's call-stack names and return types for CLR frames, and prepares a
 * per-debuggee session as modules load. The synchronous instruction decoder builds a name straight
 * from module metadata. The asynchronous frame decoder first gets generic type arguments through
 * the work list, then argument values, and only then completes the caller's routine. Any frame
 * that is not a CLR frame, or any frame when Settings.enabled() is false, falls through to the
 * debugger's default decoding. CompilerWarmUp reports every module load to Debuggee and starts
 * compiler warm-up when FSharp.Core.dll arrives.
 */
using System;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;

using Microsoft.VisualStudio.Debugger;
using Microsoft.VisualStudio.Debugger.Clr;
using Microsoft.VisualStudio.Debugger.ComponentInterfaces;
using Microsoft.VisualStudio.Debugger.Evaluation;

using Callbacks;

using static System.Reflection.Metadata.Ecma335.MetadataTokens;

namespace FSharp.ExpressionEvaluator
{
    /// <summary>
    /// Holds no fields; every helper is static and works only on the frame, work list and metadata
    /// it is passed.
    /// </summary>
    [Serializable]
    public class FrameDecoder : IDkmLanguageInstructionDecoder, IDkmLanguageFrameDecoder
    {
        string IDkmLanguageInstructionDecoder.GetMethodName(DkmLanguageInstructionAddress languageInstructionAddress, DkmVariableInfoFlags argumentFlags)
        {
            const string tag = "FD";
            // The pattern both filters out non-CLR addresses and binds address for the rest of the
            // method.
            if(!(languageInstructionAddress.Address is DkmClrInstructionAddress address) || !Settings.enabled()) return languageInstructionAddress.GetMethodName(argumentFlags);
            string name;
            try
            {
                // No argument values are passed here, because this decoder works from the address
                // alone, so only the names and types flags shape the result.
                var format = argumentFormat(argumentFlags, null);

                // Signature type names are looked up only when types are shown; otherwise an empty
                // list is passed.
                var argTypes = format.showTypes
                    ? signatureTypeNames(address).Item1
                    : Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Core.FSharpOption<string>>.Empty;

                var md = metadata(address.ModuleInstance);

                name = MethodNames.frameNameWithTypes(md, address.MethodId.Token, format, null, argTypes);
            }
            catch (Exception exn)
            {
                Log.exn(tag, "GetMethodName", exn);
                name = languageInstructionAddress.GetMethodName(argumentFlags);
            }
            return name;
        }

        /// <summary>
        /// F# frames get their name from metadata once the type arguments and argument values are
        /// in; other frames, or all of them when the add-in is disabled, get the C# name.
        /// </summary>
        void IDkmLanguageFrameDecoder.GetFrameName(DkmInspectionContext inspectionContext, DkmWorkList workList, Microsoft.VisualStudio.Debugger.CallStack.DkmStackWalkFrame frame, DkmVariableInfoFlags argumentFlags, DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine)
        {
            const string tag = "FD";
            IDisposable call = Log.noCall;
            var routine = completionRoutine;
            // When tracing, the completion routine is wrapped together with the trace object;
            // otherwise call is Log.noCall and routine is the caller's own.
            if (Log.isTracing.Value)
            {
                var traced = Log.trace(tag, "GetFrameName");
                call = traced;
                routine = new DkmCompletionRoutine<DkmGetFrameNameAsyncResult>(new FrameClosures.TracedFrameNameCompletion(completionRoutine, traced).Invoke);
            }
            using (call)
            {
                if (frame.InstructionAddress is DkmClrInstructionAddress address && Settings.enabled())
                {
                    var md = metadata(address.ModuleInstance);
                    var token = address.MethodId.Token;
                    // The session build starts with the first frame shown, so that it is ready, or
                    // nearly so, by the first expression.
                    startSession(address);
                    // Type arguments are fetched first; ArgumentValuesContinuation then gathers
                    // argument values and completes routine with the finished name.
                    withTypeArguments(frame, workList, md, token, new FrameClosures.ArgumentValuesContinuation(inspectionContext, workList, frame, argumentFlags, routine, address, md, token));
                }
                else DisplayNames.FrameWorkLists.CompleteFrameName(workList, inspectionContext, frame, argumentFlags, routine, null);
            }
        }

        void IDkmLanguageFrameDecoder.GetFrameReturnType(DkmInspectionContext inspectionContext, DkmWorkList workList, Microsoft.VisualStudio.Debugger.CallStack.DkmStackWalkFrame frame, DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult> completionRoutine)
        {
            const string tag = "FD";
            IDisposable call = Log.noCall;
            var routine = completionRoutine;
            if (Log.isTracing.Value)
            {
                var traced = Log.trace(tag, "GetFrameReturnType");
                call = traced;
                routine = new DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult>(new FrameClosures.TracedReturnTypeCompletion(completionRoutine, traced).Invoke);
            }
            using (call)
            {
                if (frame.InstructionAddress is DkmClrInstructionAddress address && Settings.enabled())
                {
                    var md = metadata(address.ModuleInstance);
                    var token = address.MethodId.Token;
                    // A return type needs type arguments but no argument values, so this chain is
                    // one step shorter than GetFrameName's.
                    withTypeArguments(frame, workList, md, token, new FrameClosures.ReturnTypeResolver(routine, address, md, token));
                }
                else DisplayNames.FrameWorkLists.CompleteFrameReturnType(workList, inspectionContext, frame, routine, null);
            }
        }

        /// <summary>
        /// Warm-up errors are logged and swallowed, so a failed session start never stops a frame
        /// from being named.
        /// </summary>
        internal static void startSession(DkmClrInstructionAddress address)
        {
            const string tag = "FD";
            try
            {
                Debuggee.warmUp(address);
            }
            catch (Exception exn)
            {
                Log.exn(tag, "warm-up", exn);
            }
        }

        /// <summary>
        /// On failure the result is an empty list paired with null, which is F#'s representation of
        /// None, so callers still get a usable tuple.
        /// </summary>
        internal static Tuple<Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Core.FSharpOption<string>>,Microsoft.FSharp.Core.FSharpOption<string>>
        signatureTypeNames(DkmClrInstructionAddress address)
        {
            const string tag = "FD";
            Tuple<Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Core.FSharpOption<string>>, Microsoft.FSharp.Core.FSharpOption<string>> types;
            try
            {
                types = Debuggee.signatureTypeNames(address);
            }
            catch (Exception exn)
            {
                Log.exn(tag, "F# signature types", exn);
                types = Tuple.Create(
                    Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Core.FSharpOption<string>>.Empty,
                    (Microsoft.FSharp.Core.FSharpOption<string>)null);
            }
            return types;
        }


        /// <summary>
        /// Each call wraps the metadata block the debugger reports for the module in a new reader;
        /// nothing is cached between calls.
        /// </summary>
        internal static unsafe MetadataReader metadata(DkmClrModuleInstance m)
        {
            uint len;
            IntPtr ptr = m.GetMetaDataBytesPtr(out len);
            return new MetadataReader((byte*)ptr, (int)len);
        }

        internal static bool hasGenericParameters(MetadataReader md, int token)
        {
            // The mask drops the table byte of the token and keeps the row number, e.g. 0x06000012
            // becomes row 0x12.
            var meth = md.GetMethodDefinition(MethodDefinitionHandle(token & 0x00FFFFFF));

            var ms = meth.GetGenericParameters();

            // A method needs type arguments when it, or the type that declares it, has any generic
            // parameters.
            return ms.Count > 0 || md.GetTypeDefinition(meth.GetDeclaringType()).GetGenericParameters().Count > 0;
        }

        internal static void withTypeArguments(
            Microsoft.VisualStudio.Debugger.CallStack.DkmStackWalkFrame frame,
            DkmWorkList workList, MetadataReader md, int token,
            Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpList<MetadataTypes.SigType>>,Microsoft.FSharp.Core.Unit> k)
        {
            // Generic frames ask the debugger for their type arguments through the work list; k
            // runs when that request completes.
            if (hasGenericParameters(md, token))
            {
                WorkLists.complete<Microsoft.VisualStudio.Debugger.CallStack.DkmGetClrGenericParametersAsyncResult>(
                    "FD", FrameClosures.GenericArgumentsLabel.Instance,
                    workList,
                    new FrameClosures.GenericParametersInvoker(frame),
                    new FrameClosures.TypeArgumentsContinuation(k));
            }
            else
            {
                // A null argument to k is None: there are no type arguments to substitute.
                k.Invoke(null);
            }
        }

        internal static void withArgumentValues(
            Microsoft.VisualStudio.Debugger.Evaluation.DkmInspectionContext context,
            DkmWorkList workList,
            Microsoft.VisualStudio.Debugger.CallStack.DkmStackWalkFrame frame, DkmVariableInfoFlags flags,
            Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Core.FSharpOption<string>>>, Microsoft.FSharp.Core.Unit> k)
        {
            // Argument values are read only when the caller asked for them; NoExpansion keeps
            // their evaluation from expanding child members.
            if (flags.HasFlag(DkmVariableInfoFlags.Values))
            {
                var c = WorkLists.withEvaluationFlags(DkmEvaluationFlags.NoExpansion, context);

                WorkLists
                    .complete<DkmGetFrameArgumentsAsyncResult>(
                        "FD",
                        FrameClosures.ArgumentValuesLabel.Instance,
                        workList,
                        new FrameClosures.FrameArgumentsInvoker(frame, c),
                        new FrameClosures.FrameArgumentsContinuation(k));
            } else k.Invoke(null);
        }

        /// <summary>
        /// The Names and Types flags become booleans, and values, which may be None, travels in the
        /// format to the name builder.
        /// </summary>
        internal static MethodNames.ArgumentFormat argumentFormat(DkmVariableInfoFlags flags, Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Core.FSharpOption<string>>> values) =>
            new MethodNames.ArgumentFormat(
                flags.HasFlag(DkmVariableInfoFlags.Names),
                flags.HasFlag(DkmVariableInfoFlags.Types),
                values);
    }

    [Serializable]
    public class CompilerWarmUp : IDkmModuleInstanceLoadNotification
    {
        /// <summary>
        /// This runs for each loaded module; Debuggee is told about every module, while compiler
        /// warm-up is started only for FSharp.Core.
        /// </summary>
        void IDkmModuleInstanceLoadNotification.OnModuleInstanceLoad(DkmModuleInstance moduleInstance, DkmWorkList _workList, DkmEventDescriptorS _eventDescriptor)
        {
            const string tag = "WU";
            try
            {
                if (!Settings.enabled()) return;

                // Only the exact module name is compared, ignoring case, so a renamed copy of
                // FSharp.Core would not trigger warm-up.
                var isFSharpCore = string.Equals(moduleInstance.Name, "FSharp.Core.dll", StringComparison.OrdinalIgnoreCase);

                Debuggee.moduleLoaded(moduleInstance, isFSharpCore);

                if (isFSharpCore && !off) Debuggee.warmUpCompiler();
            }
            catch (Exception exn)
            {
                Log.exn(tag, "compiler warm-up", exn);
            }
        }

        /// <summary>
        /// When true, module loads are still reported to Debuggee, but compiler warm-up is skipped.
        /// </summary>
        internal static bool off;

        /// <summary>
        /// Reading the marker runs CompilerWarmUpSetup's static constructor, which sets off.
        /// </summary>
        static CompilerWarmUp()
        {
            // Because CompilerWarmUp has a static constructor, this read happens before the first
            // instance is created or off is first used, so off is already set when
            // OnModuleInstanceLoad checks it.
            _ = CompilerWarmUpSetup.WarmUpMarker;
        }
    }
}
