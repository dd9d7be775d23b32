/*
 * Builds type-checker diagnostic messages. Each method looks up a message key that equals its own
 * name through FormatMessage. The methods come in three shapes. Some return only the formatted
 * string. Some pair a fixed diagnostic number with that string wrapped as one Text-tagged
 * RichText. RichText overloads pass their arguments to a MessageFactories object and let
 * RichMessage.text or RichMessage.numbered build the result. Where a string overload and a
 * RichText overload share a name, neither calls the other: the RichText one never calls
 * FormatMessage here and never reads its twin's number literal. No fields are declared, so calls
 * share no state.
 */
using System;

internal partial class StringResources {

    /// <summary>
    /// Returns diagnostic 640 with no format arguments. Array.Empty gives a shared zero-length
    /// array, so no argument list is allocated per call. The whole formatted string becomes a
    /// single Text-tagged run, so it carries no separate markup for names or types within it.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcParameterRequiresName() {
        int num = 640;
        string str = FormatMessage("tcParameterRequiresName", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// Same shape as the 640 message, numbered 641. The number exists only as the literal on the
    /// next line, so changing it needs no edit elsewhere in this file.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcReturnValuesCannotHaveNames() {
        int num = 641;
        string str = FormatMessage("tcReturnValuesCannotHaveNames", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// Returns the bare formatted string with no diagnostic number and no RichText wrapping. Unlike
    /// its tuple-returning neighbours, its result carries no number at all.
    /// </summary>
    internal static string tcMemberKindPropertyGetSetNotExpected() {
        return FormatMessage("tcMemberKindPropertyGetSetNotExpected", System.Array.Empty<object>());
    }

    /// <summary>
    /// Diagnostic 644, built the same way as 640: an empty argument array, then one Text-tagged run
    /// paired with the number in a new Tuple.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcNamespaceCannotContainExtensionMembers() {
        int num = 644;
        string str = FormatMessage("tcNamespaceCannotContainExtensionMembers", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// Diagnostic 645. It has its own key next to the 646 variant below, so the two messages can be
    /// worded separately.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcMultipleVisibilityAttributes() {
        int num = 645;
        string str = FormatMessage("tcMultipleVisibilityAttributes", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// Diagnostic 646, the companion of 645 under a separate resource key and number.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcMultipleVisibilityAttributesWithLet() {
        int num = 646;
        string str = FormatMessage("tcMultipleVisibilityAttributesWithLet", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// String form with two arguments, placed in the argument array in the order first, second.
    /// Swapping them at a call site swaps which value fills which slot of the resource text. It
    /// returns plain text with no number.
    /// </summary>
    internal static string tcInvalidMethodNameForRelationalOperator(string first, string second) {
        return FormatMessage("tcInvalidMethodNameForRelationalOperator", new object[] { first, second });
    }

    /// <summary>
    /// RichText form of the same message. It wraps both RichText arguments in a
    /// TcInvalidMethodNameForRelationalOperatorMessage and renders it through RichMessage.text,
    /// giving un-numbered RichText. FormatMessage is not called here, so changes to the string
    /// overload above do not reach this path.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText tcInvalidMethodNameForRelationalOperator(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
        return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.TcInvalidMethodNameForRelationalOperatorMessage(first, second));
    }
    
    /// <summary>
    /// Two-argument string form for the equality variant. As with the relational variant, the array
    /// order first, second decides which slot each value fills.
    /// </summary>
    internal static string tcInvalidMethodNameForEquality(string first, string second) {
        return FormatMessage("tcInvalidMethodNameForEquality", new object[] { first, second });
    }

    /// <summary>
    /// RichText form, built from a TcInvalidMethodNameForEqualityMessage through RichMessage.text.
    /// The result has no diagnostic number, matching its string twin.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText tcInvalidMethodNameForEquality(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
        return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.TcInvalidMethodNameForEqualityMessage(first, second));
    }
    
    /// <summary>
    /// Plain-string form taking two arguments in the order first, second, with no number attached.
    /// </summary>
    internal static string tcInvalidMemberName(string first, string second) {
        return FormatMessage("tcInvalidMemberName", new object[] { first, second });
    }

    /// <summary>
    /// RichText form. The factory type here is InvalidMemberNameError, whose name does not follow
    /// the method name, so search for that type name when tracing this message's wording.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText tcInvalidMemberName(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
        return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.InvalidMemberNameError(first, second));
    }
    
    /// <summary>
    /// Single-argument string form. The lone value is wrapped in a one-element object array before
    /// formatting.
    /// </summary>
    internal static string tcInvalidMemberNameFixedTypes(string arg) {
        return FormatMessage("tcInvalidMemberNameFixedTypes", new object[] { arg });
    }

    /// <summary>
    /// RichText form through InvalidMemberNameFixedTypesError and RichMessage.text, which yields
    /// un-numbered RichText.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText tcInvalidMemberNameFixedTypes(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.InvalidMemberNameFixedTypesError(arg));
    }
    
    /// <summary>
    /// Single-argument string form of the relational operator-definition message, with no number.
    /// </summary>
    internal static string tcInvalidOperatorDefinitionRelational(string arg) {
        return FormatMessage("tcInvalidOperatorDefinitionRelational", new object[] { arg });
    }

    /// <summary>
    /// RichText form through InvalidOperatorDefinitionRelationalError. It keeps the argument as
    /// RichText rather than flattening it to a string first.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText tcInvalidOperatorDefinitionRelational(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.InvalidOperatorDefinitionRelationalError(arg));
    }
    
    /// <summary>
    /// Single-argument string form for the equality operator-definition message.
    /// </summary>
    internal static string tcInvalidOperatorDefinitionEquality(string arg) {
        return FormatMessage("tcInvalidOperatorDefinitionEquality", new object[] { arg });
    }

    /// <summary>
    /// RichText form through InvalidOperatorDefinitionEqualityError, rendered by RichMessage.text.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText tcInvalidOperatorDefinitionEquality(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.InvalidOperatorDefinitionEqualityError(arg));
    }
    
    /// <summary>
    /// General operator-definition message, string form, one argument.
    /// </summary>
    internal static string tcInvalidOperatorDefinition(string arg) {
        return FormatMessage("tcInvalidOperatorDefinition", new object[] { arg });
    }

    /// <summary>
    /// RichText form through InvalidOperatorDefinitionError.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText tcInvalidOperatorDefinition(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.InvalidOperatorDefinitionError(arg));
    }
    
    /// <summary>
    /// Index-operator-definition message, string form, one argument, no number.
    /// </summary>
    internal static string tcInvalidIndexOperatorDefinition(string arg) {
        return FormatMessage("tcInvalidIndexOperatorDefinition", new object[] { arg });
    }

    /// <summary>
    /// RichText form through InvalidIndexOperatorDefinitionError.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText tcInvalidIndexOperatorDefinition(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.InvalidIndexOperatorDefinitionError(arg));
    }
    
    /// <summary>
    /// String form taking one argument, returned without a number.
    /// </summary>
    internal static string tcExpectModuleOrNamespaceParent(string arg) {
        return FormatMessage("tcExpectModuleOrNamespaceParent", new object[] { arg });
    }

    /// <summary>
    /// RichText form through ExpectModuleOrNamespaceParentError and RichMessage.text.
    /// </summary>
    internal static FSharp.Compiler.Text.RichText tcExpectModuleOrNamespaceParent(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.ExpectModuleOrNamespaceParentError(arg));
    }
    
    /// <summary>
    /// Numbered string form: diagnostic 647 with one argument formatted into the text, then the
    /// whole result wrapped as a single Text run.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcImplementsIComparableExplicitly(string arg) {
        int num = 647;
        string str = FormatMessage("tcImplementsIComparableExplicitly", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 647. RichMessage.numbered builds both the number and the text from the
    /// ImplementsIComparableExplicitlyError object. The literal 647 above is not used here, so
    /// renumbering one overload does not renumber the other.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcImplementsIComparableExplicitly(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ImplementsIComparableExplicitlyError(arg));
    }
    
    /// <summary>
    /// Diagnostic 648, string form with one argument.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcImplementsGenericIComparableExplicitly(string arg) {
        int num = 648;
        string str = FormatMessage("tcImplementsGenericIComparableExplicitly", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 648. Its number comes from ImplementsGenericIComparableExplicitlyError via
    /// RichMessage.numbered, not from the literal above.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcImplementsGenericIComparableExplicitly(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ImplementsGenericIComparableExplicitlyError(arg));
    }
    
    /// <summary>
    /// Diagnostic 649, string form with one argument.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcImplementsIStructuralComparableExplicitly(string arg) {
        int num = 649;
        string str = FormatMessage("tcImplementsIStructuralComparableExplicitly", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 649, numbered by RichMessage.numbered from
    /// ImplementsIStructuralComparableExplicitlyError.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcImplementsIStructuralComparableExplicitly(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ImplementsIStructuralComparableExplicitlyError(arg));
    }
    
    /// <summary>
    /// Diagnostic 656, no arguments. The numbers in this file are not consecutive (649 is followed
    /// by 656), so each literal has to be read rather than inferred from its neighbour.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcRecordFieldInconsistentTypes() {
        int num = 656;
        string str = FormatMessage("tcRecordFieldInconsistentTypes", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// Diagnostic 657, no arguments, single Text run.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcDllImportStubsCannotBeInlined() {
        int num = 657;
        string str = FormatMessage("tcDllImportStubsCannotBeInlined", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// Diagnostic 658, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcStructsCanOnlyBindThisAtMemberDeclaration() {
        int num = 658;
        string str = FormatMessage("tcStructsCanOnlyBindThisAtMemberDeclaration", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// Diagnostic 659, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcUnexpectedExprAtRecInfPoint() {
        int num = 659;
        string str = FormatMessage("tcUnexpectedExprAtRecInfPoint", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 660 with two string arguments, placed in the order first, second before
    /// formatting.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcLessGenericBecauseOfAnnotation(string first, string second) {
        int num = 660;
        string str = FormatMessage("tcLessGenericBecauseOfAnnotation", new object[] { first, second });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 660. Both arguments go into LessGenericBecauseOfAnnotationError, and
    /// RichMessage.numbered supplies the number and text pair.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcLessGenericBecauseOfAnnotation(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.LessGenericBecauseOfAnnotationError(first, second));
    }
    
    /// <summary>
    /// Diagnostic 661, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcConstrainedTypeVariableCannotBeGeneralized() {
        int num = 661;
        string str = FormatMessage("tcConstrainedTypeVariableCannotBeGeneralized", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 662, string form, one argument.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcGenericParameterHasBeenConstrained(string arg) {
        int num = 662;
        string str = FormatMessage("tcGenericParameterHasBeenConstrained", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 662, numbered through GenericParameterHasBeenConstrainedError.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcGenericParameterHasBeenConstrained(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.GenericParameterHasBeenConstrainedError(arg));
    }
    
    /// <summary>
    /// Diagnostic 663, string form, one argument.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcTypeParameterHasBeenConstrained(string arg) {
        int num = 663;
        string str = FormatMessage("tcTypeParameterHasBeenConstrained", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 663, numbered through TypeParameterHasBeenConstrainedError.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcTypeParameterHasBeenConstrained(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TypeParameterHasBeenConstrainedError(arg));
    }
    
    /// <summary>
    /// Diagnostic 664, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcTypeParametersInferredAreNotStable() {
        int num = 664;
        string str = FormatMessage("tcTypeParametersInferredAreNotStable", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 665, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcExplicitTypeParameterInvalid() {
        int num = 665;
        string str = FormatMessage("tcExplicitTypeParameterInvalid", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 666, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcOverridingMethodRequiresAllOrNoTypeParameters() {
        int num = 666;
        string str = FormatMessage("tcOverridingMethodRequiresAllOrNoTypeParameters", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 667, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcFieldsDoNotDetermineUniqueRecordType() {
        int num = 667;
        string str = FormatMessage("tcFieldsDoNotDetermineUniqueRecordType", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 668, string form, one argument.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcMultipleFieldsInRecord(string arg) {
        int num = 668;
        string str = FormatMessage("tcMultipleFieldsInRecord", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 668, numbered through MultipleFieldsInRecordError.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcMultipleFieldsInRecord(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.MultipleFieldsInRecordError(arg));
    }
    
    /// <summary>
    /// Diagnostic 669, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcUnknownUnion() {
        int num = 669;
        string str = FormatMessage("tcUnknownUnion", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 670, string form, one argument.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcNotSufficientlyGenericBecauseOfScope(string arg) {
        int num = 670;
        string str = FormatMessage("tcNotSufficientlyGenericBecauseOfScope", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 670, numbered through NotSufficientlyGenericBecauseOfScopeError.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcNotSufficientlyGenericBecauseOfScope(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.NotSufficientlyGenericBecauseOfScopeError(arg));
    }
    
    /// <summary>
    /// Diagnostic 671, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcPropertyRequiresExplicitTypeParameters() {
        int num = 671;
        string str = FormatMessage("tcPropertyRequiresExplicitTypeParameters", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 672, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcConstructorCannotHaveTypeParameters() {
        int num = 672;
        string str = FormatMessage("tcConstructorCannotHaveTypeParameters", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 673, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcInstanceMemberRequiresTarget() {
        int num = 673;
        string str = FormatMessage("tcInstanceMemberRequiresTarget", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// Diagnostic 674, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcUnexpectedPropertyInSyntaxTree() {
        int num = 674;
        string str = FormatMessage("tcUnexpectedPropertyInSyntaxTree", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 675, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcStaticInitializerRequiresArgument() {
        int num = 675;
        string str = FormatMessage("tcStaticInitializerRequiresArgument", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 676, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcObjectConstructorRequiresArgument() {
        int num = 676;
        string str = FormatMessage("tcObjectConstructorRequiresArgument", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 677, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcStaticMemberShouldNotHaveThis() {
        int num = 677;
        string str = FormatMessage("tcStaticMemberShouldNotHaveThis", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 678, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcExplicitStaticInitializerSyntax() {
        int num = 678;
        string str = FormatMessage("tcExplicitStaticInitializerSyntax", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 679, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcExplicitObjectConstructorSyntax() {
        int num = 679;
        string str = FormatMessage("tcExplicitObjectConstructorSyntax", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 680, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcUnexpectedPropertySpec() {
        int num = 680;
        string str = FormatMessage("tcUnexpectedPropertySpec", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// Plain formatted string with no number and no RichText wrapping, like
    /// tcMemberKindPropertyGetSetNotExpected.
    /// </summary>
    internal static string tcObjectExpressionFormDeprecated() {
        return FormatMessage("tcObjectExpressionFormDeprecated", System.Array.Empty<object>());
    }
    
    /// <summary>
    /// Diagnostic 682, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcInvalidDeclaration() {
        int num = 682;
        string str = FormatMessage("tcInvalidDeclaration", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 683, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcAttributesInvalidInPatterns() {
        int num = 683;
        string str = FormatMessage("tcAttributesInvalidInPatterns", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 685, string form, one argument.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcFunctionRequiresExplicitTypeArguments(string arg) {
        int num = 685;
        string str = FormatMessage("tcFunctionRequiresExplicitTypeArguments", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 685, numbered through FunctionRequiresExplicitTypeArgumentsError.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcFunctionRequiresExplicitTypeArguments(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.FunctionRequiresExplicitTypeArgumentsError(arg));
    }
    
    /// <summary>
    /// Diagnostic 686, string form, one argument.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcDoesNotAllowExplicitTypeArguments(string arg) {
        int num = 686;
        string str = FormatMessage("tcDoesNotAllowExplicitTypeArguments", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 686, numbered through DoesNotAllowExplicitTypeArgumentsError.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcDoesNotAllowExplicitTypeArguments(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.DoesNotAllowExplicitTypeArgumentsError(arg));
    }
    
    /// <summary>
    /// Diagnostic 687 taking two ints, which are boxed into the object array. For example, first =
    /// 2 and second = 3 give the array {2, 3}, and how they are rendered as text is left to
    /// FormatMessage. There is no RichText overload for this message.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcTypeParameterArityMismatch(int first, int second) {
        int num = 687;
        string str = FormatMessage("tcTypeParameterArityMismatch", new object[] { first, second });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 688, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcDefaultStructConstructorCall() {
        int num = 688;
        string str = FormatMessage("tcDefaultStructConstructorCall", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// Plain formatted string with no number attached.
    /// </summary>
    internal static string tcCouldNotFindIDisposable() {
        return FormatMessage("tcCouldNotFindIDisposable", System.Array.Empty<object>());
    }
    
    /// <summary>
    /// Diagnostic 689, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcNonLiteralCannotBeUsedInPattern() {
        int num = 689;
        string str = FormatMessage("tcNonLiteralCannotBeUsedInPattern", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 690, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcFieldIsReadonly() {
        int num = 690;
        string str = FormatMessage("tcFieldIsReadonly", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 691, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcNameArgumentsMustAppearLast() {
        int num = 691;
        string str = FormatMessage("tcNameArgumentsMustAppearLast", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 692 with one int argument, boxed into a one-element object array. Only this
    /// string-based form exists.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcFunctionRequiresExplicitLambda(int arg) {
        int num = 692;
        string str = FormatMessage("tcFunctionRequiresExplicitLambda", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 693, string form, one argument.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcTypeCannotBeEnumerated(string arg) {
        int num = 693;
        string str = FormatMessage("tcTypeCannotBeEnumerated", new object[] { arg });
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

    /// <summary>
    /// RichText twin of 693, numbered through TypeCannotBeEnumeratedError.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcTypeCannotBeEnumerated(FSharp.Compiler.Text.RichText arg) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TypeCannotBeEnumeratedError(arg));
    }
    
    /// <summary>
    /// Diagnostic 695, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcInvalidMixtureOfRecursiveForms() {
        int num = 695;
        string str = FormatMessage("tcInvalidMixtureOfRecursiveForms", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 696, no arguments.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcInvalidObjectConstructionExpression() {
        int num = 696;
        string str = FormatMessage("tcInvalidObjectConstructionExpression", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }
    
    /// <summary>
    /// Diagnostic 697, no arguments, built the same way as every other zero-argument numbered
    /// message here.
    /// </summary>
    internal static global::System.Tuple<int, FSharp.Compiler.Text.RichText> tcInvalidConstraint() {
        int num = 697;
        string str = FormatMessage("tcInvalidConstraint", System.Array.Empty<object>());
        return new System.Tuple<int, FSharp.Compiler.Text.RichText>(num, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, str));
    }

}
