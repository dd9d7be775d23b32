/*
 * Builds compiler message texts from named templates and returns them in three shapes.
 * Plain-string methods put their arguments, in parameter order, into an object array and return
 * what the class's FormatMessage makes of the template key plus that array. Numbered methods do
 * the same, then wrap the formatted string as a single Text-tagged RichText through
 * RichTextModule.ofTag and pair it with a literal integer in a Tuple, with the number in Item1 and
 * the text in Item2. RichText overloads skip FormatMessage and pass their arguments to a
 * CompilerMessages.MessageFactories object: RichMessage.numbered gets that object when the string
 * twin returns a Tuple, and RichMessage.text gets it when the twin returns a string. Every method
 * with parameters has such a twin, and every parameterless one has none.
 */
namespace FSComp {
    using System;
    using Microsoft.FSharp.Core;


    internal partial class StringResources {

        /// <summary>
        /// Returns bare text with no number. The array is empty, so nothing is supplied for
        /// placeholders, and the key passed to FormatMessage is the method's own name, as it is for
        /// every method in this file.
        /// </summary>
        internal static string suggestedName() {
            Object[] arguments = new Object[]{};
            return FormatMessage("suggestedName", arguments);
        }

        /// <summary>
        /// The literal 1089 is the only number in this overload pair. Path is the array's sole
        /// item, and because ofTag tags the whole formatted string as one Text piece, the path
        /// inside it carries no tag of its own.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> recursiveClassHierarchy(string path) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1089, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("recursiveClassHierarchy", new Object[]{path})));
        }

