// Stands in for the Visual Studio debugger engine (Concord): values of the in-process debuggee and compiled CLR queries.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Clr;
using Microsoft.VisualStudio.Debugger.Engine;

namespace Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation
{
    /// <summary>
    /// Values wrap live objects of this process and are read by reflection, not from a separate
    /// debuggee, while the compiled queries and locals rows only carry what their Create methods
    /// were given. Member, element, text and row requests on a value all answer at once; GetResult
    /// queues its answer on the work list.
    /// </summary>
    [Flags]
    public enum DkmClrValueFlags { None = 0, Error = 0x1 }

    [Flags]
    public enum DkmClrCompilationResultFlags { None = 0, PotentialSideEffect = 0x1, ReadOnlyResult = 0x2, BoolResult = 0x4 }

    /// <summary>A live object of the debuggee (or an error, whose host value is the message).</summary>
    public class DkmClrValue : DkmDataContainer
    {
        internal readonly object value;

        internal DkmClrValue(object value, DkmClrType type, DkmStackWalkFrame stackFrame, DkmInspectionContext inspectionContext, DkmClrValueFlags valueFlags)
        {
            this.value = value;
            Type = type;
            StackFrame = stackFrame;
            InspectionContext = inspectionContext;
            ValueFlags = valueFlags;
        }

        internal static DkmClrValue Of(object value, System.Type declaredType, DkmStackWalkFrame frame, DkmInspectionContext context)
        {
            DkmClrAppDomain appDomain = ((DkmClrRuntimeInstance)frame.RuntimeInstance).AppDomain;
            // The type is the object's runtime type, except for a null value or a pointer declared
            // type, where the declared type is used.
            return new DkmClrValue(value, DkmClrType.Of(appDomain, value == null || declaredType.IsPointer ? declaredType : value.GetType()), frame, context, DkmClrValueFlags.None);
        }

        internal static DkmClrValue Error(string message, DkmStackWalkFrame frame, DkmInspectionContext context)
            => new DkmClrValue(message, DkmClrType.Of(((DkmClrRuntimeInstance)frame.RuntimeInstance).AppDomain, typeof(string)), frame, context, DkmClrValueFlags.Error);

        public DkmClrType Type { get; }
        public DkmStackWalkFrame StackFrame { get; }
        public DkmInspectionContext InspectionContext { get; }
        public DkmClrValueFlags ValueFlags { get; }
        public bool IsNull => value == null;
        /// <summary>
        /// Always null in this stub, whereas the real engine gives a value held in debuggee memory
        /// its address there.
        /// </summary>
        public DkmDataAddress Address => null;

        /// <summary>Primitives, strings and enums (as their underlying value) give their value; other objects null.</summary>
        public object HostObjectValue
        {
            get
            {
                if (value == null) return null;
                if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
                return value.GetType().IsPrimitive || value is string || value is decimal ? value : null;
            }
        }

        public ReadOnlyCollection<int> ArrayDimensions
        {
            get
            {
                if (!(value is Array array)) return null;
                int[] lengths = new int[array.Rank];
                for (int i = 0; i < lengths.Length; i++) lengths[i] = array.GetLength(i);
                return new ReadOnlyCollection<int>(lengths);
            }
        }

        /// <summary>A field or property by name, on the value's type or a base; memberType and parentTypeName narrow nothing here.</summary>
        public DkmClrValue GetMemberValue(string MemberName, int MemberType, string ParentTypeName, DkmInspectionContext InspectionContext)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            for (System.Type t = value?.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(MemberName, all | BindingFlags.DeclaredOnly);
                if (field != null) return Of(field.GetValue(field.IsStatic ? null : value), field.FieldType, StackFrame, InspectionContext);
                PropertyInfo property = t.GetProperty(MemberName, all | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                {
                    try
                    {
                        return Of(property.GetValue(property.GetMethod.IsStatic ? null : value), property.PropertyType, StackFrame, InspectionContext);
                    }
                    catch (TargetInvocationException e)
                    {
                        return Error(e.InnerException.Message, StackFrame, InspectionContext);
                    }
                }
            }
            throw new MissingMemberException(value == null ? "the value is null" : "'" + value.GetType().Name + "' has no member '" + MemberName + "'");
        }

        public DkmClrValue GetArrayElement(int[] Indices, DkmInspectionContext InspectionContext)
        {
            Array array = (Array)value;
            return Of(array.GetValue(Indices), array.GetType().GetElementType(), StackFrame, InspectionContext);
        }

        /// <summary>The next implementation's value text: C#-style literals, else ToString().</summary>
        public string GetValueString(DkmInspectionContext InspectionContext, ReadOnlyCollection<string> FormatSpecifiers)
            => Defaults.ValueString(this, InspectionContext);

        /// <summary>The next implementation's row for this value.</summary>
        public void GetResult(DkmWorkList WorkList, DkmClrType DeclaredType, DkmClrCustomTypeInfo CustomTypeInfo, DkmInspectionContext InspectionContext, ReadOnlyCollection<string> FormatSpecifiers, string ResultName, string ResultFullName, DkmCompletionRoutine<DkmEvaluationAsyncResult> CompletionRoutine)
            => WorkList.Add(() => CompletionRoutine(new DkmEvaluationAsyncResult(Defaults.Result(this, InspectionContext, ResultName, ResultFullName))));
    }

