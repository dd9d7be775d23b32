/*
 * Defines a closed set of parser non-terminal identifiers as a sealed class whose values differ
 * only by an integer tag. The internal constructor stores that tag, and each identifier is built
 * once into a static readonly field. A static property with the matching name returns that cached
 * object. A paired Is property checks Tag against the same number the field was built with. The
 * class declares equality and comparison interfaces, and attributes on the members control
 * debugger display and trimming and map each getter to its union case index.
 */
namespace FSharp.Compiler.AbstractIL
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    internal static partial class AsciiParser
	{
        internal sealed partial class nonTerminalId : global::System.IEquatable<nonTerminalId>, global::System.Collections.IStructuralEquatable, global::System.IComparable<nonTerminalId>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Tags run from 0 to 25 with no gaps, in declaration order. This first field holds tag
            /// 0 and is created once during static initialization. DebuggerBrowsable Never keeps it
            /// out of debugger variable windows, so the NONTERM__startilInstrs property is the
            /// visible way to reach it.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM__startilInstrs = new nonTerminalId(0);

            /// <summary>
            /// Three numbers must stay equal for each case: the tag 1 passed here, the union case
            /// index on the NONTERM__startilType getter, and the value IsNONTERM__startilType
            /// tests. If one changes alone, an object read from the property fails its own Is
            /// check.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM__startilType = new nonTerminalId(1);

            /// <summary>
            /// Tag 2 for ilType. Inserting a new case above this line means renumbering every later
            /// field, its CompilationMapping index and its Is comparison together.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_ilType = new nonTerminalId(2);

            /// <summary>
            /// Tag 3 for ilInstrs. This is a separate object from tag 0's _startilInstrs, so the
            /// two compare unequal by tag even though the names overlap.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_ilInstrs = new nonTerminalId(3);

            /// <summary>
            /// Tag 4. The object is built at type initialization, before any code can read the
            /// NONTERM_compQstring property.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_compQstring = new nonTerminalId(4);

            /// <summary>
            /// Tag 5 for methodName. Its getter carries CompilationMapping index 5, and
            /// IsNONTERM_methodName tests Tag == 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_methodName = new nonTerminalId(5);

            /// <summary>
            /// Tag 6 for instrs2. It is checked by IsNONTERM_instrs2 further down.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_instrs2 = new nonTerminalId(6);

            /// <summary>
            /// Tag 7 for instr. For example, the object stored here reports IsNONTERM_instr as true
            /// and IsNONTERM_instrs2 (tag 6) as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_instr = new nonTerminalId(7);

            /// <summary>
            /// Tag 8 for name1. The field is readonly, so the cached object cannot be swapped after
            /// static initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_name1 = new nonTerminalId(8);

            /// <summary>
            /// Tag 9 for className. It pairs with the getter mapped as union case 9.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_className = new nonTerminalId(9);

            /// <summary>
            /// Tag 10 for slashedName. It pairs with IsNONTERM_slashedName testing Tag == 10.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_slashedName = new nonTerminalId(10);

            /// <summary>
            /// Tag 11 for typeNameInst. This is a different case from typeName at tag 12, and
            /// callers must not treat the two as interchangeable.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_typeNameInst = new nonTerminalId(11);

            /// <summary>
            /// Tag 12 for typeName. It follows typeNameInst in the numbering.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_typeName = new nonTerminalId(12);

            /// <summary>
            /// Tag 13 for typSpec. Its getter and Is property both use 13.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_typSpec = new nonTerminalId(13);

            /// <summary>
            /// Tag 14 for callConv. It is kept apart from callKind at tag 15.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_callConv = new nonTerminalId(14);

            /// <summary>
            /// Tag 15 for callKind. IsNONTERM_callKind compares against 15.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_callKind = new nonTerminalId(15);

            /// <summary>
            /// Tag 16 for typ. For example, the constructor argument 16, CompilationMapping index
            /// 16 and IsNONTERM_typ's test Tag == 16 all line up.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_typ = new nonTerminalId(16);

            /// <summary>
            /// Tag 17 for bounds1. The NONTERM_bounds1 getter returns this object.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_bounds1 = new nonTerminalId(17);

            /// <summary>
            /// Tag 18 for bound. It is a distinct case from bounds1 at tag 17.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_bound = new nonTerminalId(18);

            /// <summary>
            /// Tag 19 for id.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_id = new nonTerminalId(19);

            /// <summary>
            /// Tags 20 to 22 cover int32, int64 and float64 in that order. This one is int32 at tag
            /// 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_int32 = new nonTerminalId(20);

            /// <summary>
            /// Tag 21 for int64. It sits between int32 and float64 in the numbering.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_int64 = new nonTerminalId(21);

            /// <summary>
            /// Tag 22 for float64.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_float64 = new nonTerminalId(22);

            /// <summary>
            /// Tag 23 for opt_actual_tyargs. It is a separate case from actual_tyargs at tag 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_opt_actual_tyargs = new nonTerminalId(23);

            /// <summary>
            /// Tag 24 for actual_tyargs.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_actual_tyargs = new nonTerminalId(24);

            /// <summary>
            /// Tag 25 is the highest tag among these fields, given to actualTypSpecs. A new case
            /// appended after it would take 26.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId _unique_NONTERM_actualTypSpecs = new nonTerminalId(25);

            /// <summary>
            /// DynamicDependency tells the .NET trimmer to keep all public and non-public fields,
            /// nested types and properties of nonTerminalId whenever this constructor is kept.
            /// Without it, trimming could drop the static case fields or the accessors that reach
            /// them.
            /// </summary>
            [DynamicDependency(
                DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
                DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes |
                DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
                typeof(global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId))]
[global::System.Diagnostics.DebuggerNonUserCode]
internal nonTerminalId(int _tag)
{
	// The tag is stored as given, with no range check. Each Is property answers only by comparing
	// Tag with a fixed number, not by comparing object identity.
	this._tag = _tag;
}

/// <summary>
/// Returns the cached tag 0 object instead of constructing a new one. Every caller gets the same
/// instance, so results of this getter are equal by reference as well as by tag.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM__startilInstrs
{
    // CompilationMapping marks this getter as union case 0 for F# reflection. The index matches
    // the tag that _unique_NONTERM__startilInstrs was built with.
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM__startilInstrs; }
}

