// Stands in for the Visual Studio debugger engine (Concord): inspection contexts, evaluation results and the "next implementation" calls.
using System;
using System.Collections.ObjectModel;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Clr;
using Microsoft.VisualStudio.Debugger.Engine;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;

namespace Microsoft.VisualStudio.Debugger.Evaluation
{
    public struct DkmCompilerId
    {
        public DkmCompilerId(Guid vendorId, Guid languageId)
        {
            VendorId = vendorId;
            LanguageId = languageId;
        }

        public Guid VendorId { get; }
        public Guid LanguageId { get; }
    }

    public static class DkmVendorId
    {
        public static readonly Guid Microsoft = new Guid("994B45C4-E6E9-11D2-903F-00C04FA302A1");
    }

    public class DkmLanguage
    {
        public DkmLanguage(DkmCompilerId id, string name)
        {
            Id = id;
            Name = name;
        }

        public DkmCompilerId Id { get; }
        public string Name { get; }
    }

    [Flags]
    public enum DkmEvaluationFlags
    {
        None = 0,
        TreatAsExpression = 0x1,
        NoSideEffects = 0x4,
        ShowValueRaw = 0x80,
        HideNonPublicMembers = 0x200,
        NoQuotes = 0x2000,
        NoExpansion = 0x10000,
    }

    [Flags]
    public enum DkmFuncEvalFlags { None = 0 }

    [Flags]
    public enum DkmVariableInfoFlags { None = 0, Names = 0x1, Types = 0x2, Values = 0x4 }

    public class DkmInspectionSession
    {
    }

    public class DkmRawReturnValue
    {
    }

    /// <summary>What a window asks with: flags, radix, language and the runtime.</summary>
    public class DkmInspectionContext
    {
        private DkmInspectionContext(DkmInspectionSession inspectionSession, DkmRuntimeInstance runtimeInstance, DkmThread thread, uint timeout, DkmEvaluationFlags evaluationFlags, DkmFuncEvalFlags funcEvalFlags, uint radix, DkmLanguage language, DkmRawReturnValue returnValue)
        {
            InspectionSession = inspectionSession;
            RuntimeInstance = runtimeInstance;
            Thread = thread;
            Timeout = timeout;
            EvaluationFlags = evaluationFlags;
            FuncEvalFlags = funcEvalFlags;
            Radix = radix;
            Language = language;
            ReturnValue = returnValue;
        }

        public static DkmInspectionContext Create(DkmInspectionSession InspectionSession, DkmRuntimeInstance RuntimeInstance, DkmThread Thread, uint Timeout, DkmEvaluationFlags EvaluationFlags, DkmFuncEvalFlags FuncEvalFlags, uint Radix, DkmLanguage Language, DkmRawReturnValue ReturnValue)
            => new DkmInspectionContext(InspectionSession, RuntimeInstance, Thread, Timeout, EvaluationFlags, FuncEvalFlags, Radix, Language, ReturnValue);

        public DkmInspectionSession InspectionSession { get; }
        public DkmRuntimeInstance RuntimeInstance { get; }
        public DkmThread Thread { get; }
        public uint Timeout { get; }
        public DkmEvaluationFlags EvaluationFlags { get; }
        public DkmFuncEvalFlags FuncEvalFlags { get; }
        public uint Radix { get; }
        public DkmLanguage Language { get; }
        public DkmRawReturnValue ReturnValue { get; }

        // The next implementation: the engine's plain (C#-style) answers.
        public void GetFrameName(DkmWorkList workList, DkmStackWalkFrame frame, DkmVariableInfoFlags argumentFlags, DkmCompletionRoutine<DkmGetFrameNameAsyncResult> completionRoutine)
            => workList.Add(() => completionRoutine(new DkmGetFrameNameAsyncResult(Defaults.FrameName(frame, argumentFlags))));

