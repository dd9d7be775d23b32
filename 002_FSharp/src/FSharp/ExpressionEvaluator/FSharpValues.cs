/*
 * Renders values of a debugged program as F# text and lists their children for a tree view. Each
 * value is classified by FSharpTypes.shape. It is then either formatted into a bounded one-line
 * preview or turned into Child entries. Each Child reads its value lazily and carries an F#
 * expression, built by FullNames, that reaches it from the parent. Readers such as listLoop,
 * walkTree, lazyState, bigintValue and rangeFrom read runtime fields directly through
 * IValue.Field, and most of them treat an unreadable (error) field as absent rather than throwing.
 * Options limits travel down every preview call, and nested elements are previewed one depth
 * deeper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Numerics;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace FSharp.ExpressionEvaluator
{
  static partial class FSharpValues
  {
    /// <summary>
    /// Reads the default limits from the startup holder; variants such as a hex view are made with
    /// withRadix, which builds a new Options instead of changing this one.
    /// </summary>
    internal static FSharpValues.Options defaultOptions
    {
      get { return StartupCode.ExpressionEvaluator.FSharpValues.DefaultOptions; }
    }

    /// <summary>
    /// Copies every limit unchanged and turns hex on only for radix 16; any other radix, such as 10
    /// or 8, gives decimal output.
    /// </summary>
    internal static FSharpValues.Options withRadix(uint radix, FSharpValues.Options options)
    {
      return new FSharpValues.Options(options.maxItems, options.maxDepth, options.maxLength, options.maxChildren, radix == 16u);
    }

    /// <summary>
    /// A value is an error when its Error text is non-null; the readers below mostly treat such a
    /// value as missing and return None or stop early.
    /// </summary>
    internal static bool isError(IValue v)
    {
      return v.Error != null;
    }

    /// <summary>
    /// Picks the case a union value holds, trying rules in order: a null value gives the union's
    /// null case (which may itself be None); a tag field is matched against each case Index; a
    /// single-case union gives that case; a runtime type of a different definition is matched by
    /// name; otherwise the first case that is not the null case is taken.
    /// </summary>
    internal static FSharpOption<FSharpTypes.UnionCase> unionCase(FSharpTypes.UnionInfo u, IValue v)
    {
      if (v.IsNull)
        return u.NullCase;
      if (u.HasTagField)
      {
        // The tag is read as a field of the value; if it cannot be read, no case is chosen rather
        // than guessing.
        IValue tag = v.Field("_tag");
        if (isError(tag))
          return null;
        return ArrayModule.TryFind<FSharpTypes.UnionCase>(new FSharpValues.TagMatches(tag), u.Cases);
      }
      if (u.Cases.Length == 1)
        return FSharpOption<FSharpTypes.UnionCase>.Some(u.Cases[0]);
      // When the runtime definition differs from the union's, the runtime type name picks the
      // case: leading underscores are trimmed and stripArity is applied, so a type named "_Leaf"
      // is compared as "Leaf".
      if (!string.Equals(v.Type.DefinitionName, u.Type.DefinitionName))
      {
        string name = FSharpTypes.stripArity(v.Type.Name.TrimStart(new char[] { '_' }));
        return ArrayModule.TryFind<FSharpTypes.UnionCase>(new FSharpValues.NameMatches(name), u.Cases);
      }
      // Same definition and no tag field: with a null case and one other case, this returns the
      // other one; with no null case it returns the first case.
      return ArrayModule.TryFind<FSharpTypes.UnionCase>(new FSharpValues.IsNotNullCase(u), u.Cases);
    }

    /// <summary>
    /// Returns the list's items up to max and whether more remained; a null list reference yields
    /// an empty list that is not marked truncated, and listLoop is only reached with a non-null
    /// first cell.
    /// </summary>
    internal static Tuple<FSharpList<IValue>, bool> listItems(int max, IValue list)
    {
      if (list.IsNull)
        return new Tuple<FSharpList<IValue>, bool>(FSharpList<IValue>.Empty, false);
      return listLoop(max, list, FSharpList<IValue>.Empty, 0);
    }

    /// <summary>
    /// Finds the first instance field whose name starts with "tree" on the runtime type and reads
    /// it; a type with no such field gives None, which treeItems and hasChildrenOf treat as empty.
    /// </summary>
    internal static FSharpOption<IValue> treeField(IValue v)
    {
      FSharpOption<Field> field = ListModule.TryFind<Field>(FSharpValues.IsTreeField.Instance, v.Type.Fields);
      if (field == null)
        return null;
      return FSharpOption<IValue>.Some(v.Field(field.Value.Name));
    }

    /// <summary>
    /// Collects up to max entries of a map or set in tree order. The truncated flag is a shared ref
    /// cell so every level of the recursive walkTree sees when the limit is hit. No tree field
    /// gives an empty, non-truncated result.
    /// </summary>
    internal static Tuple<FSharpList<Tuple<IValue, FSharpOption<IValue>>>, bool> treeItems(int max, IValue collection, bool withValue)
    {
      List<Tuple<IValue, FSharpOption<IValue>>> items = new List<Tuple<IValue, FSharpOption<IValue>>>();
      FSharpRef<bool> truncated = new FSharpRef<bool>(false);
      FSharpOption<IValue> root = treeField(collection);
      if (root != null)
        walkTree(max, withValue, items, truncated, root.Value);
      return new Tuple<FSharpList<Tuple<IValue, FSharpOption<IValue>>>, bool>(ListModule.OfSeq<Tuple<IValue, FSharpOption<IValue>>>(items), truncated.Value);
    }

    /// <summary>
    /// Reads the items of a System.Tuple (fields prefixed "m_") or System.ValueTuple (no prefix).
    /// At most seven items are read directly; with eight generic arguments the eighth is Rest, a
    /// nested tuple read recursively and appended. Example: a nine-item tuple has eight arguments,
    /// so Item1..Item7 are read and then Rest's two items, giving nine.
    /// </summary>
    internal static FSharpList<IValue> tupleItems(IValue v)
    {
      string prefix = v.Type.DefinitionName.StartsWith("System.ValueTuple") ? "" : "m_";
      int count = v.Type.GenericArguments.Length;
      // Caps direct reads at seven, so a 3-tuple reads Item1..Item3 and an eight-argument tuple
      // reads Item1..Item7 before Rest.
      int direct = count < 7 ? count : 7;
      List<IValue> items = new List<IValue>();
      for (int i = 1; i <= direct; i++)
        items.Add(v.Field(prefix + "Item" + i.ToString((string)null, CultureInfo.InvariantCulture)));
      FSharpList<IValue> result = ListModule.OfSeq<IValue>(items);
      // Only an exactly eight-argument tuple has a Rest field; counts below eight return the
      // direct items alone.
      if (count == 8)
        return ListModule.Append<IValue>(result, tupleItems(v.Field(prefix + "Rest")));
      return result;
    }

    /// <summary>
    /// Recognizes range enumerator types whose name starts with "Range" and that are nested in
    /// OperatorIntrinsics, then expands them from their start and stop fields. Any other type, or a
    /// range whose start or stop cannot be read or is null, gives None.
    /// </summary>
    internal static FSharpOption<Tuple<FSharpList<object>, bool>> rangeItems(int max, IValue v)
    {
      bool isRange = false;
      if (v.Type.Name.StartsWith("Range"))
      {
        FSharpOption<IType> declaring = v.Type.DeclaringType;
        if (declaring != null)
          isRange = string.Equals(declaring.Value.FullName, "Microsoft.FSharp.Core.Operators+OperatorIntrinsics");
      }
      if (!isRange)
        return null;
      FSharpOption<object> start = tryHostField(v, "start");
      FSharpOption<object> stop = tryHostField(v, "stop");
      // rangeFrom takes stop before start, so the arguments are passed in that order here.
      if (start != null && stop != null)
        return rangeFrom(max, v, stop.Value, start.Value);
      return null;
    }

    /// <summary>
    /// Works out the state of a Lazy value from one of two field layouts. With a readable _state:
    /// null means computed, with the value in _value; otherwise a non-null _exceptionDispatch means
    /// faulted, and anything else means not yet run. Without _state it falls back to m_boxed: null
    /// means not run, a readable m_value means computed, an unreadable one means faulted. None when
    /// neither layout can be read.
    /// </summary>
    internal static FSharpOption<FSharpValues.LazyState> lazyState(IValue v)
    {
      IValue state = v.Field("_state");
      if (!isError(state))
      {
        if (state.IsNull)
          return FSharpOption<FSharpValues.LazyState>.Some(FSharpValues.LazyState.NewCreated(v.Field("_value")));
        IValue exception = state.Field("_exceptionDispatch");
        FSharpValues.LazyState result;
        // An unreadable _exceptionDispatch is treated like a null one, so the value reports as not
        // created rather than faulted.
        if (!isError(exception) && !exception.IsNull)
          result = FSharpValues.LazyState.Faulted;
        else
          result = FSharpValues.LazyState.NotCreated;
        return FSharpOption<FSharpValues.LazyState>.Some(result);
      }
      // Reached only when _state is unreadable; this second layout is probed before giving up.
      IValue boxed = v.Field("m_boxed");
      if (isError(boxed))
        return null;
      if (boxed.IsNull)
        return FSharpOption<FSharpValues.LazyState>.Some(FSharpValues.LazyState.NotCreated);
      IValue value = boxed.Field("m_value");
      FSharpValues.LazyState created;
      // An m_value that cannot be read counts as faulted, so the preview shows "<faulted>" instead
      // of a broken value.
      if (isError(value))
        created = FSharpValues.LazyState.Faulted;
      else
        created = FSharpValues.LazyState.NewCreated(value);
      return FSharpOption<FSharpValues.LazyState>.Some(created);
    }

    /// <summary>
    /// Upper bound on the magnitude words bigintValue will read; 256 words of 32 bits each cover
    /// 8192 bits, and larger values fall back to the default display.
    /// </summary>
    [DebuggerNonUserCode()]
    internal static int maxBigIntWords { [DebuggerNonUserCode()] get { return 256; } }

    /// <summary>
    /// Gathers a closure's captured fields: walks the type hierarchy in the order Types.hierarchy
    /// gives, stops at the first type whose definition name starts with Microsoft.FSharp.Core., and
    /// keeps instance fields whose names do not start with "@". TakeWhile means fields of that
    /// FSharp.Core type and everything after it are excluded.
    /// </summary>
    internal static FSharpList<Field> closureFields(IType t)
    {
      return SeqModule.ToList<Field>(SeqModule.Filter<Field>(FSharpValues.IsClosureField.Instance, SeqModule.Collect<IType, FSharpList<Field>, Field>(FSharpValues.TypeFields.Instance, SeqModule.TakeWhile<IType>(FSharpValues.IsOutsideFSharpCore.Instance, Types.hierarchy(t)))));
    }

    internal static string escapeChar(char quote, char c)
    {
      switch (c)
      {
        case '\0':
          return "\\000";
        case '\b':
          return "\\b";
        case '\t':
          return "\\t";
        case '\n':
          return "\\n";
        case '\r':
          return "\\r";
        case '\\':
          return "\\\\";
      }
      // Only the active delimiter is escaped, so a double quote stays bare inside a char literal
      // and a single quote stays bare inside a string.
      if (c == quote)
        return "\\" + c.ToString();
      if (char.IsControl(c))
        return "\\u" + string.Format(CultureInfo.InvariantCulture, "{0:X4}", (int)c);
      return c.ToString();
    }

    /// <summary>
    /// Wraps the text in double quotes and escapes each character; the initial capacity covers the
    /// two quotes, and escapes grow the builder as needed.
    /// </summary>
    internal static string formatString(string s)
    {
      StringBuilder builder = new StringBuilder(s.Length + 2);
      builder.Append('"');
      for (int i = 0; i < s.Length; i++)
        builder.Append(escapeChar('"', s[i]));
      return builder.Append('"').ToString();
    }

    /// <summary>
    /// Makes round-trip number text read as an F# float: if it has no '.', no exponent and none of
    /// the letters n, N or i (as in NaN or Infinity), ".0" is appended. Example: "3" becomes "3.0",
    /// while "1E+20" and "2.5" are left as they are.
    /// </summary>
    internal static string formatFloat(string text)
    {
      if (text.IndexOfAny(new char[] { '.', 'E', 'e', 'n', 'N', 'i' }) >= 0)
        return text;
      return text + ".0";
    }

    /// <summary>
    /// Formats an integer as "0x" plus a fixed width of two digits per byte, so negatives appear in
    /// two's complement: -1 as int gives "0xffffffff", 10 as byte gives "0x0a". Native integers are
    /// widened to 64 bits and always show 16 digits. Any non-integer value gives None.
    /// </summary>
    internal static FSharpOption<string> formatHex(object value)
    {
      CultureInfo culture = CultureInfo.InvariantCulture;
      string digits;
      if (value is int int32Value)
        digits = int32Value.ToString("x8", culture);
      else if (value is long int64Value)
        digits = int64Value.ToString("x16", culture);
      else if (value is short int16Value)
        digits = int16Value.ToString("x4", culture);
      else if (value is sbyte sbyteValue)
        digits = sbyteValue.ToString("x2", culture);
      else if (value is byte byteValue)
        digits = byteValue.ToString("x2", culture);
      else if (value is ushort uint16Value)
        digits = uint16Value.ToString("x4", culture);
      else if (value is uint uint32Value)
        digits = uint32Value.ToString("x8", culture);
      else if (value is ulong uint64Value)
        digits = uint64Value.ToString("x16", culture);
      else if (value is IntPtr nativeValue)
        digits = nativeValue.ToInt64().ToString("x16", culture);
      else if (value is UIntPtr unsignedNativeValue)
        digits = unsignedNativeValue.ToUInt64().ToString("x16", culture);
      else
        digits = null;
      if (digits == null)
        return null;
      return FSharpOption<string>.Some("0x" + digits);
    }

    /// <summary>
    /// Produces F# literal text for a host value with its type suffix, such as 3L, 7uy, 2.5f, 1.5M
    /// or 'a'. When hex is requested and formatHex recognizes the value, hex text without a suffix
    /// is returned instead. Values of other types give None, which callers use to choose another
    /// display.
    /// </summary>
    internal static FSharpOption<string> formatPrimitive(bool hex, object value)
    {
      CultureInfo culture = CultureInfo.InvariantCulture;
      // Hex only applies to integer types; floats, chars, strings and the rest fall through to the
      // decimal forms even when hex is on.
      FSharpOption<string> hexText = hex ? formatHex(value) : null;
      if (hexText != null)
        return hexText;
      if (value is int int32Value)
        return FSharpOption<string>.Some(int32Value.ToString(culture));
      if (value is long int64Value)
        return FSharpOption<string>.Some(int64Value.ToString(culture) + "L");
      if (value is short int16Value)
        return FSharpOption<string>.Some(int16Value.ToString(culture) + "s");
      if (value is sbyte sbyteValue)
        return FSharpOption<string>.Some(sbyteValue.ToString(culture) + "y");
      if (value is byte byteValue)
        return FSharpOption<string>.Some(byteValue.ToString(culture) + "uy");
      if (value is ushort uint16Value)
        return FSharpOption<string>.Some(uint16Value.ToString(culture) + "us");
      if (value is uint uint32Value)
        return FSharpOption<string>.Some(uint32Value.ToString(culture) + "u");
      if (value is ulong uint64Value)
        return FSharpOption<string>.Some(uint64Value.ToString(culture) + "UL");
      if (value is IntPtr nativeValue)
        return FSharpOption<string>.Some(nativeValue.ToString() + "n");
      if (value is UIntPtr unsignedNativeValue)
        return FSharpOption<string>.Some(unsignedNativeValue.ToString() + "un");
      // Double special values map to the F# names nan, infinity and -infinity; finite values use
      // the round-trip "R" format so 0.1 prints as "0.1" and 1.0 as "1" then "1.0" via
      // formatFloat.
      if (value is double doubleValue)
      {
        if (double.IsNaN(doubleValue))
          return FSharpOption<string>.Some("nan");
        if (double.IsPositiveInfinity(doubleValue))
          return FSharpOption<string>.Some("infinity");
        if (double.IsNegativeInfinity(doubleValue))
          return FSharpOption<string>.Some("-infinity");
        return FSharpOption<string>.Some(formatFloat(doubleValue.ToString("R", culture)));
      }
      // Single-precision values mirror the double rules with an "f" suffix, and their special
      // names end in "f" as well.
      if (value is float singleValue)
      {
        if (float.IsNaN(singleValue))
          return FSharpOption<string>.Some("nanf");
        if (float.IsPositiveInfinity(singleValue))
          return FSharpOption<string>.Some("infinityf");
        if (float.IsNegativeInfinity(singleValue))
          return FSharpOption<string>.Some("-infinityf");
        return FSharpOption<string>.Some(formatFloat(singleValue.ToString("R", culture)) + "f");
      }
      if (value is decimal decimalValue)
        return FSharpOption<string>.Some(decimalValue.ToString(culture) + "M");
      if (value is bool boolValue)
        return FSharpOption<string>.Some(boolValue ? "true" : "false");
      if (value is char charValue)
        return FSharpOption<string>.Some("'" + escapeChar('\'', charValue) + "'");
      if (value is string stringValue)
        return FSharpOption<string>.Some(formatString(stringValue));
      return null;
    }

    /// <summary>
    /// Gives the bare suffix formatPrimitive appends for each integer type ("" for int) and None
    /// for non-integers; tryPrimitiveColumns relies on these matching exactly so it can cut the
    /// suffix back off.
    /// </summary>
    internal static FSharpOption<string> integerSuffix(object value)
    {
      if (value is int)
        return FSharpOption<string>.Some("");
      if (value is long)
        return FSharpOption<string>.Some("L");
      if (value is short)
        return FSharpOption<string>.Some("s");
      if (value is sbyte)
        return FSharpOption<string>.Some("y");
      if (value is byte)
        return FSharpOption<string>.Some("uy");
      if (value is ushort)
        return FSharpOption<string>.Some("us");
      if (value is uint)
        return FSharpOption<string>.Some("u");
      if (value is ulong)
        return FSharpOption<string>.Some("UL");
      if (value is IntPtr)
        return FSharpOption<string>.Some("n");
      if (value is UIntPtr)
        return FSharpOption<string>.Some("un");
      return null;
    }

    /// <summary>
    /// Builds two texts for a primitive value: the first without the integer suffix, the second as
    /// a full literal. Non-integer primitives get the same text twice. Example: 5L gives ("5",
    /// "5L"); with hex, 255uy gives ("0xff", "0xffuy"). Null, error, untyped and enum values give
    /// None.
    /// </summary>
    internal static FSharpOption<Tuple<string, string>> tryPrimitiveColumns(bool hex, IValue v)
    {
      if (v.IsNull || isError(v) || v.Type == null || v.Type.IsEnum)
        return null;
      object value = v.HostValue;
      // Formatted without hex on purpose; hex is applied separately below so the suffix can be
      // added to it.
      FSharpOption<string> formatted = formatPrimitive(false, value);
      FSharpOption<string> suffix = integerSuffix(value);
      if (formatted == null)
        return null;
      if (suffix == null)
        return FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(formatted.Value, formatted.Value));
      FSharpOption<string> hexText = hex ? formatHex(value) : null;
      if (hexText != null)
        return FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(hexText.Value, hexText.Value + suffix.Value));
      string text = formatted.Value;
      // Strips the suffix by length: "42us" minus the two-character suffix gives "42", and for int
      // the empty suffix leaves the text whole.
      return FSharpOption<Tuple<string, string>>.Some(new Tuple<string, string>(text.Substring(0, text.Length - suffix.Value.Length), text));
    }

    internal static string join(string separator, IEnumerable<string> parts)
    {
      return string.Join(separator, parts);
    }

    /// <summary>
    /// Appends a "..." element when truncated, so a joined preview reads like "[1; 2; ...]".
    /// </summary>
    internal static FSharpList<string> withMore(bool truncated, FSharpList<string> items)
    {
      if (truncated)
        return ListModule.Append<string>(items, FSharpList<string>.Cons("...", FSharpList<string>.Empty));
      return items;
    }

    /// <summary>
    /// True for a union value whose current case carries fields, or an exception record with
    /// fields. preview uses this to parenthesize a single field argument, giving "Some (Some 1)"
    /// rather than "Some Some 1". Null and error values give false.
    /// </summary>
    internal static bool isUnionWithFields(IValue v)
    {
      if (v.IsNull || isError(v))
        return false;
      FSharpTypes.Shape shape = FSharpTypes.shape(v.Type);
      switch (shape.Tag)
      {
        case FSharpTypes.Shape.Tags.UnionShape:
          {
            FSharpOption<FSharpTypes.UnionCase> found = unionCase(((FSharpTypes.Shape.UnionShape)shape).Item, v);
            if (found == null)
              return false;
            return !FSharpTypes.unionCaseFields(v.Type, found.Value).IsEmpty;
          }
        case FSharpTypes.Shape.Tags.RecordShape:
          if (((FSharpTypes.Shape.RecordShape)shape).Item.Tag == FSharpTypes.RecordKind.Tags.ExceptionRecord)
            return !FSharpTypes.recordFields(v.Type).IsEmpty;
          return false;
        default:
          return false;
      }
    }

    /// <summary>
    /// Previews values that FSharpTypes.seqType treats as sequences without enumerating them. Range
    /// enumerators are expanded into up to maxItems literal items, as in "seq [1; 2; 3; ...]";
    /// every other sequence shows as "seq [...]". Non-sequences give None.
    /// </summary>
    internal static FSharpOption<string> trySeqPreview(FSharpValues.Options options, IValue v)
    {
      if (v.IsNull || isError(v) || FSharpTypes.seqType(v.Type) == null)
        return null;
      FSharpOption<Tuple<FSharpList<object>, bool>> range = rangeItems(options.maxItems, v);
      if (range != null)
      {
        bool truncated = range.Value.Item2;
        FSharpList<object> items = range.Value.Item1;
        FSharpFunc<object, string> itemText = new FSharpValues.SeqItemPreview(options);
        return FSharpOption<string>.Some("seq [" + string.Join("; ", (IEnumerable<string>)withMore(truncated, ListModule.Map<object, string>(itemText, items))) + "]");
      }
      return FSharpOption<string>.Some("seq [...]");
    }

    /// <summary>
    /// Renders one value as F# text at the given depth. The loop only serves created lazy values:
    /// their inner value replaces v and is rendered at the same depth without recursion. Leaf
    /// shapes (unit, function, bigint, lazy, other) are rendered at any depth; container shapes
    /// become "..." once depth reaches maxDepth. Nested elements go through elementPreview, which
    /// adds one to depth.
    /// </summary>
    internal static string preview(FSharpValues.Options options, int depth, FSharpOption<IType> declared, IValue v)
    {
      while (true)
      {
        // Curried element renderer fixed to this depth; callers apply a declared type first and
        // then each element.
        FSharpFunc<FSharpOption<IType>, FSharpFunc<IValue, string>> itemPreview = new FSharpValues.ElementPreviewer(options, depth);
        // An error value shows its message in angle brackets, such as "<message>", instead of
        // failing the whole preview.
        if (isError(v))
          return "<" + v.Error + ">";
        if (v.IsNull)
        {
          // A null value is read through its declared type: unit shows "()" and a union with a
          // null case shows that case's name; everything else shows "null".
          if (declared != null)
          {
            FSharpTypes.Shape declaredShape = FSharpTypes.shape(declared.Value);
            if (declaredShape.Tag == FSharpTypes.Shape.Tags.UnitShape)
              return "()";
            if (declaredShape is FSharpTypes.Shape.UnionShape nullableUnion && nullableUnion.Item.NullCase != null)
              return nullableUnion.Item.NullCase.Value.Name;
          }
          return "null";
        }
        FSharpTypes.Shape shape = FSharpTypes.shape(v.Type);
        switch (shape.Tag)
        {
          case FSharpTypes.Shape.Tags.UnitShape:
            return "()";
          case FSharpTypes.Shape.Tags.FunctionShape:
            return "<fun:" + v.Type.Name + ">";
          case FSharpTypes.Shape.Tags.BigIntegerShape:
            {
              // A readable bigint prints with an "I" suffix, for example 12345 becomes "12345I";
              // an unreadable one uses the default display.
              FSharpOption<BigInteger> big = bigintValue(v);
              if (big == null)
                return v.FallbackDisplay();
              return big.Value.ToString(CultureInfo.InvariantCulture) + "I";
            }
          case FSharpTypes.Shape.Tags.LazyShape:
            {
              IType valueType = ((FSharpTypes.Shape.LazyShape)shape).value;
              FSharpOption<FSharpValues.LazyState> state = lazyState(v);
              if (state == null)
                return v.FallbackDisplay();
              if (state.Value is FSharpValues.LazyState._NotCreated)
                return "<unevaluated>";
              if (state.Value is FSharpValues.LazyState._Faulted)
                return "<faulted>";
              // The computed value is rendered next, with the lazy's value type as the declared
              // type so a null inner value can still print as "()" or as a null case.
              v = ((FSharpValues.LazyState.Created)state.Value).item;
              declared = FSharpOption<IType>.Some(valueType);
              continue;
            }
          case FSharpTypes.Shape.Tags.OtherShape:
            {
              // Both forms are computed, but primitive text wins when present and the type is not
              // an enum; enums and other non-primitives fall to the sequence form and then to the
              // default display.
              FSharpOption<string> primitive = formatPrimitive(options.hex, v.HostValue);
              FSharpOption<string> sequence = trySeqPreview(options, v);
              if (primitive != null && !v.Type.IsEnum)
                return primitive.Value;
              if (sequence != null)
                return sequence.Value;
              return v.FallbackDisplay();
            }
          default:
            break;
        }
        // Example with maxDepth 2: a top-level list is at depth 0, a nested list inside it at 1,
        // and lists nested one level further at 2 render as "...".
        if (depth >= options.maxDepth)
          return "...";
        switch (shape.Tag)
        {
          case FSharpTypes.Shape.Tags.ListShape:
            {
              IType element = ((FSharpTypes.Shape.ListShape)shape).element;
              Tuple<FSharpList<IValue>, bool> list = listItems(options.maxItems, v);
              // Example with maxItems 3: the list [1; 2; 3; 4] renders as "[1; 2; 3; ...]".
              return "[" + string.Join("; ", (IEnumerable<string>)withMore(list.Item2, ListModule.Map<IValue, string>(itemPreview.Invoke(FSharpOption<IType>.Some(element)), list.Item1))) + "]";
            }
          case FSharpTypes.Shape.Tags.ArrayShape:
            {
              IType element = ((FSharpTypes.Shape.ArrayShape)shape).element;
              int length = v.ArrayLength;
              // Only the first min(length, maxItems) elements are read, so a huge array costs no
              // more than maxItems element reads.
              int shown = length < options.maxItems ? length : options.maxItems;
              List<string> parts = new List<string>();
              for (int i = 0; i < shown; i++)
                parts.Add(elementPreview(options, depth, FSharpOption<IType>.Some(element), v.Element(i)));
              // Truncation is derived from the length alone, so "..." appears exactly when the
              // array holds more than shown.
              return "[|" + string.Join("; ", (IEnumerable<string>)withMore(v.ArrayLength > shown, ListModule.OfSeq<string>(parts))) + "|]";
            }
          case FSharpTypes.Shape.Tags.TupleShape:
            {
              bool isStruct = ((FSharpTypes.Shape.TupleShape)shape).isStruct;
              FSharpList<IType> types = FSharpTypes.tupleTypes(v.Type);
              // Each item gets the declared type at its position when tupleTypes has one; a
              // missing position gives no declared type.
              FSharpList<string> parts = ListModule.MapIndexed<IValue, string>(new FSharpValues.TupleItemPreview(options, depth, types), tupleItems(v));
              string text = string.Join(", ", (IEnumerable<string>)parts);
              if (isStruct)
                return "struct (" + text + ")";
              return "(" + text + ")";
            }
          case FSharpTypes.Shape.Tags.UnionShape:
            {
              FSharpTypes.UnionInfo union = ((FSharpTypes.Shape.UnionShape)shape).Item;
              FSharpOption<FSharpTypes.UnionCase> found = unionCase(union, v);
              if (found == null)
                return v.FallbackDisplay();
              FSharpTypes.UnionCase @case = found.Value;
              FSharpList<FSharpTypes.ShapeField> fields = FSharpTypes.unionCaseFields(v.Type, @case);
              // A case without fields prints only its name, such as "None".
              if (fields.IsEmpty)
                return @case.Name;
              // A single field prints after the case name with a space, as in "Some 1", and is
              // parenthesized only when the field is itself a fielded union or exception.
              if (fields.Tail.IsEmpty)
              {
                FSharpTypes.ShapeField field = fields.Head;
                IValue fieldValue = v.Field(field.BackingField);
                string text = elementPreview(options, depth, FSharpOption<IType>.Some(field.Type), fieldValue);
                if (isUnionWithFields(fieldValue))
                  return @case.Name + " (" + text + ")";
                return @case.Name + " " + text;
              }
              // Several fields print as a parenthesized, comma-separated group after the case
              // name, as in "Case (1, 2)".
              FSharpList<string> parts = ListModule.Map<FSharpTypes.ShapeField, string>(new FSharpValues.CaseFieldPreview(options, depth, v), fields);
              return @case.Name + " (" + string.Join(", ", (IEnumerable<string>)parts) + ")";
            }
          case FSharpTypes.Shape.Tags.RecordShape:
            {
              FSharpTypes.RecordKind kind = ((FSharpTypes.Shape.RecordShape)shape).Item;
              FSharpList<FSharpTypes.ShapeField> fields = FSharpTypes.recordFields(v.Type);
              FSharpList<Tuple<FSharpTypes.ShapeField, string>> pairs = ListModule.Map<FSharpTypes.ShapeField, Tuple<FSharpTypes.ShapeField, string>>(new FSharpValues.RecordFieldPreview(options, depth, v), fields);
              switch (kind.Tag)
              {
                case FSharpTypes.RecordKind.Tags.AnonymousRecord:
                  // Anonymous records print as "{| A = 1; B = 2 |}" with field names.
                  return "{| " + string.Join("; ", (IEnumerable<string>)ListModule.Map<Tuple<FSharpTypes.ShapeField, string>, string>(FSharpValues.AnonymousFieldText.Instance, pairs)) + " |}";
                case FSharpTypes.RecordKind.Tags.ExceptionRecord:
                  // An exception without fields shows only its type name; with fields they appear
                  // positionally without names, as in "Name (1, \"x\")".
                  if (pairs.IsEmpty)
                    return v.Type.Name;
                  return v.Type.Name + " (" + string.Join(", ", (IEnumerable<string>)ListModule.Map<Tuple<FSharpTypes.ShapeField, string>, string>(FSharpValues.PositionalField.Instance, pairs)) + ")";
                default:
                  // Plain records print as "{ A = 1; B = 2 }".
                  return "{ " + string.Join("; ", (IEnumerable<string>)ListModule.Map<Tuple<FSharpTypes.ShapeField, string>, string>(FSharpValues.RecordFieldText.Instance, pairs)) + " }";
              }
            }
          case FSharpTypes.Shape.Tags.MapShape:
            {
              // Entries are read with their values and each prints as a key-value pair, giving
              // text such as "map [(1, \"a\"); (2, \"b\"); ...]".
              Tuple<FSharpList<Tuple<IValue, FSharpOption<IValue>>>, bool> tree = treeItems(options.maxItems, v, true);
              FSharpList<IType> args = v.Type.GenericArguments;
              FSharpList<string> parts = ListModule.Map<Tuple<IValue, FSharpOption<IValue>>, string>(new FSharpValues.MapEntryPreview(options, depth, args), tree.Item1);
              return "map [" + string.Join("; ", (IEnumerable<string>)withMore(tree.Item2, parts)) + "]";
            }
          case FSharpTypes.Shape.Tags.SetShape:
          // Sets and any shape not matched above take this branch, rendering the first generic
          // argument's values as "set [1; 2; ...]".
          default:
            {
              Tuple<FSharpList<Tuple<IValue, FSharpOption<IValue>>>, bool> tree = treeItems(options.maxItems, v, false);
              IType element = v.Type.GenericArguments[0];
              FSharpFunc<IValue, string> itemText = itemPreview.Invoke(FSharpOption<IType>.Some(element));
              return "set [" + string.Join("; ", (IEnumerable<string>)withMore(tree.Item2, ListModule.Map<Tuple<IValue, FSharpOption<IValue>>, string>(new FSharpValues.SetItemPreview(itemText), tree.Item1))) + "]";
            }
        }
      }
    }

    /// <summary>
    /// Decides whether a custom preview applies and returns it, or None so the caller keeps its own
    /// display. Nulls qualify only when declared as unit or as a union with a null case; error
    /// values and other-shaped values never do; lazy and bigint values only when they can be read.
    /// The text is cut to maxLength and marked with "...": maxLength 5 turns "[1; 2; 3]" into "[1;
    /// 2...".
    /// </summary>
    internal static FSharpOption<string> tryPreview(FSharpValues.Options options, FSharpOption<IType> declared, IValue v)
    {
      bool show;
      if (v.IsNull)
      {
        show = false;
        if (declared != null)
        {
          FSharpTypes.Shape declaredShape = FSharpTypes.shape(declared.Value);
          if (declaredShape.Tag == FSharpTypes.Shape.Tags.UnitShape)
            show = true;
          else if (declaredShape is FSharpTypes.Shape.UnionShape nullableUnion && nullableUnion.Item.NullCase != null)
            show = true;
        }
      }
      else if (isError(v))
      {
        show = false;
      }
      else
      {
        switch (FSharpTypes.shape(v.Type).Tag)
        {
          case FSharpTypes.Shape.Tags.LazyShape:
            show = lazyState(v) != null;
            break;
          case FSharpTypes.Shape.Tags.BigIntegerShape:
            show = bigintValue(v) != null;
            break;
          case FSharpTypes.Shape.Tags.OtherShape:
            show = false;
            break;
          default:
            show = true;
            break;
        }
      }
      if (show)
      {
        // Rendering starts at depth 0, so maxDepth counts nesting levels below the value itself.
        string text = preview(options, 0, declared, v);
        string shown;
        if (text.Length > options.maxLength)
          shown = text.Substring(0, options.maxLength) + "...";
        else
          shown = text;
        return FSharpOption<string>.Some(shown);
      }
      return null;
    }

    /// <summary>
    /// The declared type, when known, names the value; otherwise the runtime type as mapped by
    /// displayType is used.
    /// </summary>
    internal static string typeNameOf(FSharpOption<IType> declared, IValue v)
    {
      if (declared != null)
        return FSharpTypes.typeName(declared.Value);
      return FSharpTypes.typeName(FSharpTypes.displayType(v.Type));
    }

    /// <summary>
    /// True when a type, after stripping array layers, lives in a namespace starting with
    /// Microsoft.FSharp or has any generic argument that does, checked recursively. Generic
    /// parameters give false. Example: an array of FSharpList&lt;int&gt; unwraps to FSharpList in
    /// Microsoft.FSharp.Collections and gives true.
    /// </summary>
    internal static bool mentionsFSharpCore(IType t)
    {
      while (true)
      {
        if (t.IsGenericParameter)
          return false;
        if (!t.IsArray)
          break;
        t = t.ElementType;
      }
      if (t.Namespace != null && t.Namespace.StartsWith("Microsoft.FSharp"))
        return true;
      return ListModule.Exists<IType>(FSharpValues.ArgumentMentionsFSharpCore.Instance, t.GenericArguments);
    }

    /// <summary>
    /// The full type names treated as primitives, held in the startup holder and used by
    /// isPrimitiveType.
    /// </summary>
    internal static FSharpSet<string> primitiveTypes
    {
      get { return StartupCode.ExpressionEvaluator.FSharpValues.PrimitiveTypeNames; }
    }

    /// <summary>
    /// Strips array layers and checks the innermost element type's full name against
    /// primitiveTypes; generic parameters give false.
    /// </summary>
    internal static bool isPrimitiveType(IType t)
    {
      while (true)
      {
        if (t.IsGenericParameter)
          return false;
        if (!t.IsArray)
          break;
        t = t.ElementType;
      }
      return primitiveTypes.Contains(t.FullName);
    }

    /// <summary>
    /// Chooses the text for the type column, or None to leave it to the caller. With no declared
    /// type, a given F# name wins, then the runtime type if it is a sequence or showsType accepts
    /// it. With a declared type and a null value, the declared name is used when an F# name was
    /// given or showsType accepts it. Otherwise the column is shown only if something is F#-related
    /// or a sequence, and it reads "declared {actual}" when the two types differ.
    /// </summary>
    internal static FSharpOption<string> csharpTypeColumn(FSharpOption<string> fsharpName, FSharpOption<IType> declared, IValue v)
    {
      bool isSeq = !v.IsNull && FSharpTypes.seqType(v.Type) != null;
      FSharpOption<IType> actual = v.IsNull ? null : FSharpOption<IType>.Some(FSharpTypes.displayType(v.Type));
      if (declared == null)
      {
        if (fsharpName != null)
          return fsharpName;
        if (actual != null && (isSeq || showsType(actual.Value)))
          return FSharpOption<string>.Some(FSharpTypes.typeName(actual.Value));
        return null;
      }
      IType declaredType = declared.Value;
      if (actual == null)
      {
        if (fsharpName != null || showsType(declaredType))
          return FSharpOption<string>.Some(declaredName(fsharpName, declaredType));
        return null;
      }
      IType actualType = actual.Value;
      // When no F# name was given, the value is not a sequence, and neither type passes showsType,
      // the column is left to the caller.
      if (!(fsharpName != null || isSeq || showsType(declaredType) || showsType(actualType)))
        return null;
      // The actual type is omitted when the native types are equal, when both render to the same
      // name, or when the declared type is Nullable`1.
      if (declaredType.Native.Equals(actualType.Native) || string.Equals(FSharpTypes.typeName(declaredType), FSharpTypes.typeName(actualType)) || string.Equals(declaredType.DefinitionName, "System.Nullable`1"))
        return FSharpOption<string>.Some(declaredName(fsharpName, declaredType));
      return FSharpOption<string>.Some(declaredName(fsharpName, declaredType) + " {" + FSharpTypes.typeName(actualType) + "}");
    }

    /// <summary>
    /// Builds a child that cannot be edited; editable turns that on afterwards where allowed.
    /// </summary>
    internal static FSharpValues.Child child(string name, FSharpOption<IType> declared, FSharpOption<string> fullName, Lazy<IValue> value)
    {
      return new FSharpValues.Child(name, value, declared, fullName, false);
    }

    /// <summary>
    /// Marks a child editable only when it has a full name; a child without one stays read-only
    /// even when passed through here.
    /// </summary>
    internal static FSharpValues.Child editable(FSharpValues.Child c)
    {
      return new FSharpValues.Child(c.name, c.value, c.declaredType, c.fullName, c.fullName != null);
    }

    /// <summary>
    /// Lists a value's children in a paged form. Arrays are paged lazily: each index builds its
    /// Child on request and the element is read only when its Value is forced, so a long array is
    /// not walked up front. Other shapes build a full list through childrenOf and wrap it. Null and
    /// error values give None.
    /// </summary>
    internal static FSharpOption<FSharpValues.Paged<FSharpValues.Child>> tryChildPages(FSharpValues.Options options, FSharpOption<string> parentFullName, IValue v)
    {
      if (v.IsNull || isError(v))
        return null;
      FSharpTypes.Shape shape = FSharpTypes.shape(v.Type);
      if (shape.Tag == FSharpTypes.Shape.Tags.ArrayShape)
      {
        IType element = ((FSharpTypes.Shape.ArrayShape)shape).element;
        FSharpFunc<int, FSharpValues.Child> item = new FSharpValues.ArrayElementChild(parentFullName, v, element);
        return FSharpOption<FSharpValues.Paged<FSharpValues.Child>>.Some(new FSharpValues.Paged<FSharpValues.Child>(v.ArrayLength, item));
      }
      FSharpOption<FSharpList<FSharpValues.Child>> children = childrenOf(options, parentFullName, v, shape);
      if (children == null)
        return null;
      return FSharpOption<FSharpValues.Paged<FSharpValues.Child>>.Some(FSharpValues.Paged.ofList<FSharpValues.Child>(children.Value));
    }

    /// <summary>
    /// Expands every page into a list; for an array this creates one Child per element, though each
    /// element's value is still read lazily.
    /// </summary>
    internal static FSharpOption<FSharpList<FSharpValues.Child>> tryChildren(FSharpValues.Options options, FSharpOption<string> parentFullName, IValue v)
    {
      FSharpOption<FSharpValues.Paged<FSharpValues.Child>> pages = tryChildPages(options, parentFullName, v);
      if (pages == null)
        return null;
      FSharpValues.Paged<FSharpValues.Child> paged = pages.Value;
      return FSharpOption<FSharpList<FSharpValues.Child>>.Some(ListModule.Initialize<FSharpValues.Child>(paged.count, paged.item));
    }

    /// <summary>
    /// Null and error values never report children; other values are checked by shape in
    /// hasChildrenOf.
    /// </summary>
    internal static bool hasChildren(IValue v)
    {
      if (!v.IsNull && !isError(v))
        return hasChildrenOf(v);
      return false;
    }

    /// <summary>
    /// True for the shapes whose preview differs from their raw fields, so a raw view is worth
    /// offering; null values give false.
    /// </summary>
    internal static bool hasRawView(IValue v)
    {
      if (v.IsNull)
        return false;
      switch (FSharpTypes.shape(v.Type).Tag)
      {
        case FSharpTypes.Shape.Tags.UnionShape:
        case FSharpTypes.Shape.Tags.RecordShape:
        case FSharpTypes.Shape.Tags.FunctionShape:
        case FSharpTypes.Shape.Tags.MapShape:
        case FSharpTypes.Shape.Tags.SetShape:
        case FSharpTypes.Shape.Tags.LazyShape:
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Walks list cells through "head" and "tail" fields, accumulating reversed and reversing at
    /// the end. A cell whose tail is null or unreadable ends the list and its head is not read.
    /// Example [1; 2; 3] with max 2: cells one and two add 1 and 2, then the third cell still has a
    /// tail while n equals 2, so the result is [1; 2] marked truncated. With max 3 it adds 3 and
    /// stops at the end cell, not truncated.
    /// </summary>
    internal static Tuple<FSharpList<IValue>, bool> listLoop(int max, IValue node, FSharpList<IValue> acc, int n)
    {
      while (true)
      {
        IValue tail = node.Field("tail");
        if (isError(tail) || tail.IsNull)
          return new Tuple<FSharpList<IValue>, bool>(ListModule.Reverse<IValue>(acc), false);
        // The end test runs before the limit test, so a list of exactly max items is not marked
        // truncated.
        if (n == max)
          return new Tuple<FSharpList<IValue>, bool>(ListModule.Reverse<IValue>(acc), true);
        acc = FSharpList<IValue>.Cons(node.Field("head"), acc);
        n = n + 1;
        node = tail;
      }
    }

    /// <summary>
    /// Traverses a map or set tree in order: left subtree, the node's key, then the right subtree,
    /// with the right branch handled by the loop instead of a recursive call. Nodes whose type has
    /// no "left" field are leaves and return after their key. Once the shared flag is set, every
    /// pending level returns at its next check.
    /// </summary>
    internal static void walkTree(int max, bool withValue, List<Tuple<IValue, FSharpOption<IValue>>> items, FSharpRef<bool> truncated, IValue node)
    {
      while (true)
      {
        if (truncated.Value || node.IsNull || isError(node))
          return;
        // The node's runtime type decides whether it has branches, so leaf and branch nodes of the
        // same tree can differ in layout.
        bool hasBranches = Types.tryField(node.Type, "left") != null;
        if (hasBranches)
          walkTree(max, withValue, items, truncated, node.Field("left"));
        // A node reached with the list already full sets truncated instead of being added. Example
        // with max 2 and keys 1, 2, 3: 1 and 2 are added, and reaching 3 marks truncated.
        if (items.Count == max)
        {
          truncated.Value = true;
        }
        else
        {
          IValue key = node.Field("k");
          // The value slot is filled only when withValue is set; set entries carry None there.
          FSharpOption<IValue> value = withValue ? FSharpOption<IValue>.Some(node.Field("v")) : null;
          items.Add(new Tuple<IValue, FSharpOption<IValue>>(key, value));
        }
        if (!hasBranches)
          return;
        node = node.Field("right");
      }
    }

    /// <summary>
    /// Reads a field's host value, giving None both when the field cannot be read and when its host
    /// value is null.
    /// </summary>
    internal static FSharpOption<object> tryHostField(IValue v, string name)
    {
      IValue field = v.Field(name);
      if (isError(field))
        return null;
      object value = field.HostValue;
      if (value == null)
        return null;
      return FSharpOption<object>.Some(value);
    }

    /// <summary>
    /// Converts a range bound to decimal: char by its code point, and integral types by their type
    /// codes from SByte through UInt64. Floating and decimal values give None, so such ranges are
    /// not expanded.
    /// </summary>
    internal static FSharpOption<decimal> toDecimal(object o)
    {
      if (o is char c)
        return FSharpOption<decimal>.Some(Convert.ToDecimal((int)c));
      TypeCode code = Type.GetTypeCode(o.GetType());
      if (code >= TypeCode.SByte && code <= TypeCode.UInt64)
        return FSharpOption<decimal>.Some(Convert.ToDecimal(o));
      return null;
    }

    /// <summary>
    /// Converts a decimal back to the type of sample; chars go through int because Convert does not
    /// change decimals to char.
    /// </summary>
    internal static object fromDecimal(object sample, decimal n)
    {
      if (sample is char)
        return (object)(char)(int)n;
      return Convert.ChangeType(n, sample.GetType(), CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Expands a numeric range. The step defaults to 1 when there is no step field; a zero or
    /// unconvertible step or bound gives None. Arithmetic is done in decimal, which holds every
    /// value of the integral types accepted, including the full Int64 and UInt64 ranges. The count
    /// is floor(span / step) + 1, or 0 when the span and step point opposite ways. Example: start
    /// 1, stop 10, step 3 gives span 9, count 4, items 1, 4, 7, 10.
    /// </summary>
    internal static FSharpOption<Tuple<FSharpList<object>, bool>> rangeFrom(int max, IValue v, object stop, object start)
    {
      FSharpOption<object> stepField = tryHostField(v, "step");
      FSharpOption<decimal> step = stepField != null ? toDecimal(stepField.Value) : FSharpOption<decimal>.Some(1m);
      FSharpOption<decimal> first = toDecimal(start);
      FSharpOption<decimal> last = toDecimal(stop);
      if (first == null || last == null || step == null || step.Value == 0m)
        return null;
      decimal by = step.Value;
      decimal span = last.Value - first.Value;
      decimal count;
      // A descending span with a positive step, such as 5 to 1 by 1, gives span -4 times sign 1
      // below zero and so no items.
      if (span * Convert.ToDecimal(Math.Sign(by)) < 0m)
        count = 0m;
      else
        count = decimal.Floor(span / by) + 1m;
      decimal limit = Convert.ToDecimal(max);
      // shown is at most max, so the cast to int stays in range even for a very long range.
      int shown = (int)(count < limit ? count : limit);
      List<object> items = new List<object>();
      for (int i = 0; i < shown; i++)
        items.Add(fromDecimal(start, first.Value + Convert.ToDecimal(i) * by));
      // Truncated only when the full count exceeds the limit, so a range of exactly max items is
      // not marked.
      return FSharpOption<Tuple<FSharpList<object>, bool>>.Some(new Tuple<FSharpList<object>, bool>(ListModule.OfSeq<object>(items), count > limit));
    }

    /// <summary>
    /// Turns one magnitude word into bytes in BitConverter's order: four bytes for a uint, eight or
    /// four for a UIntPtr depending on pointer size, and any other value is converted to uint
    /// first.
    /// </summary>
    internal static byte[] wordBytes(IValue w)
    {
      object value = w.HostValue;
      if (value is uint word)
        return BitConverter.GetBytes(word);
      if (value is UIntPtr pointer)
      {
        if (UIntPtr.Size == 8)
          return BitConverter.GetBytes(pointer.ToUInt64());
        return BitConverter.GetBytes(pointer.ToUInt32());
      }
      return BitConverter.GetBytes(Convert.ToUInt32(value));
    }

    /// <summary>
    /// Reads a bigint from its sign and its magnitude words (little-endian); a small value has no
    /// words and is its sign. None when a part cannot be read or there are more than maxBigIntWords
    /// words.
    /// </summary>
    internal static FSharpOption<BigInteger> bigintValue(IValue v)
    {
      IValue sign = v.Field("_sign");
      IValue bits = v.Field("_bits");
      // The sign must be readable and have a host value; the word array may be null but not
      // unreadable.
      if (FSharpValues.IsNothing.Instance.Invoke(sign) || isError(bits))
        return null;
      int s = Convert.ToInt32(sign.HostValue);
      // With no word array the whole value sits in the sign field, so a sign of 42 with null words
      // reads as 42.
      if (bits.IsNull)
        return FSharpOption<BigInteger>.Some(new BigInteger(s));
      if (bits.ArrayLength > maxBigIntWords)
        return null;
      FSharpList<IValue> words = ListModule.Initialize<IValue>(bits.ArrayLength, FSharpFunc<int, IValue>.FromConverter(bits.Element));
      // Any unreadable or null word makes the whole value unreadable instead of yielding a wrong
      // number.
      if (ListModule.Exists<IValue>(FSharpValues.IsNothing.Instance, words))
        return null;
      // A trailing zero byte keeps the magnitude positive.
      BigInteger magnitude = new BigInteger(ArrayModule.Append<byte>(ArrayModule.Concat<byte>(ListModule.Map<IValue, byte[]>(FSharpFunc<IValue, byte[]>.FromConverter(wordBytes), words)), new byte[] { 0 }));
      // Example on a little-endian machine: words [1; 1] give bytes 01 00 00 00 01 00 00 00 plus
      // the trailing zero, which is 4294967297; a negative sign negates that magnitude.
      return FSharpOption<BigInteger>.Some(s < 0 ? BigInteger.Negate(magnitude) : magnitude);
    }

    /// <summary>
    /// The single place depth grows: every nested element is rendered one level deeper than its
    /// container.
    /// </summary>
    internal static string elementPreview(FSharpValues.Options options, int depth, FSharpOption<IType> declared, IValue v)
    {
      return preview(options, depth + 1, declared, v);
    }

    /// <summary>
    /// An F# name supplied by the caller wins over the name derived from the declared type.
    /// </summary>
    internal static string declaredName(FSharpOption<string> fsharpName, IType d)
    {
      if (fsharpName == null)
        return FSharpTypes.typeName(d);
      return fsharpName.Value;
    }

    /// <summary>
    /// A type earns a shown type column when it involves F# core types or is a primitive.
    /// </summary>
    internal static bool showsType(IType t)
    {
      if (mentionsFSharpCore(t))
        return true;
      return isPrimitiveType(t);
    }

    /// <summary>
    /// Without a parent expression no child expression can be built, so None passes through.
    /// </summary>
    internal static FSharpOption<string> fullNameAccess(FSharpOption<string> parentFullName, string name)
    {
      if (parentFullName == null)
        return null;
      return FSharpOption<string>.Some(FSharpValues.FullNames.memberAccess(parentFullName.Value, name));
    }

    /// <summary>
    /// Same rule as fullNameAccess, building parent[i] with the parent parenthesized if needed.
    /// </summary>
    internal static FSharpOption<string> fullNameIndex(FSharpOption<string> parentFullName, int i)
    {
      if (parentFullName == null)
        return null;
      return FSharpOption<string>.Some(FSharpValues.FullNames.index(parentFullName.Value, i));
    }

    /// <summary>
    /// Turns each field into a Child named after the field, with its value read lazily from the
    /// backing field and its full name produced by fullName from the field's index and the field.
    /// </summary>
    internal static FSharpList<FSharpValues.Child> fieldChildren(IValue v, FSharpList<FSharpTypes.ShapeField> fields, FSharpFunc<int, FSharpFunc<FSharpTypes.ShapeField, FSharpOption<string>>> fullName)
    {
      return ListModule.MapIndexed<FSharpTypes.ShapeField, FSharpValues.Child>(new FSharpValues.FieldChild(v, fullName), fields);
    }

    /// <summary>
    /// Builds the property path to item i of a System.Tuple, stepping into Rest for every seven
    /// items. Example i = 8 (the ninth item): one Rest step leaves i = 1, giving parent.Rest.Item2.
    /// </summary>
    internal static string tupleItemPath(string parent, int i)
    {
      while (i >= 7)
      {
        parent = FSharpValues.FullNames.memberAccess(parent, "Rest");
        i = i - 7;
      }
      int position = i + 1;
      return FSharpValues.FullNames.memberAccess(parent, "Item" + position.ToString((string)null, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Struct tuples are reached by a struct pattern over all items; reference tuples by the Item
    /// and Rest path.
    /// </summary>
    internal static string tupleItemFullName(bool isStruct, FSharpList<IValue> items, string p, int i)
    {
      if (isStruct)
        return FSharpValues.FullNames.structTupleItem(p, i, items.Length);
      return tupleItemPath(p, i);
    }

    /// <summary>
    /// Gives literal text for a map key so its entry can be written as parent[key]. Null, error and
    /// enum keys, NaN keys (which never equal themselves) and keys that formatPrimitive cannot
    /// format give None, and callers then fall back to a position-based expression.
    /// </summary>
    internal static FSharpOption<string> literalFullName(IValue k)
    {
      if (isError(k) || k.IsNull || k.Type.IsEnum)
        return null;
      object value = k.HostValue;
      if (value is double doubleValue && double.IsNaN(doubleValue))
        return null;
      if (value is float singleValue && float.IsNaN(singleValue))
        return null;
      return formatPrimitive(false, value);
    }

    /// <summary>
    /// Builds the child list for each shape. Arrays give None here because tryChildPages pages them
    /// itself; unit and bigint have no children. Lists, maps and sets stop at maxChildren entries
    /// without a "..." marker. Unions, records and lazy values expose fields or the computed Value
    /// with matching full names; shapes not listed give None.
    /// </summary>
    internal static FSharpOption<FSharpList<FSharpValues.Child>> childrenOf(FSharpValues.Options options, FSharpOption<string> parentFullName, IValue v, FSharpTypes.Shape shape)
    {
      switch (shape.Tag)
      {
        case FSharpTypes.Shape.Tags.UnitShape:
          return FSharpOption<FSharpList<FSharpValues.Child>>.Some(FSharpList<FSharpValues.Child>.Empty);
        case FSharpTypes.Shape.Tags.ArrayShape:
          return null;
        case FSharpTypes.Shape.Tags.FunctionShape:
          // Closure fields get no full name, so they can never be edited.
          return FSharpOption<FSharpList<FSharpValues.Child>>.Some(ListModule.Map<Field, FSharpValues.Child>(new FSharpValues.ClosureFieldChild(v), closureFields(v.Type)));
        case FSharpTypes.Shape.Tags.ListShape:
          {
            IType element = ((FSharpTypes.Shape.ListShape)shape).element;
            // The truncation flag is dropped; items beyond maxChildren are simply not listed.
            FSharpList<IValue> items = listItems(options.maxChildren, v).Item1;
            return FSharpOption<FSharpList<FSharpValues.Child>>.Some(ListModule.MapIndexed<IValue, FSharpValues.Child>(new FSharpValues.ListItemChild(parentFullName, element), items));
          }
        case FSharpTypes.Shape.Tags.TupleShape:
          {
            bool isStruct = ((FSharpTypes.Shape.TupleShape)shape).isStruct;
            FSharpList<IType> types = FSharpTypes.tupleTypes(v.Type);
            FSharpList<IValue> items = tupleItems(v);
            return FSharpOption<FSharpList<FSharpValues.Child>>.Some(ListModule.MapIndexed<IValue, FSharpValues.Child>(new FSharpValues.TupleItemChild(parentFullName, isStruct, types, items), items));
          }
        case FSharpTypes.Shape.Tags.UnionShape:
          {
            FSharpTypes.UnionInfo union = ((FSharpTypes.Shape.UnionShape)shape).Item;
            FSharpOption<FSharpTypes.UnionCase> found = unionCase(union, v);
            if (found == null)
              return null;
            FSharpTypes.UnionCase @case = found.Value;
            FSharpList<FSharpTypes.ShapeField> fields = FSharpTypes.unionCaseFields(v.Type, @case);
            // Option and value option fields are reached through their Value member rather than a
            // match expression.
            bool hasValueMember = string.Equals(union.Type.DefinitionName, "Microsoft.FSharp.Core.FSharpOption`1") || string.Equals(union.Type.DefinitionName, "Microsoft.FSharp.Core.FSharpValueOption`1");
            return FSharpOption<FSharpList<FSharpValues.Child>>.Some(fieldChildren(v, fields, new FSharpValues.UnionFieldFullName(parentFullName, union, @case, fields, hasValueMember)));
          }
        case FSharpTypes.Shape.Tags.RecordShape:
          {
            FSharpTypes.RecordKind kind = ((FSharpTypes.Shape.RecordShape)shape).Item;
            switch (kind.Tag)
            {
              case FSharpTypes.RecordKind.Tags.ExceptionRecord:
                {
                  FSharpList<FSharpTypes.ShapeField> fields = FSharpTypes.recordFields(v.Type);
                  return FSharpOption<FSharpList<FSharpValues.Child>>.Some(fieldChildren(v, fields, new FSharpValues.ExceptionFieldFullName(parentFullName, v, fields)));
                }
              case FSharpTypes.RecordKind.Tags.AnonymousRecord:
                return FSharpOption<FSharpList<FSharpValues.Child>>.Some(fieldChildren(v, FSharpTypes.recordFields(v.Type), new FSharpValues.AnonymousFieldFullName(parentFullName)));
              default:
                // Only plain record fields become editable, and only those with a full name;
                // union, exception and anonymous record fields stay read-only.
                return FSharpOption<FSharpList<FSharpValues.Child>>.Some(ListModule.Map<FSharpValues.Child, FSharpValues.Child>(FSharpValues.MakeEditable.Instance, fieldChildren(v, FSharpTypes.recordFields(v.Type), new FSharpValues.RecordFieldFullName(parentFullName))));
            }
          }
        case FSharpTypes.Shape.Tags.BigIntegerShape:
          return FSharpOption<FSharpList<FSharpValues.Child>>.Some(FSharpList<FSharpValues.Child>.Empty);
        case FSharpTypes.Shape.Tags.LazyShape:
          {
            IType valueType = ((FSharpTypes.Shape.LazyShape)shape).value;
            FSharpOption<FSharpValues.LazyState> state = lazyState(v);
            if (state == null)
              return null;
            // An unevaluated or faulted lazy lists no children, so its value is never forced here.
            FSharpValues.LazyState.Created created = state.Value as FSharpValues.LazyState.Created;
            if (created == null)
              return FSharpOption<FSharpList<FSharpValues.Child>>.Some(FSharpList<FSharpValues.Child>.Empty);
            // The computed value is already read, so it is wrapped directly instead of being read
            // again later.
            FSharpValues.Child valueChild = new FSharpValues.Child("Value", LazyExtensions.CreateFromValue<IValue>(created.item), FSharpOption<IType>.Some(valueType), fullNameAccess(parentFullName, "Value"), false);
            return FSharpOption<FSharpList<FSharpValues.Child>>.Some(FSharpList<FSharpValues.Child>.Cons(valueChild, FSharpList<FSharpValues.Child>.Empty));
          }
        case FSharpTypes.Shape.Tags.MapShape:
          {
            // Map children are the entries' values, named by the key preview; at most maxChildren
            // entries are read.
            FSharpList<Tuple<IValue, FSharpOption<IValue>>> entries = treeItems(options.maxChildren, v, true).Item1;
            FSharpList<IType> args = v.Type.GenericArguments;
            return FSharpOption<FSharpList<FSharpValues.Child>>.Some(ListModule.MapIndexed<Tuple<IValue, FSharpOption<IValue>>, FSharpValues.Child>(new FSharpValues.MapEntryChild(options, parentFullName, args), entries));
          }
        case FSharpTypes.Shape.Tags.SetShape:
          {
            FSharpList<Tuple<IValue, FSharpOption<IValue>>> entries = treeItems(options.maxChildren, v, false).Item1;
            IType element = v.Type.GenericArguments[0];
            return FSharpOption<FSharpList<FSharpValues.Child>>.Some(ListModule.MapIndexed<Tuple<IValue, FSharpOption<IValue>>, FSharpValues.Child>(new FSharpValues.SetItemChild(parentFullName, element), entries));
          }
        default:
          return null;
      }
    }

    /// <summary>
    /// Answers without building children. A list has children when its first cell has a tail;
    /// tuples and lazy values always report true, even an unevaluated lazy whose child list is
    /// empty. Maps and sets check only that the tree root is non-null.
    /// </summary>
    internal static bool hasChildrenOf(IValue v)
    {
      FSharpTypes.Shape shape = FSharpTypes.shape(v.Type);
      switch (shape.Tag)
      {
        case FSharpTypes.Shape.Tags.ListShape:
          return !v.Field("tail").IsNull;
        case FSharpTypes.Shape.Tags.ArrayShape:
          return v.ArrayLength > 0;
        case FSharpTypes.Shape.Tags.TupleShape:
          return true;
        case FSharpTypes.Shape.Tags.UnionShape:
          {
            FSharpOption<FSharpTypes.UnionCase> found = unionCase(((FSharpTypes.Shape.UnionShape)shape).Item, v);
            if (found == null)
              return false;
            return !FSharpTypes.unionCaseFields(v.Type, found.Value).IsEmpty;
          }
        case FSharpTypes.Shape.Tags.RecordShape:
          return !FSharpTypes.recordFields(v.Type).IsEmpty;
        case FSharpTypes.Shape.Tags.FunctionShape:
          return !closureFields(v.Type).IsEmpty;
        case FSharpTypes.Shape.Tags.MapShape:
        case FSharpTypes.Shape.Tags.SetShape:
          {
            FSharpOption<IValue> root = treeField(v);
            if (root == null)
              return false;
            return !root.Value.IsNull;
          }
        case FSharpTypes.Shape.Tags.LazyShape:
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Preview limits: maxItems elements per collection preview, maxDepth nesting levels before
    /// "...", maxLength characters of preview text, maxChildren children per expanded node, and hex
    /// for integer display. Equality and ordering compare the fields in that order; the fields are
    /// not readonly, and withRadix builds a new instance.
    /// </summary>
    [Serializable()]
    internal sealed class Options : IEquatable<Options>, IStructuralEquatable, IComparable<Options>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int maxItems;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int maxDepth;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int maxLength;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int maxChildren;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool hex;
      internal int MaxItems { [DebuggerNonUserCode()] get { return this.maxItems; } }
      internal int MaxDepth { [DebuggerNonUserCode()] get { return this.maxDepth; } }
      internal int MaxLength { [DebuggerNonUserCode()] get { return this.maxLength; } }
      internal int MaxChildren { [DebuggerNonUserCode()] get { return this.maxChildren; } }
      internal bool Hex { [DebuggerNonUserCode()] get { return this.hex; } }
      internal Options(int maxItems, int maxDepth, int maxLength, int maxChildren, bool hex)
      {
        this.maxItems = maxItems;
        this.maxDepth = maxDepth;
        this.maxLength = maxLength;
        this.maxChildren = maxChildren;
        this.hex = hex;
      }
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FSharpValues.Options, string>>(new PrintfFormat<FSharpFunc<FSharpValues.Options, string>, Unit, string, string, FSharpValues.Options>("%+A")).Invoke(this);
      }
      /// <summary>
      /// Compares field by field in declaration order and returns the first difference as -1 or 1;
      /// any instance sorts after null. Example: maxItems 10 against 20 gives -1 without looking
      /// further.
      /// </summary>
      public int CompareTo(FSharpValues.Options obj)
      {
        if (obj == null)
          return 1;
        int n = compareInts(this.maxItems, obj.maxItems);
        if (n != 0)
          return n;
        n = compareInts(this.maxDepth, obj.maxDepth);
        if (n != 0)
          return n;
        n = compareInts(this.maxLength, obj.maxLength);
        if (n != 0)
          return n;
        n = compareInts(this.maxChildren, obj.maxChildren);
        if (n != 0)
          return n;
        return (this.hex ? 1 : 0) - (obj.hex ? 1 : 0);
      }
      /// <summary>
      /// The cast throws for an object of another type; a null argument becomes a null Options and
      /// compares as 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((FSharpValues.Options)obj);
      }
      public int CompareTo(object obj, IComparer comp)
      {
        return this.CompareTo((FSharpValues.Options)obj);
      }
      /// <summary>
      /// Returns -1, 0 or 1 without subtracting, so extreme values such as int.MinValue against
      /// int.MaxValue still give -1.
      /// </summary>
      private static int compareInts(int x, int y)
      {
        return (x > y ? 1 : 0) - (x < y ? 1 : 0);
      }
      public int GetHashCode(IEqualityComparer comp)
      {
        // Folds the fields from hex back to maxItems, each step adding the field and the constant
        // to the running value shifted left six and right two, so equal Options give equal hashes.
        int num = 0;
        int num1 = -1640531527 + ((this.hex ? 1 : 0) + ((num << 6) + (num >> 2)));
        int num2 = -1640531527 + (this.maxChildren + ((num1 << 6) + (num1 >> 2)));
        int num3 = -1640531527 + (this.maxLength + ((num2 << 6) + (num2 >> 2)));
        int num4 = -1640531527 + (this.maxDepth + ((num3 << 6) + (num3 >> 2)));
        int num5 = -1640531527 + (this.maxItems + ((num4 << 6) + (num4 >> 2)));
        return num5;
      }
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// The comparer is ignored; field equality is plain value comparison.
      /// </summary>
      internal bool Equals(FSharpValues.Options obj, IEqualityComparer comp)
      {
        return this.Equals(obj);
      }
      public bool Equals(object obj, IEqualityComparer comp)
      {
        FSharpValues.Options other = obj as FSharpValues.Options;
        if (other != null)
          return this.Equals(other, comp);
        return false;
      }
      public bool Equals(FSharpValues.Options obj)
      {
        if (obj == null)
          return false;
        return this.maxItems == obj.maxItems && this.maxDepth == obj.maxDepth && this.maxLength == obj.maxLength && this.maxChildren == obj.maxChildren && this.hex == obj.hex;
      }
      public sealed override bool Equals(object obj)
      {
        FSharpValues.Options other = obj as FSharpValues.Options;
        if (other != null)
          return this.Equals(other);
        return false;
      }
    }

    /// <summary>
    /// Matches a case whose Index equals the tag read as an int; the host value is converted again
    /// for each case tested.
    /// </summary>
    [Serializable()]
    internal sealed class TagMatches : FSharpFunc<FSharpTypes.UnionCase, bool>
    {
      public IValue tag;
      [DebuggerNonUserCode()]
      internal TagMatches(IValue tag)
      {
        this.tag = tag;
      }
      public override bool Invoke(FSharpTypes.UnionCase c)
      {
        return c.Index == Convert.ToInt32(this.tag.HostValue);
      }
    }

    /// <summary>
    /// Matches a case by exact ordinal name equality.
    /// </summary>
    [Serializable()]
    internal sealed class NameMatches : FSharpFunc<FSharpTypes.UnionCase, bool>
    {
      public string name;
      [DebuggerNonUserCode()]
      internal NameMatches(string name)
      {
        this.name = name;
      }
      public override bool Invoke(FSharpTypes.UnionCase c)
      {
        return string.Equals(c.Name, this.name);
      }
    }

    /// <summary>
    /// Keeps cases that are not the union's null case; when the union has no null case, every case
    /// passes and the first one is picked.
    /// </summary>
    [Serializable()]
    internal sealed class IsNotNullCase : FSharpFunc<FSharpTypes.UnionCase, bool>
    {
      public FSharpTypes.UnionInfo u;
      [DebuggerNonUserCode()]
      internal IsNotNullCase(FSharpTypes.UnionInfo u)
      {
        this.u = u;
      }
      public override bool Invoke(FSharpTypes.UnionCase c)
      {
        FSharpOption<FSharpTypes.UnionCase> a = FSharpOption<FSharpTypes.UnionCase>.Some(c);
        return !LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<FSharpOption<FSharpTypes.UnionCase>>(a, this.u.NullCase);
      }
    }

    /// <summary>
    /// Selects an instance field whose name starts with "tree"; static fields of the same prefix
    /// are skipped.
    /// </summary>
    [Serializable()]
    internal sealed class IsTreeField : FSharpFunc<Field, bool>
    {
      [DebuggerNonUserCode()]
      internal IsTreeField()
      {
      }
      public override bool Invoke(Field f)
      {
        if (f.Name.StartsWith("tree"))
          return !f.IsStatic;
        return false;
      }
      internal static readonly FSharpValues.IsTreeField Instance = new FSharpValues.IsTreeField();
    }

    /// <summary>
    /// Lazy states as read by lazyState: Created carries the computed value, and the NotCreated and
    /// Faulted states are shared single instances. Tag is 0 for Created, 1 for NotCreated and 2 for
    /// Faulted; equality compares tags first and then the carried value.
    /// </summary>
    [Serializable()]
    internal abstract class LazyState : IEquatable<FSharpValues.LazyState>, IStructuralEquatable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly FSharpValues.LazyState _unique_NotCreated = new FSharpValues.LazyState._NotCreated();
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal static readonly FSharpValues.LazyState _unique_Faulted = new FSharpValues.LazyState._Faulted();
      [DebuggerNonUserCode()]
      internal LazyState()
      {
      }
      [DebuggerNonUserCode()]
      internal static FSharpValues.LazyState NewCreated(IValue item)
      {
        return new FSharpValues.LazyState.Created(item);
      }
      internal bool IsCreated { [DebuggerNonUserCode()] get { return this is FSharpValues.LazyState.Created; } }
      internal static FSharpValues.LazyState NotCreated { [DebuggerNonUserCode()] get { return FSharpValues.LazyState._unique_NotCreated; } }
      internal bool IsNotCreated { [DebuggerNonUserCode()] get { return this is FSharpValues.LazyState._NotCreated; } }
      internal static FSharpValues.LazyState Faulted { [DebuggerNonUserCode()] get { return FSharpValues.LazyState._unique_Faulted; } }
      internal bool IsFaulted { [DebuggerNonUserCode()] get { return this is FSharpValues.LazyState._Faulted; } }
      /// <summary>
      /// Anything that is neither of the two empty states counts as Created, giving tag 0.
      /// </summary>
      internal int Tag { [DebuggerNonUserCode()] get { return this is FSharpValues.LazyState._Faulted ? 2 : (this is FSharpValues.LazyState._NotCreated ? 1 : 0); } }
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FSharpValues.LazyState, string>>(new PrintfFormat<FSharpFunc<FSharpValues.LazyState, string>, Unit, string, string, FSharpValues.LazyState>("%+A")).Invoke(this);
      }
      /// <summary>
      /// Created hashes its carried value; the empty states hash to their tags, 1 and 2.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        FSharpValues.LazyState.Created created = this as FSharpValues.LazyState.Created;
        if (created != null)
        {
          int num = 0;
          return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<IValue>(comp, created.item) + ((num << 6) + (num >> 2)));
        }
        return this.Tag;
      }
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      internal bool Equals(FSharpValues.LazyState obj, IEqualityComparer comp)
      {
        if (obj == null)
          return false;
        if (this.Tag != obj.Tag)
          return false;
        FSharpValues.LazyState.Created created = this as FSharpValues.LazyState.Created;
        if (created != null)
          return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<IValue>(comp, created.item, ((FSharpValues.LazyState.Created)obj).item);
        return true;
      }
      public bool Equals(object obj, IEqualityComparer comp)
      {
        FSharpValues.LazyState other = obj as FSharpValues.LazyState;
        if (other != null)
          return this.Equals(other, comp);
        return false;
      }
      public bool Equals(FSharpValues.LazyState obj)
      {
        if (obj == null)
          return false;
        if (this.Tag != obj.Tag)
          return false;
        FSharpValues.LazyState.Created created = this as FSharpValues.LazyState.Created;
        if (created != null)
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<IValue>(created.item, ((FSharpValues.LazyState.Created)obj).item);
        return true;
      }
      public sealed override bool Equals(object obj)
      {
        FSharpValues.LazyState other = obj as FSharpValues.LazyState;
        if (other != null)
          return this.Equals(other);
        return false;
      }
      [Serializable()]
      internal class Created : FSharpValues.LazyState
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly IValue item;
        [DebuggerNonUserCode()]
        internal Created(IValue item)
        {
          this.item = item;
        }
        internal IValue Item { [DebuggerNonUserCode()] get { return this.item; } }
      }
      [Serializable()]
      internal class _NotCreated : FSharpValues.LazyState
      {
        [DebuggerNonUserCode()]
        internal _NotCreated()
        {
        }
      }
      [Serializable()]
      internal class _Faulted : FSharpValues.LazyState
      {
        [DebuggerNonUserCode()]
        internal _Faulted()
        {
        }
      }
    }

    /// <summary>
    /// True for an unreadable value or one with a null host value; bigintValue uses it for the sign
    /// and for each magnitude word.
    /// </summary>
    [Serializable()]
    internal sealed class IsNothing : FSharpFunc<IValue, bool>
    {
      [DebuggerNonUserCode()]
      internal IsNothing()
      {
      }
      public override bool Invoke(IValue w)
      {
        if (FSharpValues.isError(w))
          return true;
        if (w.HostValue == null)
          return true;
        return false;
      }
      internal static readonly FSharpValues.IsNothing Instance = new FSharpValues.IsNothing();
    }

    [Serializable()]
    internal sealed class IsOutsideFSharpCore : FSharpFunc<IType, bool>
    {
      [DebuggerNonUserCode()]
      internal IsOutsideFSharpCore()
      {
      }
      public override bool Invoke(IType t)
      {
        // False from the first type whose definition is in Microsoft.FSharp.Core., which ends the
        // TakeWhile in closureFields.
        return !t.DefinitionName.StartsWith("Microsoft.FSharp.Core.");
      }
      internal static readonly FSharpValues.IsOutsideFSharpCore Instance = new FSharpValues.IsOutsideFSharpCore();
    }

    [Serializable()]
    internal sealed class TypeFields : FSharpFunc<IType, FSharpList<Field>>
    {
      [DebuggerNonUserCode()]
      internal TypeFields()
      {
      }
      public override FSharpList<Field> Invoke(IType t)
      {
        return t.Fields;
      }
      internal static readonly FSharpValues.TypeFields Instance = new FSharpValues.TypeFields();
    }

    [Serializable()]
    internal sealed class IsClosureField : FSharpFunc<Field, bool>
    {
      [DebuggerNonUserCode()]
      internal IsClosureField()
      {
      }
      /// <summary>
      /// Keeps instance fields whose names do not start with "@"; static fields are always dropped.
      /// </summary>
      public override bool Invoke(Field f)
      {
        if (f.IsStatic)
          return false;
        return !f.Name.StartsWith("@");
      }
      internal static readonly FSharpValues.IsClosureField Instance = new FSharpValues.IsClosureField();
    }

    [Serializable()]
    internal sealed partial class SeqItemPreview : FSharpFunc<object, string>
    {
      public FSharpValues.Options options;
      [DebuggerNonUserCode()]
      internal SeqItemPreview(FSharpValues.Options options)
      {
        this.options = options;
      }
      /// <summary>
      /// Range items are raw host values, so they are formatted as literals with the current hex
      /// setting, falling back to ToString for types formatPrimitive does not know.
      /// </summary>
      public override string Invoke(object item)
      {
        FSharpOption<string> text = FSharpValues.formatPrimitive(this.options.hex, item);
        if (text != null)
          return text.Value;
        return item.ToString();
      }
    }

    [Serializable()]
    internal sealed class ElementPreviewer : OptimizedClosures.FSharpFunc<FSharpOption<IType>, IValue, string>
    {
      public FSharpValues.Options options;
      public int depth;
      [DebuggerNonUserCode()]
      internal ElementPreviewer(FSharpValues.Options options, int depth)
      {
        this.options = options;
        this.depth = depth;
      }
      /// <summary>
      /// Two-argument form of elementPreview; preview applies the declared type first to get a
      /// per-element function.
      /// </summary>
      public override string Invoke(FSharpOption<IType> declared, IValue v)
      {
        return FSharpValues.elementPreview(this.options, this.depth, declared, v);
      }
    }

    [Serializable()]
    internal sealed class TupleItemPreview : OptimizedClosures.FSharpFunc<int, IValue, string>
    {
      public FSharpValues.Options options;
      public int depth;
      public FSharpList<IType> types;
      [DebuggerNonUserCode()]
      internal TupleItemPreview(FSharpValues.Options options, int depth, FSharpList<IType> types)
      {
        this.options = options;
        this.depth = depth;
        this.types = types;
      }
      /// <summary>
      /// Looks up the declared type at the same tuple position; TryItem gives None past the end of
      /// the type list.
      /// </summary>
      public override string Invoke(int i, IValue item)
      {
        return FSharpValues.elementPreview(this.options, this.depth, ListModule.TryItem<IType>(i, this.types), item);
      }
    }

    [Serializable()]
    internal sealed class CaseFieldPreview : FSharpFunc<FSharpTypes.ShapeField, string>
    {
      public FSharpValues.Options options;
      public int depth;
      public IValue v;
      [DebuggerNonUserCode()]
      internal CaseFieldPreview(FSharpValues.Options options, int depth, IValue v)
      {
        this.options = options;
        this.depth = depth;
        this.v = v;
      }
      /// <summary>
      /// Renders one union case field, read through its backing field and declared with the field's
      /// type, one level deeper.
      /// </summary>
      public override string Invoke(FSharpTypes.ShapeField f)
      {
        return FSharpValues.elementPreview(this.options, this.depth, FSharpOption<IType>.Some(f.Type), this.v.Field(f.BackingField));
      }
    }

    [Serializable()]
    internal sealed class RecordFieldPreview : FSharpFunc<FSharpTypes.ShapeField, Tuple<FSharpTypes.ShapeField, string>>
    {
      public FSharpValues.Options options;
      public int depth;
      public IValue v;
      [DebuggerNonUserCode()]
      internal RecordFieldPreview(FSharpValues.Options options, int depth, IValue v)
      {
        this.options = options;
        this.depth = depth;
        this.v = v;
      }
      /// <summary>
      /// Keeps each field paired with its text so the record branch can choose named or positional
      /// formatting afterwards.
      /// </summary>
      public override Tuple<FSharpTypes.ShapeField, string> Invoke(FSharpTypes.ShapeField f)
      {
        return new Tuple<FSharpTypes.ShapeField, string>(f, FSharpValues.elementPreview(this.options, this.depth, FSharpOption<IType>.Some(f.Type), this.v.Field(f.BackingField)));
      }
    }

    [Serializable()]
    internal sealed class PositionalField : FSharpFunc<Tuple<FSharpTypes.ShapeField, string>, string>
    {
      [DebuggerNonUserCode()]
      internal PositionalField()
      {
      }
      public override string Invoke(Tuple<FSharpTypes.ShapeField, string> tupledArg)
      {
        // Drops the field name, as exception fields are shown positionally.
        return tupledArg.Item2;
      }
      internal static readonly FSharpValues.PositionalField Instance = new FSharpValues.PositionalField();
    }

    [Serializable()]
    internal sealed class AnonymousFieldText : FSharpFunc<Tuple<FSharpTypes.ShapeField, string>, string>
    {
      [DebuggerNonUserCode()]
      internal AnonymousFieldText()
      {
      }
      /// <summary>
      /// Formats one anonymous record field as "Name = text".
      /// </summary>
      public override string Invoke(Tuple<FSharpTypes.ShapeField, string> tupledArg)
      {
        FSharpTypes.ShapeField name = tupledArg.Item1;
        string value1 = tupledArg.Item2;
        return name.Name + " = " + value1;
      }
      internal static readonly FSharpValues.AnonymousFieldText Instance = new FSharpValues.AnonymousFieldText();
    }

    [Serializable()]
    internal sealed class RecordFieldText : FSharpFunc<Tuple<FSharpTypes.ShapeField, string>, string>
    {
      [DebuggerNonUserCode()]
      internal RecordFieldText()
      {
      }
      /// <summary>
      /// Formats one plain record field as "Name = text", the same form used for anonymous records.
      /// </summary>
      public override string Invoke(Tuple<FSharpTypes.ShapeField, string> tupledArg)
      {
        FSharpTypes.ShapeField name = tupledArg.Item1;
        string value1 = tupledArg.Item2;
        return name.Name + " = " + value1;
      }
      internal static readonly FSharpValues.RecordFieldText Instance = new FSharpValues.RecordFieldText();
    }

    [Serializable()]
    internal sealed class MapEntryPreview : FSharpFunc<Tuple<IValue, FSharpOption<IValue>>, string>
    {
      public FSharpValues.Options options;
      public int depth;
      public FSharpList<IType> args;
      [DebuggerNonUserCode()]
      internal MapEntryPreview(FSharpValues.Options options, int depth, FSharpList<IType> args)
      {
        this.options = options;
        this.depth = depth;
        this.args = args;
      }
      /// <summary>
      /// Uses the first generic argument for the key and the second for the value; the value slot
      /// is read directly, so entries must come from treeItems with withValue set.
      /// </summary>
      public override string Invoke(Tuple<IValue, FSharpOption<IValue>> tupledArg)
      {
        IValue k = tupledArg.Item1;
        FSharpOption<IValue> v = tupledArg.Item2;
        return "(" + FSharpValues.elementPreview(this.options, this.depth, FSharpOption<IType>.Some(this.args[0]), k) + ", " + FSharpValues.elementPreview(this.options, this.depth, FSharpOption<IType>.Some(this.args[1]), v.Value) + ")";
      }
    }

    [Serializable()]
    internal sealed class SetItemPreview : FSharpFunc<Tuple<IValue, FSharpOption<IValue>>, string>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<IValue, string> itemPreview;
      [DebuggerNonUserCode()]
      internal SetItemPreview(FSharpFunc<IValue, string> itemPreview)
      {
        this.itemPreview = itemPreview;
      }
      /// <summary>
      /// Renders only the key; set entries carry no value.
      /// </summary>
      public override string Invoke(Tuple<IValue, FSharpOption<IValue>> x)
      {
        return this.itemPreview.Invoke(x.Item1);
      }
    }

    [Serializable()]
    internal sealed class ArgumentMentionsFSharpCore : FSharpFunc<IType, bool>
    {
      [DebuggerNonUserCode()]
      internal ArgumentMentionsFSharpCore()
      {
      }
      public override bool Invoke(IType t)
      {
        // Applies the same recursive test to each generic argument, so nested arguments such as a
        // list inside a dictionary are found.
        return FSharpValues.mentionsFSharpCore(t);
      }
      internal static readonly FSharpValues.ArgumentMentionsFSharpCore Instance = new FSharpValues.ArgumentMentionsFSharpCore();
    }

    /// <summary>
    /// One node in the child view: a display name, a lazily read value, a declared type, an
    /// optional F# expression that reaches it, and whether it may be edited. Equality compares all
    /// five members in that order and stops at the first mismatch.
    /// </summary>
    [Serializable()]
    internal sealed class Child : IEquatable<FSharpValues.Child>, IStructuralEquatable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string name;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Lazy<IValue> value;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<IType> declaredType;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> fullName;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool editable;
      internal string Name { [DebuggerNonUserCode()] get { return this.name; } }
      internal Lazy<IValue> Value
      {
        [DebuggerNonUserCode()]
        get
        {
          return this.value;
        }
      }
      internal FSharpOption<IType> DeclaredType
      {
        [DebuggerNonUserCode()]
        get
        {
          return this.declaredType;
        }
      }
      internal FSharpOption<string> FullName
      {
        [DebuggerNonUserCode()]
        get
        {
          return this.fullName;
        }
      }
      internal bool Editable { [DebuggerNonUserCode()] get { return this.editable; } }
      internal Child(string name, Lazy<IValue> value, FSharpOption<IType> declaredType, FSharpOption<string> fullName, bool editable)
      {
        this.name = name;
        this.value = value;
        this.declaredType = declaredType;
        this.fullName = fullName;
        this.editable = editable;
      }
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FSharpValues.Child, string>>(new PrintfFormat<FSharpFunc<FSharpValues.Child, string>, Unit, string, string, FSharpValues.Child>("%+A")).Invoke(this);
      }
      /// <summary>
      /// Folds editable, fullName, declaredType, value and name in that order with the same
      /// shift-and-add step as Options; a null name contributes 0.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        int num = 0;
        int num1 = -1640531527 + ((this.editable ? 1 : 0) + ((num << 6) + (num >> 2)));
        int num2 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.fullName) + ((num1 << 6) + (num1 >> 2)));
        int num3 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<IType>>(comp, this.declaredType) + ((num2 << 6) + (num2 >> 2)));
        int num4 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Lazy<IValue>>(comp, this.value) + ((num3 << 6) + (num3 >> 2)));
        int num5 = -1640531527;
        string str = this.name;
        int num6;
        if (str == null)
        {
          num6 = 0;
        }
        else
        {
          num6 = str.GetHashCode();
        }
        int num7 = num5 + (num6 + ((num4 << 6) + (num4 >> 2)));
        return num7;
      }
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      internal bool Equals(FSharpValues.Child obj, IEqualityComparer comp)
      {
        if (obj != null)
        {
          if (string.Equals(this.name, obj.name))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Lazy<IValue>>(comp, this.value, obj.value))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<IType>>(comp, this.declaredType, obj.declaredType))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.fullName, obj.fullName))
                  return this.editable == obj.editable;
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      public bool Equals(object obj, IEqualityComparer comp)
      {
        FSharpValues.Child other = obj as FSharpValues.Child;
        if (other != null)
          return this.Equals(other, comp);
        return false;
      }
      public bool Equals(FSharpValues.Child obj)
      {
        if (obj != null)
        {
          if (string.Equals(this.name, obj.name))
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Lazy<IValue>>(this.value, obj.value))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<IType>>(this.declaredType, obj.declaredType))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.fullName, obj.fullName))
                  return this.editable == obj.editable;
                return false;
              }
              return false;
            }
            return false;
          }
          return false;
        }
        return false;
      }
      public sealed override bool Equals(object obj)
      {
        FSharpValues.Child other = obj as FSharpValues.Child;
        if (other != null)
          return this.Equals(other);
        return false;
      }
    }

    /// <summary>
    /// A sequence given by its count and an index function, so a single page can be produced
    /// without building every item.
    /// </summary>
    [Serializable()]
    internal sealed class Paged<T>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int count;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpFunc<int, T> item;
      internal int Count { [DebuggerNonUserCode()] get { return this.count; } }
      internal FSharpFunc<int, T> Item
      {
        [DebuggerNonUserCode()]
        get
        {
          return this.item;
        }
      }
      /// <summary>
      /// item is expected to accept every index from 0 to count - 1.
      /// </summary>
      internal Paged(int count, FSharpFunc<int, T> item)
      {
        this.count = count;
        this.item = item;
      }
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FSharpValues.Paged<T>, string>>(new PrintfFormat<FSharpFunc<FSharpValues.Paged<T>, string>, Unit, string, string, FSharpValues.Paged<T>>("%+A")).Invoke(this);
      }
    }

    [Serializable()]
    internal sealed class FieldChild : OptimizedClosures.FSharpFunc<int, FSharpTypes.ShapeField, FSharpValues.Child>
    {
      public IValue v;
      public FSharpFunc<int, FSharpFunc<FSharpTypes.ShapeField, FSharpOption<string>>> fullName;
      [DebuggerNonUserCode()]
      internal FieldChild(IValue v, FSharpFunc<int, FSharpFunc<FSharpTypes.ShapeField, FSharpOption<string>>> fullName)
      {
        this.v = v;
        this.fullName = fullName;
      }
      public override FSharpValues.Child Invoke(int i, FSharpTypes.ShapeField f)
      {
        string name = f.Name;
        FSharpOption<IType> declaredType = FSharpOption<IType>.Some(f.Type);
        // The curried full-name function is applied to the field's index and the field in one
        // call.
        FSharpOption<string> fullName = FSharpFunc<int, FSharpTypes.ShapeField>.InvokeFast<FSharpOption<string>>(this.fullName, i, f);
        // The field is read only when the child's value is forced, so listing fields does not read
        // them.
        return new FSharpValues.Child(name, LazyExtensions.Create<IValue>(new FSharpValues.FieldValue(this.v, f)), declaredType, fullName, false);
      }
    }

    [Serializable()]
    internal sealed class FieldValue : FSharpFunc<Unit, IValue>
    {
      public IValue v;
      public FSharpTypes.ShapeField f;
      [DebuggerNonUserCode()]
      internal FieldValue(IValue v, FSharpTypes.ShapeField f)
      {
        this.v = v;
        this.f = f;
      }
      public override IValue Invoke(Unit unitVar)
      {
        return this.v.Field(this.f.BackingField);
      }
    }

    [Serializable()]
    internal sealed class ClosureFieldChild : FSharpFunc<Field, FSharpValues.Child>
    {
      public IValue v;
      [DebuggerNonUserCode()]
      internal ClosureFieldChild(IValue v)
      {
        this.v = v;
      }
      public override FSharpValues.Child Invoke(Field f)
      {
        string name = f.Name;
        // The declared type comes from the raw field type, and no full name is given.
        FSharpOption<IType> declaredType = FSharpOption<IType>.Some(f.FieldType);
        FSharpOption<string> fullName = null;
        return new FSharpValues.Child(name, LazyExtensions.Create<IValue>(new FSharpValues.ClosureFieldValue(this.v, f)), declaredType, fullName, false);
      }
    }

    [Serializable()]
    internal sealed class ClosureFieldValue : FSharpFunc<Unit, IValue>
    {
      public IValue v;
      public Field f;
      [DebuggerNonUserCode()]
      internal ClosureFieldValue(IValue v, Field f)
      {
        this.v = v;
        this.f = f;
      }
      public override IValue Invoke(Unit unitVar)
      {
        // Closure fields are read by their raw name, not through a backing-field mapping.
        return this.v.Field(this.f.Name);
      }
    }

    [Serializable()]
    internal sealed class ListItemChild : OptimizedClosures.FSharpFunc<int, IValue, FSharpValues.Child>
    {
      public FSharpOption<string> parentFullName;
      public IType element;
      [DebuggerNonUserCode()]
      internal ListItemChild(FSharpOption<string> parentFullName, IType element)
      {
        this.parentFullName = parentFullName;
        this.element = element;
      }
      public override FSharpValues.Child Invoke(int i, IValue item)
      {
        // Display name is the zero-based position in brackets, such as "[0]"; the item was already
        // read while walking the list.
        string str = "[" + i.ToString((string)null, CultureInfo.InvariantCulture) + "]";
        FSharpOption<IType> declaredType = FSharpOption<IType>.Some(this.element);
        FSharpOption<string> fullName = FSharpValues.fullNameIndex(this.parentFullName, i);
        return new FSharpValues.Child(str, LazyExtensions.CreateFromValue<IValue>(item), declaredType, fullName, false);
      }
    }

    [Serializable()]
    internal sealed class TupleItemChild : OptimizedClosures.FSharpFunc<int, IValue, FSharpValues.Child>
    {
      public FSharpOption<string> parentFullName;
      public bool isStruct;
      public FSharpList<IType> types;
      public FSharpList<IValue> items;
      [DebuggerNonUserCode()]
      internal TupleItemChild(FSharpOption<string> parentFullName, bool isStruct, FSharpList<IType> types, FSharpList<IValue> items)
      {
        this.parentFullName = parentFullName;
        this.isStruct = isStruct;
        this.types = types;
        this.items = items;
      }
      public override FSharpValues.Child Invoke(int i, IValue item)
      {
        // The display name counts from Item1 for every position, so the ninth item shows as Item9
        // while its full name goes through Rest for reference tuples.
        string str1 = "Item";
        int num1 = i + 1;
        string str2 = str1 + num1.ToString((string)null, CultureInfo.InvariantCulture);
        FSharpOption<IType> declaredType = ListModule.TryItem<IType>(i, this.types);
        FSharpOption<string> fullName;
        if (this.parentFullName != null)
          fullName = FSharpOption<string>.Some(FSharpValues.tupleItemFullName(this.isStruct, this.items, this.parentFullName.Value, i));
        else
          fullName = null;
        return new FSharpValues.Child(str2, LazyExtensions.CreateFromValue<IValue>(item), declaredType, fullName, false);
      }
    }

    [Serializable()]
    internal sealed class UnionFieldFullName : OptimizedClosures.FSharpFunc<int, FSharpTypes.ShapeField, FSharpOption<string>>
    {
      public FSharpOption<string> parentFullName;
      public FSharpTypes.UnionInfo u;
      public FSharpTypes.UnionCase @case;
      public FSharpList<FSharpTypes.ShapeField> fields;
      public bool hasValueMember;
      [DebuggerNonUserCode()]
      internal UnionFieldFullName(FSharpOption<string> parentFullName, FSharpTypes.UnionInfo u, FSharpTypes.UnionCase @case, FSharpList<FSharpTypes.ShapeField> fields, bool hasValueMember)
      {
        this.parentFullName = parentFullName;
        this.u = u;
        this.@case = @case;
        this.fields = fields;
        this.hasValueMember = hasValueMember;
      }
      public override FSharpOption<string> Invoke(int index, FSharpTypes.ShapeField field)
      {
        // For option types every field maps to parent.Value, which is the only field such cases
        // carry.
        if (this.hasValueMember)
          return FSharpValues.fullNameAccess(this.parentFullName, "Value");
        if (this.parentFullName != null)
          return FSharpOption<string>.Some(FSharpValues.FullNames.caseField(this.parentFullName.Value, this.u, this.@case, index, this.fields.Length));
        return null;
      }
    }

    [Serializable()]
    internal sealed class ExceptionFieldFullName : OptimizedClosures.FSharpFunc<int, FSharpTypes.ShapeField, FSharpOption<string>>
    {
      public FSharpOption<string> parentFullName;
      public IValue v;
      public FSharpList<FSharpTypes.ShapeField> fields;
      [DebuggerNonUserCode()]
      internal ExceptionFieldFullName(FSharpOption<string> parentFullName, IValue v, FSharpList<FSharpTypes.ShapeField> fields)
      {
        this.parentFullName = parentFullName;
        this.v = v;
        this.fields = fields;
      }
      public override FSharpOption<string> Invoke(int i, FSharpTypes.ShapeField field)
      {
        // Reached by matching the parent as an exception, binding the field at its position among
        // all the exception's fields.
        if (this.parentFullName != null)
          return FSharpOption<string>.Some(FSharpValues.FullNames.exceptionField(this.parentFullName.Value, this.v.Type, i, this.fields.Length));
        return null;
      }
    }

    [Serializable()]
    internal sealed class AnonymousFieldFullName : OptimizedClosures.FSharpFunc<int, FSharpTypes.ShapeField, FSharpOption<string>>
    {
      public FSharpOption<string> parentFullName;
      [DebuggerNonUserCode()]
      internal AnonymousFieldFullName(FSharpOption<string> parentFullName)
      {
        this.parentFullName = parentFullName;
      }
      /// <summary>
      /// Anonymous record fields are plain member access, parent.Name.
      /// </summary>
      public override FSharpOption<string> Invoke(int index, FSharpTypes.ShapeField f)
      {
        return FSharpValues.fullNameAccess(this.parentFullName, f.Name);
      }
    }

    [Serializable()]
    internal sealed class RecordFieldFullName : OptimizedClosures.FSharpFunc<int, FSharpTypes.ShapeField, FSharpOption<string>>
    {
      public FSharpOption<string> parentFullName;
      [DebuggerNonUserCode()]
      internal RecordFieldFullName(FSharpOption<string> parentFullName)
      {
        this.parentFullName = parentFullName;
      }
      /// <summary>
      /// Plain record fields are member access too; childrenOf also marks these editable.
      /// </summary>
      public override FSharpOption<string> Invoke(int index, FSharpTypes.ShapeField f)
      {
        return FSharpValues.fullNameAccess(this.parentFullName, f.Name);
      }
    }

    [Serializable()]
    internal sealed class MakeEditable : FSharpFunc<FSharpValues.Child, FSharpValues.Child>
    {
      [DebuggerNonUserCode()]
      internal MakeEditable()
      {
      }
      public override FSharpValues.Child Invoke(FSharpValues.Child c)
      {
        // Editable only when a full name exists; see editable.
        return FSharpValues.editable(c);
      }
      internal static readonly FSharpValues.MakeEditable Instance = new FSharpValues.MakeEditable();
    }

    [Serializable()]
    internal sealed class MapEntryChild : OptimizedClosures.FSharpFunc<int, Tuple<IValue, FSharpOption<IValue>>, FSharpValues.Child>
    {
      public FSharpValues.Options options;
      public FSharpOption<string> parentFullName;
      public FSharpList<IType> args;
      [DebuggerNonUserCode()]
      internal MapEntryChild(FSharpValues.Options options, FSharpOption<string> parentFullName, FSharpList<IType> args)
      {
        this.options = options;
        this.parentFullName = parentFullName;
        this.args = args;
      }
      /// <summary>
      /// Names the child by the key's preview at depth 1, as in "[\"a\"]". The full name indexes
      /// the map by the key literal when there is one, such as m[3]; otherwise it takes entry i
      /// through Seq.item and its Value member. The child's value is the entry's value, declared
      /// with the map's second type argument.
      /// </summary>
      public override FSharpValues.Child Invoke(int i, Tuple<IValue, FSharpOption<IValue>> tupledArg)
      {
        IValue k = tupledArg.Item1;
        FSharpOption<IValue> v = tupledArg.Item2;
        string str1 = FSharpValues.preview(this.options, 1, FSharpOption<IType>.Some(this.args[0]), k);
        FSharpOption<string> fullName;
        if (this.parentFullName != null)
        {
          string parentFullName = this.parentFullName.Value;
          FSharpOption<string> option2 = FSharpValues.literalFullName(k);
          string str2;
          if (option2 != null)
            str2 = FSharpValues.FullNames.mapEntry(parentFullName, option2.Value);
          else
            str2 = FSharpValues.FullNames.memberAccess(FSharpValues.FullNames.item(parentFullName, i), "Value");
          fullName = FSharpOption<string>.Some(str2);
        }
        else
          fullName = null;
        string name = "[" + str1 + "]";
        FSharpOption<IType> declaredType = FSharpOption<IType>.Some(this.args[1]);
        return new FSharpValues.Child(name, LazyExtensions.CreateFromValue<IValue>(v.Value), declaredType, fullName, false);
      }
    }

    [Serializable()]
    internal sealed class SetItemChild : OptimizedClosures.FSharpFunc<int, Tuple<IValue, FSharpOption<IValue>>, FSharpValues.Child>
    {
      public FSharpOption<string> parentFullName;
      public IType element;
      [DebuggerNonUserCode()]
      internal SetItemChild(FSharpOption<string> parentFullName, IType element)
      {
        this.parentFullName = parentFullName;
        this.element = element;
      }
      /// <summary>
      /// Set items are named by their position, as in "[2]", and reached through Seq.item at that
      /// position; the child's value is the element itself.
      /// </summary>
      public override FSharpValues.Child Invoke(int i, Tuple<IValue, FSharpOption<IValue>> tupledArg)
      {
        IValue k = tupledArg.Item1;
        string name = "[" + i.ToString((string)null, CultureInfo.InvariantCulture) + "]";
        FSharpOption<IType> declaredType = FSharpOption<IType>.Some(this.element);
        FSharpOption<string> fullName;
        if (this.parentFullName != null)
          fullName = FSharpOption<string>.Some(FSharpValues.FullNames.item(this.parentFullName.Value, i));
        else
          fullName = null;
        return new FSharpValues.Child(name, LazyExtensions.CreateFromValue<IValue>(k), declaredType, fullName, false);
      }
    }

    [Serializable()]
    internal sealed class ArrayElementChild : FSharpFunc<int, FSharpValues.Child>
    {
      public FSharpOption<string> parentFullName;
      public IValue v;
      public IType element;
      [DebuggerNonUserCode()]
      internal ArrayElementChild(FSharpOption<string> parentFullName, IValue v, IType element)
      {
        this.parentFullName = parentFullName;
        this.v = v;
        this.element = element;
      }
      /// <summary>
      /// Every array element child is made editable, which takes effect only when the parent has a
      /// full name.
      /// </summary>
      public override FSharpValues.Child Invoke(int i)
      {
        string name = "[" + i.ToString((string)null, CultureInfo.InvariantCulture) + "]";
        FSharpOption<IType> declaredType = FSharpOption<IType>.Some(this.element);
        FSharpOption<string> fullName = FSharpValues.fullNameIndex(this.parentFullName, i);
        return FSharpValues.editable(new FSharpValues.Child(name, LazyExtensions.Create<IValue>(new FSharpValues.ArrayElementValue(this.v, i)), declaredType, fullName, false));
      }
    }

    [Serializable()]
    internal sealed class ArrayElementValue : FSharpFunc<Unit, IValue>
    {
      public IValue v;
      public int i;
      [DebuggerNonUserCode()]
      internal ArrayElementValue(IValue v, int i)
      {
        this.v = v;
        this.i = i;
      }
      public override IValue Invoke(Unit unitVar)
      {
        // Reads the element at index i only when forced, so only opened elements are read.
        return this.v.Element(this.i);
      }
    }

    internal static class Paged
    {
      /// <summary>
      /// Copies the list into an array once so later index lookups are direct.
      /// </summary>
      internal static FSharpValues.Paged<T> ofList<T>(FSharpList<T> items)
      {
        T[] objArray = ArrayModule.OfList<T>(items);
        return new FSharpValues.Paged<T>(objArray.Length, new FSharpValues.Paged.ArrayItem<T>(objArray));
      }
      /// <summary>
      /// The items from start, at most count of them; a start past the end gives an empty page.
      /// </summary>
      internal static T[] page<T>(int start, int count, FSharpValues.Paged<T> items)
      {
        // Clamps start to the count and takes at most the remaining items. Example with 10 items:
        // start 8, count 5 gives items 8 and 9; start 12 gives an empty page.
        int first = start < items.count ? start : items.count;
        int n = count < items.count - first ? count : items.count - first;
        // Items are produced immediately for the page, each through the index function at first +
        // j.
        return ArrayModule.Initialize<T>(n, FSharpFunc<int, T>.FromConverter(j => items.item.Invoke(first + j)));
      }
      internal static FSharpList<T> toList<T>(FSharpValues.Paged<T> items)
      {
        // Builds every item; for a lazily paged array that means one item per element.
        return ListModule.Initialize<T>(items.count, items.item);
      }
      [Serializable()]
      internal sealed class ArrayItem<T> : FSharpFunc<int, T>
      {
        public T[] items;
        [DebuggerNonUserCode()]
        internal ArrayItem(T[] items)
        {
          this.items = items;
        }
        public override T Invoke(int i)
        {
          return this.items[i];
        }
      }
    }

    internal static partial class FullNames
    {
      /// <summary>
      /// An expression needs no parentheses when it is made only of letters, digits and the
      /// characters _ . @ $ [ ]. Example: "xs[0].Name" is kept as is, while "Seq.item 1 m" contains
      /// spaces and gets wrapped.
      /// </summary>
      internal static bool isSimple(string expression)
      {
        return SeqModule.ForAll<char>(FSharpValues.FullNames.IsSimpleChar.Instance, expression);
      }
      internal static string parenthesize(string expression)
      {
        if (FSharpValues.FullNames.isSimple(expression))
          return expression;
        return "(" + expression + ")";
      }
      internal static string memberAccess(string parent, string name)
      {
        // fsharpIdent is applied to the member name; the parent is wrapped only when it is not
        // simple.
        return FSharpValues.FullNames.parenthesize(parent) + "." + FSharpTypes.fsharpIdent(name);
      }
      internal static string index(string parent, int i)
      {
        return FSharpValues.FullNames.parenthesize(parent) + "[" + i.ToString((string)null, CultureInfo.InvariantCulture) + "]";
      }
      internal static string exceptionField(string parent, IType exceptionType, int index, int count)
      {
        string str = FSharpTypes.sourcePathExpression(exceptionType);
        // The parent is upcast to exn and matched with an exception pattern; a value of another
        // exception type fails with "not " and the type name.
        return "(match (" + parent + " :> exn) with " + str + " " + positional(index, count) + " -> x | _ -> failwith \"not " + exceptionType.Name + "\")";
      }
      /// <summary>
      /// Reaches field index of a union case by matching the case; a value of another case fails
      /// with the case name.
      /// </summary>
      internal static string caseField(string parent, FSharpTypes.UnionInfo u, FSharpTypes.UnionCase c, int index, int count)
      {
        // Example: field 1 of a two-field case gives "(match p with T.Case (_, x) -> x | _ ->
        // failwith \"not Case\")", with T from sourcePathExpression.
        return "(match " + parent + " with " + FSharpTypes.sourcePathExpression(u.Type) + "." + FSharpTypes.fsharpIdent(c.Name) + " " + positional(index, count) + " -> x | _ -> failwith \"not " + c.Name + "\")";
      }
      /// <summary>
      /// A pattern binding x at index and ignoring the rest, as in (_, x, _); x alone for one item.
      /// </summary>
      internal static string positional(int index, int count)
      {
        if (count == 1)
          return "x";
        // Example: index 2 of count 3 gives "(_, _, x)".
        return "(" + string.Join(", ", ListModule.Initialize<string>(count, FSharpFunc<int, string>.FromConverter(i => i == index ? "x" : "_"))) + ")";
      }
      internal static string structTupleItem(string parent, int index, int count)
      {
        // Binds one item of a struct tuple; index 1 of 2 gives "(let struct (_, x) = p in x)".
        return "(let struct " + positional(index, count) + " = " + parent + " in x)";
      }
      internal static string mapEntry(string parent, string key)
      {
        // The key is literal text from literalFullName, such as m["a"] or m[3L].
        return FSharpValues.FullNames.parenthesize(parent) + "[" + key + "]";
      }
      internal static string item(string parent, int index)
      {
        // Positional access through Seq.item with a parenthesized parent when needed, as in
        // "Seq.item 3 (f x)".
        return "Seq.item " + index.ToString((string)null, CultureInfo.InvariantCulture) + " " + FSharpValues.FullNames.parenthesize(parent);
      }
      [Serializable()]
      internal sealed class IsSimpleChar : FSharpFunc<char, bool>
      {
        [DebuggerNonUserCode()]
        internal IsSimpleChar()
        {
        }
        public override bool Invoke(char c)
        {
          // Letters and digits use char.IsLetterOrDigit; brackets count as simple so indexed paths
          // like xs[0] stay bare.
          if (char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '@' || c == '$' || c == '[')
            return true;
          return c == ']';
        }
        internal static readonly FSharpValues.FullNames.IsSimpleChar Instance = new FSharpValues.FullNames.IsSimpleChar();
      }
    }
  }
}
