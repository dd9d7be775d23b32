/*
 * Represents a closed choice between two kinds of text as an object holding one integer: 0 for
 * Text and 1 for Keyword. Callers reach the two prebuilt instances through the static properties,
 * and every query and comparison reads only that integer. The equality and hash overloads without
 * a comparer pass F#'s generic equality comparer to the overloads that take one, and those
 * overloads then ignore it. Printing goes through F#'s %A structured formatting, both in ToString
 * and in the debugger.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using PrintfFormat = Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Text.TextTag, string>, Microsoft.FSharp.Core.Unit, string, string>;

namespace FSharp.Compiler.Text
{
    /// <summary>
    /// The kind of one run of text in a RichText: plain Text, or a Keyword that a viewer may show
    /// apart. Each case is one shared instance; equality and hashing look only at the tag.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [NoComparison]
    [RequireQualifiedAccess]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class TextTag : IEquatable<TextTag>, IStructuralEquatable
    {
        /// <summary>
        /// Tag, IsText, IsKeyword, hashing and equality read nothing but this value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Created once when the type initialises, so every read of Text returns this same object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly TextTag _unique_Text = new TextTag(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly TextTag _unique_Keyword = new TextTag(1);

        /// <summary>
        /// Asks the .NET trimmer to keep TextTag's fields, properties and nested types whenever
        /// this constructor is kept, so members reached only by reflection are not removed.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TextTag))]
        [DebuggerNonUserCode]
        internal TextTag(int _tag)
        {
            this._tag = _tag;
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TextTag Text
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            get => _unique_Text;
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsText => Tag == 0;

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TextTag Keyword
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            get => _unique_Keyword;
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsKeyword => Tag == 1;

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag => _tag;

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Backs the DebuggerDisplay attribute on the class, where nq shows the string without
            // quotes.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TextTag, string>>(new PrintfFormat("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TextTag, string>>(new PrintfFormat("%+A")).Invoke(this);
        }

        /// <summary>
        /// The comparer is not used: Text hashes to 0 and Keyword to 1.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            return _tag;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(TextTag obj, IEqualityComparer comp)
        {
            // Null gives false, and two separate instances with the same tag compare equal.
            return obj != null && _tag == obj._tag;
        }

        public bool Equals(TextTag obj)
        {
            return Equals(obj, LanguagePrimitives.GenericEqualityComparer);
        }

        public sealed override bool Equals(object obj)
        {
            // The as cast turns a value of any other type into null, which gives false instead of
            // an exception.
            return Equals(obj as TextTag, LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            return Equals(obj as TextTag, comp);
        }
    }
}
