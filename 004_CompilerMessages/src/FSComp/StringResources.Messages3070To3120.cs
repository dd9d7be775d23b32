/*
 * Builds the text of numbered compiler diagnostics from 3070 to 3120, plus three unnumbered text
 * fragments. Most messages come as a pair of static overloads. The string overload formats a
 * resource entry whose key is the method name written as a literal, and pairs the result with a
 * hard-coded error number in a Tuple<int, RichText>. The RichText overload packs its arguments
 * into a CompilerMessages.MessageFactories object and lets RichMessage.numbered produce the tuple.
 * Messages that take no arguments have only the string form, and the customOperationTextLike*
 * pairs return bare text with no number.
 */
namespace FSComp
{
    using Microsoft.FSharp.Core;
    using System;
    using System.Resources;
    
    internal partial class StringResources {

        
#pragma warning disable 1591
        
        /// <summary>
        /// The error number 3070 is a literal in this method, and the resource key is the method
        /// name spelled out as a string, so renaming the method leaves the key unchanged. a0 is
        /// placed alone in a fresh object array for FormatMessage, and the formatted string is
        /// wrapped as a single RichText tagged TextTag.Text.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCannotOverrideSealedMethod(string a0) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3070, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcCannotOverrideSealedMethod", new object[] { a0})));
        }
        