        /// <summary>
        /// Chosen over the string overload whenever the argument is already a RichText. It never
        /// calls FormatMessage and holds no number: the Tuple comes entirely from
        /// RichMessage.numbered applied to the factory object, so editing 1089 in the string
        /// overload leaves this overload untouched.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> recursiveClassHierarchy(FSharp.Compiler.Text.RichText path) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.RecursiveClassHierarchyMessage(path));
        }

        /// <summary>
        /// With no parameters, every call passes the same key and an empty array, pairing 1090 with
        /// whatever FormatMessage returns for that key.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> InvalidRecursiveReferenceToAbstractSlot() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1090, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("InvalidRecursiveReferenceToAbstractSlot", new Object[]{})));
        }

        /// <summary>
        /// Arguments enter the array in parameter order, so eventHasNonStandardType("a", "b", "c")
        /// supplies "a" first, "b" second and "c" third; swapping two values at a call site swaps
        /// where they land in the text.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> eventHasNonStandardType(string arg1, string arg2, string arg3) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1091, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("eventHasNonStandardType", new Object[]{arg1, arg2, arg3})));
        }

        /// <summary>
        /// Hands arg1, arg2 and arg3 to EventHasNonStandardTypeMessage in the same order the string
        /// overload puts them in its array, which keeps the two overloads aligned argument by
        /// argument.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> eventHasNonStandardType(FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2, FSharp.Compiler.Text.RichText arg3) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.EventHasNonStandardTypeMessage(arg1, arg2, arg3));
        }

        /// <summary>
        /// Opens a run, 1092 through 1097, of one-argument methods built identically; only the key,
        /// the literal number and the factory class in the twin change from one to the next.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> typeIsNotAccessible(string path) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1092, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("typeIsNotAccessible", new Object[]{path})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> typeIsNotAccessible(FSharp.Compiler.Text.RichText path) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TypeIsNotAccessibleMessage(path));
        }

        /// <summary>
        /// The parameter is called arg1 here rather than path as in its neighbours; the name has no
        /// effect, since the value still goes in as the array's only item.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> unionCasesAreNotAccessible(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1093, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("unionCasesAreNotAccessible", new Object[]{arg1})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> unionCasesAreNotAccessible(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.UnionCasesAreNotAccessibleMessage(arg1));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> valueIsNotAccessible(string path) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1094, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("valueIsNotAccessible", new Object[]{path})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> valueIsNotAccessible(FSharp.Compiler.Text.RichText path) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ValueIsNotAccessibleMessage(path));
        }

        /// <summary>
        /// Separate from unionCasesAreNotAccessible above: it has its own key and uses 1095 rather
        /// than 1093, so the caller selects between them by method name, not by argument.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> unionCaseIsNotAccessible(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1095, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("unionCaseIsNotAccessible", new Object[]{arg1})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> unionCaseIsNotAccessible(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.UnionCaseIsNotAccessibleMessage(arg1));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> fieldIsNotAccessible(string path) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1096, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("fieldIsNotAccessible", new Object[]{path})));
        }

        /// <summary>
        /// As with the other twins in this run, the factory class name is the method name with a
        /// capital first letter and a Message suffix, here FieldIsNotAccessibleMessage.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> fieldIsNotAccessible(FSharp.Compiler.Text.RichText path) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.FieldIsNotAccessibleMessage(path));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> structOrClassFieldIsNotAccessible(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1097, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("structOrClassFieldIsNotAccessible", new Object[]{arg1})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> structOrClassFieldIsNotAccessible(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.StructOrClassFieldIsNotAccessibleMessage(arg1));
        }

        /// <summary>
        /// Returns bare text where the methods around it return numbered pairs; the literal numbers
        /// in the file go from 1097 straight to 1099 across it.
        /// </summary>
        internal static string experimentalConstruct() {
            Object[] arguments = new Object[]{};
            return FormatMessage("experimentalConstruct", arguments);
        }

        /// <summary>
        /// Parameterless, so the pair is always 1099 with the text FormatMessage gives for this key
        /// and an empty argument array.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> noInvokeMethodsFound() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1099, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("noInvokeMethodsFound", new Object[]{})));
        }

        /// <summary>
        /// Returns bare text although noInvokeMethodsFound just above returns a numbered pair, so a
        /// caller reporting either case has to handle the two shapes differently.
        /// </summary>
        internal static string moreThanOneInvokeMethodFound() {
            Object[] arguments = new Object[]{};
            return FormatMessage("moreThanOneInvokeMethodFound", arguments);
        }

        /// <summary>
        /// Same parameterless pattern, numbered 1101; the literals resume after the bare-text
        /// method above.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> delegatesNotAllowedToHaveCurriedSignatures() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1101, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("delegatesNotAllowedToHaveCurriedSignatures", new Object[]{})));
        }

        /// <summary>
        /// The tlr pair, 1102 and 1103, and the lexhlp method after them take no input, so none of
        /// the three has a RichText twin.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tlrUnexpectedTExpr() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1102, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tlrUnexpectedTExpr", new Object[]{})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tlrLambdaLiftingOptimizationsNotApplied() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1103, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tlrLambdaLiftingOptimizationsNotApplied", new Object[]{})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> lexhlpIdentifiersContainingAtSymbolReserved() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1104, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("lexhlpIdentifiersContainingAtSymbolReserved", new Object[]{})));
        }

        /// <summary>
        /// Bare text with no number: with arg1 = "x" the array is {"x"}, and that single item is
        /// all FormatMessage receives for this template.
        /// </summary>
        internal static string lexhlpIdentifierReserved(string arg1) {
            Object[] arguments = new Object[]{arg1};
            return FormatMessage("lexhlpIdentifierReserved", arguments);
        }

        /// <summary>
        /// Because the string twin returns a string, this overload goes through RichMessage.text
        /// and returns a RichText rather than a Tuple; the numbered twins in this file all return a
        /// Tuple, so RichMessage.numbered would not fit this return type.
        /// </summary>
        internal static FSharp.Compiler.Text.RichText lexhlpIdentifierReserved(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.LexhlpIdentifierReservedMessage(arg1));
        }

        /// <summary>
        /// One argument, numbered 1106; this literal is the only number the pair holds, since the
        /// twin gets its whole Tuple from RichMessage.numbered.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> patcMissingVariable(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1106, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("patcMissingVariable", new Object[]{arg1})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> patcMissingVariable(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.PatcMissingVariableMessage(arg1));
        }

        /// <summary>
        /// No input, so no twin; the pair is numbered 1107.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> patcPartialActivePatternsGenerateOneResult() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1107, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("patcPartialActivePatternsGenerateOneResult", new Object[]{})));
        }

        /// <summary>
        /// Two arguments, in order. The twin's factory, TypeRequiredUnavailable, drops both the imp
        /// prefix and the Message suffix, so from here to the end of the file no factory class can
        /// be found by adding Message to the key.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> impTypeRequiredUnavailable(string arg1, string arg2) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1108, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("impTypeRequiredUnavailable", new Object[]{arg1, arg2})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> impTypeRequiredUnavailable(FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TypeRequiredUnavailable(arg1, arg2));
        }

        /// <summary>
        /// Numbered 1109; the twin passes arg1 and arg2 to ReferencedTypeNotFoundInAssembly in the
        /// same order they are placed here.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> impReferencedTypeCouldNotBeFoundInAssembly(string arg1, string arg2) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1109, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("impReferencedTypeCouldNotBeFoundInAssembly", new Object[]{arg1, arg2})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> impReferencedTypeCouldNotBeFoundInAssembly(FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ReferencedTypeNotFoundInAssembly(arg1, arg2));
        }

        /// <summary>
        /// Parameterless, numbered 1110, with no twin.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> impNotEnoughTypeParamsInScopeWhileImporting() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1110, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("impNotEnoughTypeParamsInScopeWhileImporting", new Object[]{})));
        }

        /// <summary>
        /// Three arguments fill the array in order, as in eventHasNonStandardType; the twin passes
        /// them to DllReferenceRequiredByAssembly in that same order.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> impReferenceToDllRequiredByAssembly(string arg1, string arg2, string arg3) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1111, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("impReferenceToDllRequiredByAssembly", new Object[]{arg1, arg2, arg3})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> impReferenceToDllRequiredByAssembly(FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2, FSharp.Compiler.Text.RichText arg3) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.DllReferenceRequiredByAssembly(arg1, arg2, arg3));
        }

        /// <summary>
        /// One argument, numbered 1112; the twin's factory is ImportedAssemblyUsesNonPublicType,
        /// whose wording differs from the key's NotPublic.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> impImportedAssemblyUsesNotPublicType(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1112, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("impImportedAssemblyUsesNotPublicType", new Object[]{arg1})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> impImportedAssemblyUsesNotPublicType(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ImportedAssemblyUsesNonPublicType(arg1));
        }

        /// <summary>
        /// First of the opt methods. Numbers 1113 and 1114 take one argument each, while 1116 and
        /// 1117 below take none; the literals skip 1115.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optValueMarkedInlineButIncomplete(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1113, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("optValueMarkedInlineButIncomplete", new Object[]{arg1})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optValueMarkedInlineButIncomplete(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.InlineValueIncomplete(arg1));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optValueMarkedInlineButWasNotBoundInTheOptEnv(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1114, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("optValueMarkedInlineButWasNotBoundInTheOptEnv", new Object[]{arg1})));
        }

        /// <summary>
        /// Twin of 1114, built through InlineValueNotBound.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optValueMarkedInlineButWasNotBoundInTheOptEnv(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.InlineValueNotBound(arg1));
        }

        /// <summary>
        /// No input, so no twin, like 1117 after it.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optValueMarkedInlineHasUnexpectedValue() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1116, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("optValueMarkedInlineHasUnexpectedValue", new Object[]{})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optValueMarkedInlineCouldNotBeInlined() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1117, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("optValueMarkedInlineCouldNotBeInlined", new Object[]{})));
        }

        /// <summary>
        /// One argument, numbered 1118; the twin uses FailedToInlineValue.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optFailedToInlineValue(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1118, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("optFailedToInlineValue", new Object[]{arg1})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optFailedToInlineValue(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.FailedToInlineValue(arg1));
        }

        /// <summary>
        /// Numbered 1119; the twin passes arg1 to RecursiveValValue, a name kept as it stands.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optRecursiveValValue(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1119, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("optRecursiveValValue", new Object[]{arg1})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> optRecursiveValValue(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.RecursiveValValue(arg1));
        }

        /// <summary>
        /// Bare text. The key string is typed separately from the method name, spelling included,
        /// so renaming the method leaves the key passed to FormatMessage as it was.
        /// </summary>
        internal static string lexfltIncorrentIndentationOfIn() {
            Object[] arguments = new Object[]{};
            return FormatMessage("lexfltIncorrentIndentationOfIn", arguments);
        }

        /// <summary>
        /// Bare text with one argument; its twin below returns a RichText through RichMessage.text,
        /// matching this shape rather than a numbered pair.
        /// </summary>
        internal static string lexfltTokenIsOffsideOfContextStartedEarlier(string arg1) {
            Object[] arguments = new Object[]{arg1};
            return FormatMessage("lexfltTokenIsOffsideOfContextStartedEarlier", arguments);
        }

        /// <summary>
        /// TokenOffsideOfEarlierContext takes the same single argument, and nothing on this path
        /// attaches a number.
        /// </summary>
        internal static FSharp.Compiler.Text.RichText lexfltTokenIsOffsideOfContextStartedEarlier(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.TokenOffsideOfEarlierContext(arg1));
        }

        /// <summary>
        /// First of four parameterless bare-text methods that differ only in key; each passes an
        /// empty array.
        /// </summary>
        internal static string lexfltSeparatorTokensOfPatternMatchMisaligned() {
            Object[] arguments = new Object[]{};
            return FormatMessage("lexfltSeparatorTokensOfPatternMatchMisaligned", arguments);
        }

        internal static string lexfltInvalidNestedTypeDefinition() {
            Object[] arguments = new Object[]{};
            return FormatMessage("lexfltInvalidNestedTypeDefinition", arguments);
        }

        internal static string lexfltInvalidNestedModule() {
            Object[] arguments = new Object[]{};
            return FormatMessage("lexfltInvalidNestedModule", arguments);
        }

        internal static string lexfltInvalidNestedExceptionDefinition() {
            Object[] arguments = new Object[]{};
            return FormatMessage("lexfltInvalidNestedExceptionDefinition", arguments);
        }

        internal static string lexfltInvalidNestedOpenDeclaration() {
            Object[] arguments = new Object[]{};
            return FormatMessage("lexfltInvalidNestedOpenDeclaration", arguments);
        }

        /// <summary>
        /// This is the only method in the lexfltInvalidNested group that takes an argument, so it
        /// is the only one in the group with a twin.
        /// </summary>
        internal static string lexfltInvalidNestedConstruct(string arg1) {
            Object[] arguments = new Object[]{arg1};
            return FormatMessage("lexfltInvalidNestedConstruct", arguments);
        }

        /// <summary>
        /// Returns a RichText via RichMessage.text and InvalidNestedConstruct, keeping the
        /// bare-text shape of its string twin.
        /// </summary>
        internal static FSharp.Compiler.Text.RichText lexfltInvalidNestedConstruct(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.InvalidNestedConstruct(arg1));
        }

        /// <summary>
        /// Numbered pairs resume at 1123 after the bare-text lexflt methods; this one takes no
        /// input.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrInvalidModuleExprType() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1123, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrInvalidModuleExprType", new Object[]{})));
        }

        /// <summary>
        /// Arg1 and arg2 fill the array in that order, and the twin passes them on to
        /// TypeInstantiationNeededToDisambiguate.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrTypeInstantiationNeededToDisambiguateTypesWithSameName(string arg1, string arg2) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1124, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrTypeInstantiationNeededToDisambiguateTypesWithSameName", new Object[]{arg1, arg2})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrTypeInstantiationNeededToDisambiguateTypesWithSameName(FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TypeInstantiationNeededToDisambiguate(arg1, arg2));
        }

        /// <summary>
        /// Numbered 1125, with two arguments; the twin's factory is
        /// TypeInstantiationMissingNotInferred.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrTypeInstantiationIsMissingAndCouldNotBeInferred(string arg1, string arg2) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1125, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrTypeInstantiationIsMissingAndCouldNotBeInferred", new Object[]{arg1, arg2})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrTypeInstantiationIsMissingAndCouldNotBeInferred(FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TypeInstantiationMissingNotInferred(arg1, arg2));
        }

        /// <summary>
        /// Start of a parameterless run, 1126 to 1128; each method passes an empty array and has no
        /// twin.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrGlobalUsedOnlyAsFirstName() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1126, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrGlobalUsedOnlyAsFirstName", new Object[]{})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrIsNotConstructorOrLiteral() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1127, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrIsNotConstructorOrLiteral", new Object[]{})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrUnexpectedEmptyLongId() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1128, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrUnexpectedEmptyLongId", new Object[]{})));
        }

        /// <summary>
        /// Numbered 1129. With arg1 = "A" and arg2 = "B" the array is {"A", "B"}, and the twin
        /// hands the same pair to RecordLabelNotFound.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrRecordDoesNotContainSuchLabel(string arg1, string arg2) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1129, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrRecordDoesNotContainSuchLabel", new Object[]{arg1, arg2})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrRecordDoesNotContainSuchLabel(FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.RecordLabelNotFound(arg1, arg2));
        }

        /// <summary>
        /// Numbered 1130, with no arguments.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrInvalidFieldLabel() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1130, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrInvalidFieldLabel", new Object[]{})));
        }

        /// <summary>
        /// Numbered 1132, with one argument; the literals skip 1131 between this method and the one
        /// above.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrInvalidExpression(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1132, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrInvalidExpression", new Object[]{arg1})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrInvalidExpression(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.InvalidExpression(arg1));
        }

        /// <summary>
        /// This method (1134) and the next (1135) share the two-argument shape; each twin uses a
        /// factory whose name is the key without its nr prefix.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrUnionTypeNeedsQualifiedAccess(string arg1, string arg2) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1134, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrUnionTypeNeedsQualifiedAccess", new Object[]{arg1, arg2})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrUnionTypeNeedsQualifiedAccess(FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.UnionTypeNeedsQualifiedAccess(arg1, arg2));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrRecordTypeNeedsQualifiedAccess(string arg1, string arg2) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1135, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("nrRecordTypeNeedsQualifiedAccess", new Object[]{arg1, arg2})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> nrRecordTypeNeedsQualifiedAccess(FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.RecordTypeNeedsQualifiedAccess(arg1, arg2));
        }

        /// <summary>
        /// One argument, numbered 1136; the twin's factory is PdbCreationError.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> ilwriteErrorCreatingPdb(string arg1) {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1136, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("ilwriteErrorCreatingPdb", new Object[]{arg1})));
        }

        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> ilwriteErrorCreatingPdb(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.PdbCreationError(arg1));
        }

        /// <summary>
        /// 1138 is the last number in this file; the literals skip 1137 before it, and this method
        /// takes no argument.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> lexOutsideIntegerRange() {
            return new System.Tuple<int, FSharp.Compiler.Text.RichText>(1138, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("lexOutsideIntegerRange", new Object[]{})));
        }

        /// <summary>
        /// The last two string methods, this one and lexUnexpectedChar, return bare text, and each
        /// has a RichText twin built through RichMessage.text.
        /// </summary>
        internal static string lexCharNotAllowedInOperatorNames(string arg1) {
            Object[] arguments = new Object[]{arg1};
            return FormatMessage("lexCharNotAllowedInOperatorNames", arguments);
        }

        /// <summary>
        /// OperatorNameCharNotAllowed receives arg1 unchanged, and no number is attached.
        /// </summary>
        internal static FSharp.Compiler.Text.RichText lexCharNotAllowedInOperatorNames(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.OperatorNameCharNotAllowed(arg1));
        }

        /// <summary>
        /// With arg1 = "#" the array is {"#"}, and FormatMessage receives that single item with
        /// this key.
        /// </summary>
        internal static string lexUnexpectedChar(string arg1) {
            Object[] arguments = new Object[]{arg1};
            return FormatMessage("lexUnexpectedChar", arguments);
        }

        /// <summary>
        /// The last twin: it builds its RichText with UnexpectedCharacter through RichMessage.text.
        /// </summary>
        internal static FSharp.Compiler.Text.RichText lexUnexpectedChar(FSharp.Compiler.Text.RichText arg1) {
            return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.UnexpectedCharacter(arg1));
        }
    }
}
