using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.FSharp.Core;

namespace FSharp.Compiler.Text
{
    /// <summary>One run of text with its tag. Not sealed: RichTextBuilder counts only this exact type as plain.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public class TaggedText
    {
        internal TextTag tag;

        internal string text;

        public TaggedText(TextTag tag, string text)
        {
            this.tag = tag;
            this.text = text;
        }

        public TextTag Tag => tag;

        public string Text => text;

        public override string ToString() => text;
    }

    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class RichTextModule
    {
        /// <summary>One part with the given tag; the text is that part's text.</summary>
        internal static RichText ofTag(TextTag tag, string text) => ofParts(new TaggedText[] { new TaggedText(tag, text) });

        /// <summary>Keeps the parts as given; the text is their texts joined.</summary>
        internal static RichText ofParts(TaggedText[] parts)
        {
            string[] texts = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                texts[i] = parts[i].Text;
            return new RichText { parts = parts, text = string.Concat(texts) };
        }
    }

    /// <summary>
    /// Runs a message factory (a closure over RichText arguments) and keeps each argument's markup:
    /// the renderer hands the factory a marker in place of each argument, the formatted text is then
    /// cut at the markers, and each argument's own parts go back in where its marker stood. The text
    /// around them becomes plain Text parts.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class RichMessage
    {
        internal const char MarkerStart = '\uE000';

        internal const char MarkerEnd = '\uE001';

        /// <summary>The renderer given to a factory: stores the argument and returns its marker.</summary>
        [Serializable]
        internal sealed class ArgumentMarker : FSharpFunc<RichText, string>
        {
            public List<RichText> arguments;

            internal ArgumentMarker(List<RichText> arguments)
            {
                this.arguments = arguments;
            }

            public override string Invoke(RichText argument)
            {
                arguments.Add(argument);
                return MarkerStart + (arguments.Count - 1).ToString(CultureInfo.InvariantCulture) + MarkerEnd;
            }
        }

        /// <summary>The factory gives the number; the text keeps each argument's parts.</summary>
        internal static Tuple<int, RichText> numbered(FSharpFunc<FSharpFunc<RichText, string>, Tuple<int, RichText>> f)
        {
            List<RichText> arguments = new List<RichText>();
            Tuple<int, RichText> message = f.Invoke(new ArgumentMarker(arguments));
            return new Tuple<int, RichText>(message.Item1, splice(message.Item2.Text, arguments));
        }

        internal static RichText text(FSharpFunc<FSharpFunc<RichText, string>, string> f)
        {
            List<RichText> arguments = new List<RichText>();
            return splice(f.Invoke(new ArgumentMarker(arguments)), arguments);
        }

        /// <summary>
        /// Example: "Field {0} is missing" formatted with a Keyword argument gives the parts
        /// Text "Field ", the argument's Keyword part, Text " is missing".
        /// </summary>
        internal static RichText splice(string formatted, List<RichText> arguments)
        {
            List<TaggedText> parts = new List<TaggedText>();
            int start = 0;
            int marker = formatted.IndexOf(MarkerStart);
            while (marker >= 0)
            {
                int end = formatted.IndexOf(MarkerEnd, marker);
                if (marker > start)
                    parts.Add(new TaggedText(TextTag.Text, formatted.Substring(start, marker - start)));
                int index = int.Parse(formatted.Substring(marker + 1, end - marker - 1), CultureInfo.InvariantCulture);
                parts.AddRange(arguments[index].Parts);
                start = end + 1;
                marker = formatted.IndexOf(MarkerStart, start);
            }
            if (start < formatted.Length)
                parts.Add(new TaggedText(TextTag.Text, formatted.Substring(start)));
            return RichTextModule.ofParts(parts.ToArray());
        }
    }

    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class DiagnosticMessage
    {
        /// <summary>
        /// A message text as a curried function of its string arguments (FSharpFunc&lt;string, string&gt;
        /// for one argument, and so on up to four), applied by RichMessageFormats to rendered arguments.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        internal sealed class ResourceString<T>
        {
            internal T format;

            internal ResourceString(T format)
            {
                this.format = format;
            }

            internal T Format => format;
        }
    }

    /// <summary>The structured-printing environment handed to '%A' print intercepts.</summary>
    public interface IEnvironment
    {
    }

    /// <summary>The layout tree that a '%A' print intercept may return.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public sealed class Layout
    {
    }

    /// <summary>The source range of a syntax node: file, start and end line and column.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public readonly struct Range
    {
        internal readonly string fileName;

        internal readonly int startLine;

        internal readonly int startColumn;

        internal readonly int endLine;

        internal readonly int endColumn;

        public Range(string fileName, int startLine, int startColumn, int endLine, int endColumn)
        {
            this.fileName = fileName;
            this.startLine = startLine;
            this.startColumn = startColumn;
            this.endLine = endLine;
            this.endColumn = endColumn;
        }

        public string FileName => fileName;

        public int StartLine => startLine;

        public int StartColumn => startColumn;

        public int EndLine => endLine;

        public int EndColumn => endColumn;
    }
}
