/*
 * Classifies a debugger evaluation result by which of four data items is attached to it. Each item
 * type gets its own case; when none is attached, a shared case with no payload is returned. Of
 * probes the result in a fixed order and builds the matching case through the New* factories.
 * Callers then branch on Tag or the Is* properties and read Item from the matching nested
 * subclass. Each subclass fixes its tag through the base constructor, and the equality, hashing
 * and cast branches rely on that tag matching the runtime subclass.
 */
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Debugger;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FSharp.ExpressionEvaluator
{
    /// <summary>
    /// CompilationMapping with SumType marks this class as an F# union shape, so the F# structured
    /// printing used by ToString and __DebugDisplay can print it as a union case with its payload.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
    internal class ResultKind : IEquatable<ResultKind>, IStructuralEquatable
    {
        /// <summary>
        /// Case number from 0 to 4, set once at construction; it selects the branch in every switch
        /// below and is compared first in equality.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        /// <summary>
        /// Single shared instance for tag 4, so Of hands back the same object for every result that
        /// has none of the four data items.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ResultKind _unique_OtherResult = new ResultKind(4);
        /// <summary>
        /// Stores the tag as given: the four subclass constructors pass 0 to 3, and the singleton
        /// passes 4. DynamicDependency keeps the listed members of ResultKind from being trimmed,
        /// for reflection-based access.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultKind)), DebuggerNonUserCode]
        internal ResultKind(int _tag)
        {
            this._tag = _tag;
        }
        /// <summary>
        /// Case 0, which wraps the FSharpResultData that Of found on the evaluation result.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(ResultKind.FSharpResultDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class FSharpResult : ResultKind
        {
            /// <summary>
            /// Equality and hashing read this field directly, and Item exposes it to callers.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpResultData item;
            /// <summary>
            /// Passes tag 0, so IsFSharpResult and the case 0 branches, which cast to this type,
            /// select it.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultKind)), DebuggerNonUserCode]
            internal FSharpResult(FSharpResultData item) : base(0)
            {
                // The item is stored without a check, so a null passed to the factory is kept as
                // is.
                this.item = item;
            }
            /// <summary>
            /// The CompilationMapping field entry (case 0, field 0) ties this property to the case
            /// payload for reflection-based readers.
            /// </summary>
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            internal FSharpResultData Item { [DebuggerNonUserCode] get { return this.item; } }
        }

        /// <summary>
        /// Case 1, which wraps the RawViewData found on the evaluation result.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(ResultKind.RawViewResultDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class RawViewResult : ResultKind
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly RawViewData item;
            /// <summary>
            /// Passes tag 1; the case 1 branches of Equals and GetHashCode cast to this type on
            /// that tag alone.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultKind)), DebuggerNonUserCode]
            internal RawViewResult(RawViewData item) : base(1)
            {
                this.item = item;
            }
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            internal RawViewData Item { [DebuggerNonUserCode] get { return this.item; } }
        }

        /// <summary>
        /// Case 2, which wraps the CompilerGeneratedData found on the evaluation result.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(ResultKind.CompilerGeneratedResultDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class CompilerGeneratedResult : ResultKind
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly CompilerGeneratedData item;
            /// <summary>
            /// Passes tag 2, which IsCompilerGeneratedResult and the case 2 casts depend on.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultKind)), DebuggerNonUserCode]
            internal CompilerGeneratedResult(CompilerGeneratedData item) : base(2)
            {
                this.item = item;
            }
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            internal CompilerGeneratedData Item { [DebuggerNonUserCode] get { return this.item; } }
        }

        /// <summary>
        /// Case 3, which wraps the RetypedData found on the evaluation result.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(ResultKind.RetypedResultDebugProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class RetypedResult : ResultKind
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly RetypedData item;
            /// <summary>
            /// Passes tag 3, which IsRetypedResult and the case 3 casts depend on.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultKind)), DebuggerNonUserCode]
            internal RetypedResult(RetypedData item) : base(3)
            {
                this.item = item;
            }
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            internal RetypedData Item { [DebuggerNonUserCode] get { return this.item; } }
        }

        /// <summary>
        /// Returns the shared singleton rather than allocating, so two OtherResult values are the
        /// same reference, and Equals also reports them equal through its default branch.
        /// </summary>
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static ResultKind OtherResult { [CompilationMapping(SourceConstructFlags.UnionCase, 4), DebuggerNonUserCode] get => _unique_OtherResult; }

        /// <summary>
        /// Factory for case 0. Of calls it only with a non-null item, but the factory itself does
        /// not check.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0), DebuggerNonUserCode]
        internal static ResultKind NewFSharpResult(FSharpResultData item)
        {
            return new ResultKind.FSharpResult(item);
        }

        /// <summary>
        /// Each Is* property compares Tag with its case number, so it agrees with the runtime
        /// subclass only while the constructors keep their fixed tags.
        /// </summary>
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsFSharpResult { [DebuggerNonUserCode] get { return Tag == 0; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 1), DebuggerNonUserCode]
        internal static ResultKind NewRawViewResult(RawViewData item)
        {
            return new ResultKind.RawViewResult(item);
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsRawViewResult { [DebuggerNonUserCode] get { return Tag == 1; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 2), DebuggerNonUserCode]
        internal static ResultKind NewCompilerGeneratedResult(CompilerGeneratedData item)
        {
            return new ResultKind.CompilerGeneratedResult(item);
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsCompilerGeneratedResult { [DebuggerNonUserCode] get { return Tag == 2; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 3), DebuggerNonUserCode]
        internal static ResultKind NewRetypedResult(RetypedData item)
        {
            return new ResultKind.RetypedResult(item);
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsRetypedResult { [DebuggerNonUserCode] get { return Tag == 3; } }

        /// <summary>
        /// Tag 4 has no subclass, so in this case there is no Item to read.
        /// </summary>
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsOtherResult { [DebuggerNonUserCode] get { return Tag == 4; } }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Tag { [DebuggerNonUserCode] get { return this._tag; } }

        /// <summary>
        /// Feeds the DebuggerDisplay attributes on this class and on each case subclass, formatting
        /// the value with F# %A structured printing; the nq specifier in those attributes drops the
        /// surrounding quotes.
        /// </summary>
        [SpecialName, DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ResultKind, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Uses the same structured printing as __DebugDisplay, but with the shorter "%+A" format
        /// string.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ResultKind, string>, Unit, string, string, ResultKind>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Mixes three terms: a fixed constant, the payload hash under comp, and a term derived
        /// from the tag. The tag term is (tag &lt;&lt; 6) + (tag &gt;&gt; 2). For tag 2 that is 128
        /// + 0 = 128, giving -1640531527 + itemHash + 128; tag 0 adds 0, tag 1 adds 64 and tag 3
        /// adds 192. The sum wraps on overflow in C#'s default unchecked context.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                switch (this.Tag)
                {
                    case 0:
                        {
                            // The cast holds because only FSharpResult sets tag 0.
                            ResultKind.FSharpResult fSharpResult = (ResultKind.FSharpResult)(object)this;
                            // hash is set to the case number before the mixing expression reads
                            // it.
                            hash = 0;
                            return -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpResultData>(comp, fSharpResult.item) + ((hash << 6) + (hash >> 2));
                        }
                    case 1:
                        {
                            ResultKind.RawViewResult rawViewResult = (ResultKind.RawViewResult)(object)this;
                            hash = 1;
                            return -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RawViewData>(comp, rawViewResult.item) + ((hash << 6) + (hash >> 2));
                        }
                    case 2:
                        {
                            ResultKind.CompilerGeneratedResult compilerGeneratedResult = (ResultKind.CompilerGeneratedResult)(object)this;
                            hash = 2;
                            return -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<CompilerGeneratedData>(comp, compilerGeneratedResult.item) + ((hash << 6) + (hash >> 2));
                        }
                    case 3:
                        {
                            ResultKind.RetypedResult retypedResult = (ResultKind.RetypedResult)(object)this;
                            hash = 3;
                            return -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<RetypedData>(comp, retypedResult.item) + ((hash << 6) + (hash >> 2));
                        }
                    // Tag 4 carries no payload, so its hash is the tag itself, 4.
                    default:
                        return _tag;
                }
            }
            return 0;
        }

        /// <summary>
        /// Delegates to the comparer overload, passing the library's generic equality comparer;
        /// sealed so no case subclass can replace it.
        /// </summary>
        public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Values with different tags are never equal; values with the same tag compare their
        /// payloads with comp. For example, two RawViewResult values are equal exactly when comp
        /// reports their RawViewData items equal.
        /// </summary>
        internal bool Equals(ResultKind obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int thisTag = _tag;
                    int thatTag = obj._tag;
                    // Tags are compared before obj is cast, so each branch's cast matches obj's
                    // runtime subclass.
                    if (thisTag == thatTag)
                    {
                        switch (this.Tag)
                        {
                            case 0:
                                {
                                    ResultKind.FSharpResult fSharpResult = (ResultKind.FSharpResult)(object)this;
                                    ResultKind.FSharpResult fSharpResult2 = (ResultKind.FSharpResult)(object)obj;
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpResultData>(comp, fSharpResult.item, fSharpResult2.item);
                                }
                            case 1:
                                {
                                    ResultKind.RawViewResult rawViewResult = (ResultKind.RawViewResult)(object)this;
                                    ResultKind.RawViewResult rawViewResult2 = (ResultKind.RawViewResult)(object)obj;
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<RawViewData>(comp, rawViewResult.item, rawViewResult2.item);
                                }
                            case 2:
                                {
                                    ResultKind.CompilerGeneratedResult compilerGeneratedResult = (ResultKind.CompilerGeneratedResult)(object)this;
                                    ResultKind.CompilerGeneratedResult compilerGeneratedResult2 = (ResultKind.CompilerGeneratedResult)(object)obj;
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<CompilerGeneratedData>(comp, compilerGeneratedResult.item, compilerGeneratedResult2.item);
                                }
                            case 3:
                                {
                                    ResultKind.RetypedResult retypedResult = (ResultKind.RetypedResult)(object)this;
                                    ResultKind.RetypedResult retypedResult2 = (ResultKind.RetypedResult)(object)obj;
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<RetypedData>(comp, retypedResult.item, retypedResult2.item);
                                }
                            default:
                                // Two tag-4 values have no payload to compare, so matching tags
                                // alone make them equal.
                                return true;
                        }
                    }
                    return false;
                }
                return false;
            }
            return obj is null;
        }

        /// <summary>
        /// Entry point for IStructuralEquatable; any argument that is not a ResultKind, including
        /// null, gives false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (obj is ResultKind resultKind)
            {
                return Equals(resultKind, comp);
            }
            return false;
        }

        /// <summary>
        /// Probes the evaluation result in a fixed order: FSharpResultData, then RawViewData, then
        /// CompilerGeneratedData, then RetypedData. The first item found is wrapped in its case. If
        /// a result carries both RawViewData and RetypedData, it becomes a RawViewResult and the
        /// RetypedData is ignored. With none attached, the shared OtherResult is returned.
        /// </summary>
        internal static ResultKind Of(DkmEvaluationResult result)
        {
            // A null from GetDataItem counts as that item type being absent and moves the probe on
            // to the next type.
            FSharpResultData fSharpResultData = result.GetDataItem<FSharpResultData>();
            if (fSharpResultData == null)
            {
                RawViewData rawViewData = result.GetDataItem<RawViewData>();
                if (rawViewData == null)
                {
                    CompilerGeneratedData compilerGeneratedData = result.GetDataItem<CompilerGeneratedData>();
                    if (compilerGeneratedData == null)
                    {
                        RetypedData retypedData = result.GetDataItem<RetypedData>();
                        if (retypedData == null)
                        {
                            // No candidate item was attached, so the singleton is returned rather
                            // than a new object.
                            return ResultKind.OtherResult;
                        }
                        return ResultKind.NewRetypedResult(retypedData);
                    }
                    return ResultKind.NewCompilerGeneratedResult(compilerGeneratedData);
                }
                return ResultKind.NewRawViewResult(rawViewData);
            }
            return ResultKind.NewFSharpResult(fSharpResultData);
        }

        /// <summary>
        /// Performs the same tag-then-payload comparison as the comparer overload, but compares
        /// payloads with the library's generic equality rather than a supplied comparer.
        /// </summary>
        public bool Equals(ResultKind obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int thisTag = _tag;
                    int thatTag = obj._tag;
                    // Mismatched tags return false before any cast is tried.
                    if (thisTag == thatTag)
                    {
                        switch (this.Tag)
                        {
                            case 0:
                                {
                                    ResultKind.FSharpResult fSharpResult = (ResultKind.FSharpResult)(object)this;
                                    ResultKind.FSharpResult fSharpResult2 = (ResultKind.FSharpResult)(object)obj;
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpResultData>(fSharpResult.item, fSharpResult2.item);
                                }
                            case 1:
                                {
                                    ResultKind.RawViewResult rawViewResult = (ResultKind.RawViewResult)(object)this;
                                    ResultKind.RawViewResult rawViewResult2 = (ResultKind.RawViewResult)(object)obj;
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RawViewData>(rawViewResult.item, rawViewResult2.item);
                                }
                            case 2:
                                {
                                    ResultKind.CompilerGeneratedResult compilerGeneratedResult = (ResultKind.CompilerGeneratedResult)(object)this;
                                    ResultKind.CompilerGeneratedResult compilerGeneratedResult2 = (ResultKind.CompilerGeneratedResult)(object)obj;
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<CompilerGeneratedData>(compilerGeneratedResult.item, compilerGeneratedResult2.item);
                                }
                            case 3:
                                {
                                    ResultKind.RetypedResult retypedResult = (ResultKind.RetypedResult)(object)this;
                                    ResultKind.RetypedResult retypedResult2 = (ResultKind.RetypedResult)(object)obj;
                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<RetypedData>(retypedResult.item, retypedResult2.item);
                                }
                            default:
                                // Two tag-4 values carry no payload, so they are equal once their
                                // tags match.
                                return true;
                        }
                    }
                    return false;
                }
                return false;
            }
            return obj is null;
        }

        /// <summary>
        /// Sealed so that every case subclass shares this behaviour; null and any argument that is
        /// not a ResultKind give false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (obj is ResultKind resultKind)
            {
                return Equals(resultKind);
            }
            return false;
        }

        /// <summary>
        /// The debugger shows this proxy in place of an FSharpResult, as named by that subclass's
        /// DebuggerTypeProxy attribute, so only Item appears and the tag and raw field stay hidden.
        /// </summary>
        [SpecialName]
        internal class FSharpResultDebugProxy
        {
            /// <summary>
            /// Hidden so that the proxy view lists only Item.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ResultKind.FSharpResult _obj;
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultKind)), DebuggerNonUserCode]
            public FSharpResultDebugProxy(ResultKind.FSharpResult obj)
            {
                _obj = obj;
            }
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public FSharpResultData Item { [DebuggerNonUserCode] get { return _obj.item; } }
        }
        /// <summary>
        /// Plays the same debugger-view role for RawViewResult and shows only its RawViewData
        /// payload.
        /// </summary>
        [SpecialName]
        internal class RawViewResultDebugProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ResultKind.RawViewResult _obj;
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultKind)), DebuggerNonUserCode]
            public RawViewResultDebugProxy(ResultKind.RawViewResult obj)
            {
                _obj = obj;
            }
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public RawViewData Item { [DebuggerNonUserCode] get { return _obj.item; } }
        }
        /// <summary>
        /// Plays the same debugger-view role for CompilerGeneratedResult and shows only its
        /// CompilerGeneratedData payload.
        /// </summary>
        [SpecialName]
        internal class CompilerGeneratedResultDebugProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ResultKind.CompilerGeneratedResult _obj;
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultKind)), DebuggerNonUserCode]
            public CompilerGeneratedResultDebugProxy(ResultKind.CompilerGeneratedResult obj)
            {
                _obj = obj;
            }
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public CompilerGeneratedData Item { [DebuggerNonUserCode] get { return _obj.item; } }
        }
        /// <summary>
        /// Plays the same debugger-view role for RetypedResult and shows only its RetypedData
        /// payload.
        /// </summary>
        [SpecialName]
        internal class RetypedResultDebugProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ResultKind.RetypedResult _obj;
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ResultKind)), DebuggerNonUserCode]
            public RetypedResultDebugProxy(ResultKind.RetypedResult obj)
            {
                _obj = obj;
            }
            /// <summary>
            /// Reads the payload field directly from the wrapped case rather than going through its
            /// Item property.
            /// </summary>
            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            public RetypedData Item { [DebuggerNonUserCode] get { return _obj.item; } }
        }
    }
}