        public void GetFrameReturnType(DkmWorkList workList, DkmStackWalkFrame frame, DkmCompletionRoutine<DkmGetFrameReturnTypeAsyncResult> completionRoutine)
            => workList.Add(() => completionRoutine(new DkmGetFrameReturnTypeAsyncResult(Defaults.FrameReturnType(frame))));

        /// <summary>The frame's arguments as results, formatted through the result providers.</summary>
        public void GetFrameArguments(DkmWorkList workList, DkmStackWalkFrame frame, DkmCompletionRoutine<DkmGetFrameArgumentsAsyncResult> completionRoutine)
            => workList.Add(() => completionRoutine(new DkmGetFrameArgumentsAsyncResult(Defaults.FrameArguments(this, frame))));

        public DkmCompiledClrLocalsQuery GetClrLocalVariableQuery(DkmClrInstructionAddress instructionAddress, bool argumentsOnly)
            => Defaults.LocalsQuery(this, instructionAddress, argumentsOnly);
    }

    public class DkmLanguageExpression
    {
        private DkmLanguageExpression(DkmLanguage language, DkmEvaluationFlags compilationFlags, string text)
        {
            Language = language;
            CompilationFlags = compilationFlags;
            Text = text;
        }

        /// <summary>
        /// This stub drops the DataItem argument and does not attach it, unlike the other Create
        /// methods here.
        /// </summary>
        public static DkmLanguageExpression Create(DkmLanguage Language, DkmEvaluationFlags CompilationFlags, string Text, DkmDataItem DataItem)
            => new DkmLanguageExpression(Language, CompilationFlags, Text);

        public DkmLanguage Language { get; }
        public DkmEvaluationFlags CompilationFlags { get; }
        public string Text { get; }

        // The next implementation: the C# expression compiler, which the stand-in doesn't have.
        public void CompileExpression(DkmClrInstructionAddress instructionAddress, DkmInspectionContext inspectionContext, out string error, out DkmCompiledClrInspectionQuery result)
        {
            // Every call fails in this stub, whatever Text holds: error is always set and result
            // is always null. Assignments get the same treatment. The real CompileExpression
            // returns a compiled query and a null error for a valid C# expression.
            Defaults.Used();
            error = "error CS0000: the debugger engine stand-in has no C# expression compiler, so '" + Text + "' was not compiled";
            result = null;
        }

        public void CompileAssignment(DkmClrInstructionAddress instructionAddress, DkmEvaluationResult lValue, out string error, out DkmCompiledClrInspectionQuery result)
        {
            Defaults.Used();
            error = "error CS0000: the debugger engine stand-in has no C# expression compiler, so '" + lValue.FullName + " = " + Text + "' was not compiled";
            result = null;
        }
    }

    public class DkmLanguageInstructionAddress
    {
        private DkmLanguageInstructionAddress(DkmLanguage language, DkmInstructionAddress address)
        {
            Language = language;
            Address = address;
        }

        public static DkmLanguageInstructionAddress Create(DkmLanguage Language, DkmInstructionAddress Address) => new DkmLanguageInstructionAddress(Language, Address);

        public DkmLanguage Language { get; }
        public DkmInstructionAddress Address { get; }

        public string GetMethodName(DkmVariableInfoFlags argumentFlags) => Defaults.MethodName((DkmClrInstructionAddress)Address, argumentFlags);
    }

    [Flags]
    public enum DkmEvaluationResultFlags { None = 0, Expandable = 0x2, ReadOnly = 0x20, IsBuiltInType = 0x8000 }

    public enum DkmEvaluationResultCategory { Other, Data, Method, Property }

    public enum DkmEvaluationResultAccessType { None, Public, Private, Protected, Internal }

    public enum DkmEvaluationResultStorageType { None, Static }

    [Flags]
    public enum DkmEvaluationResultTypeModifierFlags { None = 0 }

