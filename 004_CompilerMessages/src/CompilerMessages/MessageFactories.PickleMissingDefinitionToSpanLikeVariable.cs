/*
 * Holds deferred builders for compiler message text. Each nested class stores one to four RichText
 * values, plus ints in two classes, when it is constructed. It acts as an F# function value: when
 * it is given a renderer from RichText to string, it renders each stored text and passes the
 * strings to one StringResources method. A caller creates an instance first and applies it later,
 * so the way rich text becomes plain text is chosen where the closure is used, not where it is
 * built. The Message classes return the int-and-RichText pair that their StringResources method
 * produces, while the Text classes and SystemTypeNotFoundMessage return a plain string. No static
 * state is involved, and nothing is cached, so each Invoke renders again.
 */
namespace CompilerMessages
{
    internal static partial class MessageFactories
    {
        internal sealed partial class PickleMissingDefinitionMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            /// <summary>
            /// Stores the int and both rich texts for later use. The constructor renders nothing,
            /// so the renderer is chosen only when Invoke runs. The same instance can be applied
            /// with different renderers to get differently styled output.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]internal PickleMissingDefinitionMessage(int index,global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                // These are plain field stores with no checks, so any text value is accepted here
                // and first reaches the renderer when Invoke runs.
                this.Index=index;
                this.First=first;
                this.Second=second;
            }
            /// <summary>
            /// Renders First and then Second, because C# evaluates arguments left to right, and
            /// passes Index unchanged as the leading argument. With Index 7 the call is
            /// pickleMissingDefinition(7, rich(First), rich(Second)). A null renderer throws
            /// NullReferenceException at the first rich.Invoke, before StringResources is reached.
            /// </summary>
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.pickleMissingDefinition(Index,rich.Invoke(First),rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Holds one rich text until a renderer is supplied. The Serializable mark lets .NET
        /// runtime serialization carry the stored Text along with the instance, so the closure can
        /// be stored before it is applied.
        /// </summary>
        [global::System.Serializable]internal sealed class CheckNotSufficientlyGenericMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            /// <summary>
            /// This field is public and writable, and Invoke reads it on every call, so reassigning
            /// it after construction changes what the next Invoke renders.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Text;
            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over this constructor under Just My
            /// Code; the constructor only copies its argument into the field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]internal CheckNotSufficientlyGenericMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            /// <summary>
            /// Calls the renderer once per Invoke and returns the pair from
            /// checkNotSufficientlyGenericBecauseOfScope as it is. Nothing is cached, so applying
            /// the closure twice renders Text twice.
            /// </summary>
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.checkNotSufficientlyGenericBecauseOfScope(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Combines one rich text with two plain counts and still returns the same pair shape as
        /// the single-text classes.
        /// </summary>
        [global::System.Serializable]internal sealed class CheckRaiseFamilyArgumentCountMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            /// <summary>
            /// Name is the only value in this class that goes through the renderer; Expected and
            /// Actual are forwarded as ints.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Name;
            public int Expected;
            public int Actual;
            /// <summary>
            /// Arguments are stored by position, so the second constructor argument becomes
            /// Expected and the third becomes Actual. Swapping them at a call site swaps them in
            /// the finished message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]internal CheckRaiseFamilyArgumentCountMessage(global::FSharp.Compiler.Text.RichText name,int expected,int actual)
            {
                this.Name=name;
                this.Expected=expected;
                this.Actual=actual;
            }
            /// <summary>
            /// If Name renders to "f", Expected is 2 and Actual is 3, the result is
            /// checkRaiseFamilyFunctionArgumentCount("f", 2, 3). That takes one renderer call, and
            /// the counts keep their order.
            /// </summary>
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.checkRaiseFamilyFunctionArgumentCount(rich.Invoke(Name),Expected,Actual);
            }
        }
        /// <summary>
        /// Defers one text to checkLowercaseLiteralBindingInPattern. The instance does not hold a
        /// renderer of its own, so the same object can produce output in whatever style the caller
        /// applies.
        /// </summary>
        [global::System.Serializable]internal sealed class CheckLowercaseLiteralPatternMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal CheckLowercaseLiteralPatternMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            /// <summary>
            /// Returns the StringResources pair directly and adds no int of its own. The string the
            /// renderer yields for Text is passed on without checks.
            /// </summary>
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.checkLowercaseLiteralBindingInPattern(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Two-text closure for optsInvalidResponseFile. Invoke renders First before Second, so a
        /// renderer with side effects sees the texts in field order.
        /// </summary>
        [global::System.Serializable]internal sealed class InvalidResponseFileOptionsMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            /// <summary>
            /// Maps arguments by position: first becomes First, which fills the first text argument
            /// of optsInvalidResponseFile, and second becomes Second.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]internal InvalidResponseFileOptionsMessage(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Both rendered strings exist before optsInvalidResponseFile runs, so
                // StringResources receives plain strings and never sees the rich text.
                return global::StringResources.optsInvalidResponseFile(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Has the same two-text layout as InvalidResponseFileOptionsMessage but is bound to
        /// optsResponseFileNotFound. Each class maps to exactly one StringResources method, so the
        /// type chosen at construction fixes the target.
        /// </summary>
        [global::System.Serializable]internal sealed class ResponseFileNotFoundMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            [global::System.Diagnostics.DebuggerNonUserCode]internal ResponseFileNotFoundMessage(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            /// <summary>
            /// If the renderer throws while rendering First, Second is never rendered and the
            /// exception leaves Invoke with no result.
            /// </summary>
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.optsResponseFileNotFound(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Holds the single text that optsResponseFileNameInvalid needs; any formatting beyond
        /// rendering that text is left to StringResources.
        /// </summary>
        [global::System.Serializable]internal sealed class ResponseFileNameInvalidMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal ResponseFileNameInvalidMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.optsResponseFileNameInvalid(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Both stored texts are rendered with the same renderer instance in the same call, so they
        /// come out in one consistent style in the considerUpcast message.
        /// </summary>
        [global::System.Serializable]internal sealed class ConsiderUpcastMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            [global::System.Diagnostics.DebuggerNonUserCode]internal ConsiderUpcastMessage(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.considerUpcast(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Carries the same two texts as ConsiderUpcastMessage but forwards them to
        /// considerUpcastOperator. Choosing between the two classes at construction decides which
        /// message is produced.
        /// </summary>
        [global::System.Serializable]internal sealed class ConsiderUpcastOperatorMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            [global::System.Diagnostics.DebuggerNonUserCode]internal ConsiderUpcastOperatorMessage(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Both renderer calls finish before considerUpcastOperator is called, and its
                // result is returned without change.
                return global::StringResources.considerUpcastOperator(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        /// <summary>
        /// One-text closure whose Invoke does no checks of its own on Text before passing it to the
        /// renderer.
        /// </summary>
        [global::System.Serializable]internal sealed class CallerMemberNameOverriddenMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal CallerMemberNameOverriddenMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.CallerMemberNameIsOverridden(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Stores one text for chkNoByrefAddressOfLocal. The constructor only assigns the field, so
        /// building the closure cannot fail because of the text.
        /// </summary>
        [global::System.Serializable]internal sealed class NoByrefAddressOfLocalMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal NoByrefAddressOfLocalMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.chkNoByrefAddressOfLocal(rich.Invoke(Text));
            }
        }
        [global::System.Serializable]internal sealed class NamedActivePatternMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            /// <summary>
            /// Read once per Invoke. Because the field is public, code holding the instance can
            /// inspect the stored text before deciding whether to apply the closure.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal NamedActivePatternMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Returns the pair that tcNamedActivePattern builds from the rendered text, with
                // one renderer call per Invoke.
                return global::StringResources.tcNamedActivePattern(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Typed as a function to string rather than to a pair, so Invoke returns the plain string
        /// from tcGlobalsSystemTypeNotFound with no int attached. A caller applying it must expect
        /// a string.
        /// </summary>
        [global::System.Serializable]internal sealed class SystemTypeNotFoundMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal SystemTypeNotFoundMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            /// <summary>
            /// The renderer's string for Text is the only input, and the returned string is
            /// whatever tcGlobalsSystemTypeNotFound produces.
            /// </summary>
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.tcGlobalsSystemTypeNotFound(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Two-text closure for typrelMemberHasMultiplePossibleDispatchSlots. First fills the first
        /// argument and Second the second, and both are rendered at Invoke time.
        /// </summary>
        [global::System.Serializable]internal sealed class MemberMultiplePossibleDispatchSlotsMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            [global::System.Diagnostics.DebuggerNonUserCode]internal MemberMultiplePossibleDispatchSlotsMessage(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            /// <summary>
            /// If the renderer returns the same string for both texts, both arguments are equal;
            /// Invoke does not compare or merge them.
            /// </summary>
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.typrelMemberHasMultiplePossibleDispatchSlots(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        [global::System.Serializable]internal sealed class MethodNotStaticMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal MethodNotStaticMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Forwards the rendered Text to methodIsNotStatic and returns its pair unchanged.
                return global::StringResources.methodIsNotStatic(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Starts a run of string-returning closures. Each one renders its stored texts and returns
        /// the finished string itself rather than a pair, so the result carries no int.
        /// </summary>
        [global::System.Serializable]internal sealed class AnonRecdCcuMismatchText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            /// <summary>
            /// Kept as rich text rather than a string so the eventual renderer decides how it is
            /// shown; the same applies to Second.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            [global::System.Diagnostics.DebuggerNonUserCode]internal AnonRecdCcuMismatchText(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Makes two renderer calls per Invoke, First then Second, and feeds them to
                // tcAnonRecdCcuMismatch.
                return global::StringResources.tcAnonRecdCcuMismatch(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Same shape as AnonRecdCcuMismatchText, with tcAnonRecdFieldNameMismatch as the target.
        /// The two texts are passed separately rather than joined, so StringResources decides where
        /// each one appears.
        /// </summary>
        [global::System.Serializable]internal sealed class AnonRecdFieldNameMismatchText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            [global::System.Diagnostics.DebuggerNonUserCode]internal AnonRecdFieldNameMismatchText(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Returns the string from tcAnonRecdFieldNameMismatch; no trimming or joining is
                // done here.
                return global::StringResources.tcAnonRecdFieldNameMismatch(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Single-text variant. AnonRecdMultipleFieldsNameSubsetText has the same layout and
        /// differs only in the StringResources method it calls, so picking the class picks the
        /// wording.
        /// </summary>
        [global::System.Serializable]internal sealed class AnonRecdSingleFieldNameSubsetText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal AnonRecdSingleFieldNameSubsetText(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.tcAnonRecdSingleFieldNameSubset(rich.Invoke(Text));
            }
        }
        [global::System.Serializable]internal sealed class AnonRecdMultipleFieldsNameSubsetText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal AnonRecdMultipleFieldsNameSubsetText(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Returns the string from tcAnonRecdMultipleFieldsNameSubset directly, after one
                // renderer call.
                return global::StringResources.tcAnonRecdMultipleFieldsNameSubset(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Superset counterpart of AnonRecdSingleFieldNameSubsetText: one text and one renderer
        /// call, with the result returned as a string from tcAnonRecdSingleFieldNameSuperset.
        /// </summary>
        [global::System.Serializable]internal sealed class AnonRecdSingleFieldNameSupersetText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal AnonRecdSingleFieldNameSupersetText(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.tcAnonRecdSingleFieldNameSuperset(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Holds the one text for tcAnonRecdMultipleFieldsNameSuperset. The renderer is not stored,
        /// so the instance can be applied again with another renderer.
        /// </summary>
        [global::System.Serializable]internal sealed class AnonRecdMultipleFieldsNameSupersetText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal AnonRecdMultipleFieldsNameSupersetText(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.tcAnonRecdMultipleFieldsNameSuperset(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Two-text closure for tcAnonRecdSingleFieldNameSingleDifferent; Invoke passes the texts
        /// positionally in field order.
        /// </summary>
        [global::System.Serializable]internal sealed class AnonRecdSingleFieldNameSingleDifferentText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            [global::System.Diagnostics.DebuggerNonUserCode]internal AnonRecdSingleFieldNameSingleDifferentText(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Passes the two rendered strings by position, so swapping First and Second at
                // construction swaps them in the output.
                return global::StringResources.tcAnonRecdSingleFieldNameSingleDifferent(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Same layout as the class above, with tcAnonRecdSingleFieldNameMultipleDifferent as its
        /// target.
        /// </summary>
        [global::System.Serializable]internal sealed class AnonRecdSingleFieldNameMultipleDifferentText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            [global::System.Diagnostics.DebuggerNonUserCode]internal AnonRecdSingleFieldNameMultipleDifferentText(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Both texts are always rendered, because Invoke has no branches.
                return global::StringResources.tcAnonRecdSingleFieldNameMultipleDifferent(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        [global::System.Serializable]internal sealed class AnonRecdMultipleFieldNameSingleDifferentText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            [global::System.Diagnostics.DebuggerNonUserCode]internal AnonRecdMultipleFieldNameSingleDifferentText(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Renders First, then Second, and returns the string that
                // tcAnonRecdMultipleFieldNameSingleDifferent builds from them.
                return global::StringResources.tcAnonRecdMultipleFieldNameSingleDifferent(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        [global::System.Serializable]internal sealed class AnonRecdMultipleFieldNameMultipleDifferentText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            /// <summary>
            /// Stored at construction and rendered only inside Invoke. Writing a new value here
            /// before Invoke changes the first argument sent to
            /// tcAnonRecdMultipleFieldNameMultipleDifferent.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            [global::System.Diagnostics.DebuggerNonUserCode]internal AnonRecdMultipleFieldNameMultipleDifferentText(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second)
            {
                this.First=first;
                this.Second=second;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.tcAnonRecdMultipleFieldNameMultipleDifferent(rich.Invoke(First),rich.Invoke(Second));
            }
        }
        /// <summary>
        /// Three-text closure, so one application makes exactly three renderer calls.
        /// </summary>
        [global::System.Serializable]internal sealed class ItemNotFoundDuringDynamicCodeGenMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            /// <summary>
            /// The field names give the positional order Invoke uses: First, Second and Third map
            /// to the first three arguments of itemNotFoundDuringDynamicCodeGen.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            public global::FSharp.Compiler.Text.RichText Third;
            [global::System.Diagnostics.DebuggerNonUserCode]internal ItemNotFoundDuringDynamicCodeGenMessage(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second,global::FSharp.Compiler.Text.RichText third)
            {
                this.First=first;
                this.Second=second;
                this.Third=third;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Renders in First, Second, Third order. If the renderer throws on Second, Third
                // is never rendered and no pair is returned.
                return global::StringResources.itemNotFoundDuringDynamicCodeGen(rich.Invoke(First),rich.Invoke(Second),rich.Invoke(Third));
            }
        }
        /// <summary>
        /// Four-text closure, which makes four renderer calls per Invoke.
        /// </summary>
        [global::System.Serializable]internal sealed class ItemNotFoundInTypeDuringDynamicCodeGenMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText First;
            public global::FSharp.Compiler.Text.RichText Second;
            public global::FSharp.Compiler.Text.RichText Third;
            public global::FSharp.Compiler.Text.RichText Fourth;
            [global::System.Diagnostics.DebuggerNonUserCode]internal ItemNotFoundInTypeDuringDynamicCodeGenMessage(global::FSharp.Compiler.Text.RichText first,global::FSharp.Compiler.Text.RichText second,global::FSharp.Compiler.Text.RichText third,global::FSharp.Compiler.Text.RichText fourth)
            {
                this.First=first;
                this.Second=second;
                this.Third=third;
                this.Fourth=fourth;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // If the renderer turns the four texts into "a", "b", "c" and "d", the call is
                // itemNotFoundInTypeDuringDynamicCodeGen("a", "b", "c", "d"), and its pair is
                // returned unchanged.
                return global::StringResources.itemNotFoundInTypeDuringDynamicCodeGen(rich.Invoke(First),rich.Invoke(Second),rich.Invoke(Third),rich.Invoke(Fourth));
            }
        }
        /// <summary>
        /// String-returning one-text closure for notAFunctionWithType. Like the AnonRecd classes,
        /// its Invoke returns plain text, not a pair.
        /// </summary>
        [global::System.Serializable]internal sealed class NotAFunctionWithTypeText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal NotAFunctionWithTypeText(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.notAFunctionWithType(rich.Invoke(Text));
            }
        }
        [global::System.Serializable]internal sealed class NotAFunctionMaybeIndexerText:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<
            global::FSharp.Compiler.Text.RichText,string>,string
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal NotAFunctionMaybeIndexerText(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override string Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // The rendered Text is the only argument to notAFunctionButMaybeIndexerWithName2,
                // and that method's string is returned as it is.
                return global::StringResources.notAFunctionButMaybeIndexerWithName2(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Returns to the pair-returning shape: Invoke renders Text and returns the pair from
        /// pickleUnexpectedNonZero.
        /// </summary>
        [global::System.Serializable]internal sealed class PickleUnexpectedNonZeroMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal PickleUnexpectedNonZeroMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.pickleUnexpectedNonZero(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// One-text closure for implicitlyDiscardedInSequenceExpression. The class below has the
        /// same layout and differs only in the StringResources method it calls.
        /// </summary>
        [global::System.Serializable]internal sealed class ImplicitlyDiscardedInSequenceExpressionMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal ImplicitlyDiscardedInSequenceExpressionMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.implicitlyDiscardedInSequenceExpression(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Same one-text layout as the class above, but bound to
        /// implicitlyDiscardedSequenceInSequenceExpression.
        /// </summary>
        [global::System.Serializable]internal sealed class ImplicitlyDiscardedSequenceInSequenceExpressionMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal ImplicitlyDiscardedSequenceInSequenceExpressionMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.implicitlyDiscardedSequenceInSequenceExpression(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Defers rendering of one text to ilreadFileChanged and returns its pair. The text is read
        /// from the field at Invoke time, not copied at construction.
        /// </summary>
        [global::System.Serializable]internal sealed class IlReadFileChangedMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal IlReadFileChangedMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.ilreadFileChanged(rich.Invoke(Text));
            }
        }
        [global::System.Serializable]internal sealed class NoWriteToLimitedSpanMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal NoWriteToLimitedSpanMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                // Renders Text with the caller's renderer and returns the pair from
                // chkNoWriteToLimitedSpan unchanged.
                return global::StringResources.chkNoWriteToLimitedSpan(rich.Invoke(Text));
            }
        }
        /// <summary>
        /// Last closure here, with the same one-text, pair-returning shape: Invoke renders Text
        /// once and forwards it to chkNoSpanLikeVariable.
        /// </summary>
        [global::System.Serializable]internal sealed class NoSpanLikeVariableMessage:Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,
            string>,global::System.Tuple<int,global::FSharp.Compiler.Text.RichText>
            >
        {
            public global::FSharp.Compiler.Text.RichText Text;
            [global::System.Diagnostics.DebuggerNonUserCode]internal NoSpanLikeVariableMessage(global::FSharp.Compiler.Text.RichText text)
            {
                this.Text=text;
            }
            public override global::System.Tuple<int,global::FSharp.Compiler.Text.RichText> Invoke(Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText,string> rich)
            {
                return global::StringResources.chkNoSpanLikeVariable(rich.Invoke(Text));
            }
        }
    }
}
