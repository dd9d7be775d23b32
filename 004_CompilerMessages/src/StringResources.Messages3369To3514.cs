/*
 * Builds compiler diagnostics as pairs of a message number and rich text, with one static method
 * per message in a shared partial class. Most methods fix a hexadecimal number and pack their
 * arguments, in order, into an object array. They pass that array to FormatMessage with a key
 * equal to the method's own name, then wrap the resulting string under the Text tag with
 * RichTextModule.ofTag. Overloads that take RichText arguments instead build a matching object
 * from CompilerMessages.MessageFactories and return whatever RichMessage.numbered gives back. Four
 * methods skip the number and the tag and return FormatMessage's string directly. No state is kept
 * between calls; each call allocates its own array and tuple.
 */
using System;

internal partial class StringResources
{
    /// <summary>
    /// Shares number 0x0d29 with the next two methods, so these three messages can only be told
    /// apart by their text, not by Item1. The key string handed to FormatMessage is exactly the
    /// method name, so renaming the method alone would leave the key pointing at the old entry.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcParenThenAdjacentListArgumentNeedsAdjustment(){
        // Hexadecimal 0x0d29 is 3369 in decimal (13 × 256 + 2 × 16 + 9). It becomes Item1 of the
        // returned tuple unchanged.
        int Item1 = 0x0d29;
        // Every numbered string-based method here tags the whole formatted message as plain Text;
        // no part of the message gets a different tag.
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        // An empty array rather than null, so FormatMessage receives an array of length zero when
        // the message takes no values.
        object[] arguments = new object[0];
        // The order is: format the string by key, wrap it as RichText under the chosen tag, then
        // pair it with the number. The result is a new tuple whose Item1 is the number and Item2
        // is the text.
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcParenThenAdjacentListArgumentNeedsAdjustment", arguments)));
    }

    /// <summary>
    /// Same number 3369 as the method above; only the resource key passed to FormatMessage differs.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcListThenAdjacentListArgumentNeedsAdjustment(){
        int Item1 = 0x0d29;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcListThenAdjacentListArgumentNeedsAdjustment", arguments)));
    }

    /// <summary>
    /// Third method using 0x0d29. Changing the number in just one of these three would split
    /// messages that currently report the same Item1.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcOtherThenAdjacentListArgumentNeedsAdjustment(){
        int Item1 = 0x0d29;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcOtherThenAdjacentListArgumentNeedsAdjustment", arguments)));
    }

    /// <summary>
    /// Starts a group of four methods that all use 0x0d2a (3370): deref, assign, incr and decr.
    /// Each has its own key but the same Item1.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> chkInfoRefcellDeref(){
        int Item1 = 0x0d2a;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("chkInfoRefcellDeref", arguments)));
    }

    /// <summary>
    /// Same pattern and number as chkInfoRefcellDeref; only the key changes.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> chkInfoRefcellAssign(){
        int Item1 = 0x0d2a;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("chkInfoRefcellAssign", arguments)));
    }

    /// <summary>
    /// Third member of the 0x0d2a group; takes no values, so the array stays empty.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> chkInfoRefcellIncr(){
        int Item1 = 0x0d2a;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("chkInfoRefcellIncr", arguments)));
    }

    /// <summary>
    /// Last of the four 0x0d2a methods. A caller that needs to tell them apart must use the text,
    /// since the number is identical.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> chkInfoRefcellDecr(){
        int Item1 = 0x0d2a;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("chkInfoRefcellDecr", arguments)));
    }

    /// <summary>
    /// Returns a bare string with no number and no RichText wrapping, so callers get only the
    /// formatted text. The same holds for the three suffixed variants that follow.
    /// </summary>
    internal static string forFormatInvalidForInterpolated(){
        object[] arguments = new object[0];
        return FormatMessage("forFormatInvalidForInterpolated", arguments);
    }

    /// <summary>
    /// Differs from the previous method only by the trailing digit in its name and key. The two
    /// must stay identical for the lookup to find this entry.
    /// </summary>
    internal static string forFormatInvalidForInterpolated2(){
        object[] arguments = new object[0];
        return FormatMessage("forFormatInvalidForInterpolated2", arguments);
    }

    /// <summary>
    /// Plain-string variant with key suffix 3; no tuple, no tag.
    /// </summary>
    internal static string forFormatInvalidForInterpolated3(){
        object[] arguments = new object[0];
        return FormatMessage("forFormatInvalidForInterpolated3", arguments);
    }

    /// <summary>
    /// Fourth plain-string variant. Like the others, it passes an empty array because the message
    /// takes no values.
    /// </summary>
    internal static string forFormatInvalidForInterpolated4(){
        object[] arguments = new object[0];
        return FormatMessage("forFormatInvalidForInterpolated4", arguments);
    }

    /// <summary>
    /// Number 0x0d2b is 3371. This is the first number after the refcell group.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcInterpolationMixedWithPercent(){
        int Item1 = 0x0d2b;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcInterpolationMixedWithPercent", arguments)));
    }

    /// <summary>
    /// Number 0x0d2c is 3372; no values are formatted into the text.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcInvalidAlignmentInInterpolatedString(){
        int Item1 = 0x0d2c;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcInvalidAlignmentInInterpolatedString", arguments)));
    }

    /// <summary>
    /// Number 0x0d2d is 3373. It is separate from the triple-quote message below, which uses
    /// 0x0d2e.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> lexSingleQuoteInSingleQuote(){
        int Item1 = 0x0d2d;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("lexSingleQuoteInSingleQuote", arguments)));
    }

    /// <summary>
    /// Number 0x0d2e is 3374 in decimal.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> lexTripleQuoteInTripleQuote(){
        int Item1 = 0x0d2e;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("lexTripleQuoteInTripleQuote", arguments)));
    }

    /// <summary>
    /// String overload: a0 is stored as the only array element, so FormatMessage receives one
    /// value. Number 0x0d30 is 3376.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcUnableToParseInterpolatedString(string a0) {
        int Item1 = 0x0d30;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        // Stored exactly as given; this method performs no null or empty check on a0.
        arguments[0] = a0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcUnableToParseInterpolatedString", arguments)));
    }

    /// <summary>
    /// RichText overload of the same message. No number appears here: the whole tuple, number
    /// included, is whatever RichMessage.numbered returns for the factory object built from a0.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcUnableToParseInterpolatedString(FSharp.Compiler.Text.RichText a0) {
        // A new factory object is created on every call. Which overload runs depends only on the
        // static type of the argument, string or RichText, at the call site.
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.UnableToParseInterpolatedStringMessage(a0));
    }

    /// <summary>
    /// Number 0x0d31 is 3377; a fixed message with no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> lexByteStringMayNotBeInterpolated(){
        int Item1 = 0x0d31;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("lexByteStringMayNotBeInterpolated", arguments)));
    }

    /// <summary>
    /// The four parsEof methods use consecutive numbers 0x0d32 to 0x0d35 (3378 to 3381), one per
    /// string kind, unlike the groups above that share one number.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> parsEofInInterpolatedStringFill(){
        int Item1 = 0x0d32;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("parsEofInInterpolatedStringFill", arguments)));
    }

    /// <summary>
    /// Number 0x0d33 is 3379. It is the plain interpolated string case, next to the fill case at
    /// 3378.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> parsEofInInterpolatedString(){
        int Item1 = 0x0d33;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("parsEofInInterpolatedString", arguments)));
    }

    /// <summary>
    /// Number 0x0d34 is 3380, for the verbatim form.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> parsEofInInterpolatedVerbatimString(){
        int Item1 = 0x0d34;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("parsEofInInterpolatedVerbatimString", arguments)));
    }

    /// <summary>
    /// Number 0x0d35 is 3381, the last of the four consecutive parsEof numbers.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> parsEofInInterpolatedTripleQuoteString(){
        int Item1 = 0x0d35;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("parsEofInInterpolatedTripleQuoteString", arguments)));
    }

    /// <summary>
    /// Number 0x0d36 is 3382; no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> parsEmptyFillInInterpolatedString(){
        int Item1 = 0x0d36;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("parsEmptyFillInInterpolatedString", arguments)));
    }

    /// <summary>
    /// Number 0x0d37 is 3383; no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> lexRBraceInInterpolatedString(){
        int Item1 = 0x0d37;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("lexRBraceInInterpolatedString", arguments)));
    }

    /// <summary>
    /// Takes three strings and an int. Array slots 0 to 3 follow the parameter order exactly, and
    /// FormatMessage receives nothing else that identifies which value is which. Number 0x0d38 is
    /// 3384, which two more methods below also use.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> scriptSdkNotDetermined(string arg0, string arg1, string arg2, int arg3) {
        int Item1 = 0x0d38;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[4];
        arguments[0] = arg0;
        arguments[1] = arg1;
        arguments[2] = arg2;
        // The int is boxed when stored in the object array. For example, a value of 2 is stored as
        // a boxed int 2, not as the string "2".
        arguments[3] = arg3;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("scriptSdkNotDetermined", arguments)));
    }

    /// <summary>
    /// RichText overload: the three text parts are RichText, while a3 stays an int and is passed to
    /// the factory unchanged. The number is not set here; it comes from RichMessage.numbered.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> scriptSdkNotDetermined(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1, FSharp.Compiler.Text.RichText a2, int a3) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ScriptSdkNotDeterminedMessage(a0, a1, a2, a3));
    }

    /// <summary>
    /// Second method using 0x0d38 (3384). It takes one string instead of four values, yet reports
    /// the same Item1.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> scriptSdkNotDeterminedUnexpected(string arg0){
        int Item1 = 0x0d38;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        arguments[0] = arg0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("scriptSdkNotDeterminedUnexpected", arguments)));
    }

    /// <summary>
    /// Wraps a0 in a new factory object; the result is whatever RichMessage.numbered returns for
    /// it.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> scriptSdkNotDeterminedUnexpected(FSharp.Compiler.Text.RichText a0) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ScriptSdkNotDeterminedUnexpectedMessage(a0));
    }

    /// <summary>
    /// Third method using 0x0d38. It formats no values, so the array is empty.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> scriptSdkNotDeterminedNoHost(){
        int Item1 = 0x0d38;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("scriptSdkNotDeterminedNoHost", arguments)));
    }

    /// <summary>
    /// Number 0x0d39 is 3385; no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcInvalidStructReturn(){
        int Item1 = 0x0d39;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcInvalidStructReturn", arguments)));
    }

    /// <summary>
    /// Three strings go into slots 0, 1 and 2 in parameter order. Number 0x0d3b is 3387.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcAmbiguousImplicitConversion(string arg0, string arg1, string arg2) {
        int Item1 = 0x0d3b;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[3];
        arguments[0] = arg0;
        arguments[1] = arg1;
        arguments[2] = arg2;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcAmbiguousImplicitConversion", arguments)));
    }

    /// <summary>
    /// RichText overload with the same three-part shape. All three values are passed to the factory
    /// in the same order as the string overload's array.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcAmbiguousImplicitConversion(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1, FSharp.Compiler.Text.RichText a2) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.AmbiguousImplicitConversionMessage(a0, a1, a2));
    }

    /// <summary>
    /// Two strings in slots 0 and 1. Number 0x0d3c is 3388.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcSubsumptionImplicitConversionUsed(string arg0, string arg1) {
        int Item1 = 0x0d3c;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[2];
        arguments[0] = arg0;
        arguments[1] = arg1;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcSubsumptionImplicitConversionUsed", arguments)));
    }

    /// <summary>
    /// Passes both RichText values, in order, to a new factory object and returns
    /// RichMessage.numbered's result.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcSubsumptionImplicitConversionUsed(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.SubsumptionImplicitConversionUsedMessage(a0, a1));
    }

    /// <summary>
    /// Two strings in slots 0 and 1. Number 0x0d3d is 3389, one above the subsumption message.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcBuiltInImplicitConversionUsed(string arg0, string arg1) {
        int Item1 = 0x0d3d;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[2];
        arguments[0] = arg0;
        arguments[1] = arg1;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcBuiltInImplicitConversionUsed", arguments)));
    }

    /// <summary>
    /// RichText overload; same two-value shape as the string version above.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcBuiltInImplicitConversionUsed(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.BuiltInImplicitConversionUsedMessage(a0, a1));
    }

    /// <summary>
    /// Opens a group of seven methods that all use 0x0d3e (3390): badly formed, missing parameter
    /// name, missing cross reference, invalid parameter name, duplicate parameter, unresolved cross
    /// reference and missing parameter.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocBadlyFormed(string a0) {
        int Item1 = 0x0d3e;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        arguments[0] = a0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("xmlDocBadlyFormed", arguments)));
    }

    /// <summary>
    /// RichText overload; the factory receives a0 unchanged.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocBadlyFormed(FSharp.Compiler.Text.RichText a0) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.XmlDocBadlyFormedMessage(a0));
    }

    /// <summary>
    /// A 0x0d3e member that formats no values, so the array is empty.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocMissingParameterName(){
        int Item1 = 0x0d3e;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("xmlDocMissingParameterName", arguments)));
    }

    /// <summary>
    /// A second value-free member of the 0x0d3e group.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocMissingCrossReference(){
        int Item1 = 0x0d3e;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("xmlDocMissingCrossReference", arguments)));
    }

    /// <summary>
    /// One string in slot 0; same number, 3390, as the rest of the group.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocInvalidParameterName(string a0) {
        int Item1 = 0x0d3e;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        arguments[0] = a0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("xmlDocInvalidParameterName", arguments)));
    }

    /// <summary>
    /// RichText overload of xmlDocInvalidParameterName.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocInvalidParameterName(FSharp.Compiler.Text.RichText a0) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.XmlDocInvalidParameterNameMessage(a0));
    }

    /// <summary>
    /// One string in slot 0; the key is xmlDocDuplicateParameter, matching the method name.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocDuplicateParameter(string a0) {
        int Item1 = 0x0d3e;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        arguments[0] = a0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("xmlDocDuplicateParameter", arguments)));
    }

    /// <summary>
    /// Delegates to XmlDocDuplicateParameterMessage with the single rich value; that factory
    /// renders it and calls the string overload above, which gives the number and text.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocDuplicateParameter(FSharp.Compiler.Text.RichText a0) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.XmlDocDuplicateParameterMessage(a0));
    }

    /// <summary>
    /// One string in slot 0; another 0x0d3e member.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocUnresolvedCrossReference(string a0) {
        int Item1 = 0x0d3e;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        arguments[0] = a0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("xmlDocUnresolvedCrossReference", arguments)));
    }

    /// <summary>
    /// RichText overload; a new factory object is built on each call.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocUnresolvedCrossReference(FSharp.Compiler.Text.RichText a0) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.XmlDocUnresolvedCrossReferenceMessage(a0));
    }

    /// <summary>
    /// The last string-based member of the 0x0d3e group; a0 is the single formatted value.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocMissingParameter(string a0) {
        int Item1 = 0x0d3e;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        arguments[0] = a0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("xmlDocMissingParameter", arguments)));
    }

    /// <summary>
    /// RichText overload; its number comes from RichMessage.numbered, not from a literal here.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> xmlDocMissingParameter(FSharp.Compiler.Text.RichText a0) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.XmlDocMissingParameterMessage(a0));
    }

    /// <summary>
    /// Three strings in parameter order. Number 0x0d3f is 3391, distinct from the method-argument
    /// variant below, which uses 0x0d43.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcImplicitConversionUsedForNonMethodArg(string arg0, string arg1, string arg2) {
        int Item1 = 0x0d3f;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[3];
        arguments[0] = arg0;
        arguments[1] = arg1;
        arguments[2] = arg2;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcImplicitConversionUsedForNonMethodArg", arguments)));
    }

    /// <summary>
    /// RichText overload; passes three values in the same order as the string overload's array.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcImplicitConversionUsedForNonMethodArg(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1, FSharp.Compiler.Text.RichText a2) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcImplicitConversionUsedForNonMethodArgMessage(a0, a1, a2));
    }

    /// <summary>
    /// Number 0x0d40 is 3392; no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> containerDeprecated(){
        int Item1 = 0x0d40;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("containerDeprecated", arguments)));
    }

    /// <summary>
    /// Number 0x0d41 is 3393; no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> containerSigningUnsupportedOnThisPlatform(){
        int Item1 = 0x0d41;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("containerSigningUnsupportedOnThisPlatform", arguments)));
    }

    /// <summary>
    /// Number 0x0d42 is 3394; no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> parsNewExprMemberAccess(){
        int Item1 = 0x0d42;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("parsNewExprMemberAccess", arguments)));
    }

    /// <summary>
    /// This differs from tcImplicitConversionUsedForNonMethodArg only by its key and number: 0x0d43
    /// (3395) here versus 0x0d3f (3391) there. The two conversion cases therefore report separate
    /// numbers.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcImplicitConversionUsedForMethodArg(string arg0, string arg1, string arg2) {
        int Item1 = 0x0d43;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[3];
        arguments[0] = arg0;
        arguments[1] = arg1;
        arguments[2] = arg2;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcImplicitConversionUsedForMethodArg", arguments)));
    }

    /// <summary>
    /// RichText overload; its factory name mirrors the method name with a Message suffix.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcImplicitConversionUsedForMethodArg(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1, FSharp.Compiler.Text.RichText a2) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcImplicitConversionUsedForMethodArgMessage(a0, a1, a2));
    }

    /// <summary>
    /// Number 0x0d44 is 3396; no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcLiteralAttributeCannotUseActivePattern(){
        int Item1 = 0x0d44;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcLiteralAttributeCannotUseActivePattern", arguments)));
    }

    /// <summary>
    /// Number 0x0d45 is 3397; no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcUnitToObjSubsumption(){
        int Item1 = 0x0d45;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcUnitToObjSubsumption", arguments)));
    }

    /// <summary>
    /// One string in slot 0. Number 0x0d49 is 3401.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> ilxgenInvalidConstructInStateMachineDuringCodegen(string a0) {
        int Item1 = 0x0d49;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        arguments[0] = a0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("ilxgenInvalidConstructInStateMachineDuringCodegen", arguments)));
    }

    /// <summary>
    /// The factory class name drops the DuringCodegen part of the method name. Only the string
    /// overload's key has to equal the method name.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> ilxgenInvalidConstructInStateMachineDuringCodegen(FSharp.Compiler.Text.RichText a0) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.IlxgenInvalidConstructInStateMachineMessage(a0));
    }

    /// <summary>
    /// One string in slot 0. Number 0x0d4a is 3402.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcInvalidResumableConstruct(string a0) {
        int Item1 = 0x0d4a;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        arguments[0] = a0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcInvalidResumableConstruct", arguments)));
    }

    /// <summary>
    /// RichText overload; it returns RichMessage.numbered's result for the new factory object.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcInvalidResumableConstruct(FSharp.Compiler.Text.RichText a0) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.TcInvalidResumableConstructMessage(a0));
    }

    /// <summary>
    /// Starts a group of four methods that all use 0x0dad (3501): function must be inline, argument
    /// name, argument kind and let rec.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcResumableCodeFunctionMustBeInline(){
        int Item1 = 0x0dad;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcResumableCodeFunctionMustBeInline", arguments)));
    }

    /// <summary>
    /// Same number, 3501, as the method above; only the key differs.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcResumableCodeArgMustHaveRightName(){
        int Item1 = 0x0dad;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcResumableCodeArgMustHaveRightName", arguments)));
    }

    /// <summary>
    /// Third 0x0dad member; takes no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcResumableCodeArgMustHaveRightKind(){
        int Item1 = 0x0dad;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcResumableCodeArgMustHaveRightKind", arguments)));
    }

    /// <summary>
    /// Last 0x0dad member. Callers must rely on the text to tell the four apart.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcResumableCodeContainsLetRec(){
        int Item1 = 0x0dad;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcResumableCodeContainsLetRec", arguments)));
    }

    /// <summary>
    /// One string in slot 0. Number 0x0db7 is 3511.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> reprStateMachineNotCompilable(string a0) {
        int Item1 = 0x0db7;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        arguments[0] = a0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("reprStateMachineNotCompilable", arguments)));
    }

    /// <summary>
    /// RichText overload; a0 passes straight into a new factory object.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> reprStateMachineNotCompilable(FSharp.Compiler.Text.RichText a0) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ReprStateMachineNotCompilableMessage(a0));
    }

    /// <summary>
    /// One string in slot 0. Number 0x0db8 is 3512, one above the method just before.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> reprStateMachineNotCompilableNoAlternative(string a0) {
        int Item1 = 0x0db8;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[1];
        arguments[0] = a0;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("reprStateMachineNotCompilableNoAlternative", arguments)));
    }

    /// <summary>
    /// RichText overload of the no-alternative message.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> reprStateMachineNotCompilableNoAlternative(FSharp.Compiler.Text.RichText a0) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.ReprStateMachineNotCompilableNoAlternativeMessage(a0));
    }

    /// <summary>
    /// Number 0x0db9 is 3513; no values.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> tcResumableCodeInvocation(){
        int Item1 = 0x0db9;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[0];
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("tcResumableCodeInvocation", arguments)));
    }

    /// <summary>
    /// Two strings in slots 0 and 1, in parameter order. Number 0x0dba is 3514.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> ilxGenUnknownDebugPoint(string arg0, string arg1) {
        int Item1 = 0x0dba;
        FSharp.Compiler.Text.TextTag tag = FSharp.Compiler.Text.TextTag.Text;
        object[] arguments = new object[2];
        arguments[0] = arg0;
        arguments[1] = arg1;
        return new Tuple<int, FSharp.Compiler.Text.RichText>(Item1, FSharp.Compiler.Text.RichTextModule.ofTag(tag, FormatMessage("ilxGenUnknownDebugPoint", arguments)));
    }

    /// <summary>
    /// RichText overload: both values go to the factory in order, and the tuple comes from
    /// RichMessage.numbered.
    /// </summary>
    internal static Tuple<int, FSharp.Compiler.Text.RichText> ilxGenUnknownDebugPoint(FSharp.Compiler.Text.RichText a0, FSharp.Compiler.Text.RichText a1) {
        return FSharp.Compiler.Text.RichMessage.numbered(new CompilerMessages.MessageFactories.IlxGenUnknownDebugPointMessage(a0, a1));
    }
}
