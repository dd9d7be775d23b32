/*
 * Builds the text of compiler diagnostics for overload resolution and for parsing, each from a
 * named resource template. Most messages come in two forms. The string form packs its arguments,
 * in parameter order, into an object array and passes it with a resource key to FormatMessage. The
 * RichText form wraps its arguments in a MessageFactories message object and hands that to
 * RichMessage. Numbered forms return a Tuple pairing an error number with RichText, and unnumbered
 * forms return a bare string or RichText. None of the methods shown keep state: each call builds a
 * fresh array and result.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using FSharp.Compiler.Text;
using CompilerMessages;
namespace FSComp
{
  internal partial class StringResources
  {
    /// <summary>
    /// Error 506 is a literal here. The RichText overload below names no number itself and gets its
    /// pair from RichMessage.numbered, so a change to this number is not picked up there
    /// automatically.
    /// </summary>
    internal static Tuple<int, RichText> csNoMemberTakesTheseArguments(string text1, string text2, int number)
    {
      // The int is boxed as it enters the array. The element order text1, text2, number is the
      // order in which FormatMessage receives the values, so reordering the array changes which
      // value fills which slot in the template.
      object[] objArray = new object[3]{text1, text2, number};
      // For example, ("a", "b", 2) formats the csNoMemberTakesTheseArguments template with those
      // three values. The resulting string becomes a single Text-tagged RichText, and the call
      // returns (506, that RichText).
      return new Tuple<int, RichText>(506, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("csNoMemberTakesTheseArguments", objArray)));
    }

    /// <summary>
    /// Same message built from RichText pieces instead of strings, so any tagging inside text1 and
    /// text2 is passed on to the message object rather than flattened by FormatMessage.
    /// </summary>
    internal static Tuple<int, RichText> csNoMemberTakesTheseArguments(
      RichText text1,
      RichText text2,
      int number)
    {
      // No resource key or object array is built on this path. The factory object carries the
      // arguments, and RichMessage.numbered produces both the number and the text.
      return RichMessage.numbered(new MessageFactories.NoMemberTakesTheseArgumentsMessage(text1, text2, number));
    }

    /// <summary>
    /// Variant of the previous message carrying two counts, numbered 507. Both ints are boxed into
    /// the array after the two strings.
    /// </summary>
    internal static Tuple<int, RichText> csNoMemberTakesTheseArguments2(
      string text1,
      string text2,
      int number1,
      int number2)
    {
      // The order text1, text2, number1, number2 must match the order the template consumes;
      // swapping the two counts would show them in each other's place without any error.
      object[] objArray = new object[4]
      {
        text1,
        text2,
        number1,
        number2
      };
      return new Tuple<int, RichText>(507, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("csNoMemberTakesTheseArguments2", objArray)));
    }

    /// <summary>
    /// The RichText twin of the 507 message keeps the same parameter order as the string form: two
    /// texts, then two counts.
    /// </summary>
    internal static Tuple<int, RichText> csNoMemberTakesTheseArguments2(
      RichText text1,
      RichText text2,
      int number1,
      int number2)
    {
      return RichMessage.numbered(new MessageFactories.NoMemberTakesTheseArguments2Message(text1, text2, number1, number2));
    }

    /// <summary>
    /// Numbered 508. Unlike the other two variants, a string follows the count here, so the array
    /// order is text, text, int, text.
    /// </summary>
    internal static Tuple<int, RichText> csNoMemberTakesTheseArguments3(
      string text1,
      string text2,
      int number,
      string text3)
    {
      // Same order as the parameters. The boxed number is the third element and text3 the last.
      object[] objArray = new object[4]
      {
        text1,
        text2,
        number,
        text3
      };
      return new Tuple<int, RichText>(508, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("csNoMemberTakesTheseArguments3", objArray)));
    }

    /// <summary>
    /// RichText form of the 508 message. Its parameters are in the same order as the string form
    /// above, including the count placed before text3.
    /// </summary>
    internal static Tuple<int, RichText> csNoMemberTakesTheseArguments3(
      RichText text1,
      RichText text2,
      int number,
      RichText text3)
    {
      return RichMessage.numbered(new MessageFactories.NoMemberTakesTheseArguments3Message(text1, text2, number, text3));
    }

    /// <summary>
    /// Numbered 509, one string argument packed into a one-element array.
    /// </summary>
    internal static Tuple<int, RichText> csMethodNotFound(string text)
    {
      object[] objArray = new object[1]{ text };
      return new Tuple<int, RichText>(509, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("csMethodNotFound", objArray)));
    }

    /// <summary>
    /// Rich counterpart of 509, built through MethodNotFoundMessage and RichMessage.numbered.
    /// </summary>
    internal static Tuple<int, RichText> csMethodNotFound(RichText text)
    {
      return RichMessage.numbered(new MessageFactories.MethodNotFoundMessage(text));
    }

    /// <summary>
    /// Returns only the formatted string, with no error number and no Tuple, unlike the numbered
    /// methods above.
    /// </summary>
    internal static string csNoOverloadsFound(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csNoOverloadsFound", objArray);
    }

    /// <summary>
    /// Uses RichMessage.text rather than numbered, matching the string overload that carries no
    /// error number.
    /// </summary>
    internal static RichText csNoOverloadsFound(RichText text)
    {
      return RichMessage.text(new MessageFactories.NoOverloadsFoundMessage(text));
    }

    /// <summary>
    /// The Singular and Plural methods are separate resource keys that each take one argument.
    /// Nothing here chooses between them, so the caller selects the key by count.
    /// </summary>
    internal static string csNoOverloadsFoundArgumentsPrefixSingular(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csNoOverloadsFoundArgumentsPrefixSingular", objArray);
    }

    /// <summary>
    /// Rich form of the singular prefix. Like the other unnumbered rich forms, it returns RichText
    /// alone.
    /// </summary>
    internal static RichText csNoOverloadsFoundArgumentsPrefixSingular(RichText text)
    {
      return RichMessage.text(new MessageFactories.NoOverloadsFoundArgumentsPrefixSingularMessage(text));
    }

    /// <summary>
    /// Plural counterpart of the method above. It has the same shape and differs only in its
    /// resource key.
    /// </summary>
    internal static string csNoOverloadsFoundArgumentsPrefixPlural(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csNoOverloadsFoundArgumentsPrefixPlural", objArray);
    }

    internal static RichText csNoOverloadsFoundArgumentsPrefixPlural(RichText text)
    {
      return RichMessage.text(new MessageFactories.NoOverloadsFoundArgumentsPrefixPluralMessage(text));
    }

    /// <summary>
    /// Same singular and plural split as the argument prefixes, under its own pair of resource keys
    /// for type parameters.
    /// </summary>
    internal static string csNoOverloadsFoundTypeParametersPrefixSingular(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csNoOverloadsFoundTypeParametersPrefixSingular", objArray);
    }

    internal static RichText csNoOverloadsFoundTypeParametersPrefixSingular(RichText text)
    {
      return RichMessage.text(new MessageFactories.NoOverloadsFoundTypeParametersPrefixSingularMessage(text));
    }

    internal static string csNoOverloadsFoundTypeParametersPrefixPlural(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csNoOverloadsFoundTypeParametersPrefixPlural", objArray);
    }

    internal static RichText csNoOverloadsFoundTypeParametersPrefixPlural(RichText text)
    {
      return RichMessage.text(new MessageFactories.NoOverloadsFoundTypeParametersPrefixPluralMessage(text));
    }

    /// <summary>
    /// One-argument fragment with no error number, formatted from its own resource key.
    /// </summary>
    internal static string csNoOverloadsFoundReturnType(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csNoOverloadsFoundReturnType", objArray);
    }

    internal static RichText csNoOverloadsFoundReturnType(RichText text)
    {
      return RichMessage.text(new MessageFactories.NoOverloadsFoundReturnTypeMessage(text));
    }

    /// <summary>
    /// Unnumbered fragment. The string overload formats it through FormatMessage, and the RichText
    /// overload below goes through RichMessage.text.
    /// </summary>
    internal static string csMethodIsOverloaded(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csMethodIsOverloaded", objArray);
    }

    internal static RichText csMethodIsOverloaded(RichText text)
    {
      return RichMessage.text(new MessageFactories.MethodIsOverloadedMessage(text));
    }

    /// <summary>
    /// One-argument unnumbered fragment, built the same way as its neighbours.
    /// </summary>
    internal static string csCandidates(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csCandidates", objArray);
    }

    internal static RichText csCandidates(RichText text)
    {
      return RichMessage.text(new MessageFactories.CandidatesMessage(text));
    }

    /// <summary>
    /// Unnumbered fragment with one string argument.
    /// </summary>
    internal static string csIncomparableConcreteness(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csIncomparableConcreteness", objArray);
    }

    internal static RichText csIncomparableConcreteness(RichText text)
    {
      return RichMessage.text(new MessageFactories.IncomparableConcretenessMessage(text));
    }

    /// <summary>
    /// Two string arguments, packed as text1 then text2. Swapping them swaps their places in the
    /// formatted output.
    /// </summary>
    internal static string csConcretenessMoreConcreteAt(string text1, string text2)
    {
      object[] objArray = new object[2]{ text1, text2 };
      return StringResources.FormatMessage("csConcretenessMoreConcreteAt", objArray);
    }

    /// <summary>
    /// The rich form passes both pieces, in the same order, to ConcretenessMoreConcreteAtMessage.
    /// </summary>
    internal static RichText csConcretenessMoreConcreteAt(RichText text1, RichText text2)
    {
      return RichMessage.text(new MessageFactories.ConcretenessMoreConcreteAtMessage(text1, text2));
    }

    /// <summary>
    /// Takes an int rather than a string, so the single array element is a boxed number. The result
    /// is a plain string.
    /// </summary>
    internal static string csConcretenessPosition(int number)
    {
      object[] objArray = new object[1]{ number };
      return StringResources.FormatMessage("csConcretenessPosition", objArray);
    }

    /// <summary>
    /// Singular-looking name aside, this takes one string argument and returns an unnumbered
    /// string, like the other one-argument fragments.
    /// </summary>
    internal static string csConcretenessPositions(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csConcretenessPositions", objArray);
    }

    internal static RichText csConcretenessPositions(RichText text)
    {
      return RichMessage.text(new MessageFactories.ConcretenessPositionsMessage(text));
    }

    /// <summary>
    /// Unnumbered one-argument fragment with string and RichText overloads of the same shape.
    /// </summary>
    internal static string csAvailableOverloads(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csAvailableOverloads", objArray);
    }

    internal static RichText csAvailableOverloads(RichText text)
    {
      return RichMessage.text(new MessageFactories.AvailableOverloadsMessage(text));
    }

    /// <summary>
    /// Unnumbered fragment taking one string. Its sibling below takes an int instead.
    /// </summary>
    internal static string csOverloadCandidateNamedArgumentTypeMismatch(string text)
    {
      object[] objArray = new object[1]{ text };
      return StringResources.FormatMessage("csOverloadCandidateNamedArgumentTypeMismatch", objArray);
    }

    internal static RichText csOverloadCandidateNamedArgumentTypeMismatch(RichText text)
    {
      return RichMessage.text(new MessageFactories.OverloadCandidateNamedArgumentTypeMismatchMessage(text));
    }

    /// <summary>
    /// The int is boxed into a one-element array, and the formatted result is returned as a plain
    /// string with no number.
    /// </summary>
    internal static string csOverloadCandidateIndexedArgumentTypeMismatch(int number)
    {
      object[] objArray = new object[1]{ number };
      return StringResources.FormatMessage("csOverloadCandidateIndexedArgumentTypeMismatch", objArray);
    }

    /// <summary>
    /// Numbered 512. This is the first message in the file under the pars prefix and follows the
    /// same string-to-Tuple pattern as 506–509.
    /// </summary>
    internal static Tuple<int, RichText> parsDoCannotHaveVisibilityDeclarations(string text)
    {
      object[] objArray = new object[1]{ text };
      return new Tuple<int, RichText>(512, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsDoCannotHaveVisibilityDeclarations", objArray)));
    }

    /// <summary>
    /// Rich counterpart of 512, going through RichMessage.numbered like the other numbered rich
    /// forms.
    /// </summary>
    internal static Tuple<int, RichText> parsDoCannotHaveVisibilityDeclarations(RichText text)
    {
      return RichMessage.numbered(new MessageFactories.DoCannotHaveVisibilityDeclarationsMessage(text));
    }

    /// <summary>
    /// Takes no arguments but still passes a zero-length array, not null, to FormatMessage.
    /// Numbered 513.
    /// </summary>
    internal static Tuple<int, RichText> parsEofInHashIf()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(513, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsEofInHashIf", objArray)));
    }

    /// <summary>
    /// Numbered 514. The argument-free messages that follow differ only in resource key and number.
    /// </summary>
    internal static Tuple<int, RichText> parsEofInString()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(514, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsEofInString", objArray)));
    }

    /// <summary>
    /// Numbered 515, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsEofInVerbatimString()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(515, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsEofInVerbatimString", objArray)));
    }

    /// <summary>
    /// Numbered 516, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsEofInComment()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(516, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsEofInComment", objArray)));
    }

    /// <summary>
    /// Numbered 517, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsEofInStringInComment()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(517, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsEofInStringInComment", objArray)));
    }

    /// <summary>
    /// Numbered 518, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsEofInVerbatimStringInComment()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(518, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsEofInVerbatimStringInComment", objArray)));
    }

    /// <summary>
    /// Jumps from 518 to 520. Numbers in this file are per-method literals, not derived from order,
    /// so a new message needs its number chosen explicitly.
    /// </summary>
    internal static Tuple<int, RichText> parsEofInDirective()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(520, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsEofInDirective", objArray)));
    }

    /// <summary>
    /// Numbered 521, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsNoHashEndIfFound()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(521, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsNoHashEndIfFound", objArray)));
    }

    /// <summary>
    /// Numbered 522, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsAttributesIgnored()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(522, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsAttributesIgnored", objArray)));
    }

    internal static Tuple<int, RichText> parsUseBindingsIllegalInImplicitClassConstructors()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(523, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUseBindingsIllegalInImplicitClassConstructors", objArray)));
    }

    /// <summary>
    /// Numbered 524, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsUseBindingsIllegalInModules()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(524, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUseBindingsIllegalInModules", objArray)));
    }

    internal static Tuple<int, RichText> parsIntegerForLoopRequiresSimpleIdentifier()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(525, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsIntegerForLoopRequiresSimpleIdentifier", objArray)));
    }

    /// <summary>
    /// Numbered 526, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsOnlyOneWithAugmentationAllowed()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(526, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsOnlyOneWithAugmentationAllowed", objArray)));
    }

    internal static Tuple<int, RichText> parsUnexpectedSemicolon()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(527, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUnexpectedSemicolon", objArray)));
    }

    /// <summary>
    /// Numbered 528, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsUnexpectedEndOfFile()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(528, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUnexpectedEndOfFile", objArray)));
    }

    /// <summary>
    /// Numbered 529 with one string argument. It has both a string and a RichText overload, unlike
    /// the argument-free messages around it.
    /// </summary>
    internal static Tuple<int, RichText> parsUnexpectedVisibilityDeclaration(string text)
    {
      object[] objArray = new object[1]{ text };
      return new Tuple<int, RichText>(529, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUnexpectedVisibilityDeclaration", objArray)));
    }

    /// <summary>
    /// Rich form of 529, built from UnexpectedVisibilityDeclarationMessage.
    /// </summary>
    internal static Tuple<int, RichText> parsUnexpectedVisibilityDeclaration(RichText text)
    {
      return RichMessage.numbered(new MessageFactories.UnexpectedVisibilityDeclarationMessage(text));
    }

    /// <summary>
    /// Numbered 530, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsOnlyHashDirectivesAllowed()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(530, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsOnlyHashDirectivesAllowed", objArray)));
    }

    internal static Tuple<int, RichText> parsVisibilityDeclarationsShouldComePriorToIdentifier()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(531, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsVisibilityDeclarationsShouldComePriorToIdentifier", objArray)));
    }

    /// <summary>
    /// Numbered 532. The next message is 534, again not consecutive.
    /// </summary>
    internal static Tuple<int, RichText> parsNamespaceOrModuleNotBoth()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(532, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsNamespaceOrModuleNotBoth", objArray)));
    }

    /// <summary>
    /// Numbered 534, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsModuleAbbreviationMustBeSimpleName()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(534, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsModuleAbbreviationMustBeSimpleName", objArray)));
    }

    internal static Tuple<int, RichText> parsIgnoreAttributesOnModuleAbbreviation()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(535, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsIgnoreAttributesOnModuleAbbreviation", objArray)));
    }

    /// <summary>
    /// Numbered 536 with one string argument, taking the one-element array path.
    /// </summary>
    internal static Tuple<int, RichText> parsIgnoreAttributesOnModuleAbbreviationAlwaysPrivate(
      string text)
    {
      object[] objArray = new object[1]{ text };
      return new Tuple<int, RichText>(536, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsIgnoreAttributesOnModuleAbbreviationAlwaysPrivate", objArray)));
    }

    /// <summary>
    /// Rich counterpart of 536, going through RichMessage.numbered.
    /// </summary>
    internal static Tuple<int, RichText> parsIgnoreAttributesOnModuleAbbreviationAlwaysPrivate(
      RichText text)
    {
      return RichMessage.numbered(new MessageFactories.IgnoreAttributesOnModuleAbbreviationAlwaysPrivateMessage(text));
    }

    /// <summary>
    /// Numbered 537, with the same one-argument shape as 536 but its own key.
    /// </summary>
    internal static Tuple<int, RichText> parsIgnoreVisibilityOnModuleAbbreviationAlwaysPrivate(
      string text)
    {
      object[] objArray = new object[1]{ text };
      return new Tuple<int, RichText>(537, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsIgnoreVisibilityOnModuleAbbreviationAlwaysPrivate", objArray)));
    }

    /// <summary>
    /// Rich counterpart of 537.
    /// </summary>
    internal static Tuple<int, RichText> parsIgnoreVisibilityOnModuleAbbreviationAlwaysPrivate(
      RichText text)
    {
      return RichMessage.numbered(new MessageFactories.IgnoreVisibilityOnModuleAbbreviationAlwaysPrivateMessage(text));
    }

    /// <summary>
    /// Numbered 538, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsUnClosedBlockInHashLight()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(538, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUnClosedBlockInHashLight", objArray)));
    }

    /// <summary>
    /// Numbered 539, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsUnmatchedBeginOrStruct()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(539, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUnmatchedBeginOrStruct", objArray)));
    }

    /// <summary>
    /// Numbered 541. The file goes from 539 to 541.
    /// </summary>
    internal static Tuple<int, RichText> parsModuleDefnMustBeSimpleName()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(541, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsModuleDefnMustBeSimpleName", objArray)));
    }

    /// <summary>
    /// Numbered 542, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsUnexpectedEmptyModuleDefn()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(542, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUnexpectedEmptyModuleDefn", objArray)));
    }

    /// <summary>
    /// Unlike its pars neighbours, this returns a plain string with no error number, though it
    /// still passes an empty array.
    /// </summary>
    internal static string parsAttributesMustComeBeforeVal()
    {
      object[] objArray = new object[0];
      return StringResources.FormatMessage("parsAttributesMustComeBeforeVal", objArray);
    }

    /// <summary>
    /// Numbered 543, continuing from 542 after the unnumbered method above.
    /// </summary>
    internal static Tuple<int, RichText> parsAttributesAreNotPermittedOnInterfaceImplementations()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(543, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsAttributesAreNotPermittedOnInterfaceImplementations", objArray)));
    }

    /// <summary>
    /// Numbered 544, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsSyntaxError()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(544, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsSyntaxError", objArray)));
    }

    /// <summary>
    /// Numbered 545, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsAugmentationsIllegalOnDelegateType()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(545, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsAugmentationsIllegalOnDelegateType", objArray)));
    }

    /// <summary>
    /// Numbered 546, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsUnmatchedClassInterfaceOrStruct()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(546, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUnmatchedClassInterfaceOrStruct", objArray)));
    }

    /// <summary>
    /// Numbered 547, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsEmptyTypeDefinition()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(547, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsEmptyTypeDefinition", objArray)));
    }

    /// <summary>
    /// Numbered 550, following 547 in this file.
    /// </summary>
    internal static Tuple<int, RichText> parsUnmatchedWith()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(550, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUnmatchedWith", objArray)));
    }

    /// <summary>
    /// Numbered 551, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsGetOrSetRequired()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(551, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsGetOrSetRequired", objArray)));
    }

    /// <summary>
    /// Numbered 552, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsOnlyClassCanTakeValueArguments()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(552, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsOnlyClassCanTakeValueArguments", objArray)));
    }

    /// <summary>
    /// Numbered 553, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsUnmatchedBegin()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(553, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsUnmatchedBegin", objArray)));
    }

    /// <summary>
    /// Numbered 554, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsInvalidDeclarationSyntax()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(554, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsInvalidDeclarationSyntax", objArray)));
    }

    /// <summary>
    /// Numbered 555, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsGetAndOrSetRequired()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(555, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsGetAndOrSetRequired", objArray)));
    }

    /// <summary>
    /// Numbered 556, with no arguments.
    /// </summary>
    internal static Tuple<int, RichText> parsTypeAnnotationsOnGetSet()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(556, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsTypeAnnotationsOnGetSet", objArray)));
    }

    /// <summary>
    /// Numbered 557, the highest error number in the file. Like the other argument-free messages,
    /// it wraps the formatted template as a single Text-tagged RichText.
    /// </summary>
    internal static Tuple<int, RichText> parsGetterMustHaveAtLeastOneArgument()
    {
      object[] objArray = new object[0];
      return new Tuple<int, RichText>(557, RichTextModule.ofTag(TextTag.Text, StringResources.FormatMessage("parsGetterMustHaveAtLeastOneArgument", objArray)));
    }
  }
}