        /// <summary>
        /// Same diagnostic as the string overload, but a0 stays rich text instead of being
        /// flattened. No number appears here: the arguments go into a
        /// CannotOverrideSealedMethodMessage, and RichMessage.numbered turns that object into the
        /// (number, text) tuple. A change to 3070 in the string overload is therefore not mirrored
        /// here automatically.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCannotOverrideSealedMethod(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.CannotOverrideSealedMethodMessage(a0));
        }
        
        /// <summary>
        /// The four strings enter the object array in parameter order, a0 through a3. FormatMessage
        /// receives them by position, so swapping two arguments at a call site swaps where they
        /// land in the text without any error. The result pairs 3071 with the formatted text.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etProviderErrorWithContext(string a0, string a1, string a2, string a3) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3071, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etProviderErrorWithContext", new object[] { a0, a1, a2, a3})));
        }
        
        /// <summary>
        /// Hands all four rich arguments, in the same order as the string overload, to
        /// ProviderErrorWithContextMessage. The order is kept because the factory takes them
        /// positionally. RichMessage.numbered then yields the tuple callers expect from the string
        /// form.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etProviderErrorWithContext(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1, FSharp.Compiler.Text.RichText a2, FSharp.Compiler.Text.RichText a3) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ProviderErrorWithContextMessage(a0, a1, a2, a3));
        }
        
        /// <summary>
        /// Two arguments, a0 then a1, are formatted under the key "etProvidedTypeWithNameException"
        /// and paired with 3072.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etProvidedTypeWithNameException(string a0, string a1) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3072, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etProvidedTypeWithNameException", new object[] { a0, a1})));
        }
        
        /// <summary>
        /// Builds a ProvidedTypeWithNameExceptionMessage from the two rich arguments and lets
        /// RichMessage.numbered supply the number and text.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etProvidedTypeWithNameException(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ProvidedTypeWithNameExceptionMessage(a0, a1));
        }
        
        /// <summary>
        /// Pairs 3073 with the entry keyed "etProvidedTypeWithNullOrEmptyName", formatted with its
        /// single argument.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etProvidedTypeWithNullOrEmptyName(string a0) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3073, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etProvidedTypeWithNullOrEmptyName", new object[] { a0})));
        }
        
        /// <summary>
        /// The factory type is ProvidedTypeNullOrEmptyNameMessage, whose name does not repeat the
        /// method name word for word. A search by method name alone will miss it.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etProvidedTypeWithNullOrEmptyName(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ProvidedTypeNullOrEmptyNameMessage(a0));
        }
        
        /// <summary>
        /// Uses 3075 with two positional arguments. The factory in the rich overload is
        /// IllegalTypeNameCharactersMessage, again named differently from this method.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etIllegalCharactersInTypeName(string a0, string a1) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3075, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etIllegalCharactersInTypeName", new object[] { a0, a1})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etIllegalCharactersInTypeName(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.IllegalTypeNameCharactersMessage(a0, a1));
        }
        
        /// <summary>
        /// Single-argument message with number 3077. The string overload formats eagerly, so a0 is
        /// converted inside FormatMessage at call time.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcJoinMustUseSimplePattern(string a0) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3077, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcJoinMustUseSimplePattern", new object[] { a0})));
        }
        
        /// <summary>
        /// Wraps a0 in a JoinMustUseSimplePatternMessage; the tuple comes from RichMessage.numbered
        /// rather than from a literal here.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcJoinMustUseSimplePattern(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.JoinMustUseSimplePatternMessage(a0));
        }
        
        /// <summary>
        /// Number 3078 with one argument, keyed "tcMissingCustomOperation".
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcMissingCustomOperation(string a0) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3078, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcMissingCustomOperation", new object[] { a0})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcMissingCustomOperation(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.MissingCustomOperationMessage(a0));
        }
        
        /// <summary>
        /// No parameters, so FormatMessage receives an empty object array rather than null. There
        /// is no RichText overload because there is nothing to keep as rich text; the whole message
        /// is wrapped once under TextTag.Text with 3080.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etBadUnnamedStaticArgs() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3080, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etBadUnnamedStaticArgs", new object[] { })));
        }
        
        /// <summary>
        /// Four positional arguments with number 3081. Both overloads of this message take four
        /// parameters, so call sites can switch between them without reordering.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etStaticParameterRequiresAValue(string a0, string a1, string a2, string a3) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3081, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etStaticParameterRequiresAValue", new object[] { a0, a1, a2, a3})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etStaticParameterRequiresAValue(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1, FSharp.Compiler.Text.RichText a2, FSharp.Compiler.Text.RichText a3) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.StaticParameterRequiresValueMessage(a0, a1, a2, a3));
        }
        
        /// <summary>
        /// Number 3082 with two arguments, a0 then a1.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etNoStaticParameterWithName(string a0, string a1) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3082, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etNoStaticParameterWithName", new object[] { a0, a1})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etNoStaticParameterWithName(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.NoStaticParameterWithNameMessage(a0, a1));
        }
        
        /// <summary>
        /// Number 3083 with one argument; the rich form uses StaticParameterAlreadyHasValueMessage.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etStaticParameterAlreadyHasValue(string a0) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3083, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etStaticParameterAlreadyHasValue", new object[] { a0})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etStaticParameterAlreadyHasValue(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.StaticParameterAlreadyHasValueMessage(a0));
        }
        
        /// <summary>
        /// Number 3084 with one argument, keyed "etMultipleStaticParameterWithName".
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etMultipleStaticParameterWithName(string a0) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3084, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etMultipleStaticParameterWithName", new object[] { a0})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etMultipleStaticParameterWithName(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.MultipleStaticParameterWithNameMessage(a0));
        }
        
        /// <summary>
        /// Argument-free message with 3085. The resource key is the full long method name, so it
        /// must be copied exactly if the key is ever touched.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCustomOperationMayNotBeUsedInConjunctionWithNonSimpleLetBindings() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3085, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcCustomOperationMayNotBeUsedInConjunctionWithNonSimpleLetBindings", new object[] { })));
        }
        
        /// <summary>
        /// Argument-free, number 3086.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCustomOperationMayNotBeUsedHere() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3086, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcCustomOperationMayNotBeUsedHere", new object[] { })));
        }
        
        /// <summary>
        /// Number 3087 with one argument. The rich overload's factory is
        /// CustomOperationNotOverloadableMessage.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCustomOperationMayNotBeOverloaded(string a0) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3087, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcCustomOperationMayNotBeOverloaded", new object[] { a0})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCustomOperationMayNotBeOverloaded(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.CustomOperationNotOverloadableMessage(a0));
        }
        
        /// <summary>
        /// Argument-free, number 3090; there is no rich overload.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcIfThenElseMayNotBeUsedWithinQueries() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3090, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcIfThenElseMayNotBeUsedWithinQueries", new object[] { })));
        }
        
        /// <summary>
        /// Argument-free message numbered 3091, built the same way as the parser messages further
        /// down.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> ilxgenUnexpectedArgumentToMethodHandleOfDuringCodegen() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3091, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("ilxgenUnexpectedArgumentToMethodHandleOfDuringCodegen", new object[] { })));
        }
        
        /// <summary>
        /// Number 3092 with one argument. The next method uses 3093, so these two
        /// provided-type-reference messages are adjacent.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etProvidedTypeReferenceMissingArgument(string a0) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3092, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etProvidedTypeReferenceMissingArgument", new object[] { a0})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etProvidedTypeReferenceMissingArgument(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ProvidedTypeReferenceMissingArgumentMessage(a0));
        }
        
        /// <summary>
        /// Number 3093 with one argument, keyed "etProvidedTypeReferenceInvalidText".
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etProvidedTypeReferenceInvalidText(string a0) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3093, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("etProvidedTypeReferenceInvalidText", new object[] { a0})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> etProvidedTypeReferenceInvalidText(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ProvidedTypeReferenceInvalidTextMessage(a0));
        }
        
        /// <summary>
        /// Number 3095. tcCustomOperationNotUsedCorrectly2 also returns 3095, so the two messages
        /// share a number and differ only in resource key and argument count: one argument here,
        /// two there.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCustomOperationNotUsedCorrectly(string a0) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3095, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcCustomOperationNotUsedCorrectly", new object[] { a0})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCustomOperationNotUsedCorrectly(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.CustomOperationNotUsedCorrectlyMessage(a0));
        }
        
        /// <summary>
        /// Shares 3095 with the one-argument variant above. Formats a0 and a1 under its own key,
        /// "tcCustomOperationNotUsedCorrectly2".
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCustomOperationNotUsedCorrectly2(string a0, string a1) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3095, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcCustomOperationNotUsedCorrectly2", new object[] { a0, a1})));
        }
        
        /// <summary>
        /// Builds CustomOperationNotUsedCorrectly2Message from both rich arguments. Whatever number
        /// RichMessage.numbered takes from it is decided by the factory, not here.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCustomOperationNotUsedCorrectly2(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.CustomOperationNotUsedCorrectly2Message(a0, a1));
        }
        
        /// <summary>
        /// Returns the plain formatted string with no tuple and no error number. The three
        /// arguments are gathered into a local array in order, and that array is passed to
        /// FormatMessage under "customOperationTextLikeJoin".
        /// </summary>
        internal static string customOperationTextLikeJoin(string a0, string a1, string a2) {
              object[] a = {a0, a1, a2};
              return FormatMessage("customOperationTextLikeJoin", a);
        }
        
        /// <summary>
        /// This RichText overload wraps its three arguments with RichMessage.text through
        /// JoinTextMessage. Like the string overload, it yields text without a number.
        /// </summary>
        internal static FSharp.Compiler.Text.RichText customOperationTextLikeJoin(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1, FSharp.Compiler.Text.RichText a2) {
              // Uses RichMessage.text instead of numbered, which is why the return type is
              // RichText rather than a tuple.
              return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.JoinTextMessage(a0, a1, a2));
        }
        
        /// <summary>
        /// Same shape as customOperationTextLikeJoin: three positional strings formatted under
        /// their own key, returned as an unnumbered string.
        /// </summary>
        internal static string customOperationTextLikeGroupJoin(string a0, string a1, string a2) {
              object[] a = {a0, a1, a2};
              return FormatMessage("customOperationTextLikeGroupJoin", a);
        }
        
        /// <summary>
        /// The rich counterpart uses GroupJoinTextMessage and RichMessage.text, so it also yields
        /// text without a number.
        /// </summary>
        internal static FSharp.Compiler.Text.RichText customOperationTextLikeGroupJoin(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1, FSharp.Compiler.Text.RichText a2) {
              return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.GroupJoinTextMessage(a0, a1, a2));
        }
        
        /// <summary>
        /// Single-argument fragment. A one-element local array goes to FormatMessage, and the plain
        /// string is returned.
        /// </summary>
        internal static string customOperationTextLikeZip(string a0) {
              object[] a = {a0};
              return FormatMessage("customOperationTextLikeZip", a);
        }
        
        /// <summary>
        /// Wraps a0 in a ZipTextMessage and returns RichMessage.text of it; no number is attached.
        /// </summary>
        internal static FSharp.Compiler.Text.RichText customOperationTextLikeZip(FSharp.Compiler.Text.RichText a0) {
              return FSharp.Compiler.Text.RichMessage.text(new CompilerMessages.MessageFactories.ZipTextMessage(a0));
        }
        
        /// <summary>
        /// Number 3096 with two arguments in order a0, a1.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcBinaryOperatorRequiresVariable(string a0, string a1) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3096, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcBinaryOperatorRequiresVariable", new object[] { a0, a1})));
        }
        
        /// <summary>
        /// The rich form hands both arguments to BinaryOperatorRequiresVariableMessage and returns
        /// the numbered tuple.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcBinaryOperatorRequiresVariable(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.BinaryOperatorRequiresVariableMessage(a0, a1));
        }
        
        /// <summary>
        /// Number 3097 with two positional arguments, keyed "tcOperatorIncorrectSyntax".
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcOperatorIncorrectSyntax(string a0, string a1) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3097, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcOperatorIncorrectSyntax", new object[] { a0, a1})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcOperatorIncorrectSyntax(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.OperatorIncorrectSyntaxMessage(a0, a1));
        }
        
        /// <summary>
        /// Number 3098 with two arguments. It parallels 3096, and only the key and the factory type
        /// differ.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcBinaryOperatorRequiresBody(string a0, string a1) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3098, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcBinaryOperatorRequiresBody", new object[] { a0, a1})));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcBinaryOperatorRequiresBody(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.BinaryOperatorRequiresBodyMessage(a0, a1));
        }
        
        /// <summary>
        /// The two int arguments are boxed into the object array next to the string. For example,
        /// a0 "zip", a1 2 and a2 3 give the array {"zip", 2, 3}, and the result is paired with
        /// 3099. Any number formatting of a1 and a2 happens inside FormatMessage.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCustomOperationHasIncorrectArgCount(string a0, int a1, int a2) {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3099, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("tcCustomOperationHasIncorrectArgCount", new object[] { a0, a1, a2})));
        }
        
        /// <summary>
        /// Only a0 is rich text here; a1 and a2 stay ints and go unboxed into
        /// CustomOperationIncorrectArgCountMessage. That keeps the same argument order as the
        /// string overload.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> tcCustomOperationHasIncorrectArgCount(FSharp.Compiler.Text.RichText a0, int a1, int a2) {
              return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.CustomOperationIncorrectArgCountMessage(a0, a1, a2));
        }
        
        /// <summary>
        /// The parser messages from here to the end take no arguments. Each has a single
        /// string-based overload with a distinct number, running 3100 to 3120.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsExpectedExpressionAfterToken() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3100, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsExpectedExpressionAfterToken", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsExpectedTypeAfterToken() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3101, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsExpectedTypeAfterToken", new object[] { })));
        }
        
        /// <summary>
        /// Number 3102, keyed "parsUnmatchedLBrackLess", with an empty argument array.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnmatchedLBrackLess() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3102, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnmatchedLBrackLess", new object[] { })));
        }
        
        /// <summary>
        /// Begins the parsUnexpectedEndOfFile* run, which goes from 3103 (Match) to 3116
        /// (Expression), one number per method and in the order listed. Adding a member in the
        /// middle would require renumbering the ones after it.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileMatch() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3103, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileMatch", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileTry() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3104, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileTry", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileWhile() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3105, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileWhile", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileFor() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3106, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileFor", new object[] { })));
        }
        
        /// <summary>
        /// Number 3107. Like its neighbours, it only varies the literal number and the key string.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileWith() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3107, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileWith", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileThen() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3108, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileThen", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileElse() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3109, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileElse", new object[] { })));
        }
        
        /// <summary>
        /// Number 3110, keyed "parsUnexpectedEndOfFileFunBody".
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileFunBody() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3110, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileFunBody", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileTypeArgs() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3111, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileTypeArgs", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileTypeSignature() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3112, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileTypeSignature", new object[] { })));
        }
        
        /// <summary>
        /// Number 3113, with the key spelled in full as "parsUnexpectedEndOfFileTypeDefinition".
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileTypeDefinition() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3113, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileTypeDefinition", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileObjectMembers() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3114, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileObjectMembers", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileDefinition() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3115, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileDefinition", new object[] { })));
        }
        
        /// <summary>
        /// Number 3116, the last of the end-of-file run. The following method moves on to 3117.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnexpectedEndOfFileExpression() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3116, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnexpectedEndOfFileExpression", new object[] { })));
        }
        
        /// <summary>
        /// Number 3117, an argument-free message keyed "parsExpectedNameAfterToken".
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsExpectedNameAfterToken() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3117, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsExpectedNameAfterToken", new object[] { })));
        }
        
        /// <summary>
        /// Starts the three unmatched-binding messages, numbered 3118 to 3120 for Let, LetBang and
        /// UseBang.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnmatchedLet() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3118, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnmatchedLet", new object[] { })));
        }
        
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnmatchedLetBang() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3119, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnmatchedLetBang", new object[] { })));
        }
        
        /// <summary>
        /// Number 3120, the highest in this part of the class, built the same way as the other
        /// argument-free messages.
        /// </summary>
        internal static System.Tuple<int, FSharp.Compiler.Text.RichText> parsUnmatchedUseBang() {
              return new System.Tuple<int, FSharp.Compiler.Text.RichText>(3120, FSharp.Compiler.Text.RichTextModule.ofTag(FSharp.Compiler.Text.TextTag.Text, FormatMessage("parsUnmatchedUseBang", new object[] { })));
        }
    }
}