    public class DkmDataAddress
    {
        internal DkmDataAddress(DkmRuntimeInstance runtimeInstance, ulong value)
        {
            RuntimeInstance = runtimeInstance;
            Value = value;
        }

        public DkmRuntimeInstance RuntimeInstance { get; }
        public ulong Value { get; }
    }

    public class DkmCustomUIVisualizerInfo
    {
    }

    /// <summary>A row of a window.</summary>
    public abstract class DkmEvaluationResult : DkmDataContainer
    {
        internal DkmEvaluationResult(DkmInspectionContext inspectionContext, DkmStackWalkFrame stackFrame, string name, string fullName)
        {
            InspectionContext = inspectionContext;
            StackFrame = stackFrame;
            Name = name;
            FullName = fullName;
        }

        public DkmInspectionContext InspectionContext { get; }
        public DkmStackWalkFrame StackFrame { get; }
        public string Name { get; }
        public string FullName { get; }

        // The next implementation: public members of the value (array elements for an array).
        public void GetChildren(DkmWorkList workList, int initialRequestSize, DkmInspectionContext inspectionContext, DkmCompletionRoutine<DkmGetChildrenAsyncResult> completionRoutine)
            => workList.Add(() => completionRoutine(Defaults.Children(this, initialRequestSize, inspectionContext)));

        public string GetUnderlyingString() => Defaults.UnderlyingString(this);
    }

    public class DkmSuccessEvaluationResult : DkmEvaluationResult
    {
        internal DkmClrValue clrValue;

        private DkmSuccessEvaluationResult(DkmInspectionContext inspectionContext, DkmStackWalkFrame stackFrame, string name, string fullName, DkmEvaluationResultFlags flags, string value, string editableValue, string type, DkmEvaluationResultCategory category, DkmEvaluationResultAccessType access, DkmEvaluationResultStorageType storageType, DkmEvaluationResultTypeModifierFlags typeModifierFlags, DkmDataAddress address, ReadOnlyCollection<DkmCustomUIVisualizerInfo> customUIVisualizers, ReadOnlyCollection<DkmModuleInstance> externalModules)
            : base(inspectionContext, stackFrame, name, fullName)
        {
            Flags = flags;
            Value = value;
            EditableValue = editableValue;
            Type = type;
            Category = category;
            Access = access;
            StorageType = storageType;
            TypeModifierFlags = typeModifierFlags;
            Address = address;
            CustomUIVisualizers = customUIVisualizers;
            ExternalModules = externalModules;
        }

        public static DkmSuccessEvaluationResult Create(DkmInspectionContext InspectionContext, DkmStackWalkFrame StackFrame, string Name, string FullName, DkmEvaluationResultFlags Flags, string Value, string EditableValue, string Type, DkmEvaluationResultCategory Category, DkmEvaluationResultAccessType Access, DkmEvaluationResultStorageType StorageType, DkmEvaluationResultTypeModifierFlags TypeModifierFlags, DkmDataAddress Address, ReadOnlyCollection<DkmCustomUIVisualizerInfo> CustomUIVisualizers, ReadOnlyCollection<DkmModuleInstance> ExternalModules, DkmDataItem DataItem)
        {
            DkmSuccessEvaluationResult result = new DkmSuccessEvaluationResult(InspectionContext, StackFrame, Name, FullName, Flags, Value, EditableValue, Type, Category, Access, StorageType, TypeModifierFlags, Address, CustomUIVisualizers, ExternalModules);
            Defaults.Attach(result, DataItem);
            return result;
        }

        public DkmEvaluationResultFlags Flags { get; }
        public string Value { get; }
        public string EditableValue { get; }
        public string Type { get; }
        public DkmEvaluationResultCategory Category { get; }
        public DkmEvaluationResultAccessType Access { get; }
        public DkmEvaluationResultStorageType StorageType { get; }
        public DkmEvaluationResultTypeModifierFlags TypeModifierFlags { get; }
        public DkmDataAddress Address { get; }
        public ReadOnlyCollection<DkmCustomUIVisualizerInfo> CustomUIVisualizers { get; }
        public ReadOnlyCollection<DkmModuleInstance> ExternalModules { get; }

