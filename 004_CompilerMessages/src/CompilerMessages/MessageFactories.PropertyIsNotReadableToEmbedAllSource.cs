/*
 * Defines small deferred message builders. Most classes capture one to three RichText values when
 * constructed. When invoked with a formatter that turns RichText into a string, they format each
 * captured value and pass the strings to a matching StringResources method. Classes deriving from
 * NumberedMessageFactory are F# functions from that formatter to the tuple of an int and a
 * RichText that the resource method returns, while TextMessageFactory subclasses return a plain
 * string. Formatting happens only inside Invoke, so one instance can be rendered with different
 * formatters, and the captured fields are read afresh on every call.
 */
namespace CompilerMessages
{
    using System;
    using NumberedMessageFactory = Microsoft.FSharp.Core.FSharpFunc<
                        Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>,
                        System.Tuple<int, FSharp.Compiler.Text.RichText>>;
    using RichFormatter = Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>;
    using RichText = FSharp.Compiler.Text.RichText;
    using TextMessageFactory = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>;

    internal static partial class MessageFactories
    {
        internal sealed partial class PropertyIsNotReadableError:NumberedMessageFactory
        {
            /// <summary>
            /// Applies the formatter to Arg and returns tcPropertyIsNotReadable's tuple unchanged,
            /// so the formatter alone decides how the RichText becomes text.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcPropertyIsNotReadable(rich.Invoke(Arg)); }
        }

        /// <summary>
        /// Serializable lets runtime serialization store the public Argument field; serializing an
        /// instance only succeeds if the RichText held there can itself be serialized.
        /// </summary>
        [System.Serializable]
        internal sealed class StaticPropertyError:NumberedMessageFactory
        {
            /// <summary>
            /// Public and writable: a value assigned after construction is what the next Invoke
            /// formats, since nothing is copied or formatted up front.
            /// </summary>
            public RichText Argument;
            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over this constructor, which stores its
            /// argument without any check; a null argument is accepted here and only reaches the
            /// formatter later.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal StaticPropertyError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Example: if rich maps Argument to "P", Invoke returns whatever
            /// tcPropertyIsStatic("P") returns. A null rich throws NullReferenceException here, at
            /// invocation time rather than at construction.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcPropertyIsStatic(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class PropertyCannotBeSetError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal PropertyCannotBeSetError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Same shape as StaticPropertyError: one formatter call per Invoke, with the result
            /// passed straight to tcPropertyCannotBeSet1. Nothing is cached, so invoking twice
            /// formats Argument twice.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcPropertyCannotBeSet1(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class InitOnlyPropertySetError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InitOnlyPropertySetError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcInitOnlyPropertyCannotBeSet1(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class InitOnlySetterCallError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InitOnlySetterCallError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Captures the same kind of value as InitOnlyPropertySetError but calls
            /// tcSetterForInitOnlyPropertyCannotBeCalled1; choosing the class is how a caller
            /// chooses the message.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcSetterForInitOnlyPropertyCannotBeCalled1(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class StaticEventError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal StaticEventError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcEventIsStatic(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class InstanceEventError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InstanceEventError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// StaticEventError and InstanceEventError differ only in the resource called, so
            /// constructing the wrong one yields the opposite message for the same argument.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcEventIsNotStatic(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class NamedArgumentMismatchError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal NamedArgumentMismatchError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcNamedArgumentDidNotMatch(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class InvalidActivePatternNameError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InvalidActivePatternNameError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcInvalidActivePatternName(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class OverrideArityMismatchError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal OverrideArityMismatchError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcOverrideArityMismatch(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class AbstractPropertyAccessorError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal AbstractPropertyAccessorError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcAbstractPropertyMissingGetOrSet(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class MemberHidesAbstractError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal MemberHidesAbstractError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcNewMemberHidesAbstractMember(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class MemberHidesAbstractSuffixError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal MemberHidesAbstractSuffixError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Differs from MemberHidesAbstractError only in calling the WithSuffix resource; both
            /// format their single argument the same way.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcNewMemberHidesAbstractMemberWithSuffix(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class NotInterfaceTypeError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal NotInterfaceTypeError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcTypeIsNotInterfaceType1(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class ModuleQualifiedAccessError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ModuleQualifiedAccessError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcModuleRequiresQualifiedAccess(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class OpenPartialPathError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal OpenPartialPathError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcOpenUsedWithPartiallyQualifiedPath(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class MemberLocalClassNameError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal MemberLocalClassNameError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcMemberAndLocalClassBindingHaveSameName(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class ExplicitStructuralEquatableError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ExplicitStructuralEquatableError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcImplementsIStructuralEquatableExplicitly(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class ExplicitEquatableError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ExplicitEquatableError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcImplementsIEquatableExplicitly(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class ExtensionTypeParameterMismatchError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ExtensionTypeParameterMismatchError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcDeclaredTypeParametersForExtensionDoNotMatchOriginal(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class ModuleAbbreviationNamespaceError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ModuleAbbreviationNamespaceError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcModuleAbbreviationForNamespace(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class TypeInvalidUseError:NumberedMessageFactory
        {
            /// <summary>
            /// Three independent captures, stored in the order the constructor receives them and
            /// formatted in that same order, so swapping constructor arguments swaps their
            /// positions in the message.
            /// </summary>
            public RichText FirstArgument, SecondArgument, ThirdArgument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TypeInvalidUseError(RichText firstArgument, RichText secondArgument, RichText thirdArgument) { this.FirstArgument = firstArgument; this.SecondArgument = secondArgument; this.ThirdArgument = thirdArgument; }
            /// <summary>
            /// C# evaluates call arguments left to right, so rich runs on FirstArgument, then
            /// SecondArgument, then ThirdArgument. That order only matters if the formatter has
            /// side effects. All three are formatted before tcTypeUsedInInvalidWay is called, so an
            /// exception from the formatter prevents the resource call.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcTypeUsedInInvalidWay(rich.Invoke(FirstArgument), rich.Invoke(SecondArgument), rich.Invoke(ThirdArgument)); }
        }

