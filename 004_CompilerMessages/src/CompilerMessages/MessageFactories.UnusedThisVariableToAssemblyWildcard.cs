/*
 * Deferred message builders: each nested class captures one to three RichText values in its
 * constructor and is itself an FSharpFunc that turns a RichText-to-string renderer into a pair of
 * an int and a RichText. The Invoke overrides apply the caller's renderer to the stored values in
 * field order, then pass the resulting strings to a StringResources formatter and return its pair
 * unchanged. A message object can therefore be built early, and the choice of how rich text
 * becomes plain text is made only when the object is invoked. Instances share no state. Their
 * argument fields are public and writable, so Invoke renders whatever values they hold at call
 * time.
 */
using System;

namespace CompilerMessages
{
    internal static partial class MessageFactories
    {
        internal sealed partial class UnusedThisVariableMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Stores the single rich-text argument for later rendering. The debugger attribute
            /// makes stepping skip this constructor body.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UnusedThisVariableMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Renders Arg0 through the supplied renderer and passes that string to
            /// StringResources.chkUnusedThisVariable, returning its pair as is. A null renderer
            /// makes rich.Invoke throw a NullReferenceException before the formatter is reached.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.chkUnusedThisVariable(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Closure for the three-argument formatter tastUndefinedItemRefModuleNamespace.
        /// Serializable lets the runtime serialize an instance, and its three public fields make up
        /// that serialized state.
        /// </summary>
        [System.Serializable]
        internal sealed class UndefinedModuleNamespaceMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Arg0 to Arg2 map positionally onto the formatter's three parameters, so swapping
            /// constructor arguments swaps which value lands in each position.
            /// </summary>
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            public FSharp.Compiler.Text.RichText Arg2;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UndefinedModuleNamespaceMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
                this.Arg2 = arg2;
            }

