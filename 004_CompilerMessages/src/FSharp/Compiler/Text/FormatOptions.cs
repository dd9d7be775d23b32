/*
 * Holds the settings for '%A'-style structured formatting, with a Default preset, and models text
 * made of tagged parts. FormatOptions is immutable: its constructor stores twelve arguments in
 * fields that are exposed through read-only properties. RichText pairs an array of tagged parts
 * with a text string, and it compares and hashes by that string alone. RichTextBuilder collects
 * parts in append order from strings, RichText values or resource-message formats. Its ToString
 * merges neighbouring plain parts that share a tag before building the final text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System.Diagnostics.CodeAnalysis;

namespace FSharp.Compiler.Text
{
    /// Options used for formatting strings, e.g. '%A' with numeric precision
    [Serializable]
    [NoEquality]
    [NoComparison]
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    internal sealed class FormatOptions
    {
        /// <summary>
        /// Numeric format string for floating-point values; Default sets "g10".
        /// </summary>
        internal string floatFormat;

        /// <summary>
        /// Curried callback taking a string, a list of string pairs and a bool; Default supplies
        /// FormatDefaults.Instance.
        /// </summary>
        internal FSharpFunc<string, FSharpFunc<FSharpList<Tuple<string, string>>, FSharpFunc<bool, Unit>>> attributeProcessor;

        /// <summary>
        /// Curried interceptors from an environment and an object to an optional Layout; Default
        /// leaves the list empty.
        /// </summary>
        internal FSharpList<FSharpFunc<IEnvironment, FSharpFunc<object, FSharpOption<Layout>>>> printIntercepts;

        /// <summary>
        /// Default sets Int32.MaxValue.
        /// </summary>
        internal int stringLimit;

        internal IFormatProvider formatProvider;

        internal BindingFlags bindingFlags;

        /// <summary>
        /// Default sets width 80, depth 100, length 100 and size 10000 for the four print limits
        /// below.
        /// </summary>
        internal int printWidth;

        internal int printDepth;

        internal int printLength;

        internal int printSize;

        /// <summary>
        /// Default sets this to false and ShowIEnumerable to true.
        /// </summary>
        internal bool showProperties;

        internal bool showIEnumerable;

        internal string FloatingPointFormat => floatFormat;

        internal FSharpFunc<string, FSharpFunc<FSharpList<Tuple<string, string>>, FSharpFunc<bool, Unit>>> AttributeProcessor => attributeProcessor;

        internal FSharpList<FSharpFunc<IEnvironment, FSharpFunc<object, FSharpOption<Layout>>>> PrintIntercepts => printIntercepts;

        internal int StringLimit => stringLimit;

        internal IFormatProvider FormatProvider => formatProvider;

        internal BindingFlags BindingFlags => bindingFlags;

        internal int PrintWidth => printWidth;

        internal int PrintDepth => printDepth;

        internal int PrintLength => printLength;

        internal int PrintSize => printSize;

        internal bool ShowProperties => showProperties;

        internal bool ShowIEnumerable => showIEnumerable;

        /// <summary>
        /// Keeps all public and non-public fields and properties of FormatOptions under trimming,
        /// so reflection-based printing such as the "%+A" in ToString can still reach them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(FormatOptions))]
        internal FormatOptions(string floatingPointFormat, FSharpFunc<string, FSharpFunc<FSharpList<Tuple<string, string>>, FSharpFunc<bool, Unit>>> attributeProcessor, FSharpList<FSharpFunc<IEnvironment, FSharpFunc<object, FSharpOption<Layout>>>> printIntercepts, int stringLimit, IFormatProvider formatProvider, BindingFlags bindingFlags, int printWidth, int printDepth, int printLength, int printSize, bool showProperties, bool showIEnumerable)
        {
            this.floatFormat = floatingPointFormat;
            this.attributeProcessor = attributeProcessor;
            this.printIntercepts = printIntercepts;
            this.stringLimit = stringLimit;
            this.formatProvider = formatProvider;
            this.bindingFlags = bindingFlags;
            this.printWidth = printWidth;
            this.printDepth = printDepth;
            this.printLength = printLength;
            this.printSize = printSize;
            this.showProperties = showProperties;
            this.showIEnumerable = showIEnumerable;
        }

        /// <summary>
        /// "%+A" prints the record structurally, including its non-public members.
        /// </summary>
        public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FormatOptions, string>>(new PrintfFormat<FSharpFunc<FormatOptions, string>, Unit, string, string, FormatOptions>("%+A")).Invoke(this);

        /// <summary>
        /// Each access builds a new instance, so callers may hold the result without sharing it
        /// with other callers.
        /// </summary>
        internal static FormatOptions Default =>
            new FormatOptions(
                "g10",
                CompilerMessages.FormatOptionsDefaults.FormatDefaults.Instance,
                FSharpList<FSharpFunc<IEnvironment, FSharpFunc<object, FSharpOption<Layout>>>>.Empty,
                Int32.MaxValue,
                System.Globalization.CultureInfo.InvariantCulture,
                BindingFlags.Public,
                80, 100, 100, 10000,
                false, true
                );
    }

    /// <summary>Represents a string with tagged substrings.</summary>
    [Serializable]
    [Sealed]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public sealed class RichText
    {
        internal TaggedText[] parts;

        internal string text;

        public TaggedText[] Parts => parts;

        public string Text => text;

        /// <summary>
        /// Emptiness is judged by the parts array, not by the text.
        /// </summary>
        public bool IsEmpty => ArrayModule.IsEmpty<TaggedText>(parts);

        public override string ToString() => text;

        /// <summary>
        /// Two values with equal text but different tags compare equal, which keeps Equals
        /// consistent with GetHashCode.
        /// </summary>
        public override bool Equals(object other)
        {
            RichText richText = other as RichText;
            if (richText != null)
            {
                return string.Equals(text, richText.text);
            }
            return false;
        }

        public override int GetHashCode() => text.GetHashCode();
    }

    [Serializable]
    [Sealed]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    internal sealed class RichTextBuilder
    {
        /// <summary>
        /// Parts stay in append order; ToString depends on that order when it merges neighbours.
        /// </summary>
        internal List<TaggedText> parts = new List<TaggedText>();

        internal void Append(string value)
        {
            // Null or empty strings are dropped, so the builder never holds an empty untagged
            // part.
            if (String.IsNullOrEmpty(value))
            {
                return;
            }
            else
            {
                parts.Add(new TaggedText(TextTag.Text, value));
            }
        }

        internal void Append(RichText value)
        {
            // The appended value's parts keep their own tags and are not merged at this point.
            parts.AddRange(value.parts);
        }

        internal void Append(DiagnosticMessage.ResourceString<FSharpFunc<string, string>> message, RichText a0)
        {
            // Wraps the message and argument in a one-argument format object and passes it to
            // another Append overload; the two-, three- and four-argument forms below work the
            // same way.
            Append(new CompilerMessages.RichMessageFormats.RichTextFormatOne(message, a0));
        }

        internal void Append(DiagnosticMessage.ResourceString<FSharpFunc<string, FSharpFunc<string, string>>> message, RichText a0, RichText a1)
        {
            Append(new CompilerMessages.RichMessageFormats.RichTextFormatTwo(message, a0, a1));
        }

        internal void Append(DiagnosticMessage.ResourceString<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> message, RichText a0, RichText a1, RichText a2)
        {
            Append(new CompilerMessages.RichMessageFormats.RichTextFormatThree(message, a0, a1, a2));
        }

        internal void Append(DiagnosticMessage.ResourceString<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>> message, RichText a0, RichText a1, RichText a2, RichText a3)
        {
            Append(new CompilerMessages.RichMessageFormats.RichTextFormatFour(message, a0, a1, a2, a3));
        }

        internal void Append(FSharpFunc<FSharpFunc<RichText, string>, string> format)
        {
            // Renders the format through RichMessage.text and then adds the parts of the result.
            RichText value = RichMessage.text(format);
            parts.AddRange(value.parts);
        }

        public override string ToString()
        {
            // Merges first, then builds a RichText from the merged parts and returns only its
            // text.
            return RichTextModule.ofParts(mergeAdjacentParts()).text;
        }

        /// <summary>
        /// Matches only the exact TaggedText type, so instances of derived types are never merged.
        /// </summary>
        internal bool isPlain(TaggedText part) => part.GetType().Equals(typeof(TaggedText));

        internal TaggedText[] mergeAdjacentParts()
        {
            List<TaggedText> list = new List<TaggedText>(parts.Count);
            foreach (TaggedText parts_elem in parts)
            {
                // Merges only when the previous part has an equal tag and both parts are plain;
                // for example, Text "a", Text "b", Keyword "c" becomes Text "ab", Keyword "c".
                if (list.Count > 0 && list[list.Count - 1].Tag.Equals(parts_elem.Tag, LanguagePrimitives.GenericEqualityComparer) && isPlain(list[list.Count - 1]) && isPlain(parts_elem))
                {
                    // Replaces the last entry with a new concatenated part rather than changing
                    // the existing one.
                    list[list.Count - 1] = new TaggedText(parts_elem.Tag, list[list.Count - 1].Text + parts_elem.Text);
                }
                else
                {
                    list.Add(parts_elem);
                }
            }
            return list.ToArray();
        }
    }
}
