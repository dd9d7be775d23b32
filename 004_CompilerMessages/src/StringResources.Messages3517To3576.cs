/*
 * Maps resource keys to compiler message text. Every accessor passes a key, plus any arguments, to
 * FormatMessage or to a message factory object. The accessors from
 * reprResumableCodeInvokeNotReduced through reprStateMachineInvalidForm return unnumbered text.
 * Every later accessor returns a tuple whose first item is an integer written literally in the
 * code and whose second is RichText. Most keys that take arguments have two overloads. The string
 * overload formats the text with FormatMessage and wraps the result as one Text-tagged fragment.
 * The RichText overload skips FormatMessage and passes its arguments to a
 * CompilerMessages.MessageFactories class, which RichMessage.text or RichMessage.numbered then
 * turns into the result.
 */
using System;
using System.Resources;
#nullable enable

internal partial class StringResources {
    /// <summary>
    /// Formats the text of key reprResumableCodeInvokeNotReduced with a0 as its one argument and
    /// returns a plain string with no number. The RichText overload below builds the same kind of
    /// message from a RichText argument instead of a string.
    /// </summary>
    internal static string reprResumableCodeInvokeNotReduced(string a0) => FormatMessage("reprResumableCodeInvokeNotReduced", a0);
    /// <summary>
    /// Does not call FormatMessage and does not name the resource key.
    /// ReprResumableCodeInvokeNotReducedMessage receives a0 as given, and RichMessage.text turns
    /// that object into a RichText with no number attached. A change to the key string on the line
    /// above does not reach this overload.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText reprResumableCodeInvokeNotReduced(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.ReprResumableCodeInvokeNotReducedMessage(a0));
    /// <summary>
    /// Takes no arguments, so FormatMessage receives only the key. Parameterless keys here have no
    /// RichText overload, since there is no argument whose structure needs keeping.
    /// </summary>
    internal static string reprResumableCodeContainsLetRec() => FormatMessage("reprResumableCodeContainsLetRec");
    internal static string reprResumableCodeContainsConstrainedGenericLet() => FormatMessage("reprResumableCodeContainsConstrainedGenericLet");
    internal static string reprResumableCodeContainsDynamicResumeAtInBody() => FormatMessage("reprResumableCodeContainsDynamicResumeAtInBody");
    internal static string reprResumableCodeContainsResumptionInTryFinally() => FormatMessage("reprResumableCodeContainsResumptionInTryFinally");
    internal static string reprResumableCodeContainsResumptionInHandlerOrFilter() => FormatMessage("reprResumableCodeContainsResumptionInHandlerOrFilter");
    /// <summary>
    /// Like the other parameterless unnumbered accessors, calls FormatMessage again on each call
    /// and returns its string directly.
    /// </summary>
    internal static string reprResumableCodeContainsFastIntegerForLoop() => FormatMessage("reprResumableCodeContainsFastIntegerForLoop");
    /// <summary>
    /// Formats key reprResumableCodeValueHasNoDefinition with a0 in the same way as
    /// reprResumableCodeInvokeNotReduced. The result is a bare string with no number.
    /// </summary>
    internal static string reprResumableCodeValueHasNoDefinition(string a0) => FormatMessage("reprResumableCodeValueHasNoDefinition", a0);
    /// <summary>
    /// Pairs with the string overload above but goes through
    /// ReprResumableCodeValueHasNoDefinitionMessage and RichMessage.text, so the result is RichText
    /// without a number.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText reprResumableCodeValueHasNoDefinition(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.ReprResumableCodeValueHasNoDefinitionMessage(a0));
    internal static string reprResumableCodeDefinitionWasGeneric() => FormatMessage("reprResumableCodeDefinitionWasGeneric");
    /// <summary>
    /// Last of the unnumbered accessors. From the next method on, every result is a tuple that
    /// carries an integer.
    /// </summary>
    internal static string reprStateMachineInvalidForm() => FormatMessage("reprStateMachineInvalidForm");
    /// <summary>
    /// First numbered accessor. Item1 is the literal 3517. Item2 is built by RichTextModule.ofTag
    /// with TextTag.Text over the formatted string, so the whole message is one Text-tagged
    /// fragment. For example, a0 = "f" calls FormatMessage("optFailedToInlineSuggestedValue", "f")
    /// and returns (3517, that text as Text).
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optFailedToInlineSuggestedValue(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3517, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("optFailedToInlineSuggestedValue", a0)));
    /// <summary>
    /// Has no number literal in this code. RichMessage.numbered gets the tuple's integer from
    /// OptFailedToInlineSuggestedValueMessage. Changing 3517 in the string overload therefore does
    /// not change the number this overload returns.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optFailedToInlineSuggestedValue(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.OptFailedToInlineSuggestedValueMessage(a0));
    /// <summary>
    /// A parameterless numbered accessor. Each call allocates a new Tuple and formats the text
    /// again, so callers get separate instances with equal contents.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> implMissingInlineIfLambda() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3518, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("implMissingInlineIfLambda")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcInlineIfLambdaUsedOnNonInlineFunctionOrMethod() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3519, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcInlineIfLambdaUsedOnNonInlineFunctionOrMethod")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> invalidXmlDocPosition() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3520, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("invalidXmlDocPosition")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcInvalidMemberDeclNameMissingOrHasParen() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3521, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcInvalidMemberDeclNameMissingOrHasParen")));
    /// <summary>
    /// Uses 3522 and key tcAnonRecdDuplicateFieldId. The next pair uses 3523 and the similar key
    /// tcAnonRecdTypeDuplicateFieldId. Check both the number and the key when editing either pair,
    /// because a swap would still compile.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcAnonRecdDuplicateFieldId(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3522, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcAnonRecdDuplicateFieldId", a0)));
    /// <summary>
    /// Uses TcAnonRecdDuplicateFieldIdMessage, which is a different factory from the Type variant
    /// used two lines below.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcAnonRecdDuplicateFieldId(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcAnonRecdDuplicateFieldIdMessage(a0));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcAnonRecdTypeDuplicateFieldId(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3523, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcAnonRecdTypeDuplicateFieldId", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcAnonRecdTypeDuplicateFieldId(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcAnonRecdTypeDuplicateFieldIdMessage(a0));
    /// <summary>
    /// The literals jump from 3524 here to 3530 on the next line. No accessor in this file uses
    /// 3525 through 3529.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsExpectingExpression() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3524, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsExpectingExpression")));
    /// <summary>
    /// tcTraitIsStatic (3530) and tcTraitIsNotStatic (3531) take the same argument shape. They
    /// differ only in key, number and factory class.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcTraitIsStatic(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3530, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcTraitIsStatic", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcTraitIsStatic(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcTraitIsStaticMessage(a0));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcTraitIsNotStatic(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3531, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcTraitIsNotStatic", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcTraitIsNotStatic(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcTraitIsNotStaticMessage(a0));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcTraitMayNotUseComplexThings() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3532, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcTraitMayNotUseComplexThings")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcInvalidSelfConstraint() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3533, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcInvalidSelfConstraint")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcTraitInvocationShouldUseTick() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3534, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcTraitInvocationShouldUseTick")));
    /// <summary>
    /// Parameterless accessor paired with 3535. The next key,
    /// tcUsingInterfaceWithStaticAbstractMethodAsType, takes one argument and uses 3536.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcUsingInterfacesWithStaticAbstractMethods() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3535, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcUsingInterfacesWithStaticAbstractMethods")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcUsingInterfaceWithStaticAbstractMethodAsType(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3536, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcUsingInterfaceWithStaticAbstractMethodAsType", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcUsingInterfaceWithStaticAbstractMethodAsType(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcUsingInterfaceWithStaticAbstractMethodAsTypeMessage(a0));
    /// <summary>
    /// Number 3537 is followed directly by 3545 on tcMissingRequiredMembers. No accessor here uses
    /// 3538 through 3544.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcTraitHasMultipleSupportTypes(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3537, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcTraitHasMultipleSupportTypes", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcTraitHasMultipleSupportTypes(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcTraitHasMultipleSupportTypesMessage(a0));
    /// <summary>
    /// One-argument accessor. a0 is passed to FormatMessage as given, so it is formatted into the
    /// text whatever its contents.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcMissingRequiredMembers(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3545, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcMissingRequiredMembers", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcMissingRequiredMembers(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcMissingRequiredMembersMessage(a0));
    /// <summary>
    /// parsExpectingPattern and parsExpectedPatternAfterToken take no arguments and use the
    /// consecutive numbers 3546 and 3547.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsExpectingPattern() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3546, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsExpectingPattern")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsExpectedPatternAfterToken() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3547, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsExpectedPatternAfterToken")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> matchNotAllowedForUnionCaseWithNoData() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3548, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("matchNotAllowedForUnionCaseWithNoData")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcSynTypeOrInvalidInDeclaration() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3549, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcSynTypeOrInvalidInDeclaration")));
    /// <summary>
    /// Formats key chkDuplicatedMethodParameter with a0 and pairs the result with 3550.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkDuplicatedMethodParameter(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3550, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("chkDuplicatedMethodParameter", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkDuplicatedMethodParameter(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ChkDuplicatedMethodParameterMessage(a0));
    /// <summary>
    /// Passes five arguments to FormatMessage in the order a0, a1, a2, a3, a4. The four ints go in
    /// as int values, not as pre-formatted strings. Reordering the parameters changes which value
    /// each position in the resource text receives.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> buildDuplicateFile(string a0, int a1, int a2, int a3, int a4) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3551, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("buildDuplicateFile", a0, a1, a2, a3, a4)));
    /// <summary>
    /// Only a0 is RichText here. a1 through a4 stay plain ints and go to BuildDuplicateFileMessage
    /// in the same order as in the string overload.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> buildDuplicateFile(FSharp.Compiler.Text.RichText a0, int a1, int a2, int a3, int a4) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.BuildDuplicateFileMessage(a0, a1, a2, a3, a4));
    /// <summary>
    /// Starts a run of parameterless accessors numbered 3552 through 3558. Each uses its own key,
    /// and none has a RichText overload.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkConstructorWithArgumentsOnStaticClasses() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3552, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("chkConstructorWithArgumentsOnStaticClasses")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkAdditionalConstructorOnStaticClasses() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3553, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("chkAdditionalConstructorOnStaticClasses")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkInstanceMemberOnStaticClasses() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3554, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("chkInstanceMemberOnStaticClasses")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkInstanceLetBindingOnStaticClasses() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3555, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("chkInstanceLetBindingOnStaticClasses")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkImplementingInterfacesOnStaticClasses() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3556, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("chkImplementingInterfacesOnStaticClasses")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkAbstractMembersDeclarationsOnStaticClasses() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3557, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("chkAbstractMembersDeclarationsOnStaticClasses")));
    /// <summary>
    /// Last of the run that ends in OnStaticClasses, using 3558.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkExplicitFieldsDeclarationsOnStaticClasses() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3558, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("chkExplicitFieldsDeclarationsOnStaticClasses")));
    /// <summary>
    /// Parameterless accessor for key typrelNeverRefinedAwayFromTop, paired with 3559.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> typrelNeverRefinedAwayFromTop() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3559, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("typrelNeverRefinedAwayFromTop")));
    /// <summary>
    /// Formats key tcCopyAndUpdateRecordChangesAllFields with one argument and uses 3560.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCopyAndUpdateRecordChangesAllFields(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3560, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcCopyAndUpdateRecordChangesAllFields", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCopyAndUpdateRecordChangesAllFields(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcCopyAndUpdateRecordChangesAllFieldsMessage(a0));
    /// <summary>
    /// Formats key chkAttributeAliased with one argument and uses 3561. Its RichText overload
    /// follows with ChkAttributeAliasedMessage.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkAttributeAliased(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3561, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("chkAttributeAliased", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkAttributeAliased(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ChkAttributeAliasedMessage(a0));
    /// <summary>
    /// Starts parameterless accessors numbered 3562 through 3565. Each call formats only its key.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileElif() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3562, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileElif")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> lexInvalidIdentifier() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3563, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("lexInvalidIdentifier")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsMissingUnionCaseName() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3564, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsMissingUnionCaseName")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsExpectingType() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3565, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsExpectingType")));
    /// <summary>
    /// Three string arguments go to FormatMessage in positions a0, a1, a2 and are paired with 3566.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcMultipleRecdTypeChoice(string a0, string a1, string a2) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3566, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcMultipleRecdTypeChoice", a0, a1, a2)));
    /// <summary>
    /// All three arguments are RichText and go to TcMultipleRecdTypeChoiceMessage in the same order
    /// as in the string overload.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcMultipleRecdTypeChoice(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1, FSharp.Compiler.Text.RichText a2) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcMultipleRecdTypeChoiceMessage(a0, a1, a2));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsMissingMemberBody() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3567, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsMissingMemberBody")));
    /// <summary>
    /// Formats key parsMissingKeyword with a0 and uses 3568.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsMissingKeyword(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3568, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsMissingKeyword", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsMissingKeyword(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ParsMissingKeywordMessage(a0));
    /// <summary>
    /// Formats key chkNotTailRecursive with a0 and pairs it with 3569.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkNotTailRecursive(string a0) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3569, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("chkNotTailRecursive", a0)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> chkNotTailRecursive(FSharp.Compiler.Text.RichText a0) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ChkNotTailRecursiveMessage(a0));
    /// <summary>
    /// Uses 3570. The next accessor uses 3572, and no accessor in this file uses 3571.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcAmbiguousDiscardDotLambda() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3570, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcAmbiguousDiscardDotLambda")));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsConstraintIntersectionSyntaxUsedWithNonFlexibleType() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3572, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsConstraintIntersectionSyntaxUsedWithNonFlexibleType")));
    /// <summary>
    /// Parameterless accessor paired with 3573.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcStaticBindingInExtrinsicAugmentation() => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3573, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcStaticBindingInExtrinsicAugmentation")));
    /// <summary>
    /// Two string arguments go in the order a0, a1 and are paired with 3574.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> pickleFsharpCoreBackwardsCompatible(string a0, string a1) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3574, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("pickleFsharpCoreBackwardsCompatible", a0, a1)));
    /// <summary>
    /// Both arguments are RichText and go to PickleFsharpCoreBackwardsCompatibleMessage in the same
    /// order as the string overload passes them to FormatMessage.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> pickleFsharpCoreBackwardsCompatible(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.PickleFsharpCoreBackwardsCompatibleMessage(a0, a1));
    /// <summary>
    /// tcMoreConcreteTiebreakerUsed (3575) and tcGenericOverloadBypassed (3576) both take two
    /// arguments of the same types. A call site that picks the wrong one still compiles.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcMoreConcreteTiebreakerUsed(string a0, string a1) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3575, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcMoreConcreteTiebreakerUsed", a0, a1)));
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcMoreConcreteTiebreakerUsed(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcMoreConcreteTiebreakerUsedMessage(a0, a1));
    /// <summary>
    /// Highest number in this file. The string overload formats a0 and a1 with key
    /// tcGenericOverloadBypassed and returns (3576, one Text-tagged fragment).
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcGenericOverloadBypassed(string a0, string a1) => new System.Tuple<int, FSharp.Compiler.Text.RichText>(3576, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcGenericOverloadBypassed", a0, a1)));
    /// <summary>
    /// Last RichText overload in the file. Like the other numbered RichText overloads, it takes its
    /// number from RichMessage.numbered and TcGenericOverloadBypassedMessage, not from a literal
    /// here.
    /// </summary>
    internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcGenericOverloadBypassed(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) => FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcGenericOverloadBypassedMessage(a0, a1));
}
