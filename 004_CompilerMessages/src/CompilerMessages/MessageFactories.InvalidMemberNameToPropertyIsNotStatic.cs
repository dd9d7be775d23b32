/*
 * Defers building compiler diagnostic text until a renderer for rich text is available. Each
 * nested class is a one-argument F# function value whose constructor stores the parts of a message
 * (RichText values, and sometimes plain integers) in fields. Its Invoke override takes a function
 * that turns a RichText into a string, applies it to each stored RichText, and passes the strings,
 * with any integers unchanged, to a matching StringResources method. The first classes return that
 * method's string; the later ones return its pair of an Int32 and a RichText. Nothing is cached,
 * so each Invoke renders again with the renderer it is given.
 */
namespace CompilerMessages
{
    internal static partial class MessageFactories
    {
        internal sealed partial class InvalidMemberNameError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.String>
        {
            /// <summary>
            /// Marks the constructor as non-user code, so a debugger with Just My Code enabled
            /// steps over it. The same attribute recurs on every constructor below and has no
            /// effect on run-time behaviour.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvalidMemberNameError(global::FSharp.Compiler.Text.RichText firstArg, global::FSharp.Compiler.Text.RichText secondArg)
            {
                // Both values are stored exactly as passed and are read only when Invoke runs, so
                // creating the closure does no rendering and no resource lookup.
                this.FirstArg = firstArg;
                // Stored second and rendered second; the resource method takes its two strings by
                // position, so exchanging these assignments would exchange the two pieces of text
                // in the message.
                this.SecondArg = secondArg;
            }

            /// <summary>
            /// The renderer is the only input supplied at call time. If it is null, the first
            /// rich.Invoke throws NullReferenceException before the resource method is reached.
            /// </summary>
            public override global::System.String Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // C# evaluates arguments left to right, so the renderer sees FirstArg before
                // SecondArg. A renderer with side effects, for example one that records what it
                // rendered, observes that order. The string from the resource method is returned
                // unchanged.
                return global::StringResources.tcInvalidMemberName(rich.Invoke(this.FirstArg), rich.Invoke(this.SecondArg));
            }
        }

        /// <summary>
        /// Single-argument closure with a string result, following the same capture-then-render
        /// pattern as the two-argument class above. Serializable lets formatters that honour the
        /// attribute persist the stored RichText. The renderer is never stored, so it has to be
        /// supplied again on each Invoke, including after deserialization.
        /// </summary>
        [global::System.Serializable]
        internal sealed class InvalidMemberNameFixedTypesError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.String>
        {
            /// <summary>
            /// Public and writable, so code holding the instance can replace the value after
            /// construction. Invoke reads the field at call time and therefore renders the latest
            /// value.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvalidMemberNameFixedTypesError(global::FSharp.Compiler.Text.RichText arg)
            {
                // No null check happens here. A null value is stored and later handed to the
                // renderer, which then decides what happens.
                this.Arg = arg;
            }