/// <summary>
/// Checks the tag, not the reference. Any nonTerminalId whose Tag is 0 returns true, including one
/// built directly through the internal constructor.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM__startilInstrs
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 0); }
}

/// <summary>
/// Returns the shared tag 1 object.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM__startilType
{
    // Union case index 1, matching the argument given to new nonTerminalId(1) for this case.
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM__startilType; }
}

/// <summary>
/// True exactly when Tag equals 1, the value stored for _startilType.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM__startilType
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 1); }
}

/// <summary>
/// Hands back the tag 2 singleton rather than allocating on each access.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_ilType
{
    // Case index 2. Keep it in step with the field initializer and IsNONTERM_ilType.
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_ilType; }
}

/// <summary>
/// Tests Tag == 2, so the ilInstrs object at tag 3 returns false here.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_ilType
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 2); }
}

/// <summary>
/// Returns the tag 3 object built during static initialization.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_ilInstrs
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_ilInstrs; }
}

/// <summary>
/// Compares Tag with 3. Reading NONTERM_ilInstrs and asking this property yields true.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_ilInstrs
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 3); }
}

/// <summary>
/// Accessor for the cached tag 4 instance.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_compQstring
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_compQstring; }
}

/// <summary>
/// True only for Tag 4. Every other case listed in the fields returns false.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_compQstring
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 4); }
}

/// <summary>
/// Shares the single tag 5 object among all callers.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_methodName
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_methodName; }
}

/// <summary>
/// Tag test against 5.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_methodName
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 5); }
}

/// <summary>
/// Returns the tag 6 object, distinct from the tag 7 instr object below.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_instrs2
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_instrs2; }
}

/// <summary>
/// Checks Tag == 6. The instr case at tag 7 returns false, even though its name is similar.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_instrs2
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 6); }
}

/// <summary>
/// Cached tag 7 instance.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_instr
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_instr; }
}

/// <summary>
/// Compares Tag with 7.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_instr
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 7); }
}

/// <summary>
/// Returns the tag 8 object.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_name1
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_name1; }
}

/// <summary>
/// Matches Tag 8 only.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_name1
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 8); }
}

/// <summary>
/// Cached instance for tag 9, mapped below as union case 9.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_className
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 9)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_className; }
}

/// <summary>
/// Tests Tag == 9.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_className
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 9); }
}

/// <summary>
/// Returns the tag 10 object.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_slashedName
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 10)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_slashedName; }
}

/// <summary>
/// Compares Tag with 10. Because Tag is an integer, 10 here cannot be confused with 1.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_slashedName
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 10); }
}

/// <summary>
/// Cached tag 11 instance. It is separate from NONTERM_typeName.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_typeNameInst
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 11)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_typeNameInst; }
}

/// <summary>
/// True for Tag 11 only, so the typeName object at tag 12 is rejected.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_typeNameInst
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 11); }
}

/// <summary>
/// Returns the tag 12 object.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_typeName
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 12)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_typeName; }
}

/// <summary>
/// Tests Tag == 12.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_typeName
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 12); }
}

/// <summary>
/// Shared tag 13 instance.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_typSpec
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 13)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_typSpec; }
}

/// <summary>
/// Compares Tag with 13.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_typSpec
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 13); }
}

/// <summary>
/// Returns the cached tag 14 object.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_callConv
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 14)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_callConv; }
}

/// <summary>
/// Matches Tag 14. The callKind object at tag 15 returns false here.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_callConv
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 14); }
}

/// <summary>
/// Tag 15 accessor, paired with CompilationMapping index 15.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_callKind
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 15)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_callKind; }
}

/// <summary>
/// Tests Tag == 15.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_callKind
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 15); }
}

/// <summary>
/// Returns the tag 16 object. For example, reading it and then asking IsNONTERM_typ gives true,
/// while IsNONTERM_typSpec (tag 13) gives false.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_typ
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 16)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_typ; }
}

/// <summary>
/// Compares Tag with 16.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal bool IsNONTERM_typ
{
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return (Tag == 16); }
}

/// <summary>
/// Returns the cached tag 17 object for bounds1.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
internal static global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId NONTERM_bounds1
{
    // Union case index 17, matching the field initializer new nonTerminalId(17).
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 17)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    get { return global::FSharp.Compiler.AbstractIL.AsciiParser.nonTerminalId._unique_NONTERM_bounds1; }
}

        }
    }
}
