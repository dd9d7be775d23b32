/*
 * Deferred builders for compiler message text. Each sealed class stores the arguments of one
 * message in public fields when it is constructed. Later it is called as an F# function with a
 * RichText-to-string renderer. Invoke renders every stored RichText through that renderer, keeps
 * the stored ints as they are, and passes all values in field order to one StringResources
 * formatter. The classes fall into two families by what the formatter returns: Tuple<int,
 * RichText> or plain string. Because the fields are public and mutable, any change made after
 * construction but before Invoke shows up in the output.
 */
using System;
using System.Diagnostics;
using FSharp.Compiler.Text;
using Microsoft.FSharp.Core;

namespace CompilerMessages
{
    internal static partial class MessageFactories
    {
        /// <summary>
        /// Holds the four values for csCtorSignatureMismatchArity. Nothing is formatted until
        /// Invoke, so the same instance can be rendered more than once, with different renderers,
        /// each call producing a fresh result.
        /// </summary>
        [Serializable]
        internal sealed class CtorSignatureMismatchArityMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            /// <summary>
            /// Text1 is rendered into the first formatter slot and Text2 into the fourth. The
            /// constructor stores them without checks, so a null is kept and handed to the renderer
            /// as is.
            /// </summary>
            public RichText Text1;
            /// <summary>
            /// Number1 and Number2 are both int and are forwarded in constructor order. Swapping
            /// them at a call site still compiles but silently exchanges the two counts in the
            /// message.
            /// </summary>
            public int Number1;
            public int Number2;
            public RichText Text2;

            [DebuggerNonUserCode]
            internal CtorSignatureMismatchArityMessage(RichText text1, int number1, int number2, RichText text2)
            {
                Text1 = text1;
                Number1 = number1;
                Number2 = number2;
                Text2 = text2;
            }

