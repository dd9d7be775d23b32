// Stands in for the Visual Studio debugger engine (Concord): a stopped frame of the in-process debuggee.
using System;
using System.Reflection;
using Microsoft.VisualStudio.Debugger.Clr;

namespace Microsoft.VisualStudio.Debugger.CallStack
{
    /// <summary>A debuggee method stopped at its first instruction: arguments hold their values, locals their defaults.</summary>
    public class DkmStackWalkFrame : DkmDataContainer
    {
        internal readonly MethodBase method;
        internal readonly object[] arguments;
        internal readonly object[] locals;

        internal DkmStackWalkFrame(DkmClrInstructionAddress address, MethodBase method, object[] arguments, object[] locals)
        {
            InstructionAddress = address;
            this.method = method;
            this.arguments = arguments;
            this.locals = locals;
        }

        public DkmInstructionAddress InstructionAddress { get; }
        public DkmRuntimeInstance RuntimeInstance => InstructionAddress.RuntimeInstance;
        public DkmModuleInstance ModuleInstance => InstructionAddress.ModuleInstance;
        public DkmProcess Process => RuntimeInstance.Process;

        /// <summary>The generic arguments of the frame's type, then of its method, by full name.</summary>
        public void GetClrGenericParameters(DkmWorkList workList, DkmCompletionRoutine<DkmGetClrGenericParametersAsyncResult> completionRoutine)
        {
            workList.Add(() =>
            {
                Type[] typeArguments = method.DeclaringType.IsGenericType ? method.DeclaringType.GetGenericArguments() : Type.EmptyTypes;
                Type[] methodArguments = method.IsGenericMethod ? method.GetGenericArguments() : Type.EmptyTypes;
                string[] names = new string[typeArguments.Length + methodArguments.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    Type t = i < typeArguments.Length ? typeArguments[i] : methodArguments[i - typeArguments.Length];
                    names[i] = t.FullName ?? t.Name;
                }
                completionRoutine(new DkmGetClrGenericParametersAsyncResult(names));
            });
        }
    }

    public struct DkmGetClrGenericParametersAsyncResult
    {
        public DkmGetClrGenericParametersAsyncResult(string[] parameterTypeNames)
        {
            ParameterTypeNames = parameterTypeNames;
            // ErrorCode is fixed at 0 here, so a caller never sees the failure codes that
            // Concord's async results can carry.
            ErrorCode = 0;
        }

        public int ErrorCode { get; }
        public string[] ParameterTypeNames { get; }
    }
}
