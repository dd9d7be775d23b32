/*
 * Each nested factory keeps the arguments of one compiler message and renders the message on
 * demand. Invoke takes a formatter that turns RichText into string, applies it to every RichText
 * argument in declaration order, and passes the resulting strings to the matching resource method.
 * Factories derived from the text alias return the resource's string. Those derived from the
 * numbered alias return the resource's pair of a message number and RichText. Integer arguments go
 * to the resource unformatted. Because the formatter arrives with each call, one factory can be
 * rendered by different formatters, and nothing is formatted before Invoke runs.
 */
namespace CompilerMessages
{
    using System;
    using NumberedMessageFactory = Microsoft.FSharp.Core.FSharpFunc<
                        Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>,
                        System.Tuple<int, FSharp.Compiler.Text.RichText>>;
    using RichFormatter = Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>;
    using RichText = FSharp.Compiler.Text.RichText;
    using TextMessageFactory = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>;

    internal static partial class MessageFactories
    {
        internal sealed partial class DebugPMOption:TextMessageFactory
        {
            /// <summary>
            /// Non-user code, so a debugger running with Just My Code steps over this constructor,
            /// which only stores the argument.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DebugPMOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// The formatter runs on every call, so rendering the same factory twice formats
            /// Argument twice; the string from optsDebugPM is returned unchanged.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsDebugPM(rich.Invoke(Argument)); }
        }

        internal sealed partial class JoinTextMessage:TextMessageFactory
        {
            /// <summary>
            /// First, Second and Third are rendered left to right and passed in that position, so
            /// swapping two fields would put each rendered text into another placeholder of
            /// customOperationTextLikeJoin.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.customOperationTextLikeJoin(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third)); }
        }

        /// <summary>
        /// Its siblings MutabilityXText call ValueNotContainedMutabilityX; by that rule this one
        /// calls ValueNotContainedMutabilityUnspecified.
        /// </summary>
        internal sealed partial class ValueMutabilityUnspecifiedText:TextMessageFactory
        {
            /// <summary>
            /// The three rendered arguments are passed in the order First, Second, Third, and the
            /// result is a plain string, not a numbered pair.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return StringResources.ValueNotContainedMutabilityUnspecified(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third)); }
        }

        /// <summary>
        /// Follows csTypesDoNotSupportOperatorNullable as csTypeDoesNotSupportOperator follows
        /// csTypesDoNotSupportOperator: the singular twin.
        /// </summary>
        internal sealed partial class TypeDoesNotSupportOperatorNullableMessage:TextMessageFactory
        {
            /// <summary>
            /// Only FirstText and SecondText are rendered, once each, and they are passed in that
            /// order.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return StringResources.csTypeDoesNotSupportOperatorNullable(rich.Invoke(FirstText), rich.Invoke(SecondText)); }
        }

        /// <summary>
        /// The two-argument twin of PropertyIsNotReadableError (tcPropertyIsNotReadable), named the
        /// way the catalogue names its variants (csNoMemberTakesTheseArguments2).
        /// </summary>
        internal sealed partial class PropertyIsNotReadable2Error:NumberedMessageFactory
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            internal PropertyIsNotReadable2Error(RichText firstText, RichText secondText) { this.FirstText = firstText; this.SecondText = secondText; }
            /// <summary>
            /// This returns the resource's pair as it is, so both the number and the RichText come
            /// from tcPropertyIsNotReadable2 and not from this class.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return StringResources.tcPropertyIsNotReadable2(rich.Invoke(FirstText), rich.Invoke(SecondText)); }
        }

        internal sealed partial class UnusedThisVariableMessage
        {
            /// <summary>
            /// This is the message's one rich-text argument; as a public field it can be read or
            /// set after construction.
            /// </summary>
            public RichText Arg0;
        }

        internal sealed partial class PickleMissingDefinitionMessage
        {
            /// <summary>
            /// This is kept as a plain int, unlike First and Second, which are RichText values.
            /// </summary>
            public int Index;
            public RichText First;
            public RichText Second;
        }