            /// <summary>
            /// C# evaluates arguments left to right, so the renderer runs on Arg0, then Arg1, then
            /// Arg2. With a renderer returning "a", "b" and "c" in turn, the formatter receives
            /// ("a", "b", "c"). If the renderer throws on Arg1, Arg2 is never rendered and the
            /// formatter is not called.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tastUndefinedItemRefModuleNamespace(rich.Invoke(Arg0), rich.Invoke(Arg1), rich.Invoke(Arg2));
        }

        /// <summary>
        /// Same three-field shape as the previous class, but it targets tastUndefinedItemRefVal.
        /// The values are fixed at construction and read again on every Invoke.
        /// </summary>
        [System.Serializable]
        internal sealed class UndefinedItemRefValMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            public FSharp.Compiler.Text.RichText Arg2;

            /// <summary>
            /// Assigns in parameter order. Because the fields are public, code holding the instance
            /// can replace them before Invoke, and the replacements are what get rendered.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UndefinedItemRefValMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
                this.Arg2 = arg2;
            }

            /// <summary>
            /// Makes three renderer calls, one per field, then a single formatter call. Each Invoke
            /// repeats the rendering and nothing is cached between calls.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tastUndefinedItemRefVal(rich.Invoke(Arg0), rich.Invoke(Arg1), rich.Invoke(Arg2));
        }

        /// <summary>
        /// Three-argument closure for tastUndefinedItemRefModuleNamespaceType, with the same
        /// field-to-parameter order as its two siblings above.
        /// </summary>
        [System.Serializable]
        internal sealed class UndefinedModuleNamespaceTypeMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            public FSharp.Compiler.Text.RichText Arg2;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UndefinedModuleNamespaceTypeMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
                this.Arg2 = arg2;
            }

            /// <summary>
            /// Renders Arg0, Arg1 and Arg2 in that order and forwards the strings positionally. The
            /// int and RichText in the result come straight from the formatter.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tastUndefinedItemRefModuleNamespaceType(rich.Invoke(Arg0), rich.Invoke(Arg1), rich.Invoke(Arg2));
        }

        /// <summary>
        /// One-argument closure: it keeps a RichText and delays converting it to a string until a
        /// renderer is supplied.
        /// </summary>
        [System.Serializable]
        internal sealed class ParameterInferredByrefMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ParameterInferredByrefMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Applies the renderer once to Arg0 and hands that string to tcParameterInferredByref.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tcParameterInferredByref(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Holds one RichText for tcNonUniformMemberUse; the instance can be invoked any number of
        /// times.
        /// </summary>
        [System.Serializable]
        internal sealed class NonUniformMemberUseMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal NonUniformMemberUseMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// A null Arg0 is passed to the renderer unchanged, so how null is handled depends on
            /// the renderer, not on this class.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tcNonUniformMemberUse(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding tcAttribArgsDiffer.
        /// </summary>
        [System.Serializable]
        internal sealed class AttribArgsDifferMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AttribArgsDifferMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Rendering happens on every call. Invoking one instance with two different renderers
            /// therefore gives two results built from the same stored Arg0.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tcAttribArgsDiffer(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding tcCannotCallAbstractBaseMember.
        /// </summary>
        [System.Serializable]
        internal sealed class CannotCallAbstractBaseMemberMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CannotCallAbstractBaseMemberMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Exactly one renderer call, followed by one formatter call whose pair is returned
            /// without change.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tcCannotCallAbstractBaseMember(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Two-field closure for ilFieldDoesNotHaveValidOffsetForStructureLayout. Arg0 becomes the
        /// formatter's first argument and Arg1 its second.
        /// </summary>
        [System.Serializable]
        internal sealed class InvalidFieldOffsetMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal InvalidFieldOffsetMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1)
            {
                // Stores both values in parameter order. Passing them to the constructor in
                // reverse order reverses them in the message.
                this.Arg0 = arg0;
                this.Arg1 = arg1;
            }

            /// <summary>
            /// Renders Arg0 before Arg1. For example, a renderer mapping them to "x" and "4" yields
            /// the formatter call ("x", "4").
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.ilFieldDoesNotHaveValidOffsetForStructureLayout(rich.Invoke(Arg0), rich.Invoke(Arg1));
        }

        /// <summary>
        /// Single-field closure feeding activePatternIdentIsNotFunctionTyped.
        /// </summary>
        [System.Serializable]
        internal sealed class ActivePatternIdentNotFunctionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ActivePatternIdentNotFunctionMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// The renderer's output for Arg0 is the formatter's only input, so any markup dropped
            /// by the renderer is absent from the message.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.activePatternIdentIsNotFunctionTyped(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding activePatternChoiceHasFreeTypars.
        /// </summary>
        [System.Serializable]
        internal sealed class ActivePatternChoiceFreeTyparsMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ActivePatternChoiceFreeTyparsMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Renders the one stored value and returns the formatter's pair directly.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.activePatternChoiceHasFreeTypars(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Two-field closure for tcUnionCaseNameConflictsWithGeneratedType, keeping positional
        /// order Arg0 then Arg1.
        /// </summary>
        [System.Serializable]
        internal sealed class UnionCaseNameConflictMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UnionCaseNameConflictMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
            }

            /// <summary>
            /// Two renderer calls, left to right, then the formatter. An exception from the first
            /// renderer call skips the second.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tcUnionCaseNameConflictsWithGeneratedType(rich.Invoke(Arg0), rich.Invoke(Arg1));
        }

        /// <summary>
        /// Single-field closure feeding buildExpectedSigdataFile.
        /// </summary>
        [System.Serializable]
        internal sealed class ExpectedSigdataFileMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ExpectedSigdataFileMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Converts Arg0 with the caller's renderer at invoke time, not at construction time.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.buildExpectedSigdataFile(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Two-field closure for buildExpectedFileAlongSideFSharpCore.
        /// </summary>
        [System.Serializable]
        internal sealed class ExpectedFileAlongsideFSharpCoreMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ExpectedFileAlongsideFSharpCoreMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
            }

            /// <summary>
            /// Arg0 is rendered and passed first, Arg1 second. The formatter sees only the two
            /// strings, not the original RichText values.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.buildExpectedFileAlongSideFSharpCore(rich.Invoke(Arg0), rich.Invoke(Arg1));
        }

        /// <summary>
        /// Two-field closure for buildUnexpectedFileNameCharacter.
        /// </summary>
        [System.Serializable]
        internal sealed class UnexpectedFileNameCharacterMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UnexpectedFileNameCharacterMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
            }

            /// <summary>
            /// Renders both stored values in field order and forwards them positionally, returning
            /// the formatter's pair.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.buildUnexpectedFileNameCharacter(rich.Invoke(Arg0), rich.Invoke(Arg1));
        }

        /// <summary>
        /// Single-field closure feeding tcEnumTypeCannotBeEnumerated.
        /// </summary>
        [System.Serializable]
        internal sealed class EnumTypeNotEnumerableMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal EnumTypeNotEnumerableMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// One renderer call on Arg0, then one formatter call.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tcEnumTypeCannotBeEnumerated(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding tcTypeTestLosesMeasures.
        /// </summary>
        [System.Serializable]
        internal sealed class TypeTestLosesMeasuresMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TypeTestLosesMeasuresMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Renders Arg0 afresh on each Invoke. Reassigning the public field between calls
            /// changes the next result.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tcTypeTestLosesMeasures(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding lexInvalidUnicodeLiteral.
        /// </summary>
        [System.Serializable]
        internal sealed class InvalidUnicodeLiteralMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal InvalidUnicodeLiteralMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Passes only the rendered string of Arg0, so the formatter cannot see the original
            /// rich-text structure.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.lexInvalidUnicodeLiteral(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Three-field closure for tcCallerInfoWrongType, the third three-argument builder in this
        /// group.
        /// </summary>
        [System.Serializable]
        internal sealed class CallerInfoWrongTypeMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            public FSharp.Compiler.Text.RichText Arg2;

            /// <summary>
            /// Stores the values in parameter order. Arg2 becomes the formatter's third argument.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CallerInfoWrongTypeMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1, FSharp.Compiler.Text.RichText arg2)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
                this.Arg2 = arg2;
            }

            /// <summary>
            /// The renderer runs three times, on Arg0, Arg1 and Arg2 in order. With outputs "p",
            /// "q" and "r", the formatter is called as ("p", "q", "r").
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tcCallerInfoWrongType(rich.Invoke(Arg0), rich.Invoke(Arg1), rich.Invoke(Arg2));
        }

        /// <summary>
        /// Single-field closure feeding tcCallerInfoNotOptional.
        /// </summary>
        [System.Serializable]
        internal sealed class CallerInfoNotOptionalMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CallerInfoNotOptionalMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Renders Arg0 and returns whatever pair tcCallerInfoNotOptional builds from it.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.tcCallerInfoNotOptional(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Two-field closure for lexInvalidCharLiteralInString.
        /// </summary>
        [System.Serializable]
        internal sealed class InvalidCharLiteralInStringMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal InvalidCharLiteralInStringMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
            }

            /// <summary>
            /// Renders Arg0 before Arg1 and passes both in that order to the lexer message
            /// formatter.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.lexInvalidCharLiteralInString(rich.Invoke(Arg0), rich.Invoke(Arg1));
        }

        /// <summary>
        /// Single-field closure feeding toolLocationHelperUnsupportedFrameworkVersion.
        /// </summary>
        [System.Serializable]
        internal sealed class UnsupportedFrameworkVersionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UnsupportedFrameworkVersionMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Applies the renderer once and forwards the result. A null renderer fails here with a
            /// NullReferenceException.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.toolLocationHelperUnsupportedFrameworkVersion(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Two-field closure for fscBadAssemblyVersion, keeping Arg0 as the first argument and Arg1
        /// as the second.
        /// </summary>
        [System.Serializable]
        internal sealed class BadAssemblyVersionMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal BadAssemblyVersionMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
            }

            /// <summary>
            /// Renders both stored values left to right, then calls fscBadAssemblyVersion once.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.fscBadAssemblyVersion(rich.Invoke(Arg0), rich.Invoke(Arg1));
        }

        /// <summary>
        /// Single-field closure feeding fscQuotationLiteralsStaticLinking.
        /// </summary>
        [System.Serializable]
        internal sealed class QuotationLiteralsStaticLinkingMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal QuotationLiteralsStaticLinkingMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// One renderer call on Arg0, with the formatter's pair returned as is.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.fscQuotationLiteralsStaticLinking(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding fscIgnoringMixedWhenLinking.
        /// </summary>
        [System.Serializable]
        internal sealed class IgnoringMixedWhenLinkingMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IgnoringMixedWhenLinkingMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Renders the stored value at call time, so the same instance can be shown through
            /// different renderers.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.fscIgnoringMixedWhenLinking(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding fscAssumeStaticLinkContainsNoDependencies.
        /// </summary>
        [System.Serializable]
        internal sealed class AssumeStaticLinkNoDependenciesMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AssumeStaticLinkNoDependenciesMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Converts Arg0 to a string with the supplied renderer and passes it as the only
            /// argument.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.fscAssumeStaticLinkContainsNoDependencies(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding fscAssemblyNotFoundInDependencySet.
        /// </summary>
        [System.Serializable]
        internal sealed class AssemblyNotInDependencySetMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AssemblyNotInDependencySetMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Renders Arg0 once per call and forwards the string.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.fscAssemblyNotFoundInDependencySet(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding fscKeyFileCouldNotBeOpened.
        /// </summary>
        [System.Serializable]
        internal sealed class KeyFileNotOpenedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal KeyFileNotOpenedMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Applies the renderer to Arg0 and returns the formatter's pair without change.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.fscKeyFileCouldNotBeOpened(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Two-field closure for fscProblemWritingBinary.
        /// </summary>
        [System.Serializable]
        internal sealed class ProblemWritingBinaryMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ProblemWritingBinaryMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
            }

            /// <summary>
            /// Renders Arg0 then Arg1 and passes both positionally. Rendering errors on Arg0
            /// prevent Arg1 from being rendered.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.fscProblemWritingBinary(rich.Invoke(Arg0), rich.Invoke(Arg1));
        }

        /// <summary>
        /// Single-field closure feeding fscReferenceOnCommandLine.
        /// </summary>
        [System.Serializable]
        internal sealed class ReferenceOnCommandLineMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ReferenceOnCommandLineMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Renders Arg0 and forwards it as the formatter's only argument.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.fscReferenceOnCommandLine(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding pathIsInvalid.
        /// </summary>
        [System.Serializable]
        internal sealed class PathIsInvalidMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PathIsInvalidMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Applies the renderer once to the stored value before the formatter runs.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.pathIsInvalid(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Single-field closure feeding fscResxSourceFileDeprecated.
        /// </summary>
        [System.Serializable]
        internal sealed class ResxSourceFileDeprecatedMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ResxSourceFileDeprecatedMessage(FSharp.Compiler.Text.RichText arg0)
            {
                this.Arg0 = arg0;
            }

            /// <summary>
            /// Renders Arg0 at invoke time and returns the resulting pair.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.fscResxSourceFileDeprecated(rich.Invoke(Arg0));
        }

        /// <summary>
        /// Two-field closure for fscAssemblyWildcardAndDeterminism.
        /// </summary>
        [System.Serializable]
        internal sealed class AssemblyWildcardDeterminismMessage : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AssemblyWildcardDeterminismMessage(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
            }

            /// <summary>
            /// Renders Arg0 before Arg1. With outputs "m" and "n", the formatter is called as ("m",
            /// "n") and its pair is returned.
            /// </summary>
            public override System.Tuple<int, FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string> rich) => StringResources.fscAssemblyWildcardAndDeterminism(rich.Invoke(Arg0), rich.Invoke(Arg1));
        }

        [System.Serializable]
        internal sealed partial class IllegalNamespaceNameCharacters : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, System.Tuple<int, FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// First of the two rich-text values captured by this closure. Like the other classes,
            /// it is set once by the constructor but remains publicly writable.
            /// </summary>
            public FSharp.Compiler.Text.RichText Arg0;

            public FSharp.Compiler.Text.RichText Arg1;

            /// <summary>
            /// Stores the two values in parameter order; Arg1 is held alongside Arg0.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IllegalNamespaceNameCharacters(FSharp.Compiler.Text.RichText arg0, FSharp.Compiler.Text.RichText arg1)
            {
                this.Arg0 = arg0;
                this.Arg1 = arg1;
            }
        }
    }
}
