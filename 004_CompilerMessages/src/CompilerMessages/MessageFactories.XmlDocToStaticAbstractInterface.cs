/*
 * Defines message objects that capture the arguments of a compiler diagnostic when created and
 * turn them into a formatted message later. Each class is an F# function value whose single
 * argument is a renderer that turns a RichText into a string. Its constructor only stores RichText
 * values, plus plain ints for two classes. Invoke applies the renderer to each stored text in
 * field order and hands the strings, with any ints unchanged, to the matching StringResources
 * method. Most classes return the Tuple<int, RichText> that method builds, while the two
 * resumable-code classes return a plain string. Nothing is rendered before Invoke, so one instance
 * can be rendered many times, with a different renderer each time.
 */
namespace CompilerMessages
{
    using System;
    internal static partial class MessageFactories
    {
        sealed internal partial class XmlDocDuplicateParameterMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            /// <summary>
            /// Renders the stored Text with the supplied renderer and passes that one string to
            /// StringResources.xmlDocDuplicateParameter, returning its pair as is.
            /// </summary>
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // A null renderer makes rich.Invoke throw NullReferenceException before any
                // resource method runs; the class checks neither rich nor Text.
                return StringResources.xmlDocDuplicateParameter(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Holds one RichText for the unresolved cross-reference message and formats nothing until
        /// Invoke receives a renderer. The Serializable attribute marks instances for runtime
        /// serialization, which covers the public Text field.
        /// </summary>
        [System.Serializable]
        sealed internal class XmlDocUnresolvedCrossReferenceMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            /// <summary>
            /// Set by the constructor and read again on every Invoke. Because it is a public
            /// mutable field, an assignment made after construction shows up in the next rendering.
            /// </summary>
            public FSharp.Compiler.Text.RichText Text;
            /// <summary>
            /// DebuggerNonUserCode lets the debugger step over this constructor, which does nothing
            /// but copy its argument.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            internal XmlDocUnresolvedCrossReferenceMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            /// <summary>
            /// Same single-argument path: render Text, then format it through
            /// StringResources.xmlDocUnresolvedCrossReference.
            /// </summary>
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                return StringResources.xmlDocUnresolvedCrossReference(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Single-text message object for the missing-parameter case. Its shape is the same as its
        /// neighbours, so it can be used wherever a renderer-to-pair function is expected.
        /// </summary>
        [System.Serializable]
        sealed internal class XmlDocMissingParameterMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal XmlDocMissingParameterMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            /// <summary>
            /// Renders Text once per call; invoking twice with different renderers gives two
            /// independently formatted results from the same stored value.
            /// </summary>
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                return StringResources.xmlDocMissingParameter(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Carries three RichText values that Invoke renders separately and passes as three string
        /// arguments, in the same order as the constructor takes them.
        /// </summary>
        [System.Serializable]
        sealed internal class TcImplicitConversionUsedForNonMethodArgMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            /// <summary>
            /// Rendered first and passed as the first argument of
            /// StringResources.tcImplicitConversionUsedForNonMethodArg.
            /// </summary>
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            public FSharp.Compiler.Text.RichText ThirdText;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcImplicitConversionUsedForNonMethodArgMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText, FSharp.Compiler.Text.RichText thirdText){
                // The constructor stores the three arguments in their given order; swapping two of
                // them would swap their places in the formatted message.
                this.FirstText = firstText;
                this.SecondText = secondText;
                this.ThirdText = thirdText;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // With texts A, B and C and renderer r, this calls
                // tcImplicitConversionUsedForNonMethodArg(r(A), r(B), r(C)). C# evaluates
                // arguments left to right, so r sees A first, which matters only if r keeps state
                // between calls.
                return StringResources.tcImplicitConversionUsedForNonMethodArg(rich.Invoke(this.FirstText), rich.Invoke(this.SecondText), rich.Invoke(this.ThirdText));
            }
        }
        /// <summary>
        /// Same three-text layout as the class above, but formatted through
        /// tcImplicitConversionUsedForMethodArg.
        /// </summary>
        [System.Serializable]
        sealed internal class TcImplicitConversionUsedForMethodArgMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            public FSharp.Compiler.Text.RichText ThirdText;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcImplicitConversionUsedForMethodArgMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText, FSharp.Compiler.Text.RichText thirdText){
                this.FirstText = firstText;
                this.SecondText = secondText;
                this.ThirdText = thirdText;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders FirstText, SecondText and ThirdText in that order. A renderer that
                // throws on any of them stops the call before the resource method runs.
                return StringResources.tcImplicitConversionUsedForMethodArg(rich.Invoke(this.FirstText), rich.Invoke(this.SecondText), rich.Invoke(this.ThirdText));
            }
        }
        /// <summary>
        /// Single-text message object whose Invoke formats through
        /// ilxgenInvalidConstructInStateMachineDuringCodegen.
        /// </summary>
        [System.Serializable]
        sealed internal class IlxgenInvalidConstructInStateMachineMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal IlxgenInvalidConstructInStateMachineMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // The resource method called here has a longer name than the class; the class name
                // does not determine which method is called.
                return StringResources.ilxgenInvalidConstructInStateMachineDuringCodegen(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Stores one RichText and defers formatting to tcInvalidResumableConstruct.
        /// </summary>
        [System.Serializable]
        sealed internal class TcInvalidResumableConstructMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcInvalidResumableConstructMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text and returns whatever pair tcInvalidResumableConstruct builds,
                // without inspecting or changing it.
                return StringResources.tcInvalidResumableConstruct(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Single-text message object formatted through reprStateMachineNotCompilable.
        /// </summary>
        [System.Serializable]
        sealed internal class ReprStateMachineNotCompilableMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ReprStateMachineNotCompilableMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // The renderer is applied exactly once per Invoke, to the Text field.
                return StringResources.reprStateMachineNotCompilable(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Same as the class above but formatted through
        /// reprStateMachineNotCompilableNoAlternative; the two differ only in the resource method
        /// they call.
        /// </summary>
        [System.Serializable]
        sealed internal class ReprStateMachineNotCompilableNoAlternativeMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ReprStateMachineNotCompilableNoAlternativeMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text and forwards it, returning the pair unchanged.
                return StringResources.reprStateMachineNotCompilableNoAlternative(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Carries two RichText values, rendered in declaration order and passed to
        /// ilxGenUnknownDebugPoint as its two string arguments.
        /// </summary>
        [System.Serializable]
        sealed internal class IlxGenUnknownDebugPointMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCode]
            internal IlxGenUnknownDebugPointMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText){
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // With renderer r this calls ilxGenUnknownDebugPoint(r(FirstText), r(SecondText));
                // the first field always fills the first argument.
                return StringResources.ilxGenUnknownDebugPoint(rich.Invoke(this.FirstText), rich.Invoke(this.SecondText));
            }
        }
        /// <summary>
        /// Unlike most classes here, this function's result type is string, not Tuple&lt;int,
        /// RichText&gt;. It therefore cannot be passed where the pair-returning function type is
        /// required.
        /// </summary>
        [System.Serializable]
        sealed internal class ReprResumableCodeInvokeNotReducedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,string>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ReprResumableCodeInvokeNotReducedMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            /// <summary>
            /// Returns the string from reprResumableCodeInvokeNotReduced directly, so no pair with
            /// an int is produced.
            /// </summary>
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders the single stored Text and formats it into that string.
                return StringResources.reprResumableCodeInvokeNotReduced(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Another string-returning message object; its resource method is
        /// reprResumableCodeValueHasNoDefinition.
        /// </summary>
        [System.Serializable]
        sealed internal class ReprResumableCodeValueHasNoDefinitionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,string>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ReprResumableCodeValueHasNoDefinitionMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            /// <summary>
            /// The result type matches the class above, so the two are interchangeable as
            /// FSharpFunc values over a renderer.
            /// </summary>
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                return StringResources.reprResumableCodeValueHasNoDefinition(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Single-text message object formatted through optFailedToInlineSuggestedValue.
        /// </summary>
        [System.Serializable]
        sealed internal class OptFailedToInlineSuggestedValueMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal OptFailedToInlineSuggestedValueMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text and returns the resource method's pair.
                return StringResources.optFailedToInlineSuggestedValue(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Single-text message object for a duplicate field id, formatted through
        /// tcAnonRecdDuplicateFieldId.
        /// </summary>
        [System.Serializable]
        sealed internal class TcAnonRecdDuplicateFieldIdMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcAnonRecdDuplicateFieldIdMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // The only work done here is one rendering and one resource call; the class keeps
                // no other state.
                return StringResources.tcAnonRecdDuplicateFieldId(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Differs from the class above only in calling tcAnonRecdTypeDuplicateFieldId.
        /// </summary>
        [System.Serializable]
        sealed internal class TcAnonRecdTypeDuplicateFieldIdMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcAnonRecdTypeDuplicateFieldIdMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text with the supplied renderer and forwards the resulting string.
                return StringResources.tcAnonRecdTypeDuplicateFieldId(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Single-text message object formatted through tcTraitIsStatic.
        /// </summary>
        [System.Serializable]
        sealed internal class TcTraitIsStaticMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcTraitIsStaticMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Returns the pair from tcTraitIsStatic unchanged.
                return StringResources.tcTraitIsStatic(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Counterpart of the class above; the only difference is the resource method,
        /// tcTraitIsNotStatic.
        /// </summary>
        [System.Serializable]
        sealed internal class TcTraitIsNotStaticMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcTraitIsNotStaticMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text and forwards it.
                return StringResources.tcTraitIsNotStatic(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Stores one RichText for tcUsingInterfaceWithStaticAbstractMethodAsType.
        /// </summary>
        [System.Serializable]
        sealed internal class TcUsingInterfaceWithStaticAbstractMethodAsTypeMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcUsingInterfaceWithStaticAbstractMethodAsTypeMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text and returns the formatted pair.
                return StringResources.tcUsingInterfaceWithStaticAbstractMethodAsType(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Single-text message object formatted through tcTraitHasMultipleSupportTypes.
        /// </summary>
        [System.Serializable]
        sealed internal class TcTraitHasMultipleSupportTypesMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcTraitHasMultipleSupportTypesMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // One rendering of Text, then one call to the resource method.
                return StringResources.tcTraitHasMultipleSupportTypes(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Single-text message object formatted through tcMissingRequiredMembers. Any list of
        /// members has to be inside the one RichText, because it is the only value stored.
        /// </summary>
        [System.Serializable]
        sealed internal class TcMissingRequiredMembersMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcMissingRequiredMembersMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text and returns the pair from tcMissingRequiredMembers.
                return StringResources.tcMissingRequiredMembers(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Single-text message object formatted through chkDuplicatedMethodParameter.
        /// </summary>
        [System.Serializable]
        sealed internal class ChkDuplicatedMethodParameterMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ChkDuplicatedMethodParameterMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text once and forwards the result.
                return StringResources.chkDuplicatedMethodParameter(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Carries one RichText and four ints. Only the text goes through the renderer; the ints
        /// reach StringResources.buildDuplicateFile exactly as the constructor received them.
        /// </summary>
        [System.Serializable]
        sealed internal class BuildDuplicateFileMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            /// <summary>
            /// Passed through without conversion or range check. Any int value, including zero or a
            /// negative one, is forwarded as is.
            /// </summary>
            public int FirstNumber;
            public int SecondNumber;
            public int ThirdNumber;
            public int FourthNumber;
            [System.Diagnostics.DebuggerNonUserCode]
            internal BuildDuplicateFileMessage(FSharp.Compiler.Text.RichText text, int firstNumber, int secondNumber, int thirdNumber, int fourthNumber){
                this.Text = text;
                this.FirstNumber = firstNumber;
                this.SecondNumber = secondNumber;
                this.ThirdNumber = thirdNumber;
                this.FourthNumber = fourthNumber;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // For text T, numbers 1, 2, 3, 4 and renderer r, this calls
                // buildDuplicateFile(r(T), 1, 2, 3, 4). The renderer runs once, and only on T.
                return StringResources.buildDuplicateFile(rich.Invoke(this.Text), this.FirstNumber, this.SecondNumber, this.ThirdNumber, this.FourthNumber);
            }
        }
        /// <summary>
        /// Single-text message object formatted through tcCopyAndUpdateRecordChangesAllFields.
        /// </summary>
        [System.Serializable]
        sealed internal class TcCopyAndUpdateRecordChangesAllFieldsMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcCopyAndUpdateRecordChangesAllFieldsMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text and returns the pair from the resource method.
                return StringResources.tcCopyAndUpdateRecordChangesAllFields(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Single-text message object formatted through chkAttributeAliased.
        /// </summary>
        [System.Serializable]
        sealed internal class ChkAttributeAliasedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ChkAttributeAliasedMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text and forwards it unchanged in position.
                return StringResources.chkAttributeAliased(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Three-text message object; Invoke renders each field and passes them, in field order, to
        /// tcMultipleRecdTypeChoice.
        /// </summary>
        [System.Serializable]
        sealed internal class TcMultipleRecdTypeChoiceMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            public FSharp.Compiler.Text.RichText ThirdText;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcMultipleRecdTypeChoiceMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText, FSharp.Compiler.Text.RichText thirdText){
                this.FirstText = firstText;
                this.SecondText = secondText;
                this.ThirdText = thirdText;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // With texts A, B and C and renderer r, this calls tcMultipleRecdTypeChoice(r(A),
                // r(B), r(C)), evaluated left to right.
                return StringResources.tcMultipleRecdTypeChoice(rich.Invoke(this.FirstText), rich.Invoke(this.SecondText), rich.Invoke(this.ThirdText));
            }
        }
        /// <summary>
        /// Single-text message object formatted through parsMissingKeyword.
        /// </summary>
        [System.Serializable]
        sealed internal class ParsMissingKeywordMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ParsMissingKeywordMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text and returns the resulting pair.
                return StringResources.parsMissingKeyword(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Single-text message object formatted through chkNotTailRecursive.
        /// </summary>
        [System.Serializable]
        sealed internal class ChkNotTailRecursiveMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ChkNotTailRecursiveMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // One rendering, one resource call and no other state read.
                return StringResources.chkNotTailRecursive(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Two-text message object formatted through pickleFsharpCoreBackwardsCompatible.
        /// </summary>
        [System.Serializable]
        sealed internal class PickleFsharpCoreBackwardsCompatibleMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCode]
            internal PickleFsharpCoreBackwardsCompatibleMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText){
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // FirstText is rendered before SecondText, and each fills the argument slot that
                // matches its name.
                return StringResources.pickleFsharpCoreBackwardsCompatible(rich.Invoke(this.FirstText), rich.Invoke(this.SecondText));
            }
        }
        /// <summary>
        /// Two-text message object formatted through tcMoreConcreteTiebreakerUsed.
        /// </summary>
        [System.Serializable]
        sealed internal class TcMoreConcreteTiebreakerUsedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcMoreConcreteTiebreakerUsedMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText){
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders both texts left to right and returns the pair from
                // tcMoreConcreteTiebreakerUsed.
                return StringResources.tcMoreConcreteTiebreakerUsed(rich.Invoke(this.FirstText), rich.Invoke(this.SecondText));
            }
        }
        /// <summary>
        /// Two-text message object formatted through tcGenericOverloadBypassed.
        /// </summary>
        [System.Serializable]
        sealed internal class TcGenericOverloadBypassedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TcGenericOverloadBypassedMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText){
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders FirstText, then SecondText, and forwards both strings.
                return StringResources.tcGenericOverloadBypassed(rich.Invoke(this.FirstText), rich.Invoke(this.SecondText));
            }
        }
        /// <summary>
        /// Three-text message object formatted through
        /// chkIndexedGetterAndSetterHaveSamePropertyType.
        /// </summary>
        [System.Serializable]
        sealed internal class ChkIndexedGetterAndSetterHaveSamePropertyTypeMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            public FSharp.Compiler.Text.RichText ThirdText;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ChkIndexedGetterAndSetterHaveSamePropertyTypeMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText, FSharp.Compiler.Text.RichText thirdText){
                this.FirstText = firstText;
                this.SecondText = secondText;
                this.ThirdText = thirdText;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Each of the three fields is rendered exactly once per call, in declaration
                // order.
                return StringResources.chkIndexedGetterAndSetterHaveSamePropertyType(rich.Invoke(this.FirstText), rich.Invoke(this.SecondText), rich.Invoke(this.ThirdText));
            }
        }
        /// <summary>
        /// Carries one RichText and two ints. Only the text is rendered; the numbers reach
        /// tooManyMethodsInDotNetTypeWritingAssembly untouched.
        /// </summary>
        [System.Serializable]
        sealed internal class TooManyMethodsInDotNetTypeWritingAssemblyMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            /// <summary>
            /// Forwarded as given, with no bounds check here, so the resource method receives
            /// exactly the value stored.
            /// </summary>
            public int FirstNumber;
            public int SecondNumber;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TooManyMethodsInDotNetTypeWritingAssemblyMessage(FSharp.Compiler.Text.RichText text, int firstNumber, int secondNumber){
                this.Text = text;
                this.FirstNumber = firstNumber;
                this.SecondNumber = secondNumber;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // For text T, numbers 5 and 7 and renderer r, this calls
                // tooManyMethodsInDotNetTypeWritingAssembly(r(T), 5, 7).
                return StringResources.tooManyMethodsInDotNetTypeWritingAssembly(rich.Invoke(this.Text), this.FirstNumber, this.SecondNumber);
            }
        }
        /// <summary>
        /// Single-text message object formatted through chkStaticAbstractInterfaceMembers.
        /// </summary>
        [System.Serializable]
        sealed internal class ChkStaticAbstractInterfaceMembersMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText Text;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ChkStaticAbstractInterfaceMembersMessage(FSharp.Compiler.Text.RichText text){
                this.Text = text;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders Text and returns the resource method's pair.
                return StringResources.chkStaticAbstractInterfaceMembers(rich.Invoke(this.Text));
            }
        }
        /// <summary>
        /// Two-text message object whose Invoke calls
        /// chkInterfaceWithUnimplementedStaticAbstractMemberUsedAsTypeArgument. That is a longer
        /// name than the class suggests, so search by the resource method when tracing the text.
        /// </summary>
        [System.Serializable]
        sealed internal class ChkInterfaceWithUnimplementedStaticAbstractMemberMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            public FSharp.Compiler.Text.RichText FirstText;
            public FSharp.Compiler.Text.RichText SecondText;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ChkInterfaceWithUnimplementedStaticAbstractMemberMessage(FSharp.Compiler.Text.RichText firstText, FSharp.Compiler.Text.RichText secondText){
                this.FirstText = firstText;
                this.SecondText = secondText;
            }
            public override System.Tuple<int,FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string> rich){
                // Renders FirstText then SecondText and passes them in that order.
                return StringResources.chkInterfaceWithUnimplementedStaticAbstractMemberUsedAsTypeArgument(rich.Invoke(this.FirstText), rich.Invoke(this.SecondText));
            }
        }
        [System.Serializable]
        sealed internal partial class PropertyIsNotReadable2Error : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText,string>,System.Tuple<int,FSharp.Compiler.Text.RichText>>{
            /// <summary>
            /// First of the two RichText values this error object carries. It is declared like the
            /// message classes' fields, as a public field that can be assigned after construction.
            /// </summary>
            public FSharp.Compiler.Text.RichText FirstText;
            /// <summary>
            /// Second RichText value. It is set independently of FirstText, and nothing here
            /// enforces that both are assigned.
            /// </summary>
            public FSharp.Compiler.Text.RichText SecondText;
        }
    }
}