        /// <summary>The value behind a row that the engine's own formatting made; null for other rows.</summary>
        public DkmClrValue GetClrValue()
        {
            Defaults.Used();
            return clrValue;
        }
    }

    public class DkmFailedEvaluationResult : DkmEvaluationResult
    {
        private DkmFailedEvaluationResult(DkmInspectionContext inspectionContext, DkmStackWalkFrame stackFrame, string name, string fullName, string errorMessage, DkmEvaluationResultFlags flags)
            : base(inspectionContext, stackFrame, name, fullName)
        {
            ErrorMessage = errorMessage;
            Flags = flags;
        }

        public static DkmFailedEvaluationResult Create(DkmInspectionContext InspectionContext, DkmStackWalkFrame StackFrame, string Name, string FullName, string ErrorMessage, DkmEvaluationResultFlags Flags, DkmDataItem DataItem)
        {
            DkmFailedEvaluationResult result = new DkmFailedEvaluationResult(InspectionContext, StackFrame, Name, FullName, ErrorMessage, Flags);
            Defaults.Attach(result, DataItem);
            return result;
        }

        public string ErrorMessage { get; }
        public DkmEvaluationResultFlags Flags { get; }
    }

    /// <summary>A row whose text is to be evaluated again in another language.</summary>
    public class DkmIntermediateEvaluationResult : DkmEvaluationResult
    {
        private DkmIntermediateEvaluationResult(DkmInspectionContext inspectionContext, DkmStackWalkFrame stackFrame, string name, string fullName)
            : base(inspectionContext, stackFrame, name, fullName)
        {
        }

        public static DkmIntermediateEvaluationResult Create(DkmInspectionContext InspectionContext, DkmStackWalkFrame StackFrame, string Name, string FullName, string Expression, DkmLanguage IntermediateLanguage, DkmRuntimeInstance TargetRuntime, DkmDataItem DataItem)
        {
            // This stub drops the Expression, IntermediateLanguage and TargetRuntime arguments.
            // The real DkmIntermediateEvaluationResult keeps them and exposes them as properties
            // of the same names.
            DkmIntermediateEvaluationResult result = new DkmIntermediateEvaluationResult(InspectionContext, StackFrame, Name, FullName);
            Defaults.Attach(result, DataItem);
            return result;
        }
    }

    /// <summary>The rows past the first page of a row's children.</summary>
    public class DkmEvaluationResultEnumContext : DkmDataContainer
    {
        internal DkmEvaluationResult[] rows;

        private DkmEvaluationResultEnumContext(int count, DkmStackWalkFrame stackFrame, DkmInspectionContext inspectionContext)
        {
            Count = count;
            StackFrame = stackFrame;
            InspectionContext = inspectionContext;
        }

        public static DkmEvaluationResultEnumContext Create(int Count, DkmStackWalkFrame StackFrame, DkmInspectionContext InspectionContext, DkmDataItem DataItem)
        {
            DkmEvaluationResultEnumContext context = new DkmEvaluationResultEnumContext(Count, StackFrame, InspectionContext);
            Defaults.Attach(context, DataItem);
            return context;
        }

        public int Count { get; }
        public DkmStackWalkFrame StackFrame { get; }
        public DkmInspectionContext InspectionContext { get; }

        // The next implementation: the rows the engine's own GetChildren kept.
        public void GetItems(DkmWorkList workList, int startIndex, int count, DkmCompletionRoutine<DkmEvaluationEnumAsyncResult> completionRoutine)
            => workList.Add(() => completionRoutine(new DkmEvaluationEnumAsyncResult(Defaults.Items(this, startIndex, count))));
    }