        /// <summary>
        /// Serializable with public fields: the stored argument travels with the object, but the
        /// formatter, which is passed only to Invoke, does not.
        /// </summary>
        [System.Serializable]
        internal sealed class DebugOption:TextMessageFactory
        {
            /// <summary>
            /// The constructor sets it, but as a public field it can still be reassigned, and
            /// Invoke reads whatever value it holds at that moment.
            /// </summary>
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DebugOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Applies the formatter to Argument and returns the text of optsDebug for that one
            /// rendered string.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsDebug(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class OptimizeOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal OptimizeOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// This has the same shape as DebugOption: one RichText argument, which is rendered at
            /// Invoke time and given to optsOptimize.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsOptimize(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class TailcallsOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TailcallsOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Argument is rendered through the caller's formatter, so the same stored text can
            /// come out differently under two different formatters.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsTailcalls(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class DeterministicOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DeterministicOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Returns the string from optsDeterministic for the rendered argument; nothing here
            /// caches the result.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsDeterministic(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class RealsigOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RealsigOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// A single-argument text factory: one formatter call, then one resource call, with a
            /// string result.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsRealsig(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class RefOnlyOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RefOnlyOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// If the formatter passed in is null, rich.Invoke throws before optsRefOnly is
            /// reached.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsRefOnly(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class CrossoptimizeOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal CrossoptimizeOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// The argument is formatted on the calling thread at each Invoke, and the instance
            /// holds no other state.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsCrossoptimize(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class WarnaserrorPMOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal WarnaserrorPMOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// The result is whatever optsWarnaserrorPM returns for the one rendered string.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsWarnaserrorPM(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class CheckedOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal CheckedOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// A text factory: the return type is string, so no message number is attached here.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsChecked(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class ShortFormOfOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ShortFormOfOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Renders Argument and passes it as the only parameter of optsShortFormOf.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsShortFormOf(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class InternalNoDescriptionOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InternalNoDescriptionOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// One rendered argument goes to optsInternalNoDescription, and its string comes back
            /// unchanged.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsInternalNoDescription(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class DCLONoDescriptionOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DCLONoDescriptionOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Formats Argument with the supplied formatter, then returns the text of
            /// optsDCLONoDescription.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsDCLONoDescription(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class DCLODeprecatedSuggestAlternativeOption:TextMessageFactory
        {
            public RichText First;
            public RichText Second;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DCLODeprecatedSuggestAlternativeOption(RichText first, RichText second) { this.First = first; this.Second = second; }
            /// <summary>
            /// Two arguments, rendered First and then Second and passed in that order, the same
            /// order in which the constructor takes them.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsDCLODeprecatedSuggestAlternative(rich.Invoke(First), rich.Invoke(Second)); }
        }

        [System.Serializable]
        internal sealed class DCLOHtmlDocOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DCLOHtmlDocOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Follows the same one-argument pattern, using the resource optsDCLOHtmlDoc.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsDCLOHtmlDoc(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class ConsoleColorsOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ConsoleColorsOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// The rendered Argument is the sole input of optsConsoleColors, and the result is a
            /// plain string.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsConsoleColors(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class UseHighEntropyVAOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UseHighEntropyVAOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Formats the argument once per call and returns the string from optsUseHighEntropyVA.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsUseHighEntropyVA(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class EmitDebugInfoInQuotationsOption:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal EmitDebugInfoInQuotationsOption(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Ends the run of option text factories: one rendered argument in, the string from
            /// optsEmitDebugInfoInQuotations out.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsEmitDebugInfoInQuotations(rich.Invoke(Argument)); }
        }