        [System.Serializable]
        internal sealed class MemberInvalidUseError:NumberedMessageFactory
        {
            public RichText FirstArgument, SecondArgument, ThirdArgument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal MemberInvalidUseError(RichText firstArgument, RichText secondArgument, RichText thirdArgument) { this.FirstArgument = firstArgument; this.SecondArgument = secondArgument; this.ThirdArgument = thirdArgument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcMemberUsedInInvalidWay(rich.Invoke(FirstArgument), rich.Invoke(SecondArgument), rich.Invoke(ThirdArgument)); }
        }

        [System.Serializable]
        internal sealed class AutoOpenIgnoredError:NumberedMessageFactory
        {
            public RichText FirstArgument, SecondArgument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal AutoOpenIgnoredError(RichText firstArgument, RichText secondArgument) { this.FirstArgument = firstArgument; this.SecondArgument = secondArgument; }
            /// <summary>
            /// Two-argument variant. Example: with rich mapping the captures to "A" and "M", the
            /// result is tcAttributeAutoOpenWasIgnored("A", "M").
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcAttributeAutoOpenWasIgnored(rich.Invoke(FirstArgument), rich.Invoke(SecondArgument)); }
        }

        [System.Serializable]
        internal sealed class UndefinedValueError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UndefinedValueError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.ilUndefinedValue(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class LabelNotFoundError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal LabelNotFoundError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.ilLabelNotFound(rich.Invoke(Argument)); }
        }

        /// <summary>
        /// Derives from TextMessageFactory, so Invoke returns the resource's string directly
        /// instead of a numbered tuple; code expecting the tuple-returning function type cannot
        /// accept an instance of this class.
        /// </summary>
        [System.Serializable]
        internal sealed class DynamicInvocationError:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DynamicInvocationError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Formats Argument once and returns the resource's string unchanged; the formatter's
            /// output is the only input to ilDynamicInvocationNotSupported.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return StringResources.ilDynamicInvocationNotSupported(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class AddressOfValueError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal AddressOfValueError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.ilAddressOfValueHereIsInvalid(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class StaticMethodNotLambdaError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal StaticMethodNotLambdaError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.ilStaticMethodIsNotLambda(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class PackageManagerUnknownError:NumberedMessageFactory
        {
            public RichText FirstArgument, SecondArgument, ThirdArgument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal PackageManagerUnknownError(RichText firstArgument, RichText secondArgument, RichText thirdArgument) { this.FirstArgument = firstArgument; this.SecondArgument = secondArgument; this.ThirdArgument = thirdArgument; }
            /// <summary>
            /// The global:: prefix resolves FSComp from the root namespace, so a same-named type
            /// reachable from CompilerMessages cannot take over this lookup. The three formatted
            /// strings are passed in declaration order.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.packageManagerUnknown(rich.Invoke(FirstArgument), rich.Invoke(SecondArgument), rich.Invoke(ThirdArgument)); }
        }

        [System.Serializable]
        internal sealed class PackageManagerError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal PackageManagerError(RichText argument) { this.Argument = argument; }
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.packageManagerError(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class CodepageProblemError:NumberedMessageFactory
        {
            /// <summary>
            /// Only Detail is RichText; CodePage is a plain int that never goes through the
            /// formatter.
            /// </summary>
            public int CodePage; public RichText Detail;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal CodepageProblemError(int codePage, RichText detail) { this.CodePage = codePage; this.Detail = detail; }
            /// <summary>
            /// Example: for CodePage 42 and a Detail that the formatter renders as "D", the call is
            /// optsProblemWithCodepage(42, "D"), with the int passed through as is.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsProblemWithCodepage(CodePage, rich.Invoke(Detail)); }
        }

        /// <summary>
        /// DelaySignOption, PublicSignOption, CompressMetadataOption and EmbedAllSourceOption are
        /// TextMessageFactory functions like DynamicInvocationError. Their Invoke yields a string
        /// from an FSComp resource rather than a tuple.
        /// </summary>
        [System.Serializable]
        internal sealed class DelaySignOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DelaySignOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Formats Argument on every call and returns optsDelaySign's string. Invoking again
            /// with the same formatter repeats the same formatting work.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsDelaySign(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class PublicSignOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal PublicSignOption(RichText argument) { this.Argument = argument; }
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsPublicSign(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class CompressMetadataOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal CompressMetadataOption(RichText argument) { this.Argument = argument; }
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsCompressMetadata(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class EmbedAllSourceOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal EmbedAllSourceOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Like the other option builders, this changes no state when invoked, so the same
            /// instance can be invoked repeatedly with different formatters and each call reflects
            /// the current Argument.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsEmbedAllSource(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed partial class DebugPMOption:TextMessageFactory
        {
            /// <summary>
            /// Holds the single RichText captured for this message; like the other Argument fields
            /// it is public and can be reassigned at any time.
            /// </summary>
            public RichText Argument;
        }
    }
}