    public struct DkmEvaluationAsyncResult
    {
        public DkmEvaluationAsyncResult(DkmEvaluationResult result)
        {
            Result = result;
            ErrorCode = 0;
        }

        private DkmEvaluationAsyncResult(int errorCode)
        {
            Result = null;
            ErrorCode = errorCode;
        }

        public static DkmEvaluationAsyncResult CreateErrorResult(Exception exception) => new DkmEvaluationAsyncResult(exception.HResult == 0 ? unchecked((int)0x80004005) : exception.HResult);

        public DkmEvaluationResult Result { get; }
        public int ErrorCode { get; }
    }

    public struct DkmGetChildrenAsyncResult
    {
        public DkmGetChildrenAsyncResult(DkmEvaluationResult[] initialChildren, DkmEvaluationResultEnumContext enumContext)
        {
            InitialChildren = initialChildren;
            EnumContext = enumContext;
            ErrorCode = 0;
        }

        private DkmGetChildrenAsyncResult(int errorCode)
        {
            InitialChildren = null;
            EnumContext = null;
            ErrorCode = errorCode;
        }

        public static DkmGetChildrenAsyncResult CreateErrorResult(Exception exception) => new DkmGetChildrenAsyncResult(exception.HResult == 0 ? unchecked((int)0x80004005) : exception.HResult);

        public DkmEvaluationResult[] InitialChildren { get; }
        public DkmEvaluationResultEnumContext EnumContext { get; }
        public int ErrorCode { get; }
    }

    public struct DkmEvaluationEnumAsyncResult
    {
        public DkmEvaluationEnumAsyncResult(DkmEvaluationResult[] items)
        {
            Items = items;
            ErrorCode = 0;
        }

        private DkmEvaluationEnumAsyncResult(int errorCode)
        {
            Items = null;
            ErrorCode = errorCode;
        }

        public static DkmEvaluationEnumAsyncResult CreateErrorResult(Exception exception) => new DkmEvaluationEnumAsyncResult(exception.HResult == 0 ? unchecked((int)0x80004005) : exception.HResult);

        public DkmEvaluationResult[] Items { get; }
        public int ErrorCode { get; }
    }

    public struct DkmGetFrameNameAsyncResult
    {
        public DkmGetFrameNameAsyncResult(string frameName)
        {
            FrameName = frameName;
            ErrorCode = 0;
        }

        public string FrameName { get; }
        public int ErrorCode { get; }
    }

    public struct DkmGetFrameReturnTypeAsyncResult
    {
        public DkmGetFrameReturnTypeAsyncResult(string returnType)
        {
            ReturnType = returnType;
            ErrorCode = 0;
        }

        public string ReturnType { get; }
        public int ErrorCode { get; }
    }

    public struct DkmGetFrameArgumentsAsyncResult
    {
        public DkmGetFrameArgumentsAsyncResult(DkmEvaluationResult[] arguments)
        {
            Arguments = arguments;
            ErrorCode = 0;
        }

        public DkmEvaluationResult[] Arguments { get; }
        public int ErrorCode { get; }
    }

    /// <summary>A compiled query: IL that the engine loads into the debuggee and runs.</summary>
    public abstract class DkmCompiledInspectionQuery
    {
        internal DkmCompiledInspectionQuery(DkmRuntimeInstance runtimeInstance, DkmDataContainer dataContainer, DkmCompilerId languageId, ReadOnlyCollection<byte> binary, string typeName)
        {
            RuntimeInstance = runtimeInstance;
            DataContainer = dataContainer;
            LanguageId = languageId;
            Binary = binary;
            TypeName = typeName;
        }

        public DkmRuntimeInstance RuntimeInstance { get; }
        public DkmDataContainer DataContainer { get; }
        public DkmCompilerId LanguageId { get; }
        public ReadOnlyCollection<byte> Binary { get; }
        public string TypeName { get; }
    }
}