        /// <summary>
        /// A numbered factory: Invoke returns the resource's pair, so optsUnknownSignatureData
        /// decides the message number and the caller cannot.
        /// </summary>
        [System.Serializable]
        internal sealed class UnknownSignatureDataError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnknownSignatureDataError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// The formatter is applied to Argument before optsUnknownSignatureData builds the
            /// numbered RichText.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsUnknownSignatureData(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class UnknownOptimizationDataError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnknownOptimizationDataError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Same shape as the signature-data error: one rendered argument, and a pair returned
            /// from optsUnknownOptimizationData.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsUnknownOptimizationData(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class UnrecognizedTargetError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnrecognizedTargetError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// The pair from optsUnrecognizedTarget is returned without change, so its number and
            /// text stay together.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsUnrecognizedTarget(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class UnrecognizedDebugTypeError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnrecognizedDebugTypeError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Renders Argument and hands it to optsUnrecognizedDebugType, and the numbered result
            /// passes straight through.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsUnrecognizedDebugType(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class InvalidSubSystemVersionError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InvalidSubSystemVersionError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Only the text argument is formatted here; the number in the returned pair comes from
            /// optsInvalidSubSystemVersion.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsInvalidSubSystemVersion(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class InvalidTargetProfileError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InvalidTargetProfileError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// One formatter call on Argument, then the numbered pair from
            /// optsInvalidTargetProfile.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsInvalidTargetProfile(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class UnknownArgumentToTheTestSwitchError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnknownArgumentToTheTestSwitchError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// The rendered Argument is passed to optsUnknownArgumentToTheTestSwitch, whose pair is
            /// the result.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsUnknownArgumentToTheTestSwitch(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class UnknownPlatformError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnknownPlatformError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Numbered, with one argument: the formatter output becomes the only parameter of
            /// optsUnknownPlatform.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsUnknownPlatform(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class UnknownChecksumAlgorithmError:NumberedMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnknownChecksumAlgorithmError(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Returns the pair that optsUnknownChecksumAlgorithm builds from the rendered
            /// argument.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optsUnknownChecksumAlgorithm(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class TypeInfoFromFirstText:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TypeInfoFromFirstText(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// A text factory again: the string from typeInfoFromFirst is returned, with no number
            /// attached.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.typeInfoFromFirst(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class TypeInfoFromNextText:TextMessageFactory
        {
            public RichText Argument;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TypeInfoFromNextText(RichText argument) { this.Argument = argument; }
            /// <summary>
            /// Same as TypeInfoFromFirstText, except that the rendered argument goes to
            /// typeInfoFromNext.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.typeInfoFromNext(rich.Invoke(Argument)); }
        }

        [System.Serializable]
        internal sealed class RecursiveClassHierarchyMessage:NumberedMessageFactory
        {
            /// <summary>
            /// Despite its name, Path is a RichText and goes through the formatter like any other
            /// argument.
            /// </summary>
            public RichText Path;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RecursiveClassHierarchyMessage(RichText path) { this.Path = path; }
            /// <summary>
            /// Path is rendered once and passed to recursiveClassHierarchy, whose numbered pair is
            /// returned.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.recursiveClassHierarchy(rich.Invoke(Path)); }
        }

        [System.Serializable]
        internal sealed class EventHasNonStandardTypeMessage:NumberedMessageFactory
        {
            public RichText Arg1;
            public RichText Arg2;
            public RichText Arg3;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal EventHasNonStandardTypeMessage(RichText arg1, RichText arg2, RichText arg3) { this.Arg1 = arg1; this.Arg2 = arg2; this.Arg3 = arg3; }
            /// <summary>
            /// Arg1, Arg2 and Arg3 are rendered in that order and keep their positions in the call
            /// to eventHasNonStandardType.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.eventHasNonStandardType(rich.Invoke(Arg1), rich.Invoke(Arg2), rich.Invoke(Arg3)); }
        }

        [System.Serializable]
        internal sealed class TypeIsNotAccessibleMessage:NumberedMessageFactory
        {
            /// <summary>
            /// Stored as RichText, so how it looks in the final message depends on the formatter
            /// given to Invoke.
            /// </summary>
            public RichText Path;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TypeIsNotAccessibleMessage(RichText path) { this.Path = path; }
            /// <summary>
            /// Returns the numbered pair that typeIsNotAccessible builds from the rendered Path.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.typeIsNotAccessible(rich.Invoke(Path)); }
        }

