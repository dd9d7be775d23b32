/*
 * Captures diagnostic message arguments as F# function objects and turns them into formatted
 * resource messages only when asked. Each class that overrides Invoke here stores one to four
 * RichText values through its constructor. Invoke receives a RichText-to-string converter, applies
 * it to each stored value in field order, and passes the resulting strings to one matching
 * StringResources method, returning that method's Tuple<int, RichText> unchanged. Because
 * conversion happens inside Invoke, one instance can be rendered by any converter supplied later,
 * and nothing is cached between calls. The classes share no state; each instance owns its public
 * fields.
 */
using System;
using System.Diagnostics;
using FSharp.Compiler.Text;
using Microsoft.FSharp.Core;

namespace CompilerMessages
{
    internal static partial class MessageFactories
    {
        internal sealed partial class UnexpectedExceptionFromProvidedMemberMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            /// <summary>
            /// The debugger attribute makes debuggers running with Just My Code step over this
            /// constructor. It stores the four arguments positionally, and Invoke relies on First
            /// through Fourth keeping that argument order.
            /// </summary>
            [DebuggerNonUserCode]
            internal UnexpectedExceptionFromProvidedMemberMessage(RichText first, RichText second, RichText third, RichText fourth)
            {
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
            }
            /// <summary>
            /// Nothing is converted at construction, so each call applies the supplied converter
            /// afresh, and two calls with different converters can give different text from the
            /// same instance.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // C# evaluates arguments left to right, so rich runs on First, Second, Third, then
                // Fourth; if any of those calls throws, the later ones and the resource call never
                // run.
                return StringResources.etUnexpectedExceptionFromProvidedMemberMember(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third), rich.Invoke(Fourth));
            }
        }
        /// <summary>
        /// Single-value wrapper. The Serializable attribute lets runtime formatters persist the
        /// instance with all its fields, so the stored RichText must itself be serializable for
        /// that to succeed.
        /// </summary>
        [Serializable]
        internal sealed class InvalidStaticArgumentMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            /// <summary>
            /// Public and writable: a value assigned after construction is what the next Invoke
            /// renders, because the field is read only at Invoke time.
            /// </summary>
            public RichText First;
            [DebuggerNonUserCode]
            internal InvalidStaticArgumentMessage(RichText first)
            {
                // No null check is made here; a null argument is stored and later handed to the
                // converter as it is.
                this.First = first;
            }
            /// <summary>
            /// A null converter makes rich.Invoke throw NullReferenceException before any resource
            /// method is reached.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // For a converter c the result is exactly etInvalidStaticArgument(c(First)); the
                // tuple is passed back without inspection.
                return StringResources.etInvalidStaticArgument(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Two-value wrapper; keeping the values in separate fields lets each be converted on its
        /// own at render time.
        /// </summary>
        [Serializable]
        internal sealed class UnknownStaticArgumentKindMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            [DebuggerNonUserCode]
            internal UnknownStaticArgumentKindMessage(RichText first, RichText second)
            {
                this.First = first;
                this.Second = second;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Trace: with a converter c, Invoke(c) calls c(First), then c(Second), and passes
                // the two strings in that order as the resource method's first and second
                // arguments.
                return StringResources.etUnknownStaticArgumentKind(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Four-value wrapper. The resource method takes its arguments by position, so the order in
        /// which they are stored decides where each text appears in the message.
        /// </summary>
        [Serializable]
        internal sealed class ProviderDesignerAssemblyDependencyMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            public RichText Third;
            public RichText Fourth;
            [DebuggerNonUserCode]
            internal ProviderDesignerAssemblyDependencyMessage(RichText first, RichText second, RichText third, RichText fourth)
            {
                // These assignments match parameter order one to one. Reordering them would
                // silently swap texts inside the rendered message, since nothing checks which
                // value lands in which field.
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Four converter calls come before the one resource call. A slow converter, or one
                // with side effects, runs once per field on every Invoke, with no caching.
                return StringResources.etProviderHasDesignerAssemblyDependency(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third), rich.Invoke(Fourth));
            }
        }
        /// <summary>
        /// Same shape as the class above but tied to a different resource method, so choosing which
        /// class to construct is what selects the message.
        /// </summary>
        [Serializable]
        internal sealed class ProviderDesignerAssemblyExceptionMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            public RichText Third;
            public RichText Fourth;
            [DebuggerNonUserCode]
            internal ProviderDesignerAssemblyExceptionMessage(RichText first, RichText second, RichText third, RichText fourth)
            {
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Arguments keep the same First-to-Fourth positions as the constructor parameters,
                // so callers must supply them in the order this resource method expects.
                return StringResources.etProviderHasDesignerAssemblyException(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third), rich.Invoke(Fourth));
            }
        }
        /// <summary>
        /// Single-value wrapper for the null-result message.
        /// </summary>
        [Serializable]
        internal sealed class ProviderReturnedNullMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal ProviderReturnedNullMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Only First is converted, and the converter's string goes straight into
                // etProviderReturnedNull.
                return StringResources.etProviderReturnedNull(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Single-value wrapper; its lone field is the only input the rendered message receives.
        /// </summary>
        [Serializable]
        internal sealed class TypeProviderConstructorExceptionMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal TypeProviderConstructorExceptionMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Exactly one converter call and one resource call happen per Invoke.
                return StringResources.etTypeProviderConstructorException(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Single-value wrapper; a null First is not replaced with a default here, and what the
        /// converter does with it decides the outcome.
        /// </summary>
        [Serializable]
        internal sealed class NullProvidedExpressionMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal NullProvidedExpressionMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etNullProvidedExpression(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Three-value wrapper; Invoke converts all three before the resource method sees any of
        /// them.
        /// </summary>
        [Serializable]
        internal sealed class ProvidedAppliedTypeWrongNameMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            public RichText Third;
            [DebuggerNonUserCode]
            internal ProvidedAppliedTypeWrongNameMessage(RichText first, RichText second, RichText third)
            {
                this.First = first;
                this.Second = second;
                this.Third = third;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Trace with converter c: the resource method receives c(First), c(Second) and
                // c(Third) as its first, second and third arguments.
                return StringResources.etProvidedAppliedTypeHadWrongName(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third));
            }
        }
        /// <summary>
        /// Same fields as the class above; only the resource method called in Invoke differs, so
        /// swapping the two classes changes the message text.
        /// </summary>
        [Serializable]
        internal sealed class ProvidedAppliedMethodWrongNameMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            public RichText Third;
            [DebuggerNonUserCode]
            internal ProvidedAppliedMethodWrongNameMessage(RichText first, RichText second, RichText third)
            {
                this.First = first;
                this.Second = second;
                this.Third = third;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // The converter is applied to each stored value on every call, so output tracks
                // the current field values, not those at construction.
                return StringResources.etProvidedAppliedMethodHadWrongName(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third));
            }
        }
        /// <summary>
        /// Two-value wrapper routed to tcTypeTestLossy.
        /// </summary>
        [Serializable]
        internal sealed class TypeTestLossyMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            [DebuggerNonUserCode]
            internal TypeTestLossyMessage(RichText first, RichText second)
            {
                this.First = first;
                this.Second = second;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.tcTypeTestLossy(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Shares its two-field shape with the neighbouring type-test classes; the resource method
        /// in Invoke is the only difference.
        /// </summary>
        [Serializable]
        internal sealed class TypeCastErasedMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            [DebuggerNonUserCode]
            internal TypeCastErasedMessage(RichText first, RichText second)
            {
                this.First = first;
                this.Second = second;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.tcTypeCastErased(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Two-value wrapper whose Invoke targets tcTypeTestErased instead of the cast variant
        /// above.
        /// </summary>
        [Serializable]
        internal sealed class TypeTestErasedMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            [DebuggerNonUserCode]
            internal TypeTestErasedMessage(RichText first, RichText second)
            {
                this.First = first;
                this.Second = second;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.tcTypeTestErased(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Two-value wrapper; both values are needed because the resource method takes two strings.
        /// </summary>
        [Serializable]
        internal sealed class InvalidTypeProviderAssemblyNameMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            [DebuggerNonUserCode]
            internal InvalidTypeProviderAssemblyNameMessage(RichText first, RichText second)
            {
                this.First = first;
                this.Second = second;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etInvalidTypeProviderAssemblyName(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Two-value wrapper; the order of First and Second maps directly onto the resource
        /// method's parameters.
        /// </summary>
        [Serializable]
        internal sealed class InferredGenericTypeInconsistencyMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            [DebuggerNonUserCode]
            internal InferredGenericTypeInconsistencyMessage(RichText first, RichText second)
            {
                this.First = first;
                this.Second = second;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.tcInferredGenericTypeGivesRiseToInconsistency(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Single-value wrapper whose Invoke names its resource class with full global
        /// qualification.
        /// </summary>
        [Serializable]
        internal sealed class CannotOverrideSealedMethodMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal CannotOverrideSealedMethodMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // The global:: prefix starts name lookup at the global namespace, so a type named
                // FSComp or StringResources inside CompilerMessages cannot shadow it. The
                // unqualified calls above instead use normal lookup outward from CompilerMessages.
                return global::FSComp.StringResources.tcCannotOverrideSealedMethod(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Four-value wrapper; each field is converted separately before the resource call.
        /// </summary>
        [Serializable]
        internal sealed class ProviderErrorWithContextMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            public RichText Third;
            public RichText Fourth;
            [DebuggerNonUserCode]
            internal ProviderErrorWithContextMessage(RichText first, RichText second, RichText third, RichText fourth)
            {
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Trace: Invoke(c) returns etProviderErrorWithContext(c(First), c(Second),
                // c(Third), c(Fourth)), with the converter run four times in that order.
                return global::FSComp.StringResources.etProviderErrorWithContext(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third), rich.Invoke(Fourth));
            }
        }
        /// <summary>
        /// Two-value wrapper.
        /// </summary>
        [Serializable]
        internal sealed class ProvidedTypeWithNameExceptionMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            [DebuggerNonUserCode]
            internal ProvidedTypeWithNameExceptionMessage(RichText first, RichText second)
            {
                this.First = first;
                this.Second = second;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Both values pass through the converter before the resource call; an exception in
                // the first conversion stops the second.
                return global::FSComp.StringResources.etProvidedTypeWithNameException(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Single-value wrapper; the stored value itself is not checked for being null or empty
        /// here.
        /// </summary>
        [Serializable]
        internal sealed class ProvidedTypeNullOrEmptyNameMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal ProvidedTypeNullOrEmptyNameMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.etProvidedTypeWithNullOrEmptyName(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Two-value wrapper; the converted strings are handed over as they are, with no filtering
        /// of characters in this code.
        /// </summary>
        [Serializable]
        internal sealed class IllegalTypeNameCharactersMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            [DebuggerNonUserCode]
            internal IllegalTypeNameCharactersMessage(RichText first, RichText second)
            {
                this.First = first;
                this.Second = second;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.etIllegalCharactersInTypeName(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Single-value wrapper.
        /// </summary>
        [Serializable]
        internal sealed class JoinMustUseSimplePatternMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal JoinMustUseSimplePatternMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.tcJoinMustUseSimplePattern(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Single-value wrapper; conversion and the resource call happen only when Invoke runs.
        /// </summary>
        [Serializable]
        internal sealed class MissingCustomOperationMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal MissingCustomOperationMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.tcMissingCustomOperation(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Four-value wrapper; all four values must be supplied at construction because the
        /// constructor has no optional parameters.
        /// </summary>
        [Serializable]
        internal sealed class StaticParameterRequiresValueMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            public RichText Third;
            public RichText Fourth;
            [DebuggerNonUserCode]
            internal StaticParameterRequiresValueMessage(RichText first, RichText second, RichText third, RichText fourth)
            {
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Four converter calls, left to right, then one resource call whose tuple is
                // returned unchanged.
                return global::FSComp.StringResources.etStaticParameterRequiresAValue(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third), rich.Invoke(Fourth));
            }
        }
        /// <summary>
        /// Two-value wrapper.
        /// </summary>
        [Serializable]
        internal sealed class NoStaticParameterWithNameMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            [DebuggerNonUserCode]
            internal NoStaticParameterWithNameMessage(RichText first, RichText second)
            {
                this.First = first;
                this.Second = second;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.etNoStaticParameterWithName(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Single-value wrapper.
        /// </summary>
        [Serializable]
        internal sealed class StaticParameterAlreadyHasValueMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal StaticParameterAlreadyHasValueMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.etStaticParameterAlreadyHasValue(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Single-value wrapper; construction only stores the value, and no lookup happens until
        /// Invoke.
        /// </summary>
        [Serializable]
        internal sealed class MultipleStaticParameterWithNameMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal MultipleStaticParameterWithNameMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.etMultipleStaticParameterWithName(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Single-value wrapper.
        /// </summary>
        [Serializable]
        internal sealed class CustomOperationNotOverloadableMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal CustomOperationNotOverloadableMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.tcCustomOperationMayNotBeOverloaded(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Single-value wrapper; First is the only text the message is built from.
        /// </summary>
        [Serializable]
        internal sealed class ProvidedTypeReferenceMissingArgumentMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal ProvidedTypeReferenceMissingArgumentMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.etProvidedTypeReferenceMissingArgument(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Single-value wrapper whose Invoke sends First's converted text to
        /// etProvidedTypeReferenceInvalidText.
        /// </summary>
        [Serializable]
        internal sealed class ProvidedTypeReferenceInvalidTextMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal ProvidedTypeReferenceInvalidTextMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.etProvidedTypeReferenceInvalidText(rich.Invoke(First));
            }
        }
        /// <summary>
        /// One-argument form; the numbered class below takes two arguments and calls a separate
        /// resource method.
        /// </summary>
        [Serializable]
        internal sealed class CustomOperationNotUsedCorrectlyMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            [DebuggerNonUserCode]
            internal CustomOperationNotUsedCorrectlyMessage(RichText first)
            {
                this.First = first;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.tcCustomOperationNotUsedCorrectly(rich.Invoke(First));
            }
        }
        /// <summary>
        /// Two-argument counterpart of the class above, so which one a caller builds depends on how
        /// many values it has to report.
        /// </summary>
        [Serializable]
        internal sealed class CustomOperationNotUsedCorrectly2Message : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText First;
            public RichText Second;
            [DebuggerNonUserCode]
            internal CustomOperationNotUsedCorrectly2Message(RichText first, RichText second)
            {
                this.First = first;
                this.Second = second;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Converts First, then Second, and forwards both strings to
                // tcCustomOperationNotUsedCorrectly2.
                return global::FSComp.StringResources.tcCustomOperationNotUsedCorrectly2(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        [Serializable]
        internal sealed partial class JoinTextMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            /// <summary>
            /// This class's function type returns a string, not a Tuple&lt;int, RichText&gt;, so it
            /// cannot stand in where the tuple-returning message functions above are expected.
            /// </summary>
            public RichText First;
            public RichText Second;
            public RichText Third;
            /// <summary>
            /// Stores three values in parameter order; like the other constructors, it does no
            /// validation.
            /// </summary>
            [DebuggerNonUserCode]
            internal JoinTextMessage(RichText first, RichText second, RichText third)
            {
                this.First = first;
                this.Second = second;
                this.Third = third;
            }
        }
    }
}
