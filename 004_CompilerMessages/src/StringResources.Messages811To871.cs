/*
 * Builds the diagnostics for error codes 811 to 871. Each method pairs a fixed integer code with
 * message text that FormatMessage looks up under a key equal to the method's own name, with any
 * arguments passed in an object array. RichTextModule.ofTag wraps the formatted text as one
 * Text-tagged RichText piece. Methods that take one argument come in two overloads. The string
 * overload formats the argument into the text, while the RichText overload hands it to a
 * MessageFactories object and lets RichMessage.numbered produce the code-and-text pair.
 */
using System;
using FSharp.Compiler.Text;
using CompilerMessages;

internal partial class StringResources {
    /// <summary>
    /// Code 811, no arguments. nameof(StringResources.tcConstructorsCannotBeFirstClassValues)
    /// evaluates to just the method name, so renaming this method also changes the key
    /// FormatMessage is asked for. Array.Empty&lt;object&gt;() returns a shared zero-length array
    /// instead of allocating one on every call.
    /// </summary>
    internal static Tuple<int, RichText> tcConstructorsCannotBeFirstClassValues() =>
        new Tuple<int, RichText>(811, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcConstructorsCannotBeFirstClassValues), Array.Empty<object>())));

    /// <summary>
    /// Code 812. Each code is a literal written in its own method, not derived from the name or
    /// from the method's position, so reordering methods leaves every code as it is, but a new
    /// method needs its own literal.
    /// </summary>
    internal static Tuple<int, RichText> tcSyntaxFormUsedOnlyWithRecordLabelsPropertiesAndFields() =>
        new Tuple<int, RichText>(812, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcSyntaxFormUsedOnlyWithRecordLabelsPropertiesAndFields), Array.Empty<object>())));

    /// <summary>
    /// Code 813 with a string argument. arg0 goes into a one-element object array, so it fills
    /// placeholder 0 of the looked-up text. The finished string, argument included, becomes a
    /// single Text-tagged span, so the argument carries no separate tagging.
    /// </summary>
    internal static Tuple<int, RichText> tcEventIsStatic(System.String arg0) =>
        new Tuple<int, RichText>(813, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcEventIsStatic), new object[] { arg0 })));

    /// <summary>
    /// RichText overload of tcEventIsStatic. arg0 keeps whatever tagging it has because it goes
    /// unchanged to a MessageFactories.StaticEventError instance instead of through FormatMessage.
    /// The code in the returned pair comes from RichMessage.numbered for that object, not from a
    /// literal in this method.
    /// </summary>
    internal static Tuple<int, RichText> tcEventIsStatic(RichText arg0) =>
        RichMessage.numbered(new MessageFactories.StaticEventError(arg0));


    /// <summary>
    /// Code 814, the non-static counterpart of 813, with the same one-argument formatting into a
    /// single Text span.
    /// </summary>
    internal static Tuple<int, RichText> tcEventIsNotStatic(System.String arg0) =>
        new Tuple<int, RichText>(814, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcEventIsNotStatic), new object[] { arg0 })));

    /// <summary>
    /// C# picks between this overload and the string one from the static type of the argument, so a
    /// caller holding a RichText gets the MessageFactories.InstanceEventError path, and a caller
    /// holding a string gets code 814 from the literal above.
    /// </summary>
    internal static Tuple<int, RichText> tcEventIsNotStatic(RichText arg0) =>
        RichMessage.numbered(new MessageFactories.InstanceEventError(arg0));


    /// <summary>
    /// Code 815. The string argument is formatted into the looked-up text at placeholder 0.
    /// </summary>
    internal static Tuple<int, RichText> tcNamedArgumentDidNotMatch(System.String arg0) =>
        new Tuple<int, RichText>(815, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcNamedArgumentDidNotMatch), new object[] { arg0 })));

    /// <summary>
    /// Rich variant of 815, built from a MessageFactories.NamedArgumentMismatchError that receives
    /// arg0 as is.
    /// </summary>
    internal static Tuple<int, RichText> tcNamedArgumentDidNotMatch(RichText arg0) =>
        RichMessage.numbered(new MessageFactories.NamedArgumentMismatchError(arg0));


    /// <summary>
    /// Code 816, no arguments, built the same way as 811.
    /// </summary>
    internal static Tuple<int, RichText> tcOverloadsCannotHaveCurriedArguments() =>
        new Tuple<int, RichText>(816, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcOverloadsCannotHaveCurriedArguments), Array.Empty<object>())));

    /// <summary>
    /// Unlike the other methods here, this returns only the formatted string, with no code and no
    /// RichText wrapping. A caller gets plain text to place inside some other message rather than a
    /// numbered diagnostic of its own.
    /// </summary>
    internal static string tcUnnamedArgumentsDoNotFormPrefix() =>
        FormatMessage(nameof(StringResources.tcUnnamedArgumentsDoNotFormPrefix), Array.Empty<object>());

    /// <summary>
    /// Code 817. Codes rise with method order through this file but skip some values, so the next
    /// code is not always the previous one plus one. For example, 821 is followed by 823.
    /// </summary>
    internal static Tuple<int, RichText> tcStaticOptimizationConditionalsOnlyForFSharpLibrary() =>
        new Tuple<int, RichText>(817, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcStaticOptimizationConditionalsOnlyForFSharpLibrary), Array.Empty<object>())));

    /// <summary>
    /// Code 818, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcFormalArgumentIsNotOptional() =>
        new Tuple<int, RichText>(818, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcFormalArgumentIsNotOptional), Array.Empty<object>())));

    /// <summary>
    /// Code 819, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcInvalidOptionalAssignmentToPropertyOrField() =>
        new Tuple<int, RichText>(819, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcInvalidOptionalAssignmentToPropertyOrField), Array.Empty<object>())));

    /// <summary>
    /// Code 820, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcDelegateConstructorMustBePassed() =>
        new Tuple<int, RichText>(820, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcDelegateConstructorMustBePassed), Array.Empty<object>())));

    /// <summary>
    /// Code 821, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcBindingCannotBeUseAndRec() =>
        new Tuple<int, RichText>(821, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcBindingCannotBeUseAndRec), Array.Empty<object>())));

    /// <summary>
    /// Code 823 comes straight after 821 in the method order.
    /// </summary>
    internal static Tuple<int, RichText> tcVolatileOnlyOnClassLetBindings() =>
        new Tuple<int, RichText>(823, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcVolatileOnlyOnClassLetBindings), Array.Empty<object>())));

    /// <summary>
    /// Code 824, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcAttributesAreNotPermittedOnLetBindings() =>
        new Tuple<int, RichText>(824, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcAttributesAreNotPermittedOnLetBindings), Array.Empty<object>())));

    /// <summary>
    /// Code 825, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcDefaultValueAttributeRequiresVal() =>
        new Tuple<int, RichText>(825, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcDefaultValueAttributeRequiresVal), Array.Empty<object>())));

    /// <summary>
    /// Code 826, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcConditionalAttributeRequiresMembers() =>
        new Tuple<int, RichText>(826, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcConditionalAttributeRequiresMembers), Array.Empty<object>())));

    /// <summary>
    /// Code 827. The name to report is passed as a string and formatted into the text.
    /// </summary>
    internal static Tuple<int, RichText> tcInvalidActivePatternName(System.String arg0) =>
        new Tuple<int, RichText>(827, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcInvalidActivePatternName), new object[] { arg0 })));

    /// <summary>
    /// Rich variant of 827. arg0 goes to MessageFactories.InvalidActivePatternNameError, and
    /// RichMessage.numbered turns the result into the returned pair.
    /// </summary>
    internal static Tuple<int, RichText> tcInvalidActivePatternName(RichText arg0) =>
        RichMessage.numbered(new MessageFactories.InvalidActivePatternNameError(arg0));


    /// <summary>
    /// Code 828, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcEntryPointAttributeRequiresFunctionInModule() =>
        new Tuple<int, RichText>(828, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcEntryPointAttributeRequiresFunctionInModule), Array.Empty<object>())));

    /// <summary>
    /// Code 829, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcMutableValuesCannotBeInline() =>
        new Tuple<int, RichText>(829, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcMutableValuesCannotBeInline), Array.Empty<object>())));

    /// <summary>
    /// Code 830, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcMutableValuesMayNotHaveGenericParameters() =>
        new Tuple<int, RichText>(830, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcMutableValuesMayNotHaveGenericParameters), Array.Empty<object>())));

    /// <summary>
    /// Code 831, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcMutableValuesSyntax() =>
        new Tuple<int, RichText>(831, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcMutableValuesSyntax), Array.Empty<object>())));

    /// <summary>
    /// Code 832, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcOnlyFunctionsCanBeInline() =>
        new Tuple<int, RichText>(832, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcOnlyFunctionsCanBeInline), Array.Empty<object>())));

    /// <summary>
    /// Codes 833 to 836 run in sequence here, each taking no arguments and differing only in key
    /// and literal.
    /// </summary>
    internal static Tuple<int, RichText> tcIllegalAttributesForLiteral() =>
        new Tuple<int, RichText>(833, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcIllegalAttributesForLiteral), Array.Empty<object>())));

    internal static Tuple<int, RichText> tcLiteralCannotBeMutable() =>
        new Tuple<int, RichText>(834, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcLiteralCannotBeMutable), Array.Empty<object>())));

    internal static Tuple<int, RichText> tcLiteralCannotBeInline() =>
        new Tuple<int, RichText>(835, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcLiteralCannotBeInline), Array.Empty<object>())));

    internal static Tuple<int, RichText> tcLiteralCannotHaveGenericParameters() =>
        new Tuple<int, RichText>(836, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcLiteralCannotHaveGenericParameters), Array.Empty<object>())));

    /// <summary>
    /// Code 837, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcInvalidConstantExpression() =>
        new Tuple<int, RichText>(837, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcInvalidConstantExpression), Array.Empty<object>())));

    /// <summary>
    /// Code 838, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcTypeIsInaccessible() =>
        new Tuple<int, RichText>(838, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcTypeIsInaccessible), Array.Empty<object>())));

    /// <summary>
    /// Code 839, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcUnexpectedConditionInImportedAssembly() =>
        new Tuple<int, RichText>(839, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcUnexpectedConditionInImportedAssembly), Array.Empty<object>())));

    /// <summary>
    /// Code 840, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcUnrecognizedAttributeTarget() =>
        new Tuple<int, RichText>(840, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcUnrecognizedAttributeTarget), Array.Empty<object>())));

    /// <summary>
    /// Code 841. The next method uses 843, so 842 is not produced anywhere in this file.
    /// </summary>
    internal static Tuple<int, RichText> tcAttributeIsNotValidForLanguageElementUseDo() =>
        new Tuple<int, RichText>(841, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcAttributeIsNotValidForLanguageElementUseDo), Array.Empty<object>())));

    /// <summary>
    /// Code 843, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcOptionalArgumentsCannotBeUsedInCustomAttribute() =>
        new Tuple<int, RichText>(843, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcOptionalArgumentsCannotBeUsedInCustomAttribute), Array.Empty<object>())));

    /// <summary>
    /// Code 844. The key includes the trailing 0 of the method name exactly, because nameof copies
    /// the name character for character.
    /// </summary>
    internal static Tuple<int, RichText> tcPropertyCannotBeSet0() =>
        new Tuple<int, RichText>(844, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcPropertyCannotBeSet0), Array.Empty<object>())));

    /// <summary>
    /// Code 845, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcPropertyOrFieldNotFoundInAttribute() =>
        new Tuple<int, RichText>(845, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcPropertyOrFieldNotFoundInAttribute), Array.Empty<object>())));

    /// <summary>
    /// Code 846, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcCustomAttributeMustBeReferenceType() =>
        new Tuple<int, RichText>(846, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcCustomAttributeMustBeReferenceType), Array.Empty<object>())));

    /// <summary>
    /// Code 847, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcCustomAttributeArgumentMismatch() =>
        new Tuple<int, RichText>(847, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcCustomAttributeArgumentMismatch), Array.Empty<object>())));

    /// <summary>
    /// Code 848, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcCustomAttributeMustInvokeConstructor() =>
        new Tuple<int, RichText>(848, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcCustomAttributeMustInvokeConstructor), Array.Empty<object>())));

    /// <summary>
    /// Code 849, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcAttributeExpressionsMustBeConstructorCalls() =>
        new Tuple<int, RichText>(849, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcAttributeExpressionsMustBeConstructorCalls), Array.Empty<object>())));

    /// <summary>
    /// Code 850, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcUnsupportedAttribute() =>
        new Tuple<int, RichText>(850, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcUnsupportedAttribute), Array.Empty<object>())));

    /// <summary>
    /// Code 851, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcInvalidInlineSpecification() =>
        new Tuple<int, RichText>(851, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcInvalidInlineSpecification), Array.Empty<object>())));

    /// <summary>
    /// Code 852, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcInvalidUseBinding() =>
        new Tuple<int, RichText>(852, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcInvalidUseBinding), Array.Empty<object>())));

    /// <summary>
    /// Code 853, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcAbstractMembersIllegalInAugmentation() =>
        new Tuple<int, RichText>(853, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcAbstractMembersIllegalInAugmentation), Array.Empty<object>())));

    /// <summary>
    /// Code 854, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcMethodOverridesIllegalHere() =>
        new Tuple<int, RichText>(854, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcMethodOverridesIllegalHere), Array.Empty<object>())));

    /// <summary>
    /// Code 855, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcNoMemberFoundForOverride() =>
        new Tuple<int, RichText>(855, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcNoMemberFoundForOverride), Array.Empty<object>())));

    /// <summary>
    /// Code 856. The string argument is formatted into the text at placeholder 0.
    /// </summary>
    internal static Tuple<int, RichText> tcOverrideArityMismatch(System.String arg0) =>
        new Tuple<int, RichText>(856, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcOverrideArityMismatch), new object[] { arg0 })));

    /// <summary>
    /// Rich variant of 856, built from MessageFactories.OverrideArityMismatchError with arg0 passed
    /// through untouched.
    /// </summary>
    internal static Tuple<int, RichText> tcOverrideArityMismatch(RichText arg0) =>
        RichMessage.numbered(new MessageFactories.OverrideArityMismatchError(arg0));


    /// <summary>
    /// Code 857, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcDefaultImplementationAlreadyExists() =>
        new Tuple<int, RichText>(857, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcDefaultImplementationAlreadyExists), Array.Empty<object>())));

    /// <summary>
    /// Code 858, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcDefaultAmbiguous() =>
        new Tuple<int, RichText>(858, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcDefaultAmbiguous), Array.Empty<object>())));

    /// <summary>
    /// Code 859, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcNoPropertyFoundForOverride() =>
        new Tuple<int, RichText>(859, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcNoPropertyFoundForOverride), Array.Empty<object>())));

    /// <summary>
    /// Code 860. The string argument is formatted into the text at placeholder 0.
    /// </summary>
    internal static Tuple<int, RichText> tcAbstractPropertyMissingGetOrSet(System.String arg0) =>
        new Tuple<int, RichText>(860, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcAbstractPropertyMissingGetOrSet), new object[] { arg0 })));

    /// <summary>
    /// Rich variant of 860, built from MessageFactories.AbstractPropertyAccessorError.
    /// </summary>
    internal static Tuple<int, RichText> tcAbstractPropertyMissingGetOrSet(RichText arg0) =>
        RichMessage.numbered(new MessageFactories.AbstractPropertyAccessorError(arg0));


    /// <summary>
    /// Code 861. The next method in this file uses 864.
    /// </summary>
    internal static Tuple<int, RichText> tcInvalidSignatureForSet() =>
        new Tuple<int, RichText>(861, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcInvalidSignatureForSet), Array.Empty<object>())));

    /// <summary>
    /// Code 864. tcNewMemberHidesAbstractMemberWithSuffix below returns the same 864 under a
    /// different key, so the code alone does not tell a caller which of the two texts it received.
    /// </summary>
    internal static Tuple<int, RichText> tcNewMemberHidesAbstractMember(System.String arg0) =>
        new Tuple<int, RichText>(864, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcNewMemberHidesAbstractMember), new object[] { arg0 })));

    /// <summary>
    /// Rich variant, built from MessageFactories.MemberHidesAbstractError.
    /// </summary>
    internal static Tuple<int, RichText> tcNewMemberHidesAbstractMember(RichText arg0) =>
        RichMessage.numbered(new MessageFactories.MemberHidesAbstractError(arg0));


    /// <summary>
    /// Shares code 864 with tcNewMemberHidesAbstractMember. Only the key, and so the looked-up
    /// text, differs.
    /// </summary>
    internal static Tuple<int, RichText> tcNewMemberHidesAbstractMemberWithSuffix(System.String arg0) =>
        new Tuple<int, RichText>(864, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcNewMemberHidesAbstractMemberWithSuffix), new object[] { arg0 })));

    /// <summary>
    /// Rich variant, built from MessageFactories.MemberHidesAbstractSuffixError. Its code comes
    /// from RichMessage.numbered rather than the 864 literal above.
    /// </summary>
    internal static Tuple<int, RichText> tcNewMemberHidesAbstractMemberWithSuffix(RichText arg0) =>
        RichMessage.numbered(new MessageFactories.MemberHidesAbstractSuffixError(arg0));


    /// <summary>
    /// Code 865, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcStaticInitializersIllegalInInterface() =>
        new Tuple<int, RichText>(865, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcStaticInitializersIllegalInInterface), Array.Empty<object>())));

    /// <summary>
    /// Code 866, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcObjectConstructorsIllegalInInterface() =>
        new Tuple<int, RichText>(866, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcObjectConstructorsIllegalInInterface), Array.Empty<object>())));

    /// <summary>
    /// Code 867, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcMemberOverridesIllegalInInterface() =>
        new Tuple<int, RichText>(867, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcMemberOverridesIllegalInInterface), Array.Empty<object>())));

    /// <summary>
    /// Code 868, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcConcreteMembersIllegalInInterface() =>
        new Tuple<int, RichText>(868, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcConcreteMembersIllegalInInterface), Array.Empty<object>())));

    /// <summary>
    /// Code 869, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcConstructorsDisallowedInExceptionAugmentation() =>
        new Tuple<int, RichText>(869, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcConstructorsDisallowedInExceptionAugmentation), Array.Empty<object>())));

    /// <summary>
    /// Code 870, no arguments.
    /// </summary>
    internal static Tuple<int, RichText> tcStructsCannotHaveConstructorWithNoArguments() =>
        new Tuple<int, RichText>(870, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcStructsCannotHaveConstructorWithNoArguments), Array.Empty<object>())));

    /// <summary>
    /// Code 871, the highest code in this file and the last method, built the same way as the other
    /// no-argument methods.
    /// </summary>
    internal static Tuple<int, RichText> tcConstructorsIllegalForThisType() =>
        new Tuple<int, RichText>(871, RichTextModule.ofTag(TextTag.Text, FormatMessage(nameof(StringResources.tcConstructorsIllegalForThisType), Array.Empty<object>())));
}