        [System.Serializable]
        internal sealed class UnionCasesAreNotAccessibleMessage:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnionCasesAreNotAccessibleMessage(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// One rendered argument and one numbered pair, from unionCasesAreNotAccessible.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.unionCasesAreNotAccessible(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class ValueIsNotAccessibleMessage:NumberedMessageFactory
        {
            public RichText Path;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ValueIsNotAccessibleMessage(RichText path) { this.Path = path; }
            /// <summary>
            /// Path is formatted before valueIsNotAccessible sees it; the resource never receives
            /// the RichText itself.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.valueIsNotAccessible(rich.Invoke(Path)); }
        }

        [System.Serializable]
        internal sealed class UnionCaseIsNotAccessibleMessage:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnionCaseIsNotAccessibleMessage(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// Renders Arg1 for unionCaseIsNotAccessible and returns the resulting pair as it is.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.unionCaseIsNotAccessible(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class FieldIsNotAccessibleMessage:NumberedMessageFactory
        {
            public RichText Path;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal FieldIsNotAccessibleMessage(RichText path) { this.Path = path; }
            /// <summary>
            /// Same shape as the value message: Path is rendered and passed to
            /// fieldIsNotAccessible.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.fieldIsNotAccessible(rich.Invoke(Path)); }
        }

        [System.Serializable]
        internal sealed class StructOrClassFieldIsNotAccessibleMessage:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal StructOrClassFieldIsNotAccessibleMessage(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// The formatter's string for Arg1 is the only input to
            /// structOrClassFieldIsNotAccessible.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.structOrClassFieldIsNotAccessible(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class LexhlpIdentifierReservedMessage:TextMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal LexhlpIdentifierReservedMessage(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// A text factory among numbered ones: lexhlpIdentifierReserved returns a string, and
            /// no number is attached.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.lexhlpIdentifierReserved(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class PatcMissingVariableMessage:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal PatcMissingVariableMessage(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// Renders Arg1 and returns the numbered pair from patcMissingVariable.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.patcMissingVariable(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class TypeRequiredUnavailable:NumberedMessageFactory
        {
            public RichText Arg1;
            public RichText Arg2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TypeRequiredUnavailable(RichText arg1, RichText arg2) { this.Arg1 = arg1; this.Arg2 = arg2; }
            /// <summary>
            /// The class name differs from the resource it calls, impTypeRequiredUnavailable; Arg1
            /// and then Arg2 are rendered and passed in order.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.impTypeRequiredUnavailable(rich.Invoke(Arg1), rich.Invoke(Arg2)); }
        }

        [System.Serializable]
        internal sealed class ReferencedTypeNotFoundInAssembly:NumberedMessageFactory
        {
            public RichText Arg1;
            public RichText Arg2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ReferencedTypeNotFoundInAssembly(RichText arg1, RichText arg2) { this.Arg1 = arg1; this.Arg2 = arg2; }
            /// <summary>
            /// Two rendered arguments in declaration order; the pair comes from
            /// impReferencedTypeCouldNotBeFoundInAssembly.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.impReferencedTypeCouldNotBeFoundInAssembly(rich.Invoke(Arg1), rich.Invoke(Arg2)); }
        }

        [System.Serializable]
        internal sealed class DllReferenceRequiredByAssembly:NumberedMessageFactory
        {
            public RichText Arg1;
            public RichText Arg2;
            public RichText Arg3;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DllReferenceRequiredByAssembly(RichText arg1, RichText arg2, RichText arg3) { this.Arg1 = arg1; this.Arg2 = arg2; this.Arg3 = arg3; }
            /// <summary>
            /// Three arguments, each formatted once and passed positionally, so Arg1 fills the
            /// first parameter of impReferenceToDllRequiredByAssembly.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.impReferenceToDllRequiredByAssembly(rich.Invoke(Arg1), rich.Invoke(Arg2), rich.Invoke(Arg3)); }
        }

        [System.Serializable]
        internal sealed class ImportedAssemblyUsesNonPublicType:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ImportedAssemblyUsesNonPublicType(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// One rendered argument goes to impImportedAssemblyUsesNotPublicType, and its pair is
            /// returned.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.impImportedAssemblyUsesNotPublicType(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class InlineValueIncomplete:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InlineValueIncomplete(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// Renders Arg1 for optValueMarkedInlineButIncomplete and passes the numbered result
            /// through.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optValueMarkedInlineButIncomplete(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class InlineValueNotBound:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InlineValueNotBound(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// Same one-argument numbered shape, calling
            /// optValueMarkedInlineButWasNotBoundInTheOptEnv.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optValueMarkedInlineButWasNotBoundInTheOptEnv(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class FailedToInlineValue:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal FailedToInlineValue(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// Formats Arg1 and returns the pair built by optFailedToInlineValue.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optFailedToInlineValue(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class RecursiveValValue:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RecursiveValValue(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// The rendered Arg1 is the only parameter of optRecursiveValValue, whose numbered pair
            /// is the result.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.optRecursiveValValue(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class TokenOffsideOfEarlierContext:TextMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TokenOffsideOfEarlierContext(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// A string result: lexfltTokenIsOffsideOfContextStartedEarlier gets the rendered Arg1
            /// and no number is produced here.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.lexfltTokenIsOffsideOfContextStartedEarlier(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class InvalidNestedConstruct:TextMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InvalidNestedConstruct(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// Also a text factory: the rendered Arg1 goes to lexfltInvalidNestedConstruct.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.lexfltInvalidNestedConstruct(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class TypeInstantiationNeededToDisambiguate:NumberedMessageFactory
        {
            public RichText Arg1;
            public RichText Arg2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TypeInstantiationNeededToDisambiguate(RichText arg1, RichText arg2) { this.Arg1 = arg1; this.Arg2 = arg2; }
            /// <summary>
            /// Arg1 and Arg2 are rendered in that order for
            /// nrTypeInstantiationNeededToDisambiguateTypesWithSameName.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.nrTypeInstantiationNeededToDisambiguateTypesWithSameName(rich.Invoke(Arg1), rich.Invoke(Arg2)); }
        }

        [System.Serializable]
        internal sealed class TypeInstantiationMissingNotInferred:NumberedMessageFactory
        {
            public RichText Arg1;
            public RichText Arg2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TypeInstantiationMissingNotInferred(RichText arg1, RichText arg2) { this.Arg1 = arg1; this.Arg2 = arg2; }
            /// <summary>
            /// Two arguments in declaration order; the numbered pair from the resource is returned
            /// unchanged.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.nrTypeInstantiationIsMissingAndCouldNotBeInferred(rich.Invoke(Arg1), rich.Invoke(Arg2)); }
        }

        [System.Serializable]
        internal sealed class RecordLabelNotFound:NumberedMessageFactory
        {
            public RichText Arg1;
            public RichText Arg2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RecordLabelNotFound(RichText arg1, RichText arg2) { this.Arg1 = arg1; this.Arg2 = arg2; }
            /// <summary>
            /// Renders Arg1, then Arg2, and returns the pair from nrRecordDoesNotContainSuchLabel.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.nrRecordDoesNotContainSuchLabel(rich.Invoke(Arg1), rich.Invoke(Arg2)); }
        }

        [System.Serializable]
        internal sealed class InvalidExpression:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal InvalidExpression(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// One rendered argument, one numbered pair, from nrInvalidExpression.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.nrInvalidExpression(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class UnionTypeNeedsQualifiedAccess:NumberedMessageFactory
        {
            public RichText Arg1;
            public RichText Arg2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnionTypeNeedsQualifiedAccess(RichText arg1, RichText arg2) { this.Arg1 = arg1; this.Arg2 = arg2; }
            /// <summary>
            /// Both arguments are formatted on every call; swapping Arg1 and Arg2 would swap their
            /// places in the message.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.nrUnionTypeNeedsQualifiedAccess(rich.Invoke(Arg1), rich.Invoke(Arg2)); }
        }

        [System.Serializable]
        internal sealed class RecordTypeNeedsQualifiedAccess:NumberedMessageFactory
        {
            public RichText Arg1;
            public RichText Arg2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RecordTypeNeedsQualifiedAccess(RichText arg1, RichText arg2) { this.Arg1 = arg1; this.Arg2 = arg2; }
            /// <summary>
            /// Same two-argument shape as the union variant, calling
            /// nrRecordTypeNeedsQualifiedAccess.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.nrRecordTypeNeedsQualifiedAccess(rich.Invoke(Arg1), rich.Invoke(Arg2)); }
        }

        [System.Serializable]
        internal sealed class PdbCreationError:NumberedMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal PdbCreationError(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// Renders Arg1 and returns the numbered pair from ilwriteErrorCreatingPdb.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.ilwriteErrorCreatingPdb(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class OperatorNameCharNotAllowed:TextMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal OperatorNameCharNotAllowed(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// A text factory: lexCharNotAllowedInOperatorNames returns a plain string for the
            /// rendered Arg1.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.lexCharNotAllowedInOperatorNames(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class UnexpectedCharacter:TextMessageFactory
        {
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnexpectedCharacter(RichText arg1) { this.Arg1 = arg1; }
            /// <summary>
            /// Formats Arg1 and returns the string from lexUnexpectedChar.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.lexUnexpectedChar(rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class GroupJoinTextMessage:TextMessageFactory
        {
            /// <summary>
            /// A0, A1 and A2 take the same roles as Arg1 to Arg3 elsewhere; only the naming
            /// differs.
            /// </summary>
            public RichText A0;
            public RichText A1;
            public RichText A2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal GroupJoinTextMessage(RichText a0, RichText a1, RichText a2) { this.A0 = a0; this.A1 = a1; this.A2 = a2; }
            /// <summary>
            /// The three rendered arguments keep their order, A0 first, in the call to
            /// customOperationTextLikeGroupJoin.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.customOperationTextLikeGroupJoin(rich.Invoke(A0), rich.Invoke(A1), rich.Invoke(A2)); }
        }

        [System.Serializable]
        internal sealed class ZipTextMessage:TextMessageFactory
        {
            public RichText A0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ZipTextMessage(RichText a0) { this.A0 = a0; }
            /// <summary>
            /// A single rendered argument goes to customOperationTextLikeZip, and the result is a
            /// string.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return global::FSComp.StringResources.customOperationTextLikeZip(rich.Invoke(A0)); }
        }

        [System.Serializable]
        internal sealed class BinaryOperatorRequiresVariableMessage:NumberedMessageFactory
        {
            public RichText A0;
            public RichText A1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal BinaryOperatorRequiresVariableMessage(RichText a0, RichText a1) { this.A0 = a0; this.A1 = a1; }
            /// <summary>
            /// A numbered factory with two arguments, rendered A0 then A1 and passed in that order.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcBinaryOperatorRequiresVariable(rich.Invoke(A0), rich.Invoke(A1)); }
        }

        [System.Serializable]
        internal sealed class OperatorIncorrectSyntaxMessage:NumberedMessageFactory
        {
            public RichText A0;
            public RichText A1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal OperatorIncorrectSyntaxMessage(RichText a0, RichText a1) { this.A0 = a0; this.A1 = a1; }
            /// <summary>
            /// Returns the pair from tcOperatorIncorrectSyntax for the two rendered arguments.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcOperatorIncorrectSyntax(rich.Invoke(A0), rich.Invoke(A1)); }
        }

        [System.Serializable]
        internal sealed class BinaryOperatorRequiresBodyMessage:NumberedMessageFactory
        {
            public RichText A0;
            public RichText A1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal BinaryOperatorRequiresBodyMessage(RichText a0, RichText a1) { this.A0 = a0; this.A1 = a1; }
            /// <summary>
            /// Same shape as the variable message, with tcBinaryOperatorRequiresBody as the
            /// resource.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcBinaryOperatorRequiresBody(rich.Invoke(A0), rich.Invoke(A1)); }
        }

        [System.Serializable]
        internal sealed class CustomOperationIncorrectArgCountMessage:NumberedMessageFactory
        {
            public RichText A0;
            /// <summary>
            /// A1 and A2 are plain ints, so they are stored and passed as they are and never go
            /// through the formatter.
            /// </summary>
            public int A1;
            public int A2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal CustomOperationIncorrectArgCountMessage(RichText a0, int a1, int a2) { this.A0 = a0; this.A1 = a1; this.A2 = a2; }
            /// <summary>
            /// Only A0 is rendered; for example, with A1 = 2 and A2 = 3 the resource receives the
            /// rendered A0, then 2, then 3.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcCustomOperationHasIncorrectArgCount(rich.Invoke(A0), A1, A2); }
        }

        [System.Serializable]
        internal sealed class ParsLetBangCannotBeLastInCEMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ParsLetBangCannotBeLastInCEMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// Renders Arg0 and returns the numbered pair from parsLetBangCannotBeLastInCE.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.parsLetBangCannotBeLastInCE(rich.Invoke(Arg0)); }
        }

        [System.Serializable]
        internal sealed class IlCustomAttrInvalidArrayElemTypeMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal IlCustomAttrInvalidArrayElemTypeMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// One formatter call, then the pair from ilCustomAttrInvalidArrayElemType.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.ilCustomAttrInvalidArrayElemType(rich.Invoke(Arg0)); }
        }

        [System.Serializable]
        internal sealed class ImplAttributeMissingFromSignatureMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ImplAttributeMissingFromSignatureMessage(RichText arg0, RichText arg1) { this.Arg0 = arg0; this.Arg1 = arg1; }
            /// <summary>
            /// Arg0 and Arg1 are rendered in that order for implAttributeMissingFromSignature.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.implAttributeMissingFromSignature(rich.Invoke(Arg0), rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class TastNamespaceAndTypeWithSameNameInAssemblyMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TastNamespaceAndTypeWithSameNameInAssemblyMessage(RichText arg0, RichText arg1) { this.Arg0 = arg0; this.Arg1 = arg1; }
            /// <summary>
            /// Two rendered arguments in declaration order; the pair comes from
            /// tastNamespaceAndTypeWithSameNameInAssembly.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tastNamespaceAndTypeWithSameNameInAssembly(rich.Invoke(Arg0), rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class TcRecursiveInlineNotAllowedMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TcRecursiveInlineNotAllowedMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// The rendered Arg0 is the only input of tcRecursiveInlineNotAllowed.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcRecursiveInlineNotAllowed(rich.Invoke(Arg0)); }
        }

        [System.Serializable]
        internal sealed class TcGenericAttributesNotSupportedMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TcGenericAttributesNotSupportedMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// Formats Arg0 and passes the numbered result of tcGenericAttributesNotSupported
            /// straight through.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcGenericAttributesNotSupported(rich.Invoke(Arg0)); }
        }

        [System.Serializable]
        internal sealed class TcRecordTypeDefinitionSpreadFieldShadowsExplicitFieldMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TcRecordTypeDefinitionSpreadFieldShadowsExplicitFieldMessage(RichText arg0, RichText arg1) { this.Arg0 = arg0; this.Arg1 = arg1; }
            /// <summary>
            /// Two arguments, Arg0 first; their order fixes which rendered text fills which
            /// parameter of the resource.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcRecordTypeDefinitionSpreadFieldShadowsExplicitField(rich.Invoke(Arg0), rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class TcRecordExprSpreadFieldShadowsExplicitFieldMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TcRecordExprSpreadFieldShadowsExplicitFieldMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// One-argument counterpart of the type-definition spread message, calling
            /// tcRecordExprSpreadFieldShadowsExplicitField.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcRecordExprSpreadFieldShadowsExplicitField(rich.Invoke(Arg0)); }
        }

        [System.Serializable]
        internal sealed class TcRecordTypeDefinitionSpreadFieldShadowsSpreadFieldMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            public RichText Arg1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TcRecordTypeDefinitionSpreadFieldShadowsSpreadFieldMessage(RichText arg0, RichText arg1) { this.Arg0 = arg0; this.Arg1 = arg1; }
            /// <summary>
            /// Renders Arg0 and Arg1 in order and returns the pair from
            /// tcRecordTypeDefinitionSpreadFieldShadowsSpreadField.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcRecordTypeDefinitionSpreadFieldShadowsSpreadField(rich.Invoke(Arg0), rich.Invoke(Arg1)); }
        }

        [System.Serializable]
        internal sealed class TcRecordExplicitFieldShadowsSpreadFieldMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TcRecordExplicitFieldShadowsSpreadFieldMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// One rendered argument for tcRecordExplicitFieldShadowsSpreadField, with its pair
            /// returned unchanged.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcRecordExplicitFieldShadowsSpreadField(rich.Invoke(Arg0)); }
        }