            /// <summary>
            /// Can be called many times. Calling it twice with two different renderers, say one
            /// producing plain text and one adding markup, gives two independent strings from the
            /// same stored value.
            /// </summary>
            public override global::System.String Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Exactly one rich.Invoke call per Invoke, so the renderer's cost is paid once for
                // each message produced.
                return global::StringResources.tcInvalidMemberNameFixedTypes(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// One stored RichText, rendered on demand, with a string result. Apart from the resource
        /// method it forwards to, it is identical to its single-argument neighbours.
        /// </summary>
        [global::System.Serializable]
        internal sealed class InvalidOperatorDefinitionRelationalError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.String>
        {
            /// <summary>
            /// The only message part this closure carries; the renderer's output for it becomes the
            /// whole variable portion of the text.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvalidOperatorDefinitionRelationalError(global::FSharp.Compiler.Text.RichText arg)
            {
                // Assigned once here and never touched again by this class, so the value seen by
                // Invoke is the constructor argument unless outside code overwrites the public
                // field.
                this.Arg = arg;
            }

            public override global::System.String Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // The rendered text is passed on without trimming or escaping, so any formatting
                // or quoting has to come from the renderer.
                return global::StringResources.tcInvalidOperatorDefinitionRelational(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Single-argument, string-returning closure. The forwarded resource method is the only
        /// difference from the classes around it, so changing that call is the only thing that
        /// separates one of these messages from another.
        /// </summary>
        [global::System.Serializable]
        internal sealed class InvalidOperatorDefinitionEqualityError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.String>
        {
            /// <summary>
            /// Read on every Invoke rather than copied into a rendered string at construction,
            /// which is what lets the same instance be rendered more than once.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvalidOperatorDefinitionEqualityError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            /// <summary>
            /// Any exception thrown by the renderer propagates out of this method unchanged,
            /// because nothing here catches it.
            /// </summary>
            public override global::System.String Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // The renderer's string becomes the resource method's sole argument, and that
                // method's result becomes the closure's result with no further processing.
                return global::StringResources.tcInvalidOperatorDefinitionEquality(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Captures one RichText and holds no other state, so an instance can be invoked repeatedly
        /// and each call depends only on the field and the renderer passed in.
        /// </summary>
        [global::System.Serializable]
        internal sealed class InvalidOperatorDefinitionError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.String>
        {
            /// <summary>
            /// Set by the constructor; stays the same between Invoke calls unless replaced from
            /// outside.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvalidOperatorDefinitionError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.String Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Example: a renderer that maps every RichText to its plain text makes this call
                // one resource lookup with that text as its only argument.
                return global::StringResources.tcInvalidOperatorDefinition(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// One-argument, string-returning closure like the ones above. Construction and rendering
        /// stay separate, so a message can be created early and shown later.
        /// </summary>
        [global::System.Serializable]
        internal sealed class InvalidIndexOperatorDefinitionError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.String>
        {
            /// <summary>
            /// The single value handed to the renderer when the message is produced.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvalidIndexOperatorDefinitionError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            /// <summary>
            /// Because the renderer runs here and not in the constructor, the same instance can be
            /// shown in another presentation without being rebuilt.
            /// </summary>
            public override global::System.String Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Rendering happens inline as the argument is evaluated; the string from the
                // renderer is not kept after the resource method returns.
                return global::StringResources.tcInvalidIndexOperatorDefinition(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Last of the string-returning closures. The classes after it take the same FSharpFunc
        /// input but declare a Tuple of Int32 and RichText as their result.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ExpectModuleOrNamespaceParentError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.String>
        {
            /// <summary>
            /// Read once per Invoke and rendered just before the resource lookup.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ExpectModuleOrNamespaceParentError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.String Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // One render followed by one resource call; the result is returned exactly as the
                // resource method produced it.
                return global::StringResources.tcExpectModuleOrNamespaceParent(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// First closure whose result is a Tuple of an Int32 and a RichText. The resource method
        /// builds the whole tuple, and this class neither inspects nor rebuilds it.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ImplementsIComparableExplicitlyError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The only captured value. The returned tuple contains a RichText too, but it comes
            /// from the resource method, not from this field directly.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ImplementsIComparableExplicitlyError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            /// <summary>
            /// The declared result type has to match the resource method's return type exactly,
            /// since the value is returned directly without conversion.
            /// </summary>
            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // The resource method receives rendered text, not the RichText itself. Only the
                // string form of the argument reaches it.
                return global::StringResources.tcImplementsIComparableExplicitly(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Single-argument, tuple-returning closure. Construction stores the value and rendering
        /// waits for Invoke, as in the class above.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ImplementsGenericIComparableExplicitlyError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Stored as given; its rendering depends entirely on the renderer passed at call time.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ImplementsGenericIComparableExplicitlyError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // One rich.Invoke per call; the tuple from the resource method is returned as the
                // closure's result.
                return global::StringResources.tcImplementsGenericIComparableExplicitly(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Same shape as its two predecessors: one RichText captured, one render, one resource call
        /// that returns the pair.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ImplementsIStructuralComparableExplicitlyError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Public field, so a value changed after construction is what gets rendered.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ImplementsIStructuralComparableExplicitlyError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // If the renderer throws, no tuple is produced and the exception reaches the
                // caller of Invoke.
                return global::StringResources.tcImplementsIStructuralComparableExplicitly(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Two-argument, tuple-returning closure. Both values are captured at construction and
        /// rendered in declaration order when Invoke runs.
        /// </summary>
        [global::System.Serializable]
        internal sealed class LessGenericBecauseOfAnnotationError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Rendered first, so its text fills the resource method's first parameter.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText FirstArg;
            /// <summary>
            /// Rendered second, for the second parameter.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText SecondArg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LessGenericBecauseOfAnnotationError(global::FSharp.Compiler.Text.RichText firstArg, global::FSharp.Compiler.Text.RichText secondArg)
            {
                this.FirstArg = firstArg;
                this.SecondArg = secondArg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Two renderer calls per Invoke. For example, FirstArg rendered as "a" and
                // SecondArg as "b" gives a resource call with "a" then "b"; if the first call
                // throws, the second never runs.
                return global::StringResources.tcLessGenericBecauseOfAnnotation(rich.Invoke(this.FirstArg), rich.Invoke(this.SecondArg));
            }
        }

        /// <summary>
        /// One-argument closure returning the resource method's pair; capture and rendering follow
        /// the shared pattern.
        /// </summary>
        [global::System.Serializable]
        internal sealed class GenericParameterHasBeenConstrainedError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The value the renderer turns into the message's variable text.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GenericParameterHasBeenConstrainedError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // The rendered string is the resource method's only input; the integer half of the
                // tuple comes entirely from that method.
                return global::StringResources.tcGenericParameterHasBeenConstrained(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Same one-argument, tuple-returning shape as the class above; only the forwarded resource
        /// method differs.
        /// </summary>
        [global::System.Serializable]
        internal sealed class TypeParameterHasBeenConstrainedError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Stored without validation and read when Invoke runs.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TypeParameterHasBeenConstrainedError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // The result is passed straight back, so callers get the same tuple instance the
                // resource method returned.
                return global::StringResources.tcTypeParameterHasBeenConstrained(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// One-argument, tuple-returning closure holding a single RichText.
        /// </summary>
        [global::System.Serializable]
        internal sealed class MultipleFieldsInRecordError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Rendered once per Invoke; nothing here combines it with other values.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MultipleFieldsInRecordError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Exactly one render and one resource call per Invoke.
                return global::StringResources.tcMultipleFieldsInRecord(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Single-argument closure with a tuple result, sharing the capture-then-render pattern
        /// used throughout.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NotSufficientlyGenericBecauseOfScopeError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The only captured value; its rendered form is the only variable part passed on.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NotSufficientlyGenericBecauseOfScopeError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // A null renderer fails here with NullReferenceException before the resource
                // method is called.
                return global::StringResources.tcNotSufficientlyGenericBecauseOfScope(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// One-argument, tuple-returning closure; invoking it twice renders the field twice, since
        /// no rendered text is kept.
        /// </summary>
        [global::System.Serializable]
        internal sealed class FunctionRequiresExplicitTypeArgumentsError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Read fresh on every Invoke.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionRequiresExplicitTypeArgumentsError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // The renderer's output goes to the resource method unchanged, with no trimming or
                // escaping.
                return global::StringResources.tcFunctionRequiresExplicitTypeArguments(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Single-argument, tuple-returning closure built like its neighbours.
        /// </summary>
        [global::System.Serializable]
        internal sealed class DoesNotAllowExplicitTypeArgumentsError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Captured at construction; a later assignment to this public field changes the next
            /// rendering.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DoesNotAllowExplicitTypeArgumentsError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // One rendering per call, after which the resource method's pair is returned.
                return global::StringResources.tcDoesNotAllowExplicitTypeArguments(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// One RichText captured and rendered on demand; the result is the resource method's pair.
        /// </summary>
        [global::System.Serializable]
        internal sealed class TypeCannotBeEnumeratedError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The only input that varies between instances of this class.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TypeCannotBeEnumeratedError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // The rendered text is the sole argument; any exception from the renderer or the
                // resource method propagates.
                return global::StringResources.tcTypeCannotBeEnumerated(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Single-argument closure returning a tuple; identical in structure to the surrounding
        /// classes.
        /// </summary>
        [global::System.Serializable]
        internal sealed class RequireBuilderMethodError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Stored as given, null included; how a null is rendered is up to the renderer.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RequireBuilderMethodError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // One call to the renderer, one to the resource method, and the pair is returned
                // untouched.
                return global::StringResources.tcRequireBuilderMethod(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// One-argument, tuple-returning closure; creating it does no rendering work.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UnexpectedSymbolInTypeExpressionError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Rendered only when Invoke is called.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnexpectedSymbolInTypeExpressionError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // The renderer decides how the stored value reads as text; this method only
                // forwards that text.
                return global::StringResources.tcUnexpectedSymbolInTypeExpression(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Single-argument, tuple-returning closure following the shared pattern.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NameNotBoundInPatternError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The one value passed through the renderer.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NameNotBoundInPatternError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Returns the resource method's pair directly after a single render.
                return global::StringResources.tcNameNotBoundInPattern(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Closure mixing plain integers with rich text. Only Detail goes through the renderer;
        /// Line and Column reach the resource method exactly as captured.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UnionCaseExpectsTupledArgumentsError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Has no range check here, so zero or negative values are passed on unchanged.
            /// </summary>
            public global::System.Int32 Line;
            /// <summary>
            /// Likewise unchecked and passed to the resource method in the position after Line.
            /// </summary>
            public global::System.Int32 Column;
            /// <summary>
            /// The only field the renderer sees.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Detail;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnionCaseExpectsTupledArgumentsError(global::System.Int32 line, global::System.Int32 column, global::FSharp.Compiler.Text.RichText detail)
            {
                this.Line = line;
                this.Column = column;
                this.Detail = detail;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                return global::StringResources.tcUnionCaseExpectsTupledArguments(this.Line, this.Column, rich.Invoke(this.Detail));
            }
        }

        /// <summary>
        /// One-argument, tuple-returning closure; one RichText captured and rendered on demand.
        /// </summary>
        [global::System.Serializable]
        internal sealed class FieldIsNotStaticError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Stored without checks and read on each Invoke.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FieldIsNotStaticError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Single render, then the resource method's pair is returned unchanged.
                return global::StringResources.tcFieldIsNotStatic(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Single-argument closure with a tuple result, structured like the classes around it.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UnableToParseFormatStringError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The captured value whose rendered form fills the message.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnableToParseFormatStringError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Renders and forwards the text; neither the text nor the tuple is cached between
                // calls.
                return global::StringResources.tcUnableToParseFormatString(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// One-argument, tuple-returning closure.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NamedTypeRequiredError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Rendered each time Invoke runs, so a replaced value is reflected immediately.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NamedTypeRequiredError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // One renderer call per Invoke; the resulting pair comes back as is.
                return global::StringResources.tcNamedTypeRequired(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Single-argument closure returning the resource method's tuple; same shape as its
        /// neighbours.
        /// </summary>
        [global::System.Serializable]
        internal sealed class SyntaxCanOnlyBeUsedToCreateObjectTypesError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The only stored message part.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SyntaxCanOnlyBeUsedToCreateObjectTypesError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // The renderer's string is the resource method's only argument.
                return global::StringResources.tcSyntaxCanOnlyBeUsedToCreateObjectTypes(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// One-argument, tuple-returning closure that defers all work to Invoke.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ConstructorRequiresCallError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Captured as given at construction.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConstructorRequiresCallError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Renders the stored value once and returns the resulting pair.
                return global::StringResources.tcConstructorRequiresCall(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Two-argument, tuple-returning closure; both values are rendered when Invoke runs, first
        /// then second.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UndefinedFieldError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Fills the resource method's first parameter after rendering.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText FirstArg;
            /// <summary>
            /// Fills the second parameter; its render runs after the first one completes.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText SecondArg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UndefinedFieldError(global::FSharp.Compiler.Text.RichText firstArg, global::FSharp.Compiler.Text.RichText secondArg)
            {
                this.FirstArg = firstArg;
                this.SecondArg = secondArg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // If rendering FirstArg throws, SecondArg is never rendered and no resource call
                // takes place.
                return global::StringResources.tcUndefinedField(rich.Invoke(this.FirstArg), rich.Invoke(this.SecondArg));
            }
        }

        /// <summary>
        /// Two captured RichText values rendered in declaration order, with a tuple result.
        /// </summary>
        [global::System.Serializable]
        internal sealed class FieldRequiresAssignmentError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// First in both storage and rendering order.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText FirstArg;
            /// <summary>
            /// Second in both orders; the resource method relies on that position.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText SecondArg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FieldRequiresAssignmentError(global::FSharp.Compiler.Text.RichText firstArg, global::FSharp.Compiler.Text.RichText secondArg)
            {
                this.FirstArg = firstArg;
                this.SecondArg = secondArg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Two renderer calls followed by one resource call; the pair is returned
                // unchanged.
                return global::StringResources.tcFieldRequiresAssignment(rich.Invoke(this.FirstArg), rich.Invoke(this.SecondArg));
            }
        }

        /// <summary>
        /// One-argument, tuple-returning closure like its single-argument neighbours.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NoAbstractOrVirtualMemberFoundError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The sole value given to the renderer.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NoAbstractOrVirtualMemberFoundError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // One render, one resource call, no post-processing.
                return global::StringResources.tcNoAbstractOrVirtualMemberFound(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Two-argument, tuple-returning closure; the position of each rendered string in the
        /// resource call follows field order.
        /// </summary>
        [global::System.Serializable]
        internal sealed class MemberFoundIsNotAbstractOrVirtualError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Rendered first.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText FirstArg;
            /// <summary>
            /// Rendered second, after FirstArg.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText SecondArg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MemberFoundIsNotAbstractOrVirtualError(global::FSharp.Compiler.Text.RichText firstArg, global::FSharp.Compiler.Text.RichText secondArg)
            {
                this.FirstArg = firstArg;
                this.SecondArg = secondArg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Each field is rendered exactly once per Invoke, so a renderer that counts its
                // calls sees two.
                return global::StringResources.tcMemberFoundIsNotAbstractOrVirtual(rich.Invoke(this.FirstArg), rich.Invoke(this.SecondArg));
            }
        }

        /// <summary>
        /// Five-value closure mixing rendered text and raw integers. The resource call keeps the
        /// constructor's order: rendered FirstArg, Expected, Actual, rendered SecondArg, rendered
        /// ThirdArg.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ArgumentArityMismatchError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            public global::FSharp.Compiler.Text.RichText FirstArg;
            /// <summary>
            /// Not compared with Actual here; equal or reversed values are forwarded exactly as
            /// given.
            /// </summary>
            public global::System.Int32 Expected;
            /// <summary>
            /// Passed through as is, with no range or sign check.
            /// </summary>
            public global::System.Int32 Actual;
            /// <summary>
            /// Second value that goes through the renderer, used after the two integers.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText SecondArg;
            /// <summary>
            /// Last value to be rendered and the final argument of the resource call.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText ThirdArg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArgumentArityMismatchError(global::FSharp.Compiler.Text.RichText firstArg, global::System.Int32 expected, global::System.Int32 actual, global::FSharp.Compiler.Text.RichText secondArg, global::FSharp.Compiler.Text.RichText thirdArg)
            {
                this.FirstArg = firstArg;
                this.Expected = expected;
                this.Actual = actual;
                this.SecondArg = secondArg;
                this.ThirdArg = thirdArg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Example: Expected 2, Actual 3 and the three texts rendered as "f", "g", "h" give
                // the arguments "f", 2, 3, "g", "h". The renderer runs three times, left to right,
                // and never on the integers.
                return global::StringResources.tcArgumentArityMismatch(rich.Invoke(this.FirstArg), this.Expected, this.Actual, rich.Invoke(this.SecondArg), rich.Invoke(this.ThirdArg));
            }
        }

        /// <summary>
        /// Same five fields and the same argument order as the class above; only the forwarded
        /// resource method differs, so the two parameter lists have to change together.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ArgumentArityMismatchOneOverloadError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Rendered first and placed before the two integers.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText FirstArg;
            public global::System.Int32 Expected;
            /// <summary>
            /// Forwarded unchanged, right after Expected.
            /// </summary>
            public global::System.Int32 Actual;
            public global::FSharp.Compiler.Text.RichText SecondArg;
            public global::FSharp.Compiler.Text.RichText ThirdArg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArgumentArityMismatchOneOverloadError(global::FSharp.Compiler.Text.RichText firstArg, global::System.Int32 expected, global::System.Int32 actual, global::FSharp.Compiler.Text.RichText secondArg, global::FSharp.Compiler.Text.RichText thirdArg)
            {
                this.FirstArg = firstArg;
                this.Expected = expected;
                this.Actual = actual;
                this.SecondArg = secondArg;
                this.ThirdArg = thirdArg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Three renderer calls interleaved with two raw integers, after which the resource
                // method's pair is returned.
                return global::StringResources.tcArgumentArityMismatchOneOverload(rich.Invoke(this.FirstArg), this.Expected, this.Actual, rich.Invoke(this.SecondArg), rich.Invoke(this.ThirdArg));
            }
        }

        /// <summary>
        /// One-argument, tuple-returning closure following the common pattern.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NumericLiteralRequiresModuleError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The single captured value, rendered at call time.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NumericLiteralRequiresModuleError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // Renders once and forwards the text; the tuple from the resource method is
                // returned unchanged.
                return global::StringResources.tcNumericLiteralRequiresModule(rich.Invoke(this.Arg));
            }
        }

        /// <summary>
        /// Single-argument closure with a tuple result, built like the classes before it.
        /// </summary>
        [global::System.Serializable]
        internal sealed class PropertyIsNotStaticError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// Stored without validation and rendered on each Invoke.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PropertyIsNotStaticError(global::FSharp.Compiler.Text.RichText arg)
            {
                this.Arg = arg;
            }

            public override global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText> Invoke(global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String> rich)
            {
                // One renderer call, one resource call, and the resulting pair returned directly.
                return global::StringResources.tcPropertyIsNotStatic(rich.Invoke(this.Arg));
            }
        }

        [global::System.Serializable]
        internal sealed partial class PropertyIsNotReadableError : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Compiler.Text.RichText, global::System.String>, global::System.Tuple<global::System.Int32, global::FSharp.Compiler.Text.RichText>>
        {
            /// <summary>
            /// The single value this class captures; as in the other one-argument classes, it is
            /// public and writable.
            /// </summary>
            public global::FSharp.Compiler.Text.RichText Arg;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PropertyIsNotReadableError(global::FSharp.Compiler.Text.RichText arg)
            {
                // Assigned once at construction without validation, in the same way as every other
                // one-argument closure here.
                this.Arg = arg;
            }
        }
    }
}
