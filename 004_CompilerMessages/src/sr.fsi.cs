/*
 * Builds numbered type-checking diagnostics by pairing a fixed integer literal with rich text made
 * from the resource entry named by the string key passed to FormatMessage. Methods without
 * parameters pass Array.Empty<object>(), and methods with one string parameter pass it as a
 * one-element array. Each formatted string is wrapped by RichTextModule.ofTag with TextTag.Text,
 * so the message becomes a single Text-tagged run. Every method that takes a string has a
 * same-named overload taking RichText, which hands a MessageFactories object to
 * RichMessage.numbered instead of formatting here. A few methods return the bare formatted string
 * with no number. No method here reads or writes a field, so calls can happen in any order.
 */
using CompilerMessages;
using FSharp.Compiler.Text;

internal partial class StringResources
{
    /// <summary>
    /// The key literal, not the method name, is what FormatMessage receives. The two match
    /// throughout this class but are separate pieces of text, so renaming the method leaves the
    /// lookup unchanged, and editing the literal alone points the method at a different resource
    /// entry. 872 is the lowest number in this block.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecursiveBindingsWithMembersMustBeDirectAugmentation() { return System.Tuple.Create(872, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcRecursiveBindingsWithMembersMustBeDirectAugmentation", System.Array.Empty<object>()))); }
    /// <summary>
    /// Array.Empty&lt;object&gt;() returns one shared zero-length array, so parameterless messages
    /// allocate no argument array per call. FormatMessage therefore gets no values to substitute
    /// into the text for key tcOnlySimplePatternsInLetRec.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcOnlySimplePatternsInLetRec() { return System.Tuple.Create(873, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcOnlySimplePatternsInLetRec", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcOnlyRecordFieldsAndSimpleLetCanBeMutable() { return System.Tuple.Create(874, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcOnlyRecordFieldsAndSimpleLetCanBeMutable", System.Array.Empty<object>()))); }
    /// <summary>
    /// Tuple.Create infers Tuple&lt;int, RichText&gt; from its arguments. Callers read the
    /// diagnostic number from Item1, here 875, and the message from Item2.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcMemberIsNotSufficientlyGeneric() { return System.Tuple.Create(875, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcMemberIsNotSufficientlyGeneric", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcLiteralAttributeRequiresConstantValue() { return System.Tuple.Create(876, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcLiteralAttributeRequiresConstantValue", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcValueInSignatureRequiresLiteralAttribute() { return System.Tuple.Create(877, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcValueInSignatureRequiresLiteralAttribute", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcThreadStaticAndContextStaticMustBeStatic() { return System.Tuple.Create(878, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcThreadStaticAndContextStaticMustBeStatic", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcVolatileFieldsMustBeMutable() { return System.Tuple.Create(879, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcVolatileFieldsMustBeMutable", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcUninitializedValFieldsMustBeMutable() { return System.Tuple.Create(880, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcUninitializedValFieldsMustBeMutable", System.Array.Empty<object>()))); }
    /// <summary>
    /// A new tuple is built on every call, so callers get a fresh object each time rather than a
    /// cached one. Here the number is 881.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcStaticValFieldsMustBeMutableAndPrivate() { return System.Tuple.Create(881, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcStaticValFieldsMustBeMutableAndPrivate", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcFieldRequiresName() { return System.Tuple.Create(882, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcFieldRequiresName", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcInvalidNamespaceModuleTypeUnionName() { return System.Tuple.Create(883, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcInvalidNamespaceModuleTypeUnionName", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcIllegalFormForExplicitTypeDeclaration() { return System.Tuple.Create(884, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcIllegalFormForExplicitTypeDeclaration", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcReturnTypesForUnionMustBeSameAsType() { return System.Tuple.Create(885, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcReturnTypesForUnionMustBeSameAsType", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcInvalidEnumerationLiteral() { return System.Tuple.Create(886, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcInvalidEnumerationLiteral", System.Array.Empty<object>()))); }
    /// <summary>
    /// a0 is the only element of a new object array, so FormatMessage receives it at position 0. A
    /// null a0 is passed along as a null element rather than being rejected here. This overload
    /// always yields number 887.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcTypeIsNotInterfaceType1(string a0) { return System.Tuple.Create(887, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcTypeIsNotInterfaceType1", new object[] { a0 }))); }
    /// <summary>
    /// The compiler picks this overload when the argument's static type is RichText. No number
    /// literal or FormatMessage call appears in it: both the number and the text come from
    /// RichMessage.numbered applied to a NotInterfaceTypeError built around a0. So this code does
    /// not tie the overload to 887.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcTypeIsNotInterfaceType1(global::FSharp.Compiler.Text.RichText a0) { return RichMessage.numbered(new MessageFactories.NotInterfaceTypeError(a0)); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcDuplicateSpecOfInterface() { return System.Tuple.Create(888, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcDuplicateSpecOfInterface", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcFieldValIllegalHere() { return System.Tuple.Create(889, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcFieldValIllegalHere", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcInheritIllegalHere() { return System.Tuple.Create(890, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcInheritIllegalHere", System.Array.Empty<object>()))); }
    /// <summary>
    /// The numbers jump from 890 to 892, so no method in this block returns 891. The string
    /// argument goes through FormatMessage as the single element of the array, giving number 892.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcModuleRequiresQualifiedAccess(string a0) { return System.Tuple.Create(892, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcModuleRequiresQualifiedAccess", new object[] { a0 }))); }
    /// <summary>
    /// Callers that already hold formatted RichText for the module name should call this overload.
    /// Passing that value through the string overload would need it flattened to a string first and
    /// wrapped as plain Text. This overload builds a ModuleQualifiedAccessError instead.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcModuleRequiresQualifiedAccess(global::FSharp.Compiler.Text.RichText a0) { return RichMessage.numbered(new MessageFactories.ModuleQualifiedAccessError(a0)); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcOpenUsedWithPartiallyQualifiedPath(string a0) { return System.Tuple.Create(893, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcOpenUsedWithPartiallyQualifiedPath", new object[] { a0 }))); }
    /// <summary>
    /// Same RichText pattern as the other overloads, with an OpenPartialPathError factory object.
    /// The numbered result comes from RichMessage.numbered rather than from the literal 893 in the
    /// string overload.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcOpenUsedWithPartiallyQualifiedPath(global::FSharp.Compiler.Text.RichText a0) { return RichMessage.numbered(new MessageFactories.OpenPartialPathError(a0)); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcLocalClassBindingsCannotBeInline() { return System.Tuple.Create(894, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcLocalClassBindingsCannotBeInline", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcTypeAbbreviationsMayNotHaveMembers() { return System.Tuple.Create(895, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcTypeAbbreviationsMayNotHaveMembers", System.Array.Empty<object>()))); }
    /// <summary>
    /// This method returns only the formatted string, with no number and no RichText wrapping. Its
    /// result cannot stand in where the numbered tuple type is expected.
    /// </summary>
    internal static string tcTypeAbbreviationsCheckedAtCompileTime() { return FormatMessage("tcTypeAbbreviationsCheckedAtCompileTime", System.Array.Empty<object>()); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcEnumerationsMayNotHaveMembers() { return System.Tuple.Create(896, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcEnumerationsMayNotHaveMembers", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcMeasureDeclarationsRequireStaticMembers() { return System.Tuple.Create(897, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcMeasureDeclarationsRequireStaticMembers", System.Array.Empty<object>()))); }
    /// <summary>
    /// This is another bare string with no number. Around it, the tuple methods go from 897 to 901,
    /// so none in this block returns 898, 899 or 900.
    /// </summary>
    internal static string tcStructsMayNotContainDoBindings() { return FormatMessage("tcStructsMayNotContainDoBindings", System.Array.Empty<object>()); }
    /// <summary>
    /// Number 901; the next tuple method returns 904, so 902 and 903 are not produced here.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcStructsMayNotContainLetBindings() { return System.Tuple.Create(901, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcStructsMayNotContainLetBindings", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcMeasureDeclarationsRequireStaticMembersNotConstructors() { return System.Tuple.Create(904, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcMeasureDeclarationsRequireStaticMembersNotConstructors", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcMemberAndLocalClassBindingHaveSameName(string a0) { return System.Tuple.Create(905, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcMemberAndLocalClassBindingHaveSameName", new object[] { a0 }))); }
    /// <summary>
    /// This pairs with the string overload above, which returns 905. The RichText form wraps a0 in
    /// a MemberLocalClassNameError and leaves numbering to RichMessage.numbered.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcMemberAndLocalClassBindingHaveSameName(global::FSharp.Compiler.Text.RichText a0) { return RichMessage.numbered(new MessageFactories.MemberLocalClassNameError(a0)); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcTypeAbbreviationsCannotHaveInterfaceDeclaration() { return System.Tuple.Create(906, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcTypeAbbreviationsCannotHaveInterfaceDeclaration", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcEnumerationsCannotHaveInterfaceDeclaration() { return System.Tuple.Create(907, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcEnumerationsCannotHaveInterfaceDeclaration", System.Array.Empty<object>()))); }
    /// <summary>
    /// Despite the similar name, this method is not an overload of tcTypeIsNotInterfaceType1. It
    /// uses its own key, takes no argument and returns its own number, 908 rather than 887.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcTypeIsNotInterfaceType0() { return System.Tuple.Create(908, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcTypeIsNotInterfaceType0", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcAllImplementedInterfacesShouldBeDeclared() { return System.Tuple.Create(909, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcAllImplementedInterfacesShouldBeDeclared", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcDefaultImplementationForInterfaceHasAlreadyBeenAdded() { return System.Tuple.Create(910, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcDefaultImplementationForInterfaceHasAlreadyBeenAdded", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcMemberNotPermittedInInterfaceImplementation() { return System.Tuple.Create(911, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcMemberNotPermittedInInterfaceImplementation", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcDeclarationElementNotPermittedInAugmentation() { return System.Tuple.Create(912, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcDeclarationElementNotPermittedInAugmentation", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcTypesCannotContainNestedTypes() { return System.Tuple.Create(913, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcTypesCannotContainNestedTypes", System.Array.Empty<object>()))); }
    /// <summary>
    /// This and the next method return plain strings with no number. Each has its own resource key
    /// and takes no arguments.
    /// </summary>
    internal static string tcTypeExceptionOrModule() { return FormatMessage("tcTypeExceptionOrModule", System.Array.Empty<object>()); }
    internal static string tcTypeOrModule() { return FormatMessage("tcTypeOrModule", System.Array.Empty<object>()); }
    /// <summary>
    /// Number 914 for the string form. The argument is formatted into the message text, then
    /// wrapped as one Text-tagged run.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcImplementsIStructuralEquatableExplicitly(string a0) { return System.Tuple.Create(914, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcImplementsIStructuralEquatableExplicitly", new object[] { a0 }))); }
    /// <summary>
    /// The RichText form builds an ExplicitStructuralEquatableError, so tags inside a0 are not
    /// flattened by FormatMessage here.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcImplementsIStructuralEquatableExplicitly(global::FSharp.Compiler.Text.RichText a0) { return RichMessage.numbered(new MessageFactories.ExplicitStructuralEquatableError(a0)); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcImplementsIEquatableExplicitly(string a0) { return System.Tuple.Create(915, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcImplementsIEquatableExplicitly", new object[] { a0 }))); }
    /// <summary>
    /// Same split as the overload above: the string form returns 915 directly, while this form
    /// delegates to RichMessage.numbered with an ExplicitEquatableError.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcImplementsIEquatableExplicitly(global::FSharp.Compiler.Text.RichText a0) { return RichMessage.numbered(new MessageFactories.ExplicitEquatableError(a0)); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcExplicitTypeSpecificationCannotBeUsedForExceptionConstructors() { return System.Tuple.Create(916, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcExplicitTypeSpecificationCannotBeUsedForExceptionConstructors", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcExceptionAbbreviationsShouldNotHaveArgumentList() { return System.Tuple.Create(917, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcExceptionAbbreviationsShouldNotHaveArgumentList", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcAbbreviationsFordotNetExceptionsCannotTakeArguments() { return System.Tuple.Create(918, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcAbbreviationsFordotNetExceptionsCannotTakeArguments", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcExceptionAbbreviationsMustReferToValidExceptions() { return System.Tuple.Create(919, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcExceptionAbbreviationsMustReferToValidExceptions", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcAbbreviationsFordotNetExceptionsMustHaveMatchingObjectConstructor() { return System.Tuple.Create(920, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcAbbreviationsFordotNetExceptionsMustHaveMatchingObjectConstructor", System.Array.Empty<object>()))); }
    /// <summary>
    /// Number 921. The following method returns 924, so this block produces neither 922 nor 923.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcNotAnException() { return System.Tuple.Create(921, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcNotAnException", System.Array.Empty<object>()))); }
    /// <summary>
    /// Number 924, formatted with no arguments from key tcInvalidModuleName.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcInvalidModuleName() { return System.Tuple.Create(924, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcInvalidModuleName", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcInvalidTypeExtension() { return System.Tuple.Create(925, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcInvalidTypeExtension", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcAttributesOfTypeSpecifyMultipleKindsForType() { return System.Tuple.Create(926, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcAttributesOfTypeSpecifyMultipleKindsForType", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcKindOfTypeSpecifiedDoesNotMatchDefinition() { return System.Tuple.Create(927, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcKindOfTypeSpecifiedDoesNotMatchDefinition", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcMeasureDefinitionsCannotHaveTypeParameters() { return System.Tuple.Create(928, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcMeasureDefinitionsCannotHaveTypeParameters", System.Array.Empty<object>()))); }
    /// <summary>
    /// Number 929. The next numbered method returns 931, so 930 is not produced here.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcTypeRequiresDefinition() { return System.Tuple.Create(929, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcTypeRequiresDefinition", System.Array.Empty<object>()))); }
    /// <summary>
    /// This is a plain string with no number and no Text tag, placed between the 929 and 931
    /// messages.
    /// </summary>
    internal static string tcTypeAbbreviationHasTypeParametersMissingOnType() { return FormatMessage("tcTypeAbbreviationHasTypeParametersMissingOnType", System.Array.Empty<object>()); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcStructsInterfacesEnumsDelegatesMayNotInheritFromOtherTypes() { return System.Tuple.Create(931, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcStructsInterfacesEnumsDelegatesMayNotInheritFromOtherTypes", System.Array.Empty<object>()))); }
    /// <summary>
    /// Number 932. The following method returns 934, skipping 933.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcTypesCannotInheritFromMultipleConcreteTypes() { return System.Tuple.Create(932, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcTypesCannotInheritFromMultipleConcreteTypes", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordsUnionsAbbreviationsStructsMayNotHaveAllowNullLiteralAttribute() { return System.Tuple.Create(934, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcRecordsUnionsAbbreviationsStructsMayNotHaveAllowNullLiteralAttribute", System.Array.Empty<object>()))); }
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcAllowNullTypesMayOnlyInheritFromAllowNullTypes() { return System.Tuple.Create(935, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcAllowNullTypesMayOnlyInheritFromAllowNullTypes", System.Array.Empty<object>()))); }
    /// <summary>
    /// 936 is the highest number in this block. The numbers are hand-written literals, so nothing
    /// in this code checks that a new method's number differs from the existing ones.
    /// </summary>
    internal static System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcGenericTypesCannotHaveStructLayout() { return System.Tuple.Create(936, RichTextModule.ofTag(TextTag.Text, FormatMessage("tcGenericTypesCannotHaveStructLayout", System.Array.Empty<object>()))); }
}
