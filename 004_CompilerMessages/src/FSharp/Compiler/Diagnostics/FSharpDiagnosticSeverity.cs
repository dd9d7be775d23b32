/*
 * A closed set of four diagnostic severities, Hidden, Info, Warning and Error, each carrying an
 * integer tag from 0 to 3. The static properties hand out shared instances held in static fields,
 * and the Is* properties test the tag rather than the object reference. Equality, hashing and
 * ordering all use only the tag, so severities sort from Hidden up to Error. Text for ToString and
 * for the debugger goes through F# printf-style formatting of the whole value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using PrintfFormat = Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<FSharp.Compiler.Diagnostics.FSharpDiagnosticSeverity, string>, Microsoft.FSharp.Core.Unit, string, string>;

namespace FSharp.Compiler.Diagnostics
{
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [RequireQualifiedAccess]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class FSharpDiagnosticSeverity : IEquatable<FSharpDiagnosticSeverity>, IStructuralEquatable, IComparable<FSharpDiagnosticSeverity>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Case tag: 0 Hidden, 1 Info, 2 Warning, 3 Error. Equality, hashing and ordering read only
        /// this field, so the numbering sets the sort order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Shared instances that the public static properties return. Callers normally reuse these
        /// rather than build new values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpDiagnosticSeverity _unique_Hidden = new FSharpDiagnosticSeverity(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpDiagnosticSeverity _unique_Info = new FSharpDiagnosticSeverity(1);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpDiagnosticSeverity _unique_Warning = new FSharpDiagnosticSeverity(2);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpDiagnosticSeverity _unique_Error = new FSharpDiagnosticSeverity(3);

        /// <summary>
        /// Tells the trimmer to keep this type's fields, properties and nested types, which
        /// reflection-based printing of the value may need.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(FSharpDiagnosticSeverity))]
        [DebuggerNonUserCode]
        internal FSharpDiagnosticSeverity(int _tag)
        {
            this._tag = _tag;
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static FSharpDiagnosticSeverity Hidden
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            get => _unique_Hidden;
        }

        /// <summary>
        /// Tests the tag and not the reference, so any instance built with tag 0 counts as Hidden.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsHidden => Tag == 0;

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static FSharpDiagnosticSeverity Info
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            get => _unique_Info;
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsInfo => Tag == 1;

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static FSharpDiagnosticSeverity Warning
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            [DebuggerNonUserCode]
            get => _unique_Warning;
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsWarning => Tag == 2;

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static FSharpDiagnosticSeverity Error
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            [DebuggerNonUserCode]
            get => _unique_Error;
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsError => Tag == 3;

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag => _tag;

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // The debugger display attribute on the class calls this method. It formats the value
            // with the "%+0.8A" pattern, so the debugger shows the case as text.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FSharpDiagnosticSeverity, string>>(new PrintfFormat("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            // Formats with "%+A", which prints the case name, such as Warning.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FSharpDiagnosticSeverity, string>>(new PrintfFormat("%+A")).Invoke(this);
        }

        public int CompareTo(FSharpDiagnosticSeverity obj)
        {
            if (this == null)
            {
                return obj != null ? -1 : 0;
            }
            else if (obj == null)
            {
                return 1;
            }
            else
            {
                int a = _tag;
                int b = obj._tag;
                if (a == b)
                    return 0;
                // The result is the tag difference and not just the sign. For example, Error
                // compared with Info gives 3 - 1 = 2, and Hidden compared with Warning gives 0 - 2
                // = -2.
                return a - b;
            }
        }

        public int CompareTo(object obj)
        {
            // A null argument passes through the cast and compares as less than this value. An
            // object of any other type throws InvalidCastException.
            return CompareTo((FSharpDiagnosticSeverity)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            // Same cast rule as the non-generic CompareTo. The comparer argument is not used,
            // because ordering depends only on the tags.
            var objTyped = (FSharpDiagnosticSeverity)obj;
            if (this == null)
            {
                return objTyped != null ? -1 : 0;
            }
            else
            {
                if (objTyped == null)
                {
                    return 1;
                }
                int a = _tag;
                int b = objTyped._tag;
                if (a == b)
                    return 0;
                return a - b;
            }
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // The hash is the tag itself, 0 to 3, so equal severities always hash alike. The
            // comparer argument plays no part.
            return this == null ? 0 : _tag;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(FSharpDiagnosticSeverity obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else
            {
                if (obj == null)
                {
                    return false;
                }
                int a = _tag;
                int b = obj._tag;
                // Two distinct instances with the same tag are equal here, even though the ==
                // operator on this class still compares references.
                return a == b;
            }
        }

        public bool Equals(FSharpDiagnosticSeverity obj)
        {
            return Equals(obj, LanguagePrimitives.GenericEqualityComparer);
        }

        public sealed override bool Equals(object obj)
        {
            // Uses "as", so null or an object of another type yields false instead of throwing.
            return Equals(obj as FSharpDiagnosticSeverity, LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // Unlike CompareTo(object), an argument of the wrong type gives false rather than an
            // exception.
            var a = obj as FSharpDiagnosticSeverity;
            if (a != null)
            {
                return Equals(a, comp);
            }
            return false;
        }
    }
}
