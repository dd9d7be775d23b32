/*
 * Turns one to three captured RichText values into a compiler message string or an int and
 * RichText pair, but only when a caller supplies a renderer. Each nested sealed class stores its
 * values in public fields through an internal constructor. Its Invoke override passes each stored
 * value, in field order, through the RichText-to-string renderer it receives. It then forwards the
 * resulting strings to one matching StringResources formatter and returns that result unchanged.
 * Deriving from FSharpFunc lets every instance be passed wherever an F# function from renderer to
 * message is expected. The classes share no state, and an instance may be invoked any number of
 * times after construction.
 */
using Microsoft.FSharp.Core;
using System;
namespace CompilerMessages
{
    internal static partial class MessageFactories
    {
        /// <summary>
        /// Captures three texts for typrelMemberCannotImplement and returns that formatter's int
        /// and RichText pair as is. Nothing is rendered at construction, so the renderer handed to
        /// Invoke decides how each text reads, and every call renders all three again.
        /// </summary>
        [Serializable]
        internal sealed class MemberCannotImplementMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The fields are public and writable, so a value assigned after construction is the
            /// one the next Invoke renders. No rendered copy is kept between calls.
            /// </summary>
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            public FSharp.Compiler.Text.RichText ThirdText;
            /// <summary>
            /// The debugger steps over this constructor. It only stores the references and checks
            /// nothing, so a null text is accepted here and reaches the renderer unchanged at
            /// Invoke time.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal MemberCannotImplementMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText, FSharp.Compiler.Text.RichText thirdText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
                this.ThirdText = thirdText;
            }
            /// <summary>
            /// C# evaluates arguments left to right, so rich is called on FirstText, then
            /// SecondText, then ThirdText. A renderer that counts its calls would see this object's
            /// texts as calls 1, 2 and 3. If rich is null, the first call throws
            /// NullReferenceException before the formatter runs.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                // Each rendered string keeps its field's position as the formatter's first, second
                // or third argument. Swapping two fields swaps those pieces in the message.
                return StringResources.typrelMemberCannotImplement(rich.Invoke(FirstText), rich.Invoke(SecondText), rich.Invoke(ThirdText));
            }
        }
        /// <summary>
        /// A single-text closure whose result is the plain string from forFlagSetTwice. Rendering
        /// waits until Invoke, so the caller's renderer at that moment shapes the text.
        /// </summary>
        [Serializable]
        internal sealed class FlagSetTwiceMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal FlagSetTwiceMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// Calls rich exactly once per Invoke and passes that string as the formatter's only
            /// argument.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.forFlagSetTwice(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// Same one-text shape as FlagSetTwiceMessage but routed to forDoesNotSupportZeroFlag. Its
        /// string result type differs from the pair-returning classes, so the two kinds are
        /// distinct FSharpFunc types and cannot be swapped for each other.
        /// </summary>
        [Serializable]
        internal sealed class ZeroFlagNotSupportedMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ZeroFlagNotSupportedMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// One render of FirstText, then the formatter; no caching, so repeated calls render
            /// again.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.forDoesNotSupportZeroFlag(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// Captures one text and yields the string produced by forFormatDoesntSupportPrecision once
        /// a renderer is applied.
        /// </summary>
        [Serializable]
        internal sealed class PrecisionNotSupportedMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PrecisionNotSupportedMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// The renderer's output goes straight to the formatter, so an empty rendered string is
            /// passed on as is.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.forFormatDoesntSupportPrecision(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// Captures two texts for forDoesNotSupportPrefixFlag and returns a plain string. FirstText
        /// becomes the formatter's first argument and SecondText its second.
        /// </summary>
        [Serializable]
        internal sealed class PrefixFlagNotSupportedMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PrefixFlagNotSupportedMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// rich runs on FirstText before SecondText because C# evaluates arguments left to
            /// right. Both calls finish before the formatter is entered.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.forDoesNotSupportPrefixFlag(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// One-text closure over forBadFormatSpecifierGeneral, returning its string.
        /// </summary>
        [Serializable]
        internal sealed class BadFormatSpecifierMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal BadFormatSpecifierMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// Renders FirstText once per call and returns the formatter's string.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.forBadFormatSpecifierGeneral(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// Captures one text for chkByrefUsedInInvalidWay, and its result is the int and RichText
        /// pair from that formatter, not a bare string.
        /// </summary>
        [Serializable]
        internal sealed class ByrefUsedInvalidWayMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ByrefUsedInvalidWayMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// The returned Tuple is whatever the formatter built. Invoke neither inspects nor
            /// changes its int or RichText.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkByrefUsedInInvalidWay(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// Single-text closure for chkVariableUsedInInvalidWay. Unlike ByrefUsedInvalidWayMessage
        /// it returns a plain string, matching that formatter's result.
        /// </summary>
        [Serializable]
        internal sealed class VariableUsedInvalidWayMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal VariableUsedInvalidWayMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// One render of FirstText, passed as the only formatter argument.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkVariableUsedInInvalidWay(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// Holds two texts for chkTypeLessAccessibleThanType and returns that formatter's pair.
        /// </summary>
        [Serializable]
        internal sealed class TypeLessAccessibleThanTypeMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TypeLessAccessibleThanTypeMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// Renders FirstText, then SecondText, and passes them in that order. Reversing the
            /// fields would reverse their roles in the message.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkTypeLessAccessibleThanType(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// One-text closure returning the pair from chkNoByrefAtThisPoint.
        /// </summary>
        [Serializable]
        internal sealed class NoByrefAtThisPointMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NoByrefAtThisPointMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// Renders the stored text on each call; the pair is returned untouched.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkNoByrefAtThisPoint(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// One-text closure returning the pair from chkNoAddressOfAtThisPoint.
        /// </summary>
        [Serializable]
        internal sealed class NoAddressOfAtThisPointMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NoAddressOfAtThisPointMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// A null FirstText is passed to rich as is; whether that works depends on the
            /// renderer.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkNoAddressOfAtThisPoint(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// One-text closure returning the pair from chkNoAddressStaticFieldAtThisPoint.
        /// </summary>
        [Serializable]
        internal sealed class NoAddressStaticFieldAtThisPointMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NoAddressStaticFieldAtThisPointMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// Same single render and pass-through as the neighbouring one-text pair closures.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkNoAddressStaticFieldAtThisPoint(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// One-text closure returning the pair from chkNoAddressFieldAtThisPoint.
        /// </summary>
        [Serializable]
        internal sealed class NoAddressFieldAtThisPointMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NoAddressFieldAtThisPointMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// One render per Invoke; nothing is cached between calls.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkNoAddressFieldAtThisPoint(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// One-text closure returning the pair from chkAttrHasAllowMultiFalse.
        /// </summary>
        [Serializable]
        internal sealed class AttrHasAllowMultiFalseMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AttrHasAllowMultiFalseMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// FirstText is rendered once and becomes the sole formatter argument.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkAttrHasAllowMultiFalse(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// Holds three texts for chkMemberUsedInInvalidWay and returns its pair.
        /// </summary>
        [Serializable]
        internal sealed class MemberUsedInvalidWayMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            public FSharp.Compiler.Text.RichText ThirdText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal MemberUsedInvalidWayMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText, FSharp.Compiler.Text.RichText thirdText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
                this.ThirdText = thirdText;
            }
            /// <summary>
            /// Three renderer calls per Invoke, in field order First, Second, Third, so invoking
            /// twice calls rich six times.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkMemberUsedInInvalidWay(rich.Invoke(FirstText), rich.Invoke(SecondText), rich.Invoke(ThirdText));
            }
        }
        /// <summary>
        /// Two-text closure returning the pair from chkPropertySameNameMethod.
        /// </summary>
        [Serializable]
        internal sealed class PropertySameNameMethodMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PropertySameNameMethodMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// FirstText is rendered and placed first, SecondText second.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkPropertySameNameMethod(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// Two-text closure whose Invoke calls chkGetterSetterDoNotMatchAbstract, so that formatter
        /// defines the result, a pair.
        /// </summary>
        [Serializable]
        internal sealed class GetterSetterMismatchAbstractMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal GetterSetterMismatchAbstractMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// Rendering order is FirstText then SecondText, matching the argument order.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkGetterSetterDoNotMatchAbstract(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// Two-text closure returning the pair from chkPropertySameNameIndexer.
        /// </summary>
        [Serializable]
        internal sealed class PropertySameNameIndexerMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PropertySameNameIndexerMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// Both texts are rendered anew on every call.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkPropertySameNameIndexer(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// Two-text closure returning the pair from chkDuplicateMethod.
        /// </summary>
        [Serializable]
        internal sealed class DuplicateMethodMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DuplicateMethodMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// FirstText fills the first formatter slot and SecondText the second.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkDuplicateMethod(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// Two-text closure returning the pair from chkDuplicateMethodWithSuffix; it is structured
        /// the same as DuplicateMethodMessage but calls a different formatter.
        /// </summary>
        [Serializable]
        internal sealed class DuplicateMethodWithSuffixMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DuplicateMethodWithSuffixMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// Same left-to-right rendering of the two fields before the formatter runs.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkDuplicateMethodWithSuffix(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// Two-text closure returning the pair from chkDuplicateMethodCurried.
        /// </summary>
        [Serializable]
        internal sealed class DuplicateMethodCurriedMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DuplicateMethodCurriedMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// Two renders per Invoke, in field order.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkDuplicateMethodCurried(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// Two-text closure returning the pair from chkDuplicateProperty.
        /// </summary>
        [Serializable]
        internal sealed class DuplicatePropertyMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DuplicatePropertyMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// The rendered strings pass to the formatter without trimming or checks.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkDuplicateProperty(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// Two-text closure returning the pair from chkDuplicatePropertyWithSuffix.
        /// </summary>
        [Serializable]
        internal sealed class DuplicatePropertyWithSuffixMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DuplicatePropertyWithSuffixMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// FirstText is rendered first, then SecondText, and both are passed in that order.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkDuplicatePropertyWithSuffix(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// Unlike DuplicateMethodMessage, this holds a single text and returns the pair from
        /// chkDuplicateMethodInheritedType.
        /// </summary>
        [Serializable]
        internal sealed class DuplicateMethodInheritedTypeMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DuplicateMethodInheritedTypeMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// One render of FirstText per call.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkDuplicateMethodInheritedType(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// One-text closure returning the pair from chkDuplicateMethodInheritedTypeWithSuffix.
        /// </summary>
        [Serializable]
        internal sealed class DuplicateMethodInheritedTypeWithSuffixMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DuplicateMethodInheritedTypeWithSuffixMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// The formatter's pair is returned as built.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkDuplicateMethodInheritedTypeWithSuffix(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// Two-text closure returning the pair from chkMultipleGenericInterfaceInstantiations.
        /// </summary>
        [Serializable]
        internal sealed class MultipleGenericInterfaceInstantiationsMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal MultipleGenericInterfaceInstantiationsMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// The texts are rendered in field order and passed positionally.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.chkMultipleGenericInterfaceInstantiations(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// One-text closure returning the pair from crefBoundVarUsedInSplice.
        /// </summary>
        [Serializable]
        internal sealed class BoundVarUsedInSpliceMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal BoundVarUsedInSpliceMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// Renders FirstText once and forwards it.
            /// </summary>
            public override Tuple<int, FSharp.Compiler.Text.RichText> Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.crefBoundVarUsedInSplice(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// One-text closure returning the plain string from csTypeCannotBeResolvedAtCompileTime.
        /// </summary>
        [Serializable]
        internal sealed class TypeCannotBeResolvedAtCompileTimeMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TypeCannotBeResolvedAtCompileTimeMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                // The @ prefix makes a verbatim identifier; it names the same method as the name
                // without @, and the call behaves as in the other closures.
                return StringResources.@csTypeCannotBeResolvedAtCompileTime(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// One-text closure returning the string from csExpectTypeWithOperatorButGivenFunction.
        /// </summary>
        [Serializable]
        internal sealed class ExpectTypeWithOperatorButGivenFunctionMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ExpectTypeWithOperatorButGivenFunctionMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// A single render, then the formatter; the string is returned directly.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.csExpectTypeWithOperatorButGivenFunction(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// One-text closure returning the string from csExpectTypeWithOperatorButGivenTuple.
        /// </summary>
        [Serializable]
        internal sealed class ExpectTypeWithOperatorButGivenTupleMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ExpectTypeWithOperatorButGivenTupleMessage(FSharp.Compiler.Text.RichText firstText)
            {
                this.FirstText = firstText;
            }
            /// <summary>
            /// Same pattern: render FirstText, forward it, and return the string.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.csExpectTypeWithOperatorButGivenTuple(rich.Invoke(FirstText));
            }
        }
        /// <summary>
        /// Two-text closure returning the string from csTypesDoNotSupportOperator.
        /// </summary>
        [Serializable]
        internal sealed class TypesDoNotSupportOperatorMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TypesDoNotSupportOperatorMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// FirstText is rendered before SecondText, and each keeps its argument position.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.csTypesDoNotSupportOperator(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// Two-text closure returning the string from csTypeDoesNotSupportOperator. Its shape
        /// matches TypesDoNotSupportOperatorMessage, but it calls a different formatter.
        /// </summary>
        [Serializable]
        internal sealed class TypeDoesNotSupportOperatorMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TypeDoesNotSupportOperatorMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// Both fields are rendered on every call and passed in order.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.csTypeDoesNotSupportOperator(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        /// <summary>
        /// Three-text closure returning the string from csFunctionDoesNotSupportType.
        /// </summary>
        [Serializable]
        internal sealed class FunctionDoesNotSupportTypeMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            public FSharp.Compiler.Text.RichText ThirdText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal FunctionDoesNotSupportTypeMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText, FSharp.Compiler.Text.RichText thirdText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
                this.ThirdText = thirdText;
            }
            /// <summary>
            /// rich is called three times, First to Third, before the formatter receives all three
            /// strings.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.csFunctionDoesNotSupportType(rich.Invoke(FirstText), rich.Invoke(SecondText), rich.Invoke(ThirdText));
            }
        }
        /// <summary>
        /// Two-text closure returning the string from csTypesDoNotSupportOperatorNullable.
        /// </summary>
        [Serializable]
        internal sealed class TypesDoNotSupportOperatorNullableMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TypesDoNotSupportOperatorNullableMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            /// <summary>
            /// Renders FirstText then SecondText and returns the formatter's string.
            /// </summary>
            public override string Invoke(FSharpFunc<FSharp.Compiler.Text.RichText, string> rich)
            {
                return StringResources.csTypesDoNotSupportOperatorNullable(rich.Invoke(FirstText), rich.Invoke(SecondText));
            }
        }
        [Serializable]
        internal sealed partial class TypeDoesNotSupportOperatorNullableMessage : FSharpFunc<FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>
        {
            /// <summary>
            /// Holds two RichText values for the partial TypeDoesNotSupportOperatorNullableMessage.
            /// They are kept as given and not rendered at construction.
            /// </summary>
            public FSharp.Compiler.Text.RichText FirstText;
            /// <summary>
            /// SecondText is the second of the stored pair and is public and writable like
            /// FirstText. The partial declaration lets other declarations of this class add members
            /// that read these fields.
            /// </summary>
            public FSharp.Compiler.Text.RichText SecondText;
            /// <summary>
            /// The debugger steps over this constructor. It stores both references in order,
            /// renders nothing and checks nothing, so null values are kept as given.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TypeDoesNotSupportOperatorNullableMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText)
            {
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
        }
    }
}