    public class DkmCompiledClrInspectionQuery : DkmCompiledInspectionQuery
    {
        private DkmCompiledClrInspectionQuery(DkmRuntimeInstance runtimeInstance, DkmDataContainer dataContainer, DkmCompilerId languageId, ReadOnlyCollection<byte> binary, string typeName, string methodName, ReadOnlyCollection<string> formatSpecifiers, DkmClrCompilationResultFlags compilationFlags, DkmEvaluationResultAccessType access, DkmEvaluationResultStorageType storageType, DkmEvaluationResultTypeModifierFlags typeModifierFlags, DkmClrCustomTypeInfo customTypeInfo)
            : base(runtimeInstance, dataContainer, languageId, binary, typeName)
        {
            MethodName = methodName;
            FormatSpecifiers = formatSpecifiers;
            CompilationFlags = compilationFlags;
            Access = access;
            StorageType = storageType;
            TypeModifierFlags = typeModifierFlags;
            CustomTypeInfo = customTypeInfo;
        }

        /// <summary>
        /// ResultCategory is accepted but dropped here: unlike the real query, this one keeps no
        /// result category.
        /// </summary>
        public static DkmCompiledClrInspectionQuery Create(DkmRuntimeInstance RuntimeInstance, DkmDataContainer DataContainer, DkmCompilerId LanguageId, ReadOnlyCollection<byte> Binary, string TypeName, string MethodName, ReadOnlyCollection<string> FormatSpecifiers, DkmClrCompilationResultFlags CompilationFlags, DkmEvaluationResultCategory ResultCategory, DkmEvaluationResultAccessType Access, DkmEvaluationResultStorageType StorageType, DkmEvaluationResultTypeModifierFlags TypeModifierFlags, DkmClrCustomTypeInfo CustomTypeInfo)
            => new DkmCompiledClrInspectionQuery(RuntimeInstance, DataContainer, LanguageId, Binary, TypeName, MethodName, FormatSpecifiers, CompilationFlags, Access, StorageType, TypeModifierFlags, CustomTypeInfo);

        public string MethodName { get; }
        public ReadOnlyCollection<string> FormatSpecifiers { get; }
        public DkmClrCompilationResultFlags CompilationFlags { get; }
        public DkmEvaluationResultAccessType Access { get; }
        public DkmEvaluationResultStorageType StorageType { get; }
        public DkmEvaluationResultTypeModifierFlags TypeModifierFlags { get; }
        public DkmClrCustomTypeInfo CustomTypeInfo { get; }
    }

    public class DkmCompiledClrLocalsQuery : DkmCompiledInspectionQuery
    {
        private DkmCompiledClrLocalsQuery(DkmRuntimeInstance runtimeInstance, DkmDataContainer dataContainer, DkmCompilerId languageId, ReadOnlyCollection<byte> binary, string typeName, ReadOnlyCollection<DkmClrLocalVariableInfo> localInfo)
            : base(runtimeInstance, dataContainer, languageId, binary, typeName)
        {
            LocalInfo = localInfo;
        }

        public static DkmCompiledClrLocalsQuery Create(DkmRuntimeInstance RuntimeInstance, DkmDataContainer DataContainer, DkmCompilerId LanguageId, ReadOnlyCollection<byte> Binary, string TypeName, ReadOnlyCollection<DkmClrLocalVariableInfo> LocalInfo)
            => new DkmCompiledClrLocalsQuery(RuntimeInstance, DataContainer, LanguageId, Binary, TypeName, LocalInfo);

        public ReadOnlyCollection<DkmClrLocalVariableInfo> LocalInfo { get; }
    }

    /// <summary>One row of a locals query: MethodName names the query method that reads it.</summary>
    public class DkmClrLocalVariableInfo
    {
        private DkmClrLocalVariableInfo(string localDisplayName, string localName, string methodName, DkmClrCompilationResultFlags compilationFlags, DkmClrCustomTypeInfo customTypeInfo)
        {
            LocalDisplayName = localDisplayName;
            LocalName = localName;
            MethodName = methodName;
            CompilationFlags = compilationFlags;
            CustomTypeInfo = customTypeInfo;
        }

        /// <summary>
        /// As with the query above, ResultCategory is dropped here, so a row keeps no result
        /// category.
        /// </summary>
        public static DkmClrLocalVariableInfo Create(string LocalDisplayName, string LocalName, string MethodName, DkmClrCompilationResultFlags CompilationFlags, DkmEvaluationResultCategory ResultCategory, DkmClrCustomTypeInfo CustomTypeInfo)
            => new DkmClrLocalVariableInfo(LocalDisplayName, LocalName, MethodName, CompilationFlags, CustomTypeInfo);

        public string LocalDisplayName { get; }
        public string LocalName { get; }
        public string MethodName { get; }
        public DkmClrCompilationResultFlags CompilationFlags { get; }
        public DkmClrCustomTypeInfo CustomTypeInfo { get; }
    }
}
