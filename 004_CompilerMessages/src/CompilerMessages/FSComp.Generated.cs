/*
 * Builds compiler message text lazily. Each nested class stores one to four RichText values, and
 * in one case an int, when it is constructed. It renders them only when invoked with a
 * caller-supplied function from RichText to string. Each Invoke override applies that function to
 * the stored values from left to right, passes the resulting strings to the matching
 * StringResources method, and returns either a plain string or an (int, RichText) pair. The
 * classes derive from FSharpFunc, so any code expecting an F# function from renderer to result can
 * take them. One instance can be rendered again with a different renderer, and no state is shared
 * between instances.
 */
namespace CompilerMessages {
    internal static partial class MessageFactories {
        /// <summary>
        /// Stores one RichText and, on Invoke, produces the tcCannotCallExtensionMethodInrefToByref
        /// result as an (int, RichText) pair. The class is sealed and marked serializable, so
        /// serializers that honour that attribute may persist the stored field along with the
        /// closure.
        /// </summary>
        [System.Serializable]
        internal sealed class CannotCallExtensionMethodByrefMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// Kept unrendered until Invoke. The field is public and writable, so a value assigned
            /// after construction is the one the next Invoke renders.
            /// </summary>
            public FSharp.Compiler.Text.RichText Text;
            /// <summary>
            /// With Just My Code enabled, a debugger steps over this constructor. The constructor
            /// only copies the argument and has no null check, so a null text is stored as-is and
            /// first meets rich.Invoke later.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CannotCallExtensionMethodByrefMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// Calls rich once on Text for each Invoke and caches nothing, so two calls with
            /// different renderers give two separately rendered results. A null rich throws
            /// NullReferenceException on this line.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcCannotCallExtensionMethodInrefToByref(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Same shape as the inref-to-byref class: one stored RichText, rendered on demand into the
        /// tcCannotPartiallyApplyExtensionMethodForByref pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class CannotPartiallyApplyExtensionMethodByrefMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// The only input to this message; Invoke reads it at call time, not at construction.
            /// </summary>
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CannotPartiallyApplyExtensionMethodByrefMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// The rendered string is the sole argument to StringResources, so whatever rich
            /// returns for Text, including an empty string, is passed through unchanged.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcCannotPartiallyApplyExtensionMethodForByref(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Stores two RichText values and renders both into the
        /// couldNotLoadDependencyManagerExtension pair when invoked.
        /// </summary>
        [System.Serializable()]
        internal sealed class CouldNotLoadDependencyManagerExtensionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// Rendered first and passed as the first StringResources argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText First;
            /// <summary>
            /// Rendered second and passed as the second argument. Swapping the two constructor
            /// arguments swaps their places in the message.
            /// </summary>
            public FSharp.Compiler.Text.RichText Second;
            /// <summary>
            /// Stores the arguments in the order given, with no validation. Each field is rendered
            /// on every Invoke.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CouldNotLoadDependencyManagerExtensionMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
                this.First = first;
                this.Second = second;
            }
            /// <summary>
            /// C# evaluates arguments left to right, so rich sees First before Second. With a
            /// renderer that records its inputs, one Invoke records First then Second, two calls in
            /// total.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.couldNotLoadDependencyManagerExtension(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Holds one RichText for the tcPropertyCannotBeSetPrivateSetter message and returns its
        /// (int, RichText) pair on Invoke.
        /// </summary>
        [System.Serializable()]
        internal sealed class PropertyCannotBeSetPrivateSetterMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PropertyCannotBeSetPrivateSetterMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// Produces a fresh tuple from StringResources on every call. Nothing from an earlier
            /// call is reused.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcPropertyCannotBeSetPrivateSetter(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Holds one RichText and renders it into the tcTypeDoesNotHaveAnyNull pair on Invoke.
        /// </summary>
        [System.Serializable()]
        internal sealed class TypeDoesNotHaveAnyNullMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// Captured at construction and read again on each Invoke, so later writes to the field
            /// take effect.
            /// </summary>
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TypeDoesNotHaveAnyNullMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// rich is called exactly once here. A renderer with side effects therefore runs once
            /// per Invoke of this class.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcTypeDoesNotHaveAnyNull(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// One stored RichText, turned into the tcPassingWithoutNullToANullableExpectingFunc pair
        /// when a renderer is supplied.
        /// </summary>
        [System.Serializable()]
        internal sealed class PassingWithoutNullToNullableMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PassingWithoutNullToNullableMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// The message depends only on the rendered Text; the instance contributes nothing else
            /// to the StringResources call.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcPassingWithoutNullToANullableExpectingFunc(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Stores three RichText values and renders all three, in field order, into the
        /// tcDowncastFromNullableToWithoutNull pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class DowncastFromNullableWithoutNullMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// Becomes the first rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText First;
            /// <summary>
            /// Becomes the second rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Second;
            /// <summary>
            /// Becomes the third rendered argument. All three are required by the constructor, and
            /// none is optional.
            /// </summary>
            public FSharp.Compiler.Text.RichText Third;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DowncastFromNullableWithoutNullMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second, FSharp.Compiler.Text.RichText third) {
                this.First = first;
                this.Second = second;
                this.Third = third;
            }
            /// <summary>
            /// Makes three rich calls per Invoke, in the order First, Second, Third. A renderer
            /// that counts calls goes from 0 to 3 after one Invoke and to 6 after a second.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcDowncastFromNullableToWithoutNull(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third));
            }
        }
        /// <summary>
        /// Stores two RichText values for the tcDisallowedNullableApplication message and renders
        /// both on Invoke.
        /// </summary>
        [System.Serializable()]
        internal sealed class DisallowedNullableApplicationMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText First;
            public FSharp.Compiler.Text.RichText Second;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DisallowedNullableApplicationMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
                this.First = first;
                this.Second = second;
            }
            /// <summary>
            /// Renders First then Second and passes the strings in that order. If rich throws while
            /// rendering First, Second is never rendered and no tuple is produced.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcDisallowedNullableApplication(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Unlike the pair-returning classes, this one derives from FSharpFunc with a string
        /// result, so Invoke yields csTypeHasNullAsTrueValue text directly. It cannot stand in
        /// where an (int, RichText) result is expected.
        /// </summary>
        [System.Serializable()]
        internal sealed class CsTypeHasNullAsTrueValueMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, string> {
            /// <summary>
            /// The single input rendered into the string result.
            /// </summary>
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CsTypeHasNullAsTrueValueMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// Returns whatever string StringResources builds from the rendered Text, with no tuple
            /// wrapping.
            /// </summary>
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.csTypeHasNullAsTrueValue(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// String-returning counterpart for csTypeHasNullAsExtraValue: one stored RichText,
        /// rendered and formatted on demand.
        /// </summary>
        [System.Serializable()]
        internal sealed class CsTypeHasNullAsExtraValueMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, string> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CsTypeHasNullAsExtraValueMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// One rich call, then one StringResources call; the string result is returned as-is.
            /// </summary>
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.csTypeHasNullAsExtraValue(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Stores two RichText values and renders them into the chkInvalidFunctionParameterType
        /// pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class InvalidFunctionParameterTypeMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText First;
            public FSharp.Compiler.Text.RichText Second;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvalidFunctionParameterTypeMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
                this.First = first;
                this.Second = second;
            }
            /// <summary>
            /// Argument order follows field order: First's rendering fills the first parameter and
            /// Second's the second.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.chkInvalidFunctionParameterType(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Holds one RichText for the chkInvalidFunctionReturnType pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class InvalidFunctionReturnTypeMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvalidFunctionReturnTypeMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// The rendered Text is the only argument, so this message varies only with Text and
            /// the renderer.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.chkInvalidFunctionReturnType(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Holds one RichText and renders it into the tcRequireMergeSourcesOrBindN pair on Invoke.
        /// </summary>
        [System.Serializable()]
        internal sealed class RequireMergeSourcesOrBindMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RequireMergeSourcesOrBindMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// Renders at call time, so a mutated Text field is reflected in the next result.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcRequireMergeSourcesOrBindN(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Stores three RichText values for chkFeatureNotLanguageSupported and renders them left to
        /// right on Invoke.
        /// </summary>
        [System.Serializable()]
        internal sealed class FeatureNotLanguageSupportedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// First rendered value and first argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText First;
            /// <summary>
            /// Second rendered value and second argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Second;
            /// <summary>
            /// Third rendered value and third argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Third;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FeatureNotLanguageSupportedMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second, FSharp.Compiler.Text.RichText third) {
                this.First = first;
                this.Second = second;
                this.Third = third;
            }
            /// <summary>
            /// Three renderer calls per Invoke. An exception from any one of them stops the
            /// remaining calls and the StringResources call.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.chkFeatureNotLanguageSupported(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third));
            }
        }
        /// <summary>
        /// One stored RichText rendered into the chkFeatureNotRuntimeSupported pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class FeatureNotRuntimeSupportedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FeatureNotRuntimeSupportedMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// Single rich call followed by the StringResources call. The pair it returns is passed
            /// straight back.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.chkFeatureNotRuntimeSupported(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Holds one RichText for typrelInterfaceMemberNoMostSpecificImplementation and produces
        /// its pair on Invoke.
        /// </summary>
        [System.Serializable()]
        internal sealed class InterfaceMemberNoMostSpecificImplementationMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InterfaceMemberNoMostSpecificImplementationMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// Rendering is deferred to this point; constructing the instance never calls any
            /// renderer.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.typrelInterfaceMemberNoMostSpecificImplementation(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Stores two RichText values and renders them into the fsiInvalidDirective pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class InvalidDirectiveMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText First;
            public FSharp.Compiler.Text.RichText Second;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvalidDirectiveMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
                this.First = first;
                this.Second = second;
            }
            /// <summary>
            /// First is rendered before Second, matching the parameter order of
            /// fsiInvalidDirective.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.fsiInvalidDirective(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// String-returning message class for optsCheckNulls, with one stored RichText.
        /// </summary>
        [System.Serializable()]
        internal sealed class OptsCheckNullsMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, string> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OptsCheckNullsMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// Returns the formatted string rather than a pair; the rendered Text is its only
            /// input.
            /// </summary>
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.optsCheckNulls(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// String-returning class with two RichText values, rendered into fSharpBannerVersion text.
        /// </summary>
        [System.Serializable()]
        internal sealed class FSharpBannerVersionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, string> {
            /// <summary>
            /// Rendered first.
            /// </summary>
            public FSharp.Compiler.Text.RichText First;
            /// <summary>
            /// Rendered second. Both renderings come from the same rich passed to Invoke.
            /// </summary>
            public FSharp.Compiler.Text.RichText Second;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FSharpBannerVersionMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
                this.First = first;
                this.Second = second;
            }
            /// <summary>
            /// Two rich calls, First then Second, and one StringResources call per Invoke; the
            /// result is a plain string.
            /// </summary>
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.fSharpBannerVersion(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// String-returning class for nativeResourceHeaderMalformed, holding one RichText.
        /// </summary>
        [System.Serializable()]
        internal sealed class NativeResourceHeaderMalformedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, string> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NativeResourceHeaderMalformedMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// Renders Text once and returns the resulting message string.
            /// </summary>
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.nativeResourceHeaderMalformed(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// String-returning class for formatDashItem, holding one RichText.
        /// </summary>
        [System.Serializable()]
        internal sealed class FormatDashItemMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, string> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormatDashItemMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// Returns the string that StringResources.formatDashItem builds from the one rendered
            /// value.
            /// </summary>
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.formatDashItem(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Holds one RichText and renders it into the tcDuplicateExtensionMemberNames pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class DuplicateExtensionMemberNamesMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DuplicateExtensionMemberNamesMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// One renderer call, one resource call, no caching between Invokes.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcDuplicateExtensionMemberNames(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Holds the largest number of RichText values in this set, four, and renders them in order
        /// into the typrelInterfaceWithConcreteAndVariable pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class InterfaceWithConcreteAndVariableMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// First rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText First;
            /// <summary>
            /// Second rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Second;
            /// <summary>
            /// Third rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Third;
            /// <summary>
            /// Fourth rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Fourth;
            /// <summary>
            /// Stores all four arguments positionally. Passing them in a different order changes
            /// which placeholder each one fills.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InterfaceWithConcreteAndVariableMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second, FSharp.Compiler.Text.RichText third, FSharp.Compiler.Text.RichText fourth) {
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
            }
            /// <summary>
            /// Four rich calls per Invoke, First through Fourth. A counting renderer reads 4 after
            /// one call.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.typrelInterfaceWithConcreteAndVariable(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third), rich.Invoke(Fourth));
            }
        }
        /// <summary>
        /// Three-value variant for typrelInterfaceWithConcreteAndVariableObjectExpression, rendered
        /// left to right on Invoke.
        /// </summary>
        [System.Serializable()]
        internal sealed class InterfaceWithConcreteAndVariableObjectExpressionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// First rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText First;
            /// <summary>
            /// Second rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Second;
            /// <summary>
            /// Third rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Third;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InterfaceWithConcreteAndVariableObjectExpressionMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second, FSharp.Compiler.Text.RichText third) {
                this.First = first;
                this.Second = second;
                this.Third = third;
            }
            /// <summary>
            /// Renders First, Second and Third in that order, then returns the pair built by
            /// StringResources.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.typrelInterfaceWithConcreteAndVariableObjectExpression(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third));
            }
        }
        /// <summary>
        /// Holds one RichText for tcLiteralFieldAssignmentWithArg and produces its pair on Invoke.
        /// </summary>
        [System.Serializable()]
        internal sealed class LiteralFieldAssignmentWithArgMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LiteralFieldAssignmentWithArgMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// The rendered Text is the only value passed on, so the result depends only on it and
            /// the renderer.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcLiteralFieldAssignmentWithArg(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Holds one RichText and renders it into the tcUnableToParseInterpolatedString pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class UnableToParseInterpolatedStringMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnableToParseInterpolatedStringMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// Renders at call time, one rich call per Invoke.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcUnableToParseInterpolatedString(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Stores three RichText values plus an int. Only the RichText values pass through the
        /// renderer; the int is handed to scriptSdkNotDetermined as stored.
        /// </summary>
        [System.Serializable()]
        internal sealed class ScriptSdkNotDeterminedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// First rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText First;
            /// <summary>
            /// Second rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Second;
            /// <summary>
            /// Third rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Third;
            /// <summary>
            /// Never rendered: it is passed as the fourth argument unchanged. Constructed with code
            /// 3, the call receives the three rendered strings followed by 3.
            /// </summary>
            public int Code;
            /// <summary>
            /// Stores the three texts and the code in constructor order, with no range check on
            /// code.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ScriptSdkNotDeterminedMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second, FSharp.Compiler.Text.RichText third, int code) {
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Code = code;
            }
            /// <summary>
            /// Calls rich three times, for First, Second and Third, then passes Code directly. A
            /// renderer therefore never sees the int.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.scriptSdkNotDetermined(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third), Code);
            }
        }
        /// <summary>
        /// Holds one RichText for scriptSdkNotDeterminedUnexpected and produces its pair on Invoke.
        /// </summary>
        [System.Serializable()]
        internal sealed class ScriptSdkNotDeterminedUnexpectedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ScriptSdkNotDeterminedUnexpectedMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// One rich call on Text, then the resource call; nothing else from the instance is
            /// used.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.scriptSdkNotDeterminedUnexpected(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Stores three RichText values for tcAmbiguousImplicitConversion and renders them in field
        /// order.
        /// </summary>
        [System.Serializable()]
        internal sealed class AmbiguousImplicitConversionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// First rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText First;
            /// <summary>
            /// Second rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Second;
            /// <summary>
            /// Third rendered argument.
            /// </summary>
            public FSharp.Compiler.Text.RichText Third;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AmbiguousImplicitConversionMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second, FSharp.Compiler.Text.RichText third) {
                this.First = first;
                this.Second = second;
                this.Third = third;
            }
            /// <summary>
            /// Three rich calls per Invoke. An exception from an earlier one leaves the later
            /// fields unrendered.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcAmbiguousImplicitConversion(rich.Invoke(First), rich.Invoke(Second), rich.Invoke(Third));
            }
        }
        /// <summary>
        /// Stores two RichText values for tcSubsumptionImplicitConversionUsed and renders both when
        /// invoked.
        /// </summary>
        [System.Serializable()]
        internal sealed class SubsumptionImplicitConversionUsedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText First;
            public FSharp.Compiler.Text.RichText Second;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SubsumptionImplicitConversionUsedMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
                this.First = first;
                this.Second = second;
            }
            /// <summary>
            /// First is rendered before Second, and the two strings go to StringResources in that
            /// order.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcSubsumptionImplicitConversionUsed(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Two stored RichText values rendered into the tcBuiltInImplicitConversionUsed pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class BuiltInImplicitConversionUsedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText First;
            public FSharp.Compiler.Text.RichText Second;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BuiltInImplicitConversionUsedMessage(FSharp.Compiler.Text.RichText first, FSharp.Compiler.Text.RichText second) {
                this.First = first;
                this.Second = second;
            }
            /// <summary>
            /// Same two-argument pattern: rich on First, rich on Second, then one resource call.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.tcBuiltInImplicitConversionUsed(rich.Invoke(First), rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Holds one RichText and renders it into the xmlDocBadlyFormed pair.
        /// </summary>
        [System.Serializable()]
        internal sealed class XmlDocBadlyFormedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal XmlDocBadlyFormedMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// One rich call per Invoke; repeated Invokes re-render Text each time.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.xmlDocBadlyFormed(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Holds one RichText for xmlDocInvalidParameterName and produces its pair on Invoke.
        /// </summary>
        [System.Serializable()]
        internal sealed class XmlDocInvalidParameterNameMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal XmlDocInvalidParameterNameMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
            /// <summary>
            /// The rendered Text is the only argument; the pair comes straight from
            /// StringResources.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) {
                return StringResources.xmlDocInvalidParameterName(rich.Invoke(Text));
            }
        }
        [System.Serializable()]
        internal sealed partial class XmlDocDuplicateParameterMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>> {
            /// <summary>
            /// Stores the one RichText this partial class captures. Like the other fields here, it
            /// is public and writable after construction.
            /// </summary>
            public FSharp.Compiler.Text.RichText Text;
            /// <summary>
            /// With Just My Code enabled, a debugger steps over this constructor. It stores text
            /// without a null check.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal XmlDocDuplicateParameterMessage(FSharp.Compiler.Text.RichText text) {
                this.Text = text;
            }
        }
    }
}
