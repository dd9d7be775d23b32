/*
 * Two closed sum types, each with two cases, describe the pieces of an interpolated string: a
 * literal text segment or a filled-in expression, and how a fill is formatted. Each abstract base
 * has an internal constructor, so callers create cases only through the static New* factories.
 * Those return a nested sealed-by-convention subclass holding immutable fields. Callers then tell
 * the cases apart through the Is* properties, Tag, or a type test, and read the data through
 * lower-case properties. Debugger display and ToString both render the value through F# structured
 * printf formatting, and per-case debug view classes expose the same fields to the debugger.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace FSharp.Compiler.Syntax
{
    /// <summary>
    /// NoEquality and NoComparison stop F# code from using structural equality or ordering on these
    /// values, so two parts with identical contents are never equal by F# rules.
    /// RequireQualifiedAccess forces F# callers to write the union name before each case name.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [NoEquality]
    [NoComparison]
    [RequireQualifiedAccess]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class SynInterpolatedStringPart
    {
        /// <summary>
        /// The DynamicDependency list keeps fields, nested case types and properties from being
        /// removed by trimming, because the reflective %A printing below needs them. The internal
        /// constructor limits the set of cases to subclasses in this assembly.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SynInterpolatedStringPart))]
        [DebuggerNonUserCode]
        internal SynInterpolatedStringPart() { }

        /// <summary>
        /// The case number in the mapping attribute (0 here, 1 for FillExpr) is the same number Tag
        /// reports, so the two must change together. Arguments are stored as given, with no null or
        /// range check.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode]
        public static SynInterpolatedStringPart NewString(string _value, FSharp.Compiler.Text.Range _range)
        {
            return new String(_value, _range);
        }

        /// <summary>
        /// This is a plain type test, so a caller can branch without casting first and reach the
        /// case data only after a downcast to String.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsString
        {
            [DebuggerNonUserCode]
            get { return this is String; }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode]
        public static SynInterpolatedStringPart NewFillExpr(SynExpr _fillExpr, SynInterpolationFormatting _formatting)
        {
            return new FillExpr(_fillExpr, _formatting);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFillExpr
        {
            [DebuggerNonUserCode]
            get { return this is FillExpr; }
        }

        /// <summary>
        /// Tag is derived by elimination: only a FillExpr yields 1 and every other instance yields
        /// 0. For example, NewFillExpr(e, f).Tag is 1 and NewString("ab", r).Tag is 0. Adding a
        /// third case would need this test extended, or it would also report 0.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get { return this is FillExpr ? 1 : 0; }
        }

        /// <summary>
        /// The debugger calls this through the DebuggerDisplay attribute on the class and its
        /// cases; the %+0.8A format prints the whole structure, including field names, with limits
        /// on how much is printed.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SynInterpolatedStringPart, string>>(
                new PrintfFormat<FSharpFunc<SynInterpolatedStringPart, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Same structured printing as the debugger display but with plain %+A, so the text comes
        /// from reflection over the case and its fields rather than from a hand-written layout.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SynInterpolatedStringPart, string>>(
                new PrintfFormat<FSharpFunc<SynInterpolatedStringPart, string>, Unit, string, string, SynInterpolatedStringPart>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Case 0: a segment of literal text together with the source range it was read from. The
        /// type name hides System.String inside this class, so code here that needs the system type
        /// must qualify it.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(StringDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class String : SynInterpolatedStringPart
        {
            /// <summary>
            /// Backing fields are hidden from the debugger so that only the properties, or the
            /// debug view, appear when inspecting a value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _value;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharp.Compiler.Text.Range _range;

            /// <summary>
            /// Internal so that NewString is the only way in for outside callers; both fields are
            /// assigned once and never change afterwards.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SynInterpolatedStringPart))]
            [DebuggerNonUserCode]
            internal String(string _value, FSharp.Compiler.Text.Range _range)
            {
                this._value = _value;
                this._range = _range;
            }

            /// <summary>
            /// Field mapping (0, 0) means case 0, field 0; the second number gives this field's
            /// position in the case, so the order of value and range is fixed.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public string value
            {
                [DebuggerNonUserCode]
                get { return _value; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            [DebuggerNonUserCode]
            public FSharp.Compiler.Text.Range range
            {
                [DebuggerNonUserCode]
                get { return _range; }
            }
        }

        /// <summary>
        /// Case 1: an expression to splice into the string, paired with the formatting that applies
        /// to it; the formatting is itself a SynInterpolationFormatting value defined below.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(FillExprDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class FillExpr : SynInterpolatedStringPart
        {
            /// <summary>
            /// Both fields are readonly and set only by the constructor, so a FillExpr cannot be
            /// given a different expression or formatting after creation.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly SynExpr _fillExpr;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly SynInterpolationFormatting _formatting;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SynInterpolatedStringPart))]
            [DebuggerNonUserCode]
            internal FillExpr(SynExpr _fillExpr, SynInterpolationFormatting _formatting)
            {
                this._fillExpr = _fillExpr;
                this._formatting = _formatting;
            }

            /// <summary>
            /// Mapping (1, 0) ties this property to case 1, field 0, matching the union case number
            /// that Tag reports for FillExpr.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public SynExpr fillExpr
            {
                [DebuggerNonUserCode]
                get { return _fillExpr; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
            [DebuggerNonUserCode]
            public SynInterpolationFormatting formatting
            {
                [DebuggerNonUserCode]
                get { return _formatting; }
            }
        }

        /// <summary>
        /// Named by the DebuggerTypeProxy on String: when a String value is inspected, the debugger
        /// builds this view and shows its properties in place of the object's own members.
        /// </summary>
        [SpecialName]
        internal class StringDebugView
        {
            /// <summary>
            /// Holds the inspected case. The view reads its internal fields directly, so it stays
            /// in step with them without going through the public properties.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal String _obj;

            /// <summary>
            /// The debugger passes in the instance being viewed; it is stored without a null check,
            /// so each getter below would throw if it were ever built with null.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SynInterpolatedStringPart))]
            [DebuggerNonUserCode]
            public StringDebugView(String obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public string value
            {
                [DebuggerNonUserCode]
                get { return _obj._value; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            [DebuggerNonUserCode]
            public FSharp.Compiler.Text.Range range
            {
                [DebuggerNonUserCode]
                get { return _obj._range; }
            }
        }

        /// <summary>
        /// Debugger proxy for FillExpr, built the same way as StringDebugView and showing the
        /// expression and its formatting.
        /// </summary>
        [SpecialName]
        internal class FillExprDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FillExpr _obj;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SynInterpolatedStringPart))]
            [DebuggerNonUserCode]
            public FillExprDebugView(FillExpr obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public SynExpr fillExpr
            {
                [DebuggerNonUserCode]
                get { return _obj._fillExpr; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
            [DebuggerNonUserCode]
            public SynInterpolationFormatting formatting
            {
                [DebuggerNonUserCode]
                get { return _obj._formatting; }
            }
        }
    }

    /// <summary>
    /// Same sum-type shape as SynInterpolatedStringPart, with the same attributes and the same
    /// equality and qualified-access limits, here for the way a fill expression is formatted.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [NoEquality]
    [NoComparison]
    [RequireQualifiedAccess]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class SynInterpolationFormatting
    {
        /// <summary>
        /// The internal constructor closes the set of cases to DotNet and Printf. The
        /// DynamicDependency keeps the members that reflective printing reads.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SynInterpolationFormatting))]
        [DebuggerNonUserCode]
        internal SynInterpolationFormatting() { }

        /// <summary>
        /// Case 0. Both arguments are F# options, so either one may be absent independently; in F#,
        /// None is represented as null at runtime, so a null here means the part is absent.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        [DebuggerNonUserCode]
        public static SynInterpolationFormatting NewDotNet(FSharpOption<SynExpr> _alignment, FSharpOption<Ident> _format)
        {
            return new DotNet(_alignment, _format);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsDotNet
        {
            [DebuggerNonUserCode]
            get { return this is DotNet; }
        }

        /// <summary>
        /// Case 1, keeping a specifier string and its source range; the string is stored as given,
        /// with no parsing or validation in this type.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        [DebuggerNonUserCode]
        public static SynInterpolationFormatting NewPrintf(string _specifier, FSharp.Compiler.Text.Range _range)
        {
            return new Printf(_specifier, _range);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsPrintf
        {
            [DebuggerNonUserCode]
            get { return this is Printf; }
        }

        /// <summary>
        /// Same derivation by elimination as the other union: Printf gives 1 and anything else
        /// gives 0, in line with the UnionCase numbers on NewDotNet (0) and NewPrintf (1).
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get { return this is Printf ? 1 : 0; }
        }

        /// <summary>
        /// Target of the DebuggerDisplay attributes on this type and its two cases; it prints the
        /// structure with the same limited %+0.8A format used by the other union.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SynInterpolationFormatting, string>>(
                new PrintfFormat<FSharpFunc<SynInterpolationFormatting, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Full structured rendering via %+A, built by reflection over whichever case this instance
        /// is.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SynInterpolationFormatting, string>>(
                new PrintfFormat<FSharpFunc<SynInterpolationFormatting, string>, Unit, string, string, SynInterpolationFormatting>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Holds two optional parts; a DotNet value with both options absent is still a valid,
        /// distinct case from Printf.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(DotNetDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class DotNet : SynInterpolationFormatting
        {
            /// <summary>
            /// An F# option of an expression rather than a plain SynExpr, so a caller must check
            /// for None before reading the value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<SynExpr> _alignment;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<Ident> _format;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SynInterpolationFormatting))]
            [DebuggerNonUserCode]
            internal DotNet(FSharpOption<SynExpr> _alignment, FSharpOption<Ident> _format)
            {
                this._alignment = _alignment;
                this._format = _format;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public FSharpOption<SynExpr> alignment
            {
                [DebuggerNonUserCode]
                get { return _alignment; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            [DebuggerNonUserCode]
            public FSharpOption<Ident> format
            {
                [DebuggerNonUserCode]
                get { return _format; }
            }
        }

        /// <summary>
        /// Keeps the specifier as raw text together with the range it covers in the source, so
        /// later messages can point at that span.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(PrintfDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Printf : SynInterpolationFormatting
        {
            /// <summary>
            /// Readonly and assigned once in the constructor, like every case field in this file.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string _specifier;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharp.Compiler.Text.Range _range;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SynInterpolationFormatting))]
            [DebuggerNonUserCode]
            internal Printf(string _specifier, FSharp.Compiler.Text.Range _range)
            {
                this._specifier = _specifier;
                this._range = _range;
            }

            /// <summary>
            /// Mapping (1, 0): case 1, field 0; reordering the fields would require changing these
            /// indices to match.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public string specifier
            {
                [DebuggerNonUserCode]
                get { return _specifier; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
            [DebuggerNonUserCode]
            public FSharp.Compiler.Text.Range range
            {
                [DebuggerNonUserCode]
                get { return _range; }
            }
        }

        /// <summary>
        /// Debugger proxy for DotNet, named by its DebuggerTypeProxy attribute; it shows the two
        /// options as they are stored, including absent ones.
        /// </summary>
        [SpecialName]
        internal class DotNetDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal DotNet _obj;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SynInterpolationFormatting))]
            [DebuggerNonUserCode]
            public DotNetDebugView(DotNet obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public FSharpOption<SynExpr> alignment
            {
                [DebuggerNonUserCode]
                get { return _obj._alignment; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            [DebuggerNonUserCode]
            public FSharpOption<Ident> format
            {
                [DebuggerNonUserCode]
                get { return _obj._format; }
            }
        }

        /// <summary>
        /// Debugger proxy for Printf, reading the specifier and range fields of the wrapped case
        /// directly.
        /// </summary>
        [SpecialName]
        internal class PrintfDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Printf _obj;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SynInterpolationFormatting))]
            [DebuggerNonUserCode]
            public PrintfDebugView(Printf obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public string specifier
            {
                [DebuggerNonUserCode]
                get { return _obj._specifier; }
            }

            /// <summary>
            /// Field 1 of case 1, the same position as the range property on Printf, so the
            /// debugger lists the fields in the order they are declared.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
            [DebuggerNonUserCode]
            public FSharp.Compiler.Text.Range range
            {
                [DebuggerNonUserCode]
                get { return _obj._range; }
            }
        }
    }
}
