/*
 * Defines the debugger data items that the F# expression evaluator attaches to evaluation results,
 * plus the IType and IValue abstractions over inspected types and values. Each data item is a
 * DkmDataItem subclass that holds references captured when a result is built, so a later request
 * on that result can get them back. RawViewData, RowsData and RetypedData each point back to an
 * FSharpResultData. SequenceRowsData keeps an array of child results that has already been built.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace FSharp.ExpressionEvaluator
{
    [Serializable]
    class CompilerGeneratedData : Microsoft.VisualStudio.Debugger.DkmDataItem
    {
        /// <summary>
        /// The names are an immutable F# list, so sharing the list between items can't change it.
        /// </summary>
        internal Microsoft.FSharp.Collections.FSharpList<string> names;
        internal Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation.DkmClrValue clrValue;
        internal CompilerGeneratedData(Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation.DkmClrValue clrValue, Microsoft.FSharp.Collections.FSharpList<string> names)
        {
            this.clrValue = clrValue;
            this.names = names;
        }
    }

    [Serializable]
    class FSharpResultData : Microsoft.VisualStudio.Debugger.DkmDataItem
    {
        /// <summary>
        /// The F# view of the value, through IValue, kept beside the raw CLR value in clrValue so
        /// that both can be reached from one result.
        /// </summary>
        internal FSharp.ExpressionEvaluator.IValue value;
        internal string fullName;
        internal Microsoft.VisualStudio.Debugger.Clr.DkmClrType declaredType;
        internal Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation.DkmClrValue clrValue;
        /// <summary>
        /// The parameter order differs from the field order: callers pass the CLR value first and
        /// the full name last.
        /// </summary>
        internal FSharpResultData(Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation.DkmClrValue clrValue, FSharp.ExpressionEvaluator.IValue value, Microsoft.VisualStudio.Debugger.Clr.DkmClrType declaredType, string fullName)
        {
            this.clrValue = clrValue;
            this.value = value;
            this.declaredType = declaredType;
            this.fullName = fullName;
        }
    }

    interface IType
    {
        string FullName { get; }

        string Name { get; }

        string Namespace { get; }

        /// <summary>
        /// These are FSharpOption values, and in C# the None case is a null reference, so check for
        /// null before reading Value.
        /// </summary>
        Microsoft.FSharp.Core.FSharpOption<FSharp.ExpressionEvaluator.IType> DeclaringType { get; }

        Microsoft.FSharp.Core.FSharpOption<FSharp.ExpressionEvaluator.IType> BaseType { get; }

        Microsoft.FSharp.Collections.FSharpList<FSharp.ExpressionEvaluator.IType> Interfaces { get; }

        bool IsGenericParameter { get; }

        string DefinitionName { get; }

        Microsoft.FSharp.Collections.FSharpList<FSharp.ExpressionEvaluator.IType> GenericArguments { get; }

        /// <summary>
        /// Read ArrayRank and ElementType only after IsArray is true, since the interface defines
        /// no result for other types.
        /// </summary>
        bool IsArray { get; }

        int ArrayRank { get; }

        FSharp.ExpressionEvaluator.IType ElementType { get; }

        bool IsValueType { get; }

        bool IsEnum { get; }

        Microsoft.FSharp.Collections.FSharpList<FSharp.ExpressionEvaluator.AttributeData> Attributes { get; }

        Microsoft.FSharp.Collections.FSharpList<FSharp.ExpressionEvaluator.Field> Fields { get; }

        Microsoft.FSharp.Collections.FSharpList<FSharp.ExpressionEvaluator.Property> Properties { get; }

        Microsoft.FSharp.Collections.FSharpList<FSharp.ExpressionEvaluator.Method> Methods { get; }

        bool TypeExists(string fullName);

        /// <summary>
        /// Typed as object, so callers must cast it to the implementation's own type object.
        /// </summary>
        object Native { get; }

    }

    interface IValue
    {
        FSharp.ExpressionEvaluator.IType Type { get; }

        bool IsNull { get; }

        string Error { get; }

        object HostValue { get; }

        /// <summary>
        /// Field and Element each return another IValue, so walking into nested values stays inside
        /// this abstraction; Element is used together with ArrayLength.
        /// </summary>
        FSharp.ExpressionEvaluator.IValue Field(string name);

        int ArrayLength { get; }

        FSharp.ExpressionEvaluator.IValue Element(int index);

        string FallbackDisplay();
    }

    [Serializable]
    class ParentNameData : Microsoft.VisualStudio.Debugger.DkmDataItem
    {
        internal string fullName;
        internal ParentNameData(string fullName)
        {
            this.fullName = fullName;
        }
    }

    [Serializable]
    class RawViewData : Microsoft.VisualStudio.Debugger.DkmDataItem
    {
        /// <summary>
        /// A reference to the parent result, not a copy, so the parent's fields stay shared with
        /// this item.
        /// </summary>
        internal FSharp.ExpressionEvaluator.FSharpResultData parent;
        internal RawViewData(FSharp.ExpressionEvaluator.FSharpResultData parent)
        {
            this.parent = parent;
        }
    }

    [Serializable]
    class RetypedData : Microsoft.VisualStudio.Debugger.DkmDataItem
    {
        internal FSharp.ExpressionEvaluator.FSharpResultData sequence;
        internal Microsoft.VisualStudio.Debugger.Evaluation.DkmEvaluationResult original;
        /// <summary>
        /// Keeps the original evaluation result and the F# data for the same sequence side by side,
        /// so either one can be used later.
        /// </summary>
        internal RetypedData(Microsoft.VisualStudio.Debugger.Evaluation.DkmEvaluationResult original, FSharp.ExpressionEvaluator.FSharpResultData sequence)
        {
            this.original = original;
            this.sequence = sequence;
        }
    }

    [Serializable]
    class RowsData : Microsoft.VisualStudio.Debugger.DkmDataItem
    {
        /// <summary>
        /// The paged rows, stored together with the parent result they were built from.
        /// </summary>
        internal FSharp.ExpressionEvaluator.FSharpValues.Paged<FSharp.ExpressionEvaluator.Row> rows;
        internal FSharp.ExpressionEvaluator.FSharpResultData parent;
        internal RowsData(FSharp.ExpressionEvaluator.FSharpResultData parent, FSharp.ExpressionEvaluator.FSharpValues.Paged<FSharp.ExpressionEvaluator.Row> rows)
        {
            this.parent = parent;
            this.rows = rows;
        }
    }

    /// <summary>
    /// Every row of a static expansion. Only the first page is returned at once; GetItems pages
    /// the rest from here.
    /// </summary>
    [Serializable]
    class SequenceRowsData : Microsoft.VisualStudio.Debugger.DkmDataItem
    {
        internal Microsoft.VisualStudio.Debugger.Evaluation.DkmEvaluationResult[] rows;
        /// <summary>
        /// The array reference is stored as passed, so later changes to the caller's array show up
        /// here.
        /// </summary>
        internal SequenceRowsData(Microsoft.VisualStudio.Debugger.Evaluation.DkmEvaluationResult[] rows)
        {
            this.rows = rows;
        }
    }
}
