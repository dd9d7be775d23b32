/*
 * Wraps a resource message and its one to four RichText arguments in a closure that waits for a
 * renderer. When a caller supplies the renderer, Invoke turns each stored argument into a string
 * with it and passes those strings to the message's curried Format, which returns the finished
 * text. C# evaluates call arguments left to right, so the renderer sees A0 first, then A1, and so
 * on. RichMessage.ArgumentMarker numbers arguments in that call order, so with it marker 0 stands
 * for A0. FormatOptionsDefaults holds a shared attribute processor that does nothing.
 */
namespace CompilerMessages
{
    using System;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using RichFormatter = Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>;
    using RichText = FSharp.Compiler.Text.RichText;
    using TextMessageFactory = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.RichText, string>, string>;

    /// <summary>
    /// The closures RichTextBuilder.Append makes from a resource string and its RichText arguments:
    /// each renders its arguments with the formatter it is given and applies the resource's format.
    /// </summary>
    internal static class RichMessageFormats
    {
        /// <summary>
        /// Closure for a one-argument message. Invoke reads the fields but never changes them, so
        /// the same closure can be rendered with different renderers.
        /// </summary>
        [Serializable]
        internal sealed class RichTextFormatOne : TextMessageFactory
        {
            /// <summary>
            /// The message whose Format takes exactly one rendered string.
            /// </summary>
            public FSharp.Compiler.Text.DiagnosticMessage.ResourceString<FSharpFunc<string, string>> Message;
            public RichText A0;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RichTextFormatOne(FSharp.Compiler.Text.DiagnosticMessage.ResourceString<FSharpFunc<string, string>> message, RichText a0) { this.Message = message; this.A0 = a0; }
            /// <summary>
            /// One argument needs no InvokeFast, because Format is applied once. Example: with
            /// ArgumentMarker as rich, A0 becomes MarkerStart + "0" + MarkerEnd, and Format puts
            /// that marker where the argument belongs in the message.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return Message.Format.Invoke(rich.Invoke(A0)); }
        }

        /// <summary>
        /// Closure for a two-argument message. A0 and A1 fill the message's first and second slots.
        /// </summary>
        [Serializable]
        internal sealed class RichTextFormatTwo : TextMessageFactory
        {
            public FSharp.Compiler.Text.DiagnosticMessage.ResourceString<FSharpFunc<string, FSharpFunc<string, string>>> Message;
            public RichText A0;
            public RichText A1;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RichTextFormatTwo(FSharp.Compiler.Text.DiagnosticMessage.ResourceString<FSharpFunc<string, FSharpFunc<string, string>>> message, RichText a0, RichText a1) { this.Message = message; this.A0 = a0; this.A1 = a1; }
            /// <summary>
            /// InvokeFast applies the curried Format to both strings in one call. The result is the
            /// same as applying them one after the other.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return FSharpFunc<string, string>.InvokeFast(Message.Format, rich.Invoke(A0), rich.Invoke(A1)); }
        }

        [Serializable]
        internal sealed class RichTextFormatThree : TextMessageFactory
        {
            /// <summary>
            /// Format takes three strings, one per stored argument, in the order A0, A1, A2.
            /// </summary>
            public FSharp.Compiler.Text.DiagnosticMessage.ResourceString<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> Message;
            public RichText A0;
            public RichText A1;
            public RichText A2;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RichTextFormatThree(FSharp.Compiler.Text.DiagnosticMessage.ResourceString<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> message, RichText a0, RichText a1, RichText a2) { this.Message = message; this.A0 = a0; this.A1 = a1; this.A2 = a2; }
            /// <summary>
            /// The renderer runs on A0, A1 and A2 in that order before Format is applied.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return FSharpFunc<string, string>.InvokeFast(Message.Format, rich.Invoke(A0), rich.Invoke(A1), rich.Invoke(A2)); }
        }

        [Serializable]
        internal sealed class RichTextFormatFour : TextMessageFactory
        {
            /// <summary>
            /// The largest arity here: a curried function of four strings.
            /// </summary>
            public FSharp.Compiler.Text.DiagnosticMessage.ResourceString<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>> Message;
            public RichText A0;
            public RichText A1;
            public RichText A2;
            public RichText A3;
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RichTextFormatFour(FSharp.Compiler.Text.DiagnosticMessage.ResourceString<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>> message, RichText a0, RichText a1, RichText a2, RichText a3) { this.Message = message; this.A0 = a0; this.A1 = a1; this.A2 = a2; this.A3 = a3; }
            /// <summary>
            /// Four rendered strings are passed in order; InvokeFast handles the four-step curried
            /// application.
            /// </summary>
            public override string Invoke(RichFormatter rich) { return FSharpFunc<string, string>.InvokeFast(Message.Format, rich.Invoke(A0), rich.Invoke(A1), rich.Invoke(A2), rich.Invoke(A3)); }
        }
    }

    /// <summary>
    /// Holds the default attribute processor of FormatOptions.
    /// </summary>
    internal static class FormatOptionsDefaults
    {
        /// <summary>The default attribute processor of FormatOptions: takes its three arguments and does nothing.</summary>
        [Serializable]
        internal sealed class FormatDefaults : OptimizedClosures.FSharpFunc<string, FSharpList<Tuple<string, string>>, bool, Unit>
        {
            /// <summary>
            /// The closure keeps no state, so one shared instance is enough.
            /// </summary>
            internal static readonly FormatDefaults Instance = new FormatDefaults();
            [System.Diagnostics.DebuggerNonUserCode()]
            internal FormatDefaults() { }
            /// <summary>
            /// F# represents the unit value as null, so returning null is returning ().
            /// </summary>
            public override Unit Invoke(string name, FSharpList<Tuple<string, string>> attributes, bool isClosing) { return null; }
        }
    }
}