        [System.Serializable]
        internal sealed class TcRecordExprSpreadFieldShadowsSpreadFieldMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TcRecordExprSpreadFieldShadowsSpreadFieldMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// Same one-argument numbered shape, calling tcRecordExprSpreadFieldShadowsSpreadField.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcRecordExprSpreadFieldShadowsSpreadField(rich.Invoke(Arg0)); }
        }

        [System.Serializable]
        internal sealed class XmlDocIncludeErrorMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal XmlDocIncludeErrorMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// Formats Arg0 and returns the pair from xmlDocIncludeError.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.xmlDocIncludeError(rich.Invoke(Arg0)); }
        }

        [System.Serializable]
        internal sealed class XmlDocIncludeError2Message:NumberedMessageFactory
        {
            public RichText Arg0;
            public RichText Arg1;
            public RichText Arg2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal XmlDocIncludeError2Message(RichText arg0, RichText arg1, RichText arg2) { this.Arg0 = arg0; this.Arg1 = arg1; this.Arg2 = arg2; }
            /// <summary>
            /// The three-argument variant of the include error: Arg0, Arg1 and Arg2 are rendered
            /// and passed in that order.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.xmlDocIncludeError2(rich.Invoke(Arg0), rich.Invoke(Arg1), rich.Invoke(Arg2)); }
        }

        [System.Serializable]
        internal sealed class IlRuntimeAsyncSuspensionOutsideRuntimeAsyncMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal IlRuntimeAsyncSuspensionOutsideRuntimeAsyncMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// Renders Arg0 for ilRuntimeAsyncSuspensionOutsideRuntimeAsync and returns its
            /// numbered pair.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.ilRuntimeAsyncSuspensionOutsideRuntimeAsync(rich.Invoke(Arg0)); }
        }

        [System.Serializable]
        internal sealed class IlRuntimeAsyncLocalUsedAfterSuspensionMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal IlRuntimeAsyncLocalUsedAfterSuspensionMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// Same shape as the suspension message, using ilRuntimeAsyncLocalUsedAfterSuspension.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.ilRuntimeAsyncLocalUsedAfterSuspension(rich.Invoke(Arg0)); }
        }

        [System.Serializable]
        internal sealed class TcMethodRequiresNamedArgumentsMessage:NumberedMessageFactory
        {
            public RichText Arg0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TcMethodRequiresNamedArgumentsMessage(RichText arg0) { this.Arg0 = arg0; }
            /// <summary>
            /// The last factory here follows the common pattern: one rendered argument and the
            /// numbered pair from tcMethodRequiresNamedArguments.
            /// </summary>
            public override Tuple<int, RichText> Invoke(RichFormatter rich) { return global::FSComp.StringResources.tcMethodRequiresNamedArguments(rich.Invoke(Arg0)); }
        }
    }
}
