/*
 * Builds provided-type diagnostic messages lazily. Each nested class is an F# function object that
 * takes one to five RichText parts (plus an int in one case) in its constructor. When it is
 * invoked with a RichText-to-string renderer, it renders those parts through that renderer and
 * hands the strings to the matching StringResources formatter. The formatter's Tuple<int,
 * RichText> is returned unchanged. The captured fields are an instance's only state and are read
 * again on every Invoke, so one message object can be rendered several times, even with different
 * renderers, and nothing is cached between calls.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using FSharp.Compiler.Text;
using FSComp;

namespace CompilerMessages
{
    internal static partial class MessageFactories
    {
        internal sealed partial class IllegalNamespaceNameCharacters : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            /// <summary>
            /// Renders Arg0 and then Arg1 through the caller's renderer and returns the pair from
            /// etIllegalCharactersInNamespaceName built from the two resulting strings.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // C# evaluates call arguments left to right, so the renderer always sees Arg0
                // before Arg1; that order matters if the renderer buffers output or counts calls.
                return StringResources.etIllegalCharactersInNamespaceName(rich.Invoke(Arg0), rich.Invoke(Arg1));
            }
        }
        /// <summary>
        /// Single-part message. As the type is [Serializable], its public fields are what a
        /// serializer writes out, so any field added here must itself be of a serializable type or
        /// serializing the function value will fail.
        /// </summary>
        [Serializable]
        internal sealed class NullOrEmptyMemberName : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            /// <summary>
            /// Public and mutable: assigning this after construction changes what the next Invoke
            /// renders, because Invoke reads the field each time instead of a value fixed in the
            /// constructor.
            /// </summary>
            public RichText FirstPart;
            /// <summary>
            /// DebuggerNonUserCode makes the debugger treat this assignment-only constructor as
            /// non-user code, so stepping into a message construction passes straight over it.
            /// </summary>
            [DebuggerNonUserCode]
            internal NullOrEmptyMemberName(RichText firstPart)
            {
                this.FirstPart = firstPart;
            }
            /// <summary>
            /// Trace: with a renderer returning a part's plain text and a FirstPart reading Foo,
            /// this calls etNullOrEmptyMemberName("Foo") and returns its tuple as is; a second
            /// Invoke runs the renderer again.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etNullOrEmptyMemberName(rich.Invoke(FirstPart));
            }
        }
        /// <summary>
        /// Same shape as NullOrEmptyMemberName but bound to etNullMember. Both classes share the
        /// same base function type, so using one where the other was meant still compiles and only
        /// shows up as different message text.
        /// </summary>
        [Serializable]
        internal sealed class NullMember : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            [DebuggerNonUserCode]
            internal NullMember(RichText firstPart)
            {
                this.FirstPart = firstPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etNullMember(rich.Invoke(FirstPart));
            }
        }
        /// <summary>
        /// Two-part message: FirstPart fills the formatter's first slot and SecondPart its second,
        /// so swapping the constructor arguments swaps them in the finished text.
        /// </summary>
        [Serializable]
        internal sealed class NullMemberDeclaringType : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal NullMemberDeclaringType(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            /// <summary>
            /// If the renderer throws while rendering FirstPart, SecondPart is never rendered and
            /// etNullMemberDeclaringType is never called.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etNullMemberDeclaringType(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Three-part message whose Invoke calls
        /// etNullMemberDeclaringTypeDifferentFromProvidedType; that formatter, not one named after
        /// the class, is the one to look at when the wording must change.
        /// </summary>
        [Serializable]
        internal sealed class MemberDeclaringTypeMismatch : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            public RichText ThirdPart;
            [DebuggerNonUserCode]
            internal MemberDeclaringTypeMismatch(RichText firstPart, RichText secondPart, RichText thirdPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
                this.ThirdPart = thirdPart;
            }
            /// <summary>
            /// The renderer runs three times per call, once per part in the order First, Second,
            /// Third, before the formatter is entered; a failure on SecondPart leaves ThirdPart
            /// unrendered and produces no tuple.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etNullMemberDeclaringTypeDifferentFromProvidedType(rich.Invoke(FirstPart), rich.Invoke(SecondPart), rich.Invoke(ThirdPart));
            }
        }
        /// <summary>
        /// Two-part message for etHostingAssemblyFoundWithoutHosts; the constructor takes the parts
        /// in the same order the formatter receives them.
        /// </summary>
        [Serializable]
        internal sealed class HostingAssemblyWithoutHosts : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal HostingAssemblyWithoutHosts(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etHostingAssemblyFoundWithoutHosts(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Two-part form of the empty-namespace message. EmptyNamespaceNotAllowed below is the
        /// one-part form, so a caller picks between them by how many parts it has.
        /// </summary>
        [Serializable]
        internal sealed class EmptyNamespaceOfTypeNotAllowed : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal EmptyNamespaceOfTypeNotAllowed(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etEmptyNamespaceOfTypeNotAllowed(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// One-part empty-namespace message. Its constructor fixes the formatter's arity at one, so
        /// there is no way to pass the extra part the two-part form takes.
        /// </summary>
        [Serializable]
        internal sealed class EmptyNamespaceNotAllowed : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            [DebuggerNonUserCode]
            internal EmptyNamespaceNotAllowed(RichText firstPart)
            {
                this.FirstPart = firstPart;
            }
            /// <summary>
            /// Renders only FirstPart; the pair comes directly from etEmptyNamespaceNotAllowed.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etEmptyNamespaceNotAllowed(rich.Invoke(FirstPart));
            }
        }
        /// <summary>
        /// One-part message for etMustNotBeGeneric. Like the other single-part classes, it captures
        /// the RichText unrendered so the string form is chosen only when a renderer arrives.
        /// </summary>
        [Serializable]
        internal sealed class MustNotBeGeneric : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            [DebuggerNonUserCode]
            internal MustNotBeGeneric(RichText firstPart)
            {
                this.FirstPart = firstPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etMustNotBeGeneric(rich.Invoke(FirstPart));
            }
        }
        /// <summary>
        /// One-part message for etMustNotBeAnArray; it has the same structure as MustNotBeGeneric
        /// and differs only in the formatter it calls.
        /// </summary>
        [Serializable]
        internal sealed class MustNotBeAnArray : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            [DebuggerNonUserCode]
            internal MustNotBeAnArray(RichText firstPart)
            {
                this.FirstPart = firstPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etMustNotBeAnArray(rich.Invoke(FirstPart));
            }
        }
        /// <summary>
        /// Two-part message for etMethodHasRequirements; both parts go through the same renderer,
        /// so they always share one rendering style within a call.
        /// </summary>
        [Serializable]
        internal sealed class MethodHasRequirements : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal MethodHasRequirements(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etMethodHasRequirements(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Two-part message for etUnsupportedMemberKind, rendered in field order First then Second.
        /// </summary>
        [Serializable]
        internal sealed class UnsupportedMemberKind : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal UnsupportedMemberKind(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etUnsupportedMemberKind(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// First of four property-accessor messages, each with two parts. This one reports a
        /// readable property without a getter, and PropertyHasGetterButNoCanRead reports the
        /// opposite case, so the two classes are not interchangeable even though their code is
        /// identical apart from the formatter.
        /// </summary>
        [Serializable]
        internal sealed class PropertyCanReadButHasNoGetter : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal PropertyCanReadButHasNoGetter(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etPropertyCanReadButHasNoGetter(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Opposite case to PropertyCanReadButHasNoGetter: a getter present without read
        /// capability, sent to etPropertyHasGetterButNoCanRead.
        /// </summary>
        [Serializable]
        internal sealed class PropertyHasGetterButNoCanRead : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal PropertyHasGetterButNoCanRead(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etPropertyHasGetterButNoCanRead(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Write-side counterpart of PropertyCanReadButHasNoGetter, calling
        /// etPropertyCanWriteButHasNoSetter with the two rendered parts.
        /// </summary>
        [Serializable]
        internal sealed class PropertyCanWriteButHasNoSetter : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal PropertyCanWriteButHasNoSetter(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etPropertyCanWriteButHasNoSetter(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Write-side counterpart of PropertyHasGetterButNoCanRead, calling
        /// etPropertyHasSetterButNoCanWrite.
        /// </summary>
        [Serializable]
        internal sealed class PropertyHasSetterButNoCanWrite : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal PropertyHasSetterButNoCanWrite(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etPropertyHasSetterButNoCanWrite(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Three-part message for an exception raised by a provided member. All three parts are
        /// RichText, so any exception detail must be turned into RichText before construction; this
        /// class does no conversion of its own.
        /// </summary>
        [Serializable]
        internal sealed class UnexpectedExceptionFromProvidedTypeMember : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            public RichText ThirdPart;
            [DebuggerNonUserCode]
            internal UnexpectedExceptionFromProvidedTypeMember(RichText firstPart, RichText secondPart, RichText thirdPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
                this.ThirdPart = thirdPart;
            }
            /// <summary>
            /// Trace: parts A, B and C with renderer r produce
            /// etUnexpectedExceptionFromProvidedTypeMember(r(A), r(B), r(C)), each rendered once.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etUnexpectedExceptionFromProvidedTypeMember(rich.Invoke(FirstPart), rich.Invoke(SecondPart), rich.Invoke(ThirdPart));
            }
        }
        /// <summary>
        /// One-part message for etUnsupportedConstantType.
        /// </summary>
        [Serializable]
        internal sealed class UnsupportedConstantType : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            [DebuggerNonUserCode]
            internal UnsupportedConstantType(RichText firstPart)
            {
                this.FirstPart = firstPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etUnsupportedConstantType(rich.Invoke(FirstPart));
            }
        }
        /// <summary>
        /// One-part message for etUnsupportedProvidedExpression; the expression must already be
        /// described as a RichText when the object is built.
        /// </summary>
        [Serializable]
        internal sealed class UnsupportedProvidedExpression : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            [DebuggerNonUserCode]
            internal UnsupportedProvidedExpression(RichText firstPart)
            {
                this.FirstPart = firstPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etUnsupportedProvidedExpression(rich.Invoke(FirstPart));
            }
        }
        /// <summary>
        /// Two-part message whose Invoke calls etProvidedTypeHasUnexpectedName. The formatter name
        /// includes "Has", which the class name leaves out.
        /// </summary>
        [Serializable]
        internal sealed class ProvidedTypeUnexpectedName : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal ProvidedTypeUnexpectedName(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etProvidedTypeHasUnexpectedName(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Two-part message for an event with no add accessor; EventNoRemove is its twin for the
        /// remove side and differs only in the formatter.
        /// </summary>
        [Serializable]
        internal sealed class EventNoAdd : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal EventNoAdd(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etEventNoAdd(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Two-part message for etEventNoRemove, rendered First then Second.
        /// </summary>
        [Serializable]
        internal sealed class EventNoRemove : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal EventNoRemove(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etEventNoRemove(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Four-part designer-assembly message without a path part. ProviderWrongDesignerAssembly
        /// below takes one more part, so callers choose the class by whether they have that fifth
        /// value.
        /// </summary>
        [Serializable]
        internal sealed class ProviderWrongDesignerAssemblyNoPath : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            public RichText ThirdPart;
            public RichText FourthPart;
            [DebuggerNonUserCode]
            internal ProviderWrongDesignerAssemblyNoPath(RichText firstPart, RichText secondPart, RichText thirdPart, RichText fourthPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
                this.ThirdPart = thirdPart;
                this.FourthPart = fourthPart;
            }
            /// <summary>
            /// The renderer is invoked four times, once per field in declaration order, and the
            /// resulting strings go positionally to etProviderHasWrongDesignerAssemblyNoPath.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etProviderHasWrongDesignerAssemblyNoPath(rich.Invoke(FirstPart), rich.Invoke(SecondPart), rich.Invoke(ThirdPart), rich.Invoke(FourthPart));
            }
        }
        /// <summary>
        /// The largest message here, with five parts. Constructor argument order, field order and
        /// formatter argument order all match, so inserting a part means changing all three places
        /// in step.
        /// </summary>
        [Serializable]
        internal sealed class ProviderWrongDesignerAssembly : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            public RichText ThirdPart;
            public RichText FourthPart;
            public RichText FifthPart;
            [DebuggerNonUserCode]
            internal ProviderWrongDesignerAssembly(RichText firstPart, RichText secondPart, RichText thirdPart, RichText fourthPart, RichText fifthPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
                this.ThirdPart = thirdPart;
                this.FourthPart = fourthPart;
                this.FifthPart = fifthPart;
            }
            /// <summary>
            /// Trace: parts P1 to P5 with renderer r call etProviderHasWrongDesignerAssembly(r(P1),
            /// r(P2), r(P3), r(P4), r(P5)); a throw on any part skips the remaining parts and the
            /// formatter.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etProviderHasWrongDesignerAssembly(rich.Invoke(FirstPart), rich.Invoke(SecondPart), rich.Invoke(ThirdPart), rich.Invoke(FourthPart), rich.Invoke(FifthPart));
            }
        }
        /// <summary>
        /// Two-part message for etProviderError; the parts are kept as RichText until Invoke
        /// decides how they are shown.
        /// </summary>
        [Serializable]
        internal sealed class ProviderError : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal ProviderError(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etProviderError(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Two-part message for etIncorrectParameterExpression.
        /// </summary>
        [Serializable]
        internal sealed class IncorrectParameterExpression : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal IncorrectParameterExpression(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etIncorrectParameterExpression(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Only message here that carries a non-RichText value. Position is kept as an int and
        /// given to the formatter unrendered, between the second and third rendered parts.
        /// </summary>
        [Serializable]
        internal sealed class IncorrectProvidedMethod : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            /// <summary>
            /// Sits between SecondPart and ThirdPart to match both the constructor and formatter
            /// argument order; the renderer never sees it, so its text form is up to the formatter.
            /// </summary>
            public int Position;
            public RichText ThirdPart;
            [DebuggerNonUserCode]
            internal IncorrectProvidedMethod(RichText firstPart, RichText secondPart, int position, RichText thirdPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
                this.Position = position;
                this.ThirdPart = thirdPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                // Trace: parts A and B, position 2 and part C with renderer r call
                // etIncorrectProvidedMethod(r(A), r(B), 2, r(C)); the renderer runs three times,
                // not four.
                return StringResources.etIncorrectProvidedMethod(rich.Invoke(FirstPart), rich.Invoke(SecondPart), this.Position, rich.Invoke(ThirdPart));
            }
        }
        /// <summary>
        /// Two-part message for etIncorrectProvidedConstructor; it has no position value, unlike
        /// IncorrectProvidedMethod.
        /// </summary>
        [Serializable]
        internal sealed class IncorrectProvidedConstructor : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal IncorrectProvidedConstructor(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etIncorrectProvidedConstructor(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// One-part message for etDirectReferenceToGeneratedTypeNotAllowed.
        /// </summary>
        [Serializable]
        internal sealed class DirectReferenceToGeneratedTypeNotAllowed : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            [DebuggerNonUserCode]
            internal DirectReferenceToGeneratedTypeNotAllowed(RichText firstPart)
            {
                this.FirstPart = firstPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etDirectReferenceToGeneratedTypeNotAllowed(rich.Invoke(FirstPart));
            }
        }
        /// <summary>
        /// Two-part message whose Invoke calls etProvidedTypeHasUnexpectedPath. It has the same
        /// layout as ProvidedTypeUnexpectedName, so the formatter called is the only thing that
        /// separates them.
        /// </summary>
        [Serializable]
        internal sealed class ProvidedTypeUnexpectedPath : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal ProvidedTypeUnexpectedPath(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etProvidedTypeHasUnexpectedPath(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        /// <summary>
        /// Two-part message for etUnexpectedNullFromProvidedTypeMember, rendered First then Second
        /// like the other two-part classes.
        /// </summary>
        [Serializable]
        internal sealed class UnexpectedNullFromProvidedTypeMember : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText FirstPart;
            public RichText SecondPart;
            [DebuggerNonUserCode]
            internal UnexpectedNullFromProvidedTypeMember(RichText firstPart, RichText secondPart)
            {
                this.FirstPart = firstPart;
                this.SecondPart = secondPart;
            }
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.etUnexpectedNullFromProvidedTypeMember(rich.Invoke(FirstPart), rich.Invoke(SecondPart));
            }
        }
        [Serializable]
        internal sealed partial class UnexpectedExceptionFromProvidedMemberMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            /// <summary>
            /// This class names its four RichText parts First to Fourth instead of FirstPart and so
            /// on, so code that reads or sets them must use these names.
            /// </summary>
            public RichText First;
            public RichText Second;
            public RichText Third;
            public RichText Fourth;
        }
    }
}
