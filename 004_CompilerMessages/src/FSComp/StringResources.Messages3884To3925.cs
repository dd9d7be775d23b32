/*
 * Builds compiler diagnostic messages from keyed text, pairing most of them with a fixed integer
 * number. The numbered methods that take strings work the same way: they pack their arguments in
 * parameter order into an object array and pass it to FormatMessage with a key equal to the
 * method's own name. They wrap the returned string as RichText tagged Text through
 * RichTextModule.ofTag, then return it as Item2 of a Tuple whose Item1 is the number. Several keys
 * also have a RichText overload that builds a MessageFactories object and returns whatever
 * RichMessage.numbered produces from it. Methods named "feature…" return FormatMessage's string
 * alone, with no number. None of these methods reads or writes a field, so the order in which they
 * are called does not matter to this code.
 */
namespace FSComp
{
    using System;
    using System.Runtime.CompilerServices;

    internal partial class StringResources
    {
        /// <summary>
        /// Zero-argument form. Array.Empty&lt;object&gt;() returns a cached, shared empty array, so
        /// calling this allocates no argument array. The result is a new tuple whose Item1 is 3884
        /// and whose Item2 is FormatMessage's text for this key, tagged Text. The methods below
        /// with no parameters follow this shape and differ only in key and number.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcFunctionValueUsedAsInterpolatedStringArg() { int ID = 3884; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcFunctionValueUsedAsInterpolatedStringArg", arguments))); }
        /// <summary>
        /// String overload of a pair. arg0 becomes the only element of the argument array, so
        /// FormatMessage sees it at position 0. For example, parsLetBangCannotBeLastInCE("x")
        /// returns a tuple with Item1 3885, and Item2 is the Text-tagged string FormatMessage
        /// builds from this key and the array { "x" }.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> parsLetBangCannotBeLastInCE(string arg0) { int ID = 3885; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("parsLetBangCannotBeLastInCE", arguments))); }
        /// <summary>
        /// RichText overload of the line above. C# picks it when the argument's static type is
        /// RichText, so rich arguments go to the ParsLetBangCannotBeLastInCEMessage constructor and
        /// never reach FormatMessage here. No ID literal appears on this line, so the number in the
        /// returned tuple comes from RichMessage.numbered and the message object. If that number is
        /// meant to match 3885, the two overloads have to be kept matching by hand.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> parsLetBangCannotBeLastInCE(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.ParsLetBangCannotBeLastInCEMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// Takes no arguments and returns the tuple (3886, text), built in the same way as
        /// tcFunctionValueUsedAsInterpolatedStringArg.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcListLiteralWithSingleTupleElement() { int ID = 3886; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcListLiteralWithSingleTupleElement", arguments))); }
        /// <summary>
        /// The string is stored in the array as it is. A null arg0 still becomes a null element,
        /// and how that shows up in the text depends on FormatMessage. The number returned is 3887.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> ilCustomAttrInvalidArrayElemType(string arg0) { int ID = 3887; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("ilCustomAttrInvalidArrayElemType", arguments))); }
        /// <summary>
        /// Matches the string overload on the line above. Its single RichText argument goes to the
        /// IlCustomAttrInvalidArrayElemTypeMessage constructor, and the number comes from
        /// RichMessage.numbered.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> ilCustomAttrInvalidArrayElemType(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.IlCustomAttrInvalidArrayElemTypeMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// Two arguments go into the array in the order arg0, arg1. Because FormatMessage sees only
        /// their positions, swapping them at a call site swaps where each appears in the text. For
        /// example, ("A", "B") gives the array { "A", "B" } and Item1 3888.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> implAttributeMissingFromSignature(string arg0, string arg1) { int ID = 3888; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0, arg1 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("implAttributeMissingFromSignature", arguments))); }
        /// <summary>
        /// Both RichText values are passed to the factory constructor in the same order as the
        /// string overload's array, arg0 first, so the two overloads agree on which argument is
        /// which.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> implAttributeMissingFromSignature(global::FSharp.Compiler.Text.RichText arg0, global::FSharp.Compiler.Text.RichText arg1) { var fmt = new global::CompilerMessages.MessageFactories.ImplAttributeMissingFromSignatureMessage(arg0, arg1); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// Two string arguments in order, numbered 3889. It has the same shape as
        /// implAttributeMissingFromSignature and differs only in key and number.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tastNamespaceAndTypeWithSameNameInAssembly(string arg0, string arg1) { int ID = 3889; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0, arg1 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tastNamespaceAndTypeWithSameNameInAssembly", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above. It keeps the arg0, arg1 order when it builds
        /// TastNamespaceAndTypeWithSameNameInAssemblyMessage.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tastNamespaceAndTypeWithSameNameInAssembly(global::FSharp.Compiler.Text.RichText arg0, global::FSharp.Compiler.Text.RichText arg1) { var fmt = new global::CompilerMessages.MessageFactories.TastNamespaceAndTypeWithSameNameInAssemblyMessage(arg0, arg1); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// One string argument, numbered 3890. The key passed to FormatMessage is the method name
        /// spelled exactly, so renaming the method does not rename the key.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecursiveInlineNotAllowed(string arg0) { int ID = 3890; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecursiveInlineNotAllowed", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above. It passes arg0 to
        /// TcRecursiveInlineNotAllowedMessage and returns what RichMessage.numbered builds from it.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecursiveInlineNotAllowed(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.TcRecursiveInlineNotAllowedMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// One string argument at position 0. The number written here is 3891.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcGenericAttributesNotSupported(string arg0) { int ID = 3891; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcGenericAttributesNotSupported", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above, built through
        /// TcGenericAttributesNotSupportedMessage.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcGenericAttributesNotSupported(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.TcGenericAttributesNotSupportedMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// The feature methods return a plain string with no tuple, number or RichText wrapping, so
        /// callers receive only the text. Each passes a shared empty argument array, and the key
        /// alone decides the result. This run continues through
        /// featureImprovedImpliedArgumentNamesPartTwo.
        /// </summary>
        internal static string featureExceptionFieldSerializationSupport() { object[] arguments = global::System.Array.Empty<object>(); return FormatMessage("featureExceptionFieldSerializationSupport", arguments); }
        internal static string featureErrorOnMissingSignatureAttribute() { object[] arguments = global::System.Array.Empty<object>(); return FormatMessage("featureErrorOnMissingSignatureAttribute", arguments); }
        internal static string featureNotNullIfNotNull() { object[] arguments = global::System.Array.Empty<object>(); return FormatMessage("featureNotNullIfNotNull", arguments); }
        internal static string featureDirectDelegateConstruction() { object[] arguments = global::System.Array.Empty<object>(); return FormatMessage("featureDirectDelegateConstruction", arguments); }
        internal static string featureAccessProtectedBaseFieldFromClosure() { object[] arguments = global::System.Array.Empty<object>(); return FormatMessage("featureAccessProtectedBaseFieldFromClosure", arguments); }
        internal static string featureImprovedImpliedArgumentNamesPartTwo() { object[] arguments = global::System.Array.Empty<object>(); return FormatMessage("featureImprovedImpliedArgumentNamesPartTwo", arguments); }
        /// <summary>
        /// Opens a run of zero-argument record-spread messages that continues on the following
        /// lines. Each one builds its tuple exactly like tcListLiteralWithSingleTupleElement, with
        /// its own key and the number written in its body.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordTypeDefinitionSpreadSourceMustBeRecord() { int ID = 3891; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecordTypeDefinitionSpreadSourceMustBeRecord", arguments))); }
        /// <summary>
        /// Numbered 3892. There are no parameters, so the text depends only on the key.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordTypeDefinitionSpreadSourceCannotBeNullable() { int ID = 3892; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecordTypeDefinitionSpreadSourceCannotBeNullable", arguments))); }
        /// <summary>
        /// Numbered 3893. There are no parameters, so the text depends only on the key.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordExprSpreadSourceMustBeRecord() { int ID = 3893; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecordExprSpreadSourceMustBeRecord", arguments))); }
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordExprSpreadSourceCannotBeNullable() { int ID = 3894; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecordExprSpreadSourceCannotBeNullable", arguments))); }
        /// <summary>
        /// Numbered 3895. The anonymous-record keys have their own numbers, separate from the
        /// record-expression keys just above.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcAnonRecordExprSpreadSourceMustBeRecord() { int ID = 3895; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcAnonRecordExprSpreadSourceMustBeRecord", arguments))); }
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcAnonRecordExprSpreadSourceCannotBeNullable() { int ID = 3896; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcAnonRecordExprSpreadSourceCannotBeNullable", arguments))); }
        /// <summary>
        /// Two string arguments in order, numbered 3897. Its record-expression counterpart on the
        /// line after next takes only one argument, so the two have different argument arrays.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordTypeDefinitionSpreadFieldShadowsExplicitField(string arg0, string arg1) { int ID = 3897; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0, arg1 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecordTypeDefinitionSpreadFieldShadowsExplicitField", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above. arg0 and arg1 go to
        /// TcRecordTypeDefinitionSpreadFieldShadowsExplicitFieldMessage in the same order.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordTypeDefinitionSpreadFieldShadowsExplicitField(global::FSharp.Compiler.Text.RichText arg0, global::FSharp.Compiler.Text.RichText arg1) { var fmt = new global::CompilerMessages.MessageFactories.TcRecordTypeDefinitionSpreadFieldShadowsExplicitFieldMessage(arg0, arg1); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// One string argument, numbered 3898. For example, ("f") builds the array { "f" } and the
        /// tuple (3898, text).
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordExprSpreadFieldShadowsExplicitField(string arg0) { int ID = 3898; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecordExprSpreadFieldShadowsExplicitField", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above. Its single argument goes to
        /// TcRecordExprSpreadFieldShadowsExplicitFieldMessage.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordExprSpreadFieldShadowsExplicitField(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.TcRecordExprSpreadFieldShadowsExplicitFieldMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// Zero-argument, numbered 3899. It is followed by consecutive numbers through 3904 for the
        /// parse and type-check messages on the next lines.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> parsMissingSpreadSrcExpr() { int ID = 3899; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("parsMissingSpreadSrcExpr", arguments))); }
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> parsMissingSpreadSrcTy() { int ID = 3900; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("parsMissingSpreadSrcTy", arguments))); }
        /// <summary>
        /// Numbered 3901. It takes no parameters, so nothing about the offending types is carried
        /// in the text this method builds.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcTypeDefinitionIsCyclicThroughSpreads() { int ID = 3901; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcTypeDefinitionIsCyclicThroughSpreads", arguments))); }
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> parsSpreadNotSupported() { int ID = 3902; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("parsSpreadNotSupported", arguments))); }
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> parsSpreadNotSupportedBeforeWith() { int ID = 3903; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("parsSpreadNotSupportedBeforeWith", arguments))); }
        /// <summary>
        /// Numbered 3904. This closes the zero-argument run before the two-argument message below.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordExprSpreadWithCannotBeUsedWithSpreads() { int ID = 3904; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecordExprSpreadWithCannotBeUsedWithSpreads", arguments))); }
        /// <summary>
        /// Two string arguments, numbered 3905. Their positions in the array are the positions
        /// FormatMessage uses, so callers must pass them in this order.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordTypeDefinitionSpreadFieldShadowsSpreadField(string arg0, string arg1) { int ID = 3905; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0, arg1 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecordTypeDefinitionSpreadFieldShadowsSpreadField", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above, built through
        /// TcRecordTypeDefinitionSpreadFieldShadowsSpreadFieldMessage with the arguments in order.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordTypeDefinitionSpreadFieldShadowsSpreadField(global::FSharp.Compiler.Text.RichText arg0, global::FSharp.Compiler.Text.RichText arg1) { var fmt = new global::CompilerMessages.MessageFactories.TcRecordTypeDefinitionSpreadFieldShadowsSpreadFieldMessage(arg0, arg1); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// One string argument, numbered 3906.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordExplicitFieldShadowsSpreadField(string arg0) { int ID = 3906; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecordExplicitFieldShadowsSpreadField", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above, built through
        /// TcRecordExplicitFieldShadowsSpreadFieldMessage.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordExplicitFieldShadowsSpreadField(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.TcRecordExplicitFieldShadowsSpreadFieldMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// One string argument, numbered 3907.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordExprSpreadFieldShadowsSpreadField(string arg0) { int ID = 3907; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcRecordExprSpreadFieldShadowsSpreadField", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above, built through
        /// TcRecordExprSpreadFieldShadowsSpreadFieldMessage.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcRecordExprSpreadFieldShadowsSpreadField(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.TcRecordExprSpreadFieldShadowsSpreadFieldMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// Feature text with no number, built like the feature methods above. It is followed by one
        /// more.
        /// </summary>
        internal static string featureRecordSpreads() { object[] arguments = global::System.Array.Empty<object>(); return FormatMessage("featureRecordSpreads", arguments); }
        internal static string featureTypeArgumentDependencyOrdering() { object[] arguments = global::System.Array.Empty<object>(); return FormatMessage("featureTypeArgumentDependencyOrdering", arguments); }
        /// <summary>
        /// One string argument, numbered 3908.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> xmlDocIncludeError(string arg0) { int ID = 3908; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("xmlDocIncludeError", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above, built through XmlDocIncludeErrorMessage.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> xmlDocIncludeError(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.XmlDocIncludeErrorMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// Three string arguments, stored in the order arg0, arg1, arg2. This also uses the number
        /// 3908, the same as xmlDocIncludeError, so the two results can be told apart only by their
        /// key and text, not by Item1.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> xmlDocIncludeError2(string arg0, string arg1, string arg2) { int ID = 3908; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0, arg1, arg2 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("xmlDocIncludeError2", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above. All three arguments go to
        /// XmlDocIncludeError2Message in the same order as the string overload's array.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> xmlDocIncludeError2(global::FSharp.Compiler.Text.RichText arg0, global::FSharp.Compiler.Text.RichText arg1, global::FSharp.Compiler.Text.RichText arg2) { var fmt = new global::CompilerMessages.MessageFactories.XmlDocIncludeError2Message(arg0, arg1, arg2); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// Zero-argument, numbered 3909.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> lexColonDirectiveMustBeFirst() { int ID = 3909; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("lexColonDirectiveMustBeFirst", arguments))); }
        /// <summary>
        /// Opens a run of zero-argument messages numbered 3910 through 3914 in the order written.
        /// Each follows the shared empty-array shape.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcStructLayoutAndExtendedLayout() { int ID = 3910; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcStructLayoutAndExtendedLayout", arguments))); }
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcOnlyStructsCanHaveExtendedLayout() { int ID = 3911; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcOnlyStructsCanHaveExtendedLayout", arguments))); }
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcInvalidStructLayoutExtendedKind() { int ID = 3912; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcInvalidStructLayoutExtendedKind", arguments))); }
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcExtendedLayoutCannotBeUsedOnUnions() { int ID = 3913; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcExtendedLayoutCannotBeUsedOnUnions", arguments))); }
        /// <summary>
        /// Numbered 3914, the last in this zero-argument run.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcExtendedLayoutStructMustHaveInstanceField() { int ID = 3914; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcExtendedLayoutStructMustHaveInstanceField", arguments))); }
        /// <summary>
        /// The only parameter here that is an int. Placing it in the object[] boxes it, so
        /// FormatMessage receives a boxed Int32 rather than a string. For example, (9) builds the
        /// array { 9 } and the tuple (3915, text). There is no RichText overload for this key.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcTupleTypeExtensionTooManyElements(int arg0) { int ID = 3915; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcTupleTypeExtensionTooManyElements", arguments))); }
        /// <summary>
        /// Zero-argument, numbered 3916.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcOptimizeClosureIfNotInlinedRequiresInlineIfLambdaAndMultiArg() { int ID = 3916; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcOptimizeClosureIfNotInlinedRequiresInlineIfLambdaAndMultiArg", arguments))); }
        /// <summary>
        /// Zero-argument, numbered 3917.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> implMissingOptimizeClosureIfNotInlined() { int ID = 3917; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("implMissingOptimizeClosureIfNotInlined", arguments))); }
        /// <summary>
        /// One string argument, numbered 3918.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> ilRuntimeAsyncSuspensionOutsideRuntimeAsync(string arg0) { int ID = 3918; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("ilRuntimeAsyncSuspensionOutsideRuntimeAsync", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above, built through
        /// IlRuntimeAsyncSuspensionOutsideRuntimeAsyncMessage.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> ilRuntimeAsyncSuspensionOutsideRuntimeAsync(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.IlRuntimeAsyncSuspensionOutsideRuntimeAsyncMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// One string argument, numbered 3919.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> ilRuntimeAsyncLocalUsedAfterSuspension(string arg0) { int ID = 3919; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("ilRuntimeAsyncLocalUsedAfterSuspension", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above, built through
        /// IlRuntimeAsyncLocalUsedAfterSuspensionMessage.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> ilRuntimeAsyncLocalUsedAfterSuspension(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.IlRuntimeAsyncLocalUsedAfterSuspensionMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// Zero-argument messages numbered 3920, 3921 and 3922 follow in order. None of them
        /// carries any argument into its text.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> ilRuntimeAsyncStackAllocation() { int ID = 3920; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("ilRuntimeAsyncStackAllocation", arguments))); }
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> ilRuntimeAsyncSynchronizedMethod() { int ID = 3921; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("ilRuntimeAsyncSynchronizedMethod", arguments))); }
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> ilRuntimeAsyncSequenceNotStaticallyKnown() { int ID = 3922; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("ilRuntimeAsyncSequenceNotStaticallyKnown", arguments))); }
        /// <summary>
        /// One string argument, numbered 3923.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcMethodRequiresNamedArguments(string arg0) { int ID = 3923; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = new object[] { arg0 }; return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("tcMethodRequiresNamedArguments", arguments))); }
        /// <summary>
        /// RichText counterpart of the line above, built through
        /// TcMethodRequiresNamedArgumentsMessage.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> tcMethodRequiresNamedArguments(global::FSharp.Compiler.Text.RichText arg0) { var fmt = new global::CompilerMessages.MessageFactories.TcMethodRequiresNamedArgumentsMessage(arg0); return global::FSharp.Compiler.Text.RichMessage.numbered(fmt); }
        /// <summary>
        /// Zero-argument, numbered 3924.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> chkNativePtrStackallocInHandler() { int ID = 3924; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("chkNativePtrStackallocInHandler", arguments))); }
        /// <summary>
        /// Zero-argument, numbered 3925, the highest number written in this class.
        /// </summary>
        internal static global::System.Tuple<int, global::FSharp.Compiler.Text.RichText> optInlineMemberCannotUseBase() { int ID = 3925; global::FSharp.Compiler.Text.TextTag tag1 = global::FSharp.Compiler.Text.TextTag.Text; object[] arguments = global::System.Array.Empty<object>(); return new global::System.Tuple<int, global::FSharp.Compiler.Text.RichText>(ID, global::FSharp.Compiler.Text.RichTextModule.ofTag(tag1, FormatMessage("optInlineMemberCannotUseBase", arguments))); }
        /// <summary>
        /// Feature text with no number, returned straight from FormatMessage with a shared empty
        /// argument array.
        /// </summary>
        internal static string featureReraiseInComputationExpressions() { object[] arguments = global::System.Array.Empty<object>(); return FormatMessage("featureReraiseInComputationExpressions", arguments); }
    }
}