            /// <summary>
            /// Calls the renderer twice, Text1 before Text2, because C# evaluates arguments left to
            /// right; this order matters only if the renderer has side effects. For example, with
            /// Text1 rendering to "A", Number1 = 2, Number2 = 3 and Text2 rendering to "B", the
            /// formatter receives ("A", 2, 3, "B"). A null renderer throws NullReferenceException
            /// at the first rich.Invoke.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.csCtorSignatureMismatchArity(rich.Invoke(Text1), Number1, Number2, rich.Invoke(Text2));
            }
        }

        /// <summary>
        /// Same four-field shape and argument order as CtorSignatureMismatchArityMessage. The only
        /// difference is the formatter it targets, so the two classes can be swapped by type yet
        /// produce different messages.
        /// </summary>
        [Serializable]
        internal sealed class CtorSignatureMismatchArityPropMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text1;
            public int Number1;
            public int Number2;
            public RichText Text2;

            [DebuggerNonUserCode]
            internal CtorSignatureMismatchArityPropMessage(RichText text1, int number1, int number2, RichText text2)
            {
                Text1 = text1;
                Number1 = number1;
                Number2 = number2;
                Text2 = text2;
            }

            /// <summary>
            /// Renders Text1 and then Text2, forwarding the two ints unchanged between them, as in
            /// the sibling arity class.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.csCtorSignatureMismatchArityProp(rich.Invoke(Text1), Number1, Number2, rich.Invoke(Text2));
            }
        }

        /// <summary>
        /// A third closure of the text, int, int, text shape, aimed at
        /// csMemberSignatureMismatchArityType.
        /// </summary>
        [Serializable]
        internal sealed class MemberSignatureMismatchArityTypeMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text1;
            public int Number1;
            public int Number2;
            public RichText Text2;

            [DebuggerNonUserCode]
            internal MemberSignatureMismatchArityTypeMessage(RichText text1, int number1, int number2, RichText text2)
            {
                Text1 = text1;
                Number1 = number1;
                Number2 = number2;
                Text2 = text2;
            }

            /// <summary>
            /// Output is the formatter's tuple, returned unchanged. This class adds no
            /// post-processing, just like every other Invoke here.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.csMemberSignatureMismatchArityType(rich.Invoke(Text1), Number1, Number2, rich.Invoke(Text2));
            }
        }

        /// <summary>
        /// Unlike the arity classes, fields alternate text, int, text, int. Each number follows the
        /// text it is paired with in the formatter's parameter list.
        /// </summary>
        [Serializable]
        internal sealed class MemberNotAccessibleMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text1;
            public int Number1;
            public RichText Text2;
            public int Number2;

            [DebuggerNonUserCode]
            internal MemberNotAccessibleMessage(RichText text1, int number1, RichText text2, int number2)
            {
                Text1 = text1;
                Number1 = number1;
                Text2 = text2;
                Number2 = number2;
            }

            /// <summary>
            /// Rendering happens in slot order, so Text1 is rendered before Text2, with each int
            /// placed straight after its text.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.csMemberNotAccessible(rich.Invoke(Text1), Number1, rich.Invoke(Text2), Number2);
            }
        }

        /// <summary>
        /// Two texts followed by one int. Both texts go through the same renderer, so their
        /// presentation stays consistent within the message.
        /// </summary>
        [Serializable]
        internal sealed class IncorrectGenericInstantiationMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text1;
            public RichText Text2;
            public int Number;

            [DebuggerNonUserCode]
            internal IncorrectGenericInstantiationMessage(RichText text1, RichText text2, int number)
            {
                Text1 = text1;
                Text2 = text2;
                Number = number;
            }

            /// <summary>
            /// The renderer runs twice, and Number is appended last as it was stored.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.csIncorrectGenericInstantiation(rich.Invoke(Text1), rich.Invoke(Text2), Number);
            }
        }

        /// <summary>
        /// One text and two counts. Only Text is rendered, so the renderer is called exactly once
        /// per Invoke.
        /// </summary>
        [Serializable]
        internal sealed class MemberOverloadArityMismatchMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;
            public int Number1;
            public int Number2;

            [DebuggerNonUserCode]
            internal MemberOverloadArityMismatchMessage(RichText text, int number1, int number2)
            {
                Text = text;
                Number1 = number1;
                Number2 = number2;
            }

            /// <summary>
            /// The result comes from csMemberOverloadArityMismatch with Number1 before Number2, in
            /// constructor order.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.csMemberOverloadArityMismatch(rich.Invoke(Text), Number1, Number2);
            }
        }

        /// <summary>
        /// From here on, several classes name the formatter through global::FSComp.StringResources.
        /// By C# lookup this need not be the same type as the unqualified StringResources used
        /// elsewhere in the file, so moving a call between the two forms can change which formatter
        /// runs.
        /// </summary>
        [Serializable]
        internal sealed class NoMemberTakesTheseArgumentsMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text1;
            public RichText Text2;
            public int Number;

            [DebuggerNonUserCode]
            internal NoMemberTakesTheseArgumentsMessage(RichText text1, RichText text2, int number)
            {
                Text1 = text1;
                Text2 = text2;
                Number = number;
            }

            /// <summary>
            /// Renders both texts, then passes Number third, matching the constructor's order.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csNoMemberTakesTheseArguments(rich.Invoke(Text1), rich.Invoke(Text2), Number);
            }
        }

        /// <summary>
        /// Variant with two trailing ints. It differs from NoMemberTakesTheseArgumentsMessage only
        /// by the extra Number2 and its formatter.
        /// </summary>
        [Serializable]
        internal sealed class NoMemberTakesTheseArguments2Message : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text1;
            public RichText Text2;
            public int Number1;
            public int Number2;

            [DebuggerNonUserCode]
            internal NoMemberTakesTheseArguments2Message(RichText text1, RichText text2, int number1, int number2)
            {
                Text1 = text1;
                Text2 = text2;
                Number1 = number1;
                Number2 = number2;
            }

            /// <summary>
            /// Passes four arguments: two rendered texts, then Number1 and Number2 unchanged.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csNoMemberTakesTheseArguments2(rich.Invoke(Text1), rich.Invoke(Text2), Number1, Number2);
            }
        }

        /// <summary>
        /// Three texts with one int between the second and third. The field order matches the
        /// formatter's text, text, int, text parameters.
        /// </summary>
        [Serializable]
        internal sealed class NoMemberTakesTheseArguments3Message : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text1;
            public RichText Text2;
            public int Number;
            public RichText Text3;

            [DebuggerNonUserCode]
            internal NoMemberTakesTheseArguments3Message(RichText text1, RichText text2, int number, RichText text3)
            {
                Text1 = text1;
                Text2 = text2;
                Number = number;
                Text3 = text3;
            }

            /// <summary>
            /// Three renderer calls, Text1, Text2, Text3, in that order; Number sits in the third
            /// slot.
            /// </summary>
            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csNoMemberTakesTheseArguments3(rich.Invoke(Text1), rich.Invoke(Text2), Number, rich.Invoke(Text3));
            }
        }

        /// <summary>
        /// Smallest tuple-returning shape: one text in and one formatter call out.
        /// </summary>
        [Serializable]
        internal sealed class MethodNotFoundMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal MethodNotFoundMessage(RichText text)
            {
                Text = text;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csMethodNotFound(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// First of the string-returning family. Its base is FSharpFunc&lt;FSharpFunc&lt;RichText,
        /// string&gt;, string&gt;, a different closed generic type, so it cannot be used where a
        /// tuple-returning closure is expected.
        /// </summary>
        [Serializable]
        internal sealed class NoOverloadsFoundMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal NoOverloadsFoundMessage(RichText text)
            {
                Text = text;
            }

            /// <summary>
            /// Renders Text once and returns the formatter's string as is.
            /// </summary>
            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csNoOverloadsFound(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Singular and plural prefix classes come in pairs. Neither class looks at any count, so
        /// choosing which one to build is left to the code that creates it.
        /// </summary>
        [Serializable]
        internal sealed class NoOverloadsFoundArgumentsPrefixSingularMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal NoOverloadsFoundArgumentsPrefixSingularMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                // The same single-render pattern, targeting the singular arguments prefix.
                return global::FSComp.StringResources.csNoOverloadsFoundArgumentsPrefixSingular(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Plural counterpart to the class above, with an identical field layout.
        /// </summary>
        [Serializable]
        internal sealed class NoOverloadsFoundArgumentsPrefixPluralMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal NoOverloadsFoundArgumentsPrefixPluralMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csNoOverloadsFoundArgumentsPrefixPlural(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Type-parameter prefix, singular form. Like the arguments pair, it does no number-based
        /// selection itself.
        /// </summary>
        [Serializable]
        internal sealed class NoOverloadsFoundTypeParametersPrefixSingularMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal NoOverloadsFoundTypeParametersPrefixSingularMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csNoOverloadsFoundTypeParametersPrefixSingular(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Plural type-parameter prefix. Apart from the formatter name it is identical to the
        /// singular class.
        /// </summary>
        [Serializable]
        internal sealed class NoOverloadsFoundTypeParametersPrefixPluralMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal NoOverloadsFoundTypeParametersPrefixPluralMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csNoOverloadsFoundTypeParametersPrefixPlural(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// One-text closure for the return-type fragment of the no-overload message family.
        /// </summary>
        [Serializable]
        internal sealed class NoOverloadsFoundReturnTypeMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal NoOverloadsFoundReturnTypeMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csNoOverloadsFoundReturnType(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Single-text string closure for csMethodIsOverloaded.
        /// </summary>
        [Serializable]
        internal sealed class MethodIsOverloadedMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal MethodIsOverloadedMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csMethodIsOverloaded(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Wraps one RichText for csCandidates; the renderer decides how it is turned into text.
        /// </summary>
        [Serializable]
        internal sealed class CandidatesMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal CandidatesMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csCandidates(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// One-text string closure for csIncomparableConcreteness.
        /// </summary>
        [Serializable]
        internal sealed class IncomparableConcretenessMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal IncomparableConcretenessMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csIncomparableConcreteness(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// The only two-text member of the concreteness group. Text1 is rendered before Text2 and
        /// both feed the formatter in that order.
        /// </summary>
        [Serializable]
        internal sealed class ConcretenessMoreConcreteAtMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text1;
            public RichText Text2;

            [DebuggerNonUserCode]
            internal ConcretenessMoreConcreteAtMessage(RichText text1, RichText text2)
            {
                Text1 = text1;
                Text2 = text2;
            }

            /// <summary>
            /// Two renderer calls, with results passed positionally. Swapping the fields swaps
            /// their places in the output.
            /// </summary>
            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csConcretenessMoreConcreteAt(rich.Invoke(Text1), rich.Invoke(Text2));
            }
        }

        /// <summary>
        /// Single-text closure for csConcretenessPositions.
        /// </summary>
        [Serializable]
        internal sealed class ConcretenessPositionsMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal ConcretenessPositionsMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csConcretenessPositions(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Single-text closure for csAvailableOverloads.
        /// </summary>
        [Serializable]
        internal sealed class AvailableOverloadsMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal AvailableOverloadsMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csAvailableOverloads(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Last of the global::FSComp string closures, with one rendered text passed to its
        /// formatter.
        /// </summary>
        [Serializable]
        internal sealed class OverloadCandidateNamedArgumentTypeMismatchMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal OverloadCandidateNamedArgumentTypeMismatchMessage(RichText text)
            {
                Text = text;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.csOverloadCandidateNamedArgumentTypeMismatch(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Returns to the tuple-returning family. The target here is a parse-message formatter
        /// rather than a cs-prefixed one.
        /// </summary>
        [Serializable]
        internal sealed class DoCannotHaveVisibilityDeclarationsMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal DoCannotHaveVisibilityDeclarationsMessage(RichText text)
            {
                Text = text;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.parsDoCannotHaveVisibilityDeclarations(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// One-text tuple closure for parsUnexpectedVisibilityDeclaration.
        /// </summary>
        [Serializable]
        internal sealed class UnexpectedVisibilityDeclarationMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal UnexpectedVisibilityDeclarationMessage(RichText text)
            {
                Text = text;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.parsUnexpectedVisibilityDeclaration(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// One-text tuple closure for the attributes-on-module-abbreviation message.
        /// </summary>
        [Serializable]
        internal sealed class IgnoreAttributesOnModuleAbbreviationAlwaysPrivateMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal IgnoreAttributesOnModuleAbbreviationAlwaysPrivateMessage(RichText text)
            {
                Text = text;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.parsIgnoreAttributesOnModuleAbbreviationAlwaysPrivate(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Counterpart to the class above, with the same layout, for the visibility form of that
        /// message.
        /// </summary>
        [Serializable]
        internal sealed class IgnoreVisibilityOnModuleAbbreviationAlwaysPrivateMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal IgnoreVisibilityOnModuleAbbreviationAlwaysPrivateMessage(RichText text)
            {
                Text = text;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return global::FSComp.StringResources.parsIgnoreVisibilityOnModuleAbbreviationAlwaysPrivate(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// From this class on, the formatter is named by the unqualified StringResources again,
        /// resolved by ordinary lookup from namespace CompilerMessages.
        /// </summary>
        [Serializable]
        internal sealed class UnexpectedIdentifierMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal UnexpectedIdentifierMessage(RichText text)
            {
                Text = text;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.parsUnexpectedIdentifier(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Two texts for parsExpectedExpressionAfterLet. Text1 is rendered before Text2.
        /// </summary>
        [Serializable]
        internal sealed class ExpectedExpressionAfterLetMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text1;
            public RichText Text2;

            [DebuggerNonUserCode]
            internal ExpectedExpressionAfterLetMessage(RichText text1, RichText text2)
            {
                Text1 = text1;
                Text2 = text2;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.parsExpectedExpressionAfterLet(rich.Invoke(Text1), rich.Invoke(Text2));
            }
        }

        /// <summary>
        /// One-text tuple closure for parsMismatchedQuote.
        /// </summary>
        [Serializable]
        internal sealed class MismatchedQuoteMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal MismatchedQuoteMessage(RichText text)
            {
                Text = text;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.parsMismatchedQuote(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// One-text tuple closure for parsUnmatched.
        /// </summary>
        [Serializable]
        internal sealed class UnmatchedMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal UnmatchedMessage(RichText text)
            {
                Text = text;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.parsUnmatched(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// One-text tuple closure for parsMismatchedQuotationName.
        /// </summary>
        [Serializable]
        internal sealed class MismatchedQuotationNameMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal MismatchedQuotationNameMessage(RichText text)
            {
                Text = text;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.parsMismatchedQuotationName(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// Last tuple-returning class in the file, with one text passed to tcMethodNotAccessible.
        /// </summary>
        [Serializable]
        internal sealed class TcMethodNotAccessibleMessage : FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>>
        {
            public RichText Text;

            [DebuggerNonUserCode]
            internal TcMethodNotAccessibleMessage(RichText text)
            {
                Text = text;
            }

            public override Tuple<int, RichText> Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.tcMethodNotAccessible(rich.Invoke(Text));
            }
        }

        /// <summary>
        /// String-returning closure with two texts. Both are rendered in field order before the
        /// formatter runs.
        /// </summary>
        [Serializable]
        internal sealed class TcInvalidMethodNameForRelationalOperatorMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text1;
            public RichText Text2;

            [DebuggerNonUserCode]
            internal TcInvalidMethodNameForRelationalOperatorMessage(RichText text1, RichText text2)
            {
                Text1 = text1;
                Text2 = text2;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.tcInvalidMethodNameForRelationalOperator(rich.Invoke(Text1), rich.Invoke(Text2));
            }
        }

        /// <summary>
        /// Same shape as the relational-operator class above, differing only in the formatter it
        /// targets.
        /// </summary>
        [Serializable]
        internal sealed class TcInvalidMethodNameForEqualityMessage : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            public RichText Text1;
            public RichText Text2;

            [DebuggerNonUserCode]
            internal TcInvalidMethodNameForEqualityMessage(RichText text1, RichText text2)
            {
                Text1 = text1;
                Text2 = text2;
            }

            public override string Invoke(FSharpFunc<RichText, string> rich)
            {
                return StringResources.tcInvalidMethodNameForEquality(rich.Invoke(Text1), rich.Invoke(Text2));
            }
        }

        [Serializable]
        internal sealed partial class InvalidMemberNameError : FSharpFunc<FSharpFunc<RichText, string>, string>
        {
            /// <summary>
            /// Unlike its siblings, this class names its fields FirstArg and SecondArg rather than
            /// Text1 and Text2. Code that sets them by name must use these names.
            /// </summary>
            public RichText FirstArg;
            public RichText SecondArg;
        }
    }
}
