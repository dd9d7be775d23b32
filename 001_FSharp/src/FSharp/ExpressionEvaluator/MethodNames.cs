/*
 * Builds the F#-style text the debugger shows for a method frame, reading ECMA-335 metadata
 * through a MetadataReader. frameNameWithTypes turns a method token into its definition and
 * decodes its signature. It then builds Parameter records that carry names, types with generic
 * arguments substituted, and optional F# type text. argumentGroups splits those records into
 * curried groups, and FormatArgumentGroups renders them under an ArgumentFormat. Type prefixes
 * come from qualifiedTypeName, which recurses through declaring types, and member names come from
 * memberName, which uses the operator tables. The small FSharpFunc subclasses are function values
 * handed to F# list and seq helpers, and the stateless ones share a single static Instance.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Text;

namespace FSharp.ExpressionEvaluator
{
  [CompilationMapping(SourceConstructFlags.Module)]
  internal static partial class MethodNames
  {
    /// <summary>
    /// Predicate over (fragment, symbol) pairs from operatorChars. It is true when the
    /// not-yet-decoded text starts with the pair's fragment. ParseOperatorName pairs it with
    /// List.tryFind, so the first matching pair in list order is the one used.
    /// </summary>
    [Serializable]
    internal sealed class OperatorPrefixMatcher : FSharpFunc<Tuple<string, string>, bool>
    {
      /// <summary>
      /// The remaining tail of an op_ name. ParseOperatorName builds a new matcher for each
      /// decoding step, so this value is fixed for one lookup.
      /// </summary>
      public string rest;

      [DebuggerNonUserCode]
      internal OperatorPrefixMatcher(string rest)
      {
        this.rest = rest;
      }

      public override bool Invoke(Tuple<string, string> tupledArg)
      {
        string item = tupledArg.Item1;

        return rest.StartsWith(item);
      }
    }

    /// <summary>
    /// True when an interface implementation refers to a type reference whose simple name is
    /// IAsyncStateMachine. The namespace is not checked, and interfaces given as definitions or
    /// specifications do not match because of the Kind test.
    /// </summary>
    [Serializable]
    internal sealed class AsyncStateMachineMatcher : FSharpFunc<InterfaceImplementationHandle, bool>
    {
      public MetadataReader md;

      [DebuggerNonUserCode]
      internal AsyncStateMachineMatcher(MetadataReader md)
      {
        this.md = md;
      }

      public override bool Invoke(InterfaceImplementationHandle h)
      {
        EntityHandle @interface = md.GetInterfaceImplementation(h).Interface;

        return (@interface.Kind == HandleKind.TypeReference) && string.Equals(md.GetString(md.GetTypeReference((TypeReferenceHandle)@interface).Name), "IAsyncStateMachine");
      }
    }

    /// <summary>
    /// Record that selects what each argument shows: its name, its type, and optionally a supplied
    /// value. formatArguments and FormatArgumentGroups read its fields directly instead of through
    /// the properties.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    [Serializable]
    internal sealed class ArgumentFormat : IEquatable<ArgumentFormat>, IStructuralEquatable, IComparable<ArgumentFormat>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool showNames;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool showTypes;

      /// <summary>
      /// Values indexed by flat parameter position across all groups, not by position within a
      /// group. ValueAt yields None for a missing index or a None element. Inside a collapsed tuple
      /// group, such a gap prints as "?".
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<FSharpList<FSharpOption<string>>> valueSets;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      internal bool Names
      {
        [DebuggerNonUserCode]
        get
        {
          return showNames;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      internal bool Types
      {
        [DebuggerNonUserCode]
        get
        {
          return showTypes;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      internal FSharpOption<FSharpList<FSharpOption<string>>> Values
      {
        [DebuggerNonUserCode]
        get
        {
          return valueSets;
        }
      }

      internal ArgumentFormat(bool names, bool types, FSharpOption<FSharpList<FSharpOption<string>>> values)
      {
        this.showNames = names;
        this.showTypes = types;
        this.valueSets = values;
      }

      /// <summary>
      /// Uses F# structured printing with "%+A", so the output shows the record's field names and
      /// values.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ArgumentFormat, string>>(new PrintfFormat<FSharpFunc<ArgumentFormat, string>, Unit, string, string, ArgumentFormat>("%+A")).Invoke(this);
      }

      /// <summary>
      /// Orders by showNames first, then showTypes, then valueSets, compared structurally. The
      /// first nonzero result decides. A null compares lower than any instance, and two nulls are
      /// equal.
      /// </summary>
      public int CompareTo(ArgumentFormat obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num = LanguagePrimitives.GenericComparer.Compare(this.showNames, obj.showNames);

            if (num < 0)
            {
              return num;
            }
            if (num > 0)
            {
              return num;
            }

            int num2 = LanguagePrimitives.GenericComparer.Compare(this.showTypes, obj.showTypes);

            if (num2 < 0)
            {
              return num2;
            }
            if (num2 > 0)
            {
              return num2;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, this.valueSets, obj.valueSets);
          }

          return 1;
        }

        if (obj != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException for an object of another type. A null reference
      /// passes the cast and is handled by the null branches of the typed overload.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((ArgumentFormat)obj);
      }

      /// <summary>
      /// Same field order as the typed CompareTo, but the supplied comparer decides both flags and
      /// the nested option list.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        var argumentFormat = (ArgumentFormat)obj;

        if (this != null)
        {
          if (argumentFormat != null)
          {
            int num = comp.Compare(this.showNames, argumentFormat.showNames);
            if (num < 0)
            {
              return num;
            }
            if (num > 0)
            {
              return num;
            }

            int num2 = comp.Compare(this.showTypes, argumentFormat.showTypes);
            if (num2 < 0)
            {
              return num2;
            }
            if (num2 > 0)
            {
              return num2;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.valueSets, argumentFormat.valueSets);
          }

          return 1;
        }

        if (argumentFormat != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// Mixes valueSets, then showTypes, then showNames into one int. Each step adds the field
      /// hash and the shifted running value to a fixed constant. Equal records therefore produce
      /// equal hashes under the same comparer.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;

          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.valueSets) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (this.showTypes.GetHashCode() + ((num << 6) + (num >> 2)));
          num = -1640531527 + (this.showNames.GetHashCode() + ((num << 6) + (num >> 2)));

          return num;
        }

        return 0;
      }

      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Both flags must match exactly and valueSets must be structurally equal under comp. Two
      /// nulls are equal.
      /// </summary>
      internal bool Equals(ArgumentFormat obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return this.showNames == obj.showNames && (this.showTypes == obj.showTypes && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.valueSets, obj.valueSets));
          }

          return false;
        }

        return obj == null;
      }

      /// <summary>
      /// Any object that is not an ArgumentFormat, null included, compares unequal.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        var argumentFormat = obj as ArgumentFormat;

        return argumentFormat != null && Equals(argumentFormat, comp);
      }

      /// <summary>
      /// Like the comparer overload, but compares valueSets with F# generic structural equality
      /// instead of a supplied comparer.
      /// </summary>
      public bool Equals(ArgumentFormat obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return this.showNames == obj.showNames && (this.showTypes == obj.showTypes && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.valueSets, obj.valueSets));
          }

          return false;
        }

        return obj == null;
      }

      public sealed override bool Equals(object obj)
      {
        var argumentFormat = obj as ArgumentFormat;

        return argumentFormat != null && Equals(argumentFormat);
      }
    }

    /// <summary>
    /// One displayed argument: its name, its decoded metadata type after generic substitution, and
    /// optional F# type text. parameterTypeName prefers the F# text over the metadata type. The
    /// record supports equality and hashing but no ordering.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
    [Serializable]
    internal sealed class Parameter : IEquatable<Parameter>, IStructuralEquatable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string paramName;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal MetadataTypes.SigType paramType;

      /// <summary>
      /// F# type text for the parameter, taken from the caller's argumentTypeNames by position.
      /// tupleParameter also builds it for a collapsed tuple by joining the member types with " *
      /// ".
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> fsharpTypeName;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      internal string Name
      {
        [DebuggerNonUserCode]
        get
        {
          return paramName;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      internal MetadataTypes.SigType Type
      {
        [DebuggerNonUserCode]
        get
        {
          return paramType;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      internal FSharpOption<string> FSharpType
      {
        [DebuggerNonUserCode]
        get
        {
          return fsharpTypeName;
        }
      }

      internal Parameter(string name, MetadataTypes.SigType type, FSharpOption<string> fSharpType)
      {
        this.paramName = name;
        this.paramType = type;
        this.fsharpTypeName = fSharpType;
      }

      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Parameter, string>>(new PrintfFormat<FSharpFunc<Parameter, string>, Unit, string, string, Parameter>("%+A")).Invoke(this);
      }

      /// <summary>
      /// Hashes fsharpTypeName, paramType and paramName in that order with the same mixing step as
      /// ArgumentFormat. A null name contributes 0.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;

          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, this.fsharpTypeName) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (this.paramType.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (((this.paramName != null) ? this.paramName.GetHashCode() : 0) + ((num << 6) + (num >> 2)));

          return num;
        }

        return 0;
      }

      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Names are compared ordinally first. Only when they match are the types compared with comp,
      /// followed by the F# type text.
      /// </summary>
      internal bool Equals(Parameter obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(this.paramName, obj.paramName))
            {
              return this.paramType.Equals(obj.paramType, comp) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.fsharpTypeName, obj.fsharpTypeName);
            }

            return false;
          }

          return false;
        }

        return obj == null;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        var parameter = obj as Parameter;

        return parameter != null && Equals(parameter, comp);
      }

      public bool Equals(Parameter obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(this.paramName, obj.paramName))
            {
              return this.paramType.Equals(obj.paramType) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.fsharpTypeName, obj.fsharpTypeName);
            }

            return false;
          }

          return false;
        }

        return obj == null;
      }

      public sealed override bool Equals(object obj)
      {
        var parameter = obj as Parameter;

        return parameter != null && Equals(parameter);
      }
    }

    /// <summary>
    /// Given a position i and a parameter, true when the name is exactly prefix + "_" + i with
    /// invariant-culture digits. With prefix "t", position 1 matches only "t_1". tupleParameter
    /// maps it over a group to check that the names run t_0, t_1, ... in order.
    /// </summary>
    [Serializable]
    internal sealed class ParameterPrefixMatcher : OptimizedClosures.FSharpFunc<int, Parameter, bool>
    {
      public string prefix;

      [DebuggerNonUserCode]
      internal ParameterPrefixMatcher(string prefix)
      {
        this.prefix = prefix;
      }

      public override bool Invoke(int i, Parameter p)
      {
        return string.Equals(p.paramName, prefix + "_" + i.ToString(null, CultureInfo.InvariantCulture));
      }
    }

    /// <summary>
    /// Returns its input unchanged. With List.forall over the flags from mapi, it tests whether
    /// every name matched.
    /// </summary>
    [Serializable]
    internal sealed class IdentityBoolFunc : FSharpFunc<bool, bool>
    {
      internal static readonly IdentityBoolFunc Instance = new IdentityBoolFunc();

      [DebuggerNonUserCode]
      internal IdentityBoolFunc()
      {
      }

      public override bool Invoke(bool x)
      {
        return x;
      }
    }

    /// <summary>
    /// Projects a parameter to its metadata type. tupleParameter uses it to build the type
    /// arguments of the synthesized System.Tuple type.
    /// </summary>
    [Serializable]
    internal sealed class ParameterTypeSelector : FSharpFunc<Parameter, MetadataTypes.SigType>
    {
      internal static readonly ParameterTypeSelector Instance = new ParameterTypeSelector();

      [DebuggerNonUserCode]
      internal ParameterTypeSelector()
      {
      }

      public override MetadataTypes.SigType Invoke(Parameter _arg1)
      {
        return _arg1.paramType;
      }
    }

    /// <summary>
    /// True when a parameter carries F# type text. If any member of a tuple group has it,
    /// tupleParameter builds combined F# text for the whole tuple.
    /// </summary>
    [Serializable]
    internal sealed class HasFSharpTypePredicate : FSharpFunc<Parameter, bool>
    {
      internal static readonly HasFSharpTypePredicate Instance = new HasFSharpTypePredicate();

      [DebuggerNonUserCode]
      internal HasFSharpTypePredicate()
      {
      }

      public override bool Invoke(Parameter _arg2)
      {
        return _arg2.fsharpTypeName != null;
      }
    }

    /// <summary>
    /// Type text for one tuple member, wrapped in parentheses when it contains "-&gt;" or " * " so
    /// the " * "-joined tuple text stays unambiguous. For example, "int -&gt; int" and "string"
    /// join to "(int -&gt; int) * string".
    /// </summary>
    [Serializable]
    internal sealed class ParameterTypeFormatter : FSharpFunc<Parameter, string>
    {
      internal static readonly ParameterTypeFormatter Instance = new ParameterTypeFormatter();

      [DebuggerNonUserCode]
      internal ParameterTypeFormatter()
      {
      }

      public override string Invoke(Parameter p)
      {
        var text = parameterTypeName(p);

        return (text.Contains("->") || text.Contains(" * ")) ? ("(" + text + ")") : text;
      }
    }

    /// <summary>
    /// Converts each boxed count from the attribute's argument list. Convert.ToInt32 maps null to 0
    /// and throws on values it cannot convert.
    /// </summary>
    [Serializable]
    internal sealed class ToInt32Converter : FSharpFunc<object, int>
    {
      internal static readonly ToInt32Converter Instance = new ToInt32Converter();

      [DebuggerNonUserCode]
      internal ToInt32Converter()
      {
      }

      public override int Invoke(object value)
      {
        return Convert.ToInt32(value);
      }
    }

    /// <summary>
    /// char.IsDigit accepts any Unicode decimal digit, not just ASCII 0-9.
    /// </summary>
    [Serializable]
    internal sealed class DigitCharPredicate : FSharpFunc<char, bool>
    {
      internal static readonly DigitCharPredicate Instance = new DigitCharPredicate();

      [DebuggerNonUserCode]
      internal DigitCharPredicate()
      {
      }

      public override bool Invoke(char c)
      {
        return char.IsDigit(c);
      }
    }

    /// <summary>
    /// Pairs the signature type at zero-based position i with its parameter name from ArgumentName.
    /// isAsyncCode inspects these pairs.
    /// </summary>
    [Serializable]
    internal sealed class ArgumentNameTupleFactory : OptimizedClosures.FSharpFunc<int, MetadataTypes.SigType, Tuple<string, MetadataTypes.SigType>>
    {
      public FSharpMap<int, string> names;

      [DebuggerNonUserCode]
      internal ArgumentNameTupleFactory(FSharpMap<int, string> names)
      {
        this.names = names;
      }

      public override Tuple<string, MetadataTypes.SigType> Invoke(int i, MetadataTypes.SigType t)
      {
        return new Tuple<string, MetadataTypes.SigType>(ArgumentName(names, i), t);
      }
    }

    /// <summary>
    /// Builds the Parameter for signature position i from three inputs. The name comes from the
    /// sequence-number map, the type is substituted with the type arguments, and the F# text comes
    /// from the same position of fsharpTypes.
    /// </summary>
    [Serializable]
    internal sealed class ParameterFactory : OptimizedClosures.FSharpFunc<int, MetadataTypes.SigType, Parameter>
    {
      public FSharpList<FSharpOption<string>> fsharpTypes;

      public FSharpMap<string, MetadataTypes.SigType> substitution;

      public FSharpMap<int, string> names;

      [DebuggerNonUserCode]
      internal ParameterFactory(FSharpList<FSharpOption<string>> fsharpTypes, FSharpMap<string, MetadataTypes.SigType> substitution, FSharpMap<int, string> names)
      {
        this.fsharpTypes = fsharpTypes;
        this.substitution = substitution;
        this.names = names;
      }

      public override Parameter Invoke(int i, MetadataTypes.SigType t)
      {
        var text = ArgumentName(names, i);
        var type = MetadataTypes.substitute(substitution, t);
        // TryItem gives None past the end of the list, so extra signature positions get no F#
        // text. Extra list entries are ignored.
        var fsharpType = ListModule.TryItem(i, fsharpTypes);

        return new Parameter(text, type, (fsharpType != null) ? fsharpType.Value : null);
      }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static ArgumentFormat noArguments
    {
      get
      {
        return StartupCode.ExpressionEvaluator.MethodNames.NoArguments;
      }
    }

    /// <summary>
    /// Maps whole compiled method names to operator text. operatorName consults it before decoding
    /// op_ names piece by piece.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static IDictionary<string, string> operators
    {
      get
      {
        return StartupCode.ExpressionEvaluator.MethodNames.Operators;
      }
    }

    /// <summary>
    /// Ordered (encoded fragment, symbol) pairs used by ParseOperatorName. Because the first
    /// matching fragment wins, the order decides between fragments where one is a prefix of
    /// another.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpList<Tuple<string, string>> operatorChars
    {
      get
      {
        return StartupCode.ExpressionEvaluator.MethodNames.OperatorChars;
      }
    }

    /// <summary>
    /// A name found in operators returns its mapped text. An unmapped name starting with "op_" is
    /// decoded from the text after "op_". Any other name yields None.
    /// </summary>
    internal static FSharpOption<string> operatorName(string name)
    {
      if ((operators.TryGetValue(name, out var value) || name.StartsWith("op_")) && (value == null))
      {
        return ParseOperatorName(name.Substring(3), FSharpList<string>.Empty);
      }

      return value != null ? FSharpOption<string>.Some(value) : null;
    }

    /// <summary>
    /// Reads the first constructor argument of CompilationRepresentationAttribute as an int of
    /// flags. It yields 0 when the attribute is absent or has no arguments. qualifiedTypeName tests
    /// this result for ModuleSuffix.
    /// </summary>
    internal static int representationFlags(FSharpList<AttributeData> attributes)
    {
      var attribute = Types.attribute("Microsoft.FSharp.Core.CompilationRepresentationAttribute", attributes);

      if (attribute != null)
      {
        var args = attribute.Value.Args;

        if (args.TailOrNull != null)
        {
          return Convert.ToInt32(args.HeadOrDefault);
        }
      }

      return 0;
    }

    /// <summary>
    /// Renders type arguments for the given parameter names, using the substituted type where one
    /// is known and the parameter name with a leading apostrophe otherwise. With parameters ["T";
    /// "U"] and only T mapped to int, the result is "&lt;int, 'U&gt;". No parameters gives "".
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static string genericArguments(FSharpMap<string, MetadataTypes.SigType> args, string[] parameters)
    {
      if (parameters.Length != 0)
      {
        var array = new string[parameters.Length];

        for (int i = 0; i < array.Length; i++)
        {
          var s = parameters[i];
          FSharpOption<MetadataTypes.SigType> argument = MapModule.TryFind(s, args);

          array[i] = (argument != null) ? MetadataTypes.typeName(argument.Value) : ("'" + s);
        }

        return "<" + string.Join(", ", array) + ">";
      }

      return "";
    }

    /// <summary>
    /// Pairs the type's generic parameters, then the method's, with typeArguments in that order.
    /// With type parameters ["T"], method parameters ["U"] and arguments [int; string], the map is
    /// T-&gt;int, U-&gt;string. A missing list or a count mismatch yields an empty map, so types
    /// print with their parameter names.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static FSharpMap<string, MetadataTypes.SigType> substitutionOf(FSharpOption<FSharpList<MetadataTypes.SigType>> typeArguments, string[] typeParameters, string[] methodParameters)
    {
      if (typeArguments != null)
      {
        if (typeArguments.Value.Length == typeParameters.Length + methodParameters.Length)
        {
          return MapModule.OfSeq(SeqModule.Zip(ArrayModule.Append(typeParameters, methodParameters), typeArguments.Value));
        }
      }

      return MapModule.Empty<string, MetadataTypes.SigType>();
    }

    /// <summary>
    /// Builds a type's display path: declaring types recursively or the namespace, then the type's
    /// own identifier and its own generic arguments.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static string qualifiedTypeName(MetadataReader md, TypeDefinitionHandle h, FSharpMap<string, MetadataTypes.SigType> args)
    {
      var typeDefinition = md.GetTypeDefinition(h);
      var declaringType = typeDefinition.GetDeclaringType();
      var rawName = md.GetString(typeDefinition.Name);
      var representationFlags = MethodNames.representationFlags(MetadataTypes.attributes(md, typeDefinition.GetCustomAttributes()));
      string shownName;
      string bareName = FSharpTypes.stripArity(rawName);

      // A type flagged ModuleSuffix whose name ends in "Module" loses that suffix. After
      // FSharpTypes.stripArity, "ListModule" shows as "List".
      if ((representationFlags & (int)CompilationRepresentationFlags.ModuleSuffix) != 0 && bareName.EndsWith("Module"))
      {
        shownName = bareName.Substring(0, bareName.Length - "Module".Length);
      }
      else
      {
        shownName = bareName;
      }

      string ident = FSharpTypes.displayIdent(shownName);
      string[] genericParameters = MetadataTypes.genericNames(md, typeDefinition.GetGenericParameters());
      // Nested types repeat their parent's generic parameters in metadata. The first
      // inheritedCount are skipped so they are printed only on the parent. Math.Min guards against
      // a nested type declaring fewer parameters than its parent.
      int inheritedCount = declaringType.IsNil ? 0 : md.GetTypeDefinition(declaringType).GetGenericParameters().Count;
      var ownParameters = ArrayModule.Skip(Math.Min(inheritedCount, genericParameters.Length), genericParameters);
      string prefix;

      // Nested types take their parent's full qualified name as prefix, with the same substitution
      // map, so the parent's generic arguments print at the parent's level.
      if (!declaringType.IsNil)
      {
        prefix = qualifiedTypeName(md, declaringType, args) + ".";
      }
      else
      {
        string namespaceText = md.GetString(typeDefinition.Namespace);

        // A type in the global namespace gets no prefix at all.
        if ((namespaceText != null) && namespaceText.Length == 0)
        {
          prefix = "";
        }
        else
        {
          // Each namespace segment goes through fsharpIdent, except segments containing '@', which
          // are kept verbatim.
          string[] parts = namespaceText.Split('.');
          var idents = new string[parts.Length];

          for (int i = 0; i < idents.Length; i++)
          {
            var name = parts[i];

            idents[i] = name.Contains("@") ? name : FSharpTypes.fsharpIdent(name);
          }

          prefix = string.Join(".", idents) + ".";
        }
      }

      return prefix + ident + MethodNames.genericArguments(args, ownParameters);
    }

    /// <summary>
    /// Treats a type as a closure when its name contains '@' and it has a base type. Both
    /// argumentGroups and frameNameWithTypes test this together with the method name "Invoke".
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static bool isClosure(MetadataReader md, TypeDefinition t)
    {
      var text = md.GetString(t.Name);

      return text.Contains("@") && !t.BaseType.IsNil;
    }

    /// <summary>
    /// Scans the type's interface list with AsyncStateMachineMatcher and stops at the first match.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static bool implementsAsyncStateMachine(MetadataReader md, TypeDefinition t)
    {
      InterfaceImplementationHandleCollection interfaceImplementations = t.GetInterfaceImplementations();

      return SeqModule.Exists(new AsyncStateMachineMatcher(md), interfaceImplementations);
    }

    /// <summary>
    /// Simple name of a type's base type. A type reference gives its name directly. A generic
    /// instantiation is read from the specification's signature blob. Base types given as
    /// definitions, and other shapes, yield "".
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static string baseTypeName(MetadataReader md, TypeDefinition t)
    {
      switch (t.BaseType.Kind)
      {
        case HandleKind.TypeReference:
          return md.GetString(md.GetTypeReference((TypeReferenceHandle)t.BaseType).Name);
        case HandleKind.TypeSpecification:
          var blobReader = md.GetBlobReader(md.GetTypeSpecification((TypeSpecificationHandle)t.BaseType).Signature);

          if (blobReader.ReadSignatureTypeCode() == SignatureTypeCode.GenericTypeInstance)
          {
            // In a generic instance signature, a class-or-value-type marker comes before the
            // generic type's handle, so it is read and discarded here.
            _ = blobReader.ReadSignatureTypeCode();

            var entityHandle = blobReader.ReadTypeHandle();

            // Only a referenced generic base type yields a name; a definition or a specification
            // handle yields "".
            if (entityHandle.Kind == HandleKind.TypeReference)
            {
              return md.GetString(md.GetTypeReference((TypeReferenceHandle)entityHandle).Name);
            }

            return "";
          }

          return "";
      }

      return "";
    }

    /// <summary>
    /// Display name of a method. ".ctor" becomes "new" and ".cctor" becomes "(static initializer)".
    /// A special-name get_/set_ accessor becomes "Name (get)" or "Name (set)". Otherwise a
    /// CompilationSourceName wins, then an operator symbol in parentheses, then the raw name via
    /// displayIdent. For example, get_Count becomes "Count (get)".
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static string memberName(MetadataReader md, MethodDefinition m)
    {
      var text = md.GetString(m.Name);
      var isSpecialName = m.Attributes.HasFlag(MethodAttributes.SpecialName);
      FSharpOption<string> sourceName = null;
      FSharpOption<AttributeData> attribute = Types.attribute("Microsoft.FSharp.Core.CompilationSourceNameAttribute", MetadataTypes.attributes(md, m.GetCustomAttributes()));

      if (attribute != null)
      {
        var args = attribute.Value.Args;

        // The source-name attribute counts only when it has exactly one argument and that argument
        // is a string.
        if (args.TailOrNull != null && args.HeadOrDefault is string value && args.TailOrNull.TailOrNull == null)
        {
          sourceName = FSharpOption<string>.Some(value);
        }
      }

      if (!string.Equals(text, ".ctor", StringComparison.Ordinal))
      {
        if (!string.Equals(text, ".cctor", StringComparison.Ordinal))
        {
          if (isSpecialName && (text.StartsWith("get_") || text.StartsWith("set_")))
          {
            var accessor = text.StartsWith("get_") ? "get" : "set";

            return text.Substring(4) + " (" + accessor + ")";
          }

          // operatorName runs here, but its result is used only when no source name was found.
          FSharpOption<string> operatorSymbol = MethodNames.operatorName(text);

          if (sourceName != null)
          {
            return FSharpTypes.displayIdent(sourceName.Value);
          }

          if (operatorSymbol != null)
          {
            return "(" + operatorSymbol.Value + ")";
          }

          return FSharpTypes.displayIdent(text);
        }
        return "(static initializer)";
      }

      return "new";
    }

    /// <summary>
    /// Renders one argument from the format flags: "x: int" for names and types, "x" for names
    /// alone, "int" for types alone, and "" for neither. A supplied value is appended as " = 5", or
    /// stands alone as "5" when nothing else was shown.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static string formatArgument(ArgumentFormat format, Parameter p, FSharpOption<string> value)
    {
      string text;
      var names = format.showNames;
      var types = format.showTypes;

      if (names)
      {
        if (types)
        {
          text = FSharpTypes.displayIdent(p.paramName) + ": " + MethodNames.parameterTypeName(p);
        }
        else
        {
          text = FSharpTypes.displayIdent(p.paramName);
        }
      }
      else if (types)
      {
        text = MethodNames.parameterTypeName(p);
      }
      else
      {
        text = "";
      }
      if (value != null)
      {
        if (text != null && text.Length == 0)
        {
          return value.Value;
        }

        return text + " = " + value.Value;
      }

      return text;
    }

    /// <summary>
    /// Tag 0 is the Named case of SigType. It is unit only when the namespace is exactly
    /// "Microsoft.FSharp.Core" and the type name exactly "Unit".
    /// </summary>
    internal static bool isUnit(MetadataTypes.SigType t)
    {
      if (t.Tag == 0)
      {
        var named = (MetadataTypes.SigType.Named)t;
        var tr = named.item1;

        if (string.Equals(tr.namespaceName, "Microsoft.FSharp.Core", StringComparison.Ordinal) && string.Equals(tr.typeName, "Unit", StringComparison.Ordinal))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Collapses a group of two or more parameters named p_0, p_1, ... in order into one parameter
    /// named p. Its type is System.Tuple`n over the members' types. For example, t_0: int and t_1:
    /// string become t with type Tuple`2 of int and string. Any other group yields None.
    /// </summary>
    internal static FSharpOption<Parameter> tupleParameter(FSharpList<Parameter> group)
    {
      if (group.TailOrNull != null)
      {
        // Requires at least two members and a first name ending in "_0"; the prefix is that name
        // without its last two characters.
        if (group.TailOrNull.TailOrNull != null && group.HeadOrDefault.paramName.EndsWith("_0"))
        {
          var prefix = group.HeadOrDefault.paramName.Substring(0, group.HeadOrDefault.paramName.Length - 2);

          if (ListModule.ForAll(IdentityBoolFunc.Instance, ListModule.MapIndexed<Parameter, bool>(new ParameterPrefixMatcher(prefix), group)))
          {
            // The tuple's type arguments are the members' metadata types. Its name carries the
            // member count as arity, such as "Tuple`3" for three members.
            var type = MetadataTypes.SigType.NewNamed(new MetadataTypes.TypeRef("System", "Tuple`" + group.Length.ToString(null, CultureInfo.InvariantCulture), null, FSharpList<AttributeData>.Empty), ListModule.Map(ParameterTypeSelector.Instance, group));

            FSharpOption<string> fSharpTypeName;

            if (ListModule.Exists(HasFSharpTypePredicate.Instance, group))
            {
              // Members without F# text fall back to their metadata type name through
              // parameterTypeName, so the joined text covers every member.
              FSharpList<string> values = ListModule.Map(ParameterTypeFormatter.Instance, group);

              fSharpTypeName = FSharpOption<string>.Some(StringModule.Concat(" * ", values));
            }
            else
            {
              fSharpTypeName = null;
            }

            return FSharpOption<Parameter>.Some(new Parameter(prefix, type, fSharpTypeName));
          }

          return null;
        }
      }

      return null;
    }

    /// <summary>
    /// Returns "" when the format shows nothing and has no values. An empty parameter list gives "
    /// ()". Otherwise the grouped rendering follows, with valueSets copied to an array for indexed
    /// access.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static string formatArguments(ArgumentFormat format, FSharpList<int> groups, FSharpList<Parameter> parameters)
    {
      FSharpOption<FSharpOption<string>[]> values;

      if (format.valueSets is FSharpOption<FSharpList<FSharpOption<string>>> valueSets)
      {
        values = FSharpOption<FSharpOption<string>[]>.Some(ArrayModule.OfList(valueSets.Value));
      }
      else
      {
        values = null;
      }

      if (!format.showNames && !format.showTypes && format.valueSets == null)
      {
        return "";
      }

      if (parameters.TailOrNull == null)
      {
        return " ()";
      }
      return MethodNames.FormatArgumentGroups(format, groups, parameters, values, null);
    }

    /// <summary>
    /// Splits parameterCount parameters into curried groups. CompilationArgumentCounts is used when
    /// its counts sum to parameterCount; [1; 2] fits three parameters. Otherwise a closure's Invoke
    /// puts each parameter in its own group, and any other method gets one group of them all.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1, 1 })]
    internal static FSharpList<int> argumentGroups(MetadataReader md, MethodDefinition m, TypeDefinition declaring, int parameterCount)
    {
      FSharpOption<FSharpList<int>> argumentCounts;
      FSharpOption<AttributeData> attribute = Types.attribute("Microsoft.FSharp.Core.CompilationArgumentCountsAttribute", MetadataTypes.attributes(md, m.GetCustomAttributes()));

      if (attribute != null)
      {
        var args = attribute.Value.Args;

        if (args.TailOrNull != null)
        {
          // Counts are taken only when the attribute has exactly one argument and that argument is
          // a list.
          if (args.HeadOrDefault is FSharpList<object> counts && args.TailOrNull.TailOrNull == null)
          {
            argumentCounts = FSharpOption<FSharpList<int>>.Some(ListModule.Map(ToInt32Converter.Instance, counts));
          }
          else
          {
            argumentCounts = null;
          }
        }
        else
        {
          argumentCounts = null;
        }
      }
      else
      {
        argumentCounts = null;
      }

      if (argumentCounts != null)
      {
        var groupCounts = argumentCounts.Value;
        int total;

        // An empty counts list sums to 0, so it is accepted only for a method with no parameters.
        if (groupCounts.TailOrNull == null)
        {
          total = 0;
        }
        else
        {
          int sum = 0;
          var rest = groupCounts;
          var tail = rest.TailOrNull;

          while (tail != null)
          {
            int n = rest.HeadOrDefault;

            // Checked addition, so counts that overflow an int throw OverflowException instead of
            // wrapping to a false match.
            sum = checked(sum + n);
            rest = tail;
            tail = rest.TailOrNull;
          }

          total = sum;
        }

        if (total == parameterCount)
        {
          return groupCounts;
        }
      }

      if (MethodNames.isClosure(md, declaring) && string.Equals(md.GetString(m.Name), "Invoke", StringComparison.Ordinal))
      {
        return ListModule.Replicate(parameterCount, 1);
      }

      return FSharpList<int>.Cons(parameterCount, FSharpList<int>.Empty);
    }

    /// <summary>
    /// Recognizes async code by its one-parameter shape. An AsyncActivation`1 parameter must pair
    /// with an AsyncReturn result. A unit parameter, or one named _arg plus digits, must pair with
    /// an FSharpAsync`1 result. Zero or several parameters give false.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static bool isAsyncCode(FSharpList<Tuple<string, MetadataTypes.SigType>> parameters, MetadataTypes.SigType returnType)
    {
      if (parameters.TailOrNull != null)
      {
        if (parameters.TailOrNull.TailOrNull == null)
        {
          if (MethodNames.IsFSharpControlType("AsyncActivation`1", parameters.HeadOrDefault.Item2))
          {
            return MethodNames.IsFSharpControlType("AsyncReturn", returnType);
          }

          if (isUnit(parameters.HeadOrDefault.Item2) || MethodNames.IsArgumentNameSuffix(parameters.HeadOrDefault.Item1))
          {
            return MethodNames.IsFSharpControlType("FSharpAsync`1", returnType);
          }
        }
      }

      return false;
    }

    /// <summary>
    /// The F# type text from the signature data when there is one, else the metadata type's.
    /// </summary>
    internal static string parameterTypeName(Parameter p)
    {
      return (p.fsharpTypeName != null) ? p.fsharpTypeName.Value : MetadataTypes.typeName(p.paramType);
    }

    /// <summary>
    /// The Call Stack name of a method in F# style: the qualified type, the member, its generic
    /// arguments and the argument groups, e.g. "Shapes.area (w: int) (h: int)". A closure or a
    /// state machine is named by its type, which keeps the '@' of its compiled name, and async
    /// code gets " (async)", a state machine " (task)".
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1, 1, 1 })]
    internal static string frameNameWithTypes(MetadataReader md, int methodToken, ArgumentFormat format, FSharpOption<FSharpList<MetadataTypes.SigType>> typeArguments, FSharpList<FSharpOption<string>> argumentTypeNames)
    {
      // The mask keeps the low 24 bits of the token, the metadata row number, and drops the high
      // table-kind byte.
      var methodDefinition = md.GetMethodDefinition(MetadataTokens.MethodDefinitionHandle(methodToken & 16777215));
      var declaringHandle = methodDefinition.GetDeclaringType();
      var typeDefinition = md.GetTypeDefinition(declaringHandle);
      var typeParameters = MetadataTypes.genericNames(md, typeDefinition.GetGenericParameters());
      var methodParameters = MetadataTypes.genericNames(md, methodDefinition.GetGenericParameters());
      // The same substitution map serves parameter types, the generic arguments of the declaring
      // type, and the method's generic arguments.
      var substitution = substitutionOf(typeArguments, typeParameters, methodParameters);
      var methodSignature = methodDefinition.DecodeSignature<MetadataTypes.SigType, MetadataTypes.GenericContext>(MetadataTypes.signatureTypes(md), new MetadataTypes.GenericContext(typeParameters, methodParameters));
      var names = MapModule.Empty<int, string>();

      foreach (var h in methodDefinition.GetParameters())
      {
        var parameter = md.GetParameter(h);

        // Sequence number 0 is the return value.
        if (parameter.SequenceNumber > 0)
        {
          // Names are keyed by one-based sequence number; ArgumentName looks them up at zero-based
          // position plus one.
          names = names.Add(parameter.SequenceNumber, md.GetString(parameter.Name));
        }
      }

      var signatureTypes = ListModule.OfSeq(methodSignature.ParameterTypes);
      var parameters = ListModule.MapIndexed(new ParameterFactory(argumentTypeNames, substitution, names), signatureTypes);
      var groups = argumentGroups(md, methodDefinition, typeDefinition, parameters.Length);
      var text = md.GetString(methodDefinition.Name);
      // A MoveNext on a type implementing IAsyncStateMachine is named like a closure and tagged "
      // (task)" with no argument list.
      var isStateMachine = implementsAsyncStateMachine(md, typeDefinition) && string.Equals(text, "MoveNext", StringComparison.Ordinal);

      if (isStateMachine || (isClosure(md, typeDefinition) && string.Equals(text, "Invoke", StringComparison.Ordinal)))
      {
        var parent = typeDefinition.GetDeclaringType();
        // The compiled type name is used raw rather than passed through displayIdent, and it is
        // prefixed by the parent's qualified name when the type is nested.
        var closureName = (parent.IsNil ? "" : qualifiedTypeName(md, parent, substitution) + ".") + md.GetString(typeDefinition.Name);

        if (isStateMachine)
        {
          return closureName + " (task)";
        }

        // Only closure Invoke frames are checked for async shape; ordinary methods never get the "
        // (async)" tag.
        var async = isAsyncCode(ListModule.MapIndexed(new ArgumentNameTupleFactory(names), signatureTypes), methodSignature.ReturnType);

        return closureName + formatArguments(format, groups, parameters) + (async ? " (async)" : "");
      }

      // Ordinary method: qualified declaring type, member name, the method's own generic
      // arguments, then the argument groups.
      return qualifiedTypeName(md, declaringHandle, substitution) + "." + memberName(md, methodDefinition) + genericArguments(substitution, methodParameters) + formatArguments(format, groups, parameters);
    }

    /// <summary>
    /// Decodes the method's signature the same way frameNameWithTypes does and prints its return
    /// type after substituting any supplied type arguments.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    internal static string returnTypeName(MetadataReader md, int methodToken, FSharpOption<FSharpList<MetadataTypes.SigType>> typeArguments)
    {
      var methodDefinition = md.GetMethodDefinition(MetadataTokens.MethodDefinitionHandle(methodToken & 16777215));
      var typeDefinition = md.GetTypeDefinition(methodDefinition.GetDeclaringType());
      var typeParameters = MetadataTypes.genericNames(md, typeDefinition.GetGenericParameters());
      var methodParameters = MetadataTypes.genericNames(md, methodDefinition.GetGenericParameters());
      var substitution = substitutionOf(typeArguments, typeParameters, methodParameters);
      var methodSignature = methodDefinition.DecodeSignature<MetadataTypes.SigType, MetadataTypes.GenericContext>(MetadataTypes.signatureTypes(md), new MetadataTypes.GenericContext(typeParameters, methodParameters));

      return MetadataTypes.typeName(MetadataTypes.substitute(substitution, methodSignature.ReturnType));
    }

    /// <summary>
    /// Decodes the text after "op_" by repeatedly removing the first operatorChars fragment that
    /// prefixes it and collecting that fragment's symbol. Symbols are consed onto acc and reversed
    /// at the end to restore their order. If some tail matches no fragment, the result is None.
    /// </summary>
    internal static FSharpOption<string> ParseOperatorName(string rest, FSharpList<string> acc)
    {
      while (true)
      {
        // Once all text is consumed, the collected symbols form the operator; an empty input
        // yields Some "".
        if (rest != null && rest.Length == 0)
        {
          return FSharpOption<string>.Some(StringModule.Concat("", ListModule.Reverse(acc)));
        }
        var entry = ListModule.TryFind(new OperatorPrefixMatcher(rest), MethodNames.operatorChars);

        if (entry != null)
        {
          var fragment = entry.Value.Item1;
          var symbol = entry.Value.Item2;

          rest = rest.Substring(fragment.Length);
          acc = FSharpList<string>.Cons(symbol, acc);

          continue;
        }

        break;
      }

      return null;
    }

    /// <summary>
    /// Returns the value at flat parameter position i. It gives None when no values were given or i
    /// is past the end of the array.
    /// </summary>
    internal static FSharpOption<string> ValueAt(FSharpOption<FSharpOption<string>[]> values, int i)
    {
      if (values != null)
      {
        var array = values.Value;

        if (i < array.Length)
        {
          return array[i];
        }
      }

      return null;
    }

    /// <summary>
    /// Walks the groups and slices out the parameters from start to last inclusive for each one. A
    /// group of tuple members prints as one argument, and other groups print member by member. Each
    /// group becomes " x" or " (a, b)". With names only, groups [1; 2] over a, b, c give " a (b,
    /// c)".
    /// </summary>
    internal static string FormatArgumentGroups(ArgumentFormat format, FSharpList<int> groups, FSharpList<Parameter> parameters, FSharpOption<FSharpOption<string>[]> values, Unit unitVar)
    {
      var stringBuilder = new StringBuilder();
      var start = 0;

      for (var group = groups; group.TailOrNull != null; group = group.TailOrNull)
      {
        int head = group.HeadOrDefault;
        // last is inclusive, so a group of size 2 starting at 1 covers positions 1 and 2.
        int last = start + head - 1;
        var slice = parameters.GetSlice(FSharpOption<int>.Some(start), FSharpOption<int>.Some(last));
        var arguments = new List<string>();
        var tuple = MethodNames.tupleParameter(slice);

        if (tuple != null)
        {
          FSharpOption<string> tupleValue = null;

          if (format.valueSets != null)
          {
            var tupleValues = new List<string>();

            // Tuple values are gathered by flat position with "?" for gaps, such as "(1, ?)", and
            // attached to the single collapsed argument.
            for (int i = start; i <= last; i++)
            {
              tupleValues.Add(Operators.DefaultArg(MethodNames.ValueAt(values, i), "?"));
            }

            tupleValue = FSharpOption<string>.Some("(" + string.Join(", ", tupleValues) + ")");
          }

          arguments.Add(MethodNames.formatArgument(format, tuple.Value, tupleValue));
        }
        else
        {
          for (int i = start; i <= last; i++)
          {
            arguments.Add(MethodNames.formatArgument(format, parameters[i], MethodNames.ValueAt(values, i)));
          }
        }

        // A group holding one unit parameter is replaced by a single empty argument. The bare test
        // below then rejects it, so the group prints as " ()".
        if (head == 1 && MethodNames.isUnit(slice.Head.paramType))
        {
          arguments = new List<string> { "" };
        }

        start += head;

        // One argument with no types, and without both names and values, prints without
        // parentheses, as in " x" or " 5". A named value "x = 5" is parenthesized as " (x = 5)".
        bool bare = arguments.Count == 1 && !format.showTypes && (!format.showNames || format.valueSets == null);

        if (bare && !(arguments[0] != null && arguments[0].Length == 0))
        {
          stringBuilder.Append(" " + arguments[0]);
        }
        else
        {
          stringBuilder.Append(" (" + string.Join(", ", arguments) + ")");
        }
      }

      return stringBuilder.ToString();
    }

    /// <summary>
    /// True only for a Named type in namespace "Microsoft.FSharp.Control" whose name equals the
    /// given one exactly, arity suffix included, such as "FSharpAsync`1".
    /// </summary>
    internal static bool IsFSharpControlType(string name, MetadataTypes.SigType t)
    {
      if (t.Tag == 0)
      {
        var named = (MetadataTypes.SigType.Named)t;
        var tr = named.item1;

        if (string.Equals(tr.namespaceName, "Microsoft.FSharp.Control", StringComparison.Ordinal))
        {
          return string.Equals(tr.typeName, name, StringComparison.Ordinal);
        }
      }

      return false;
    }

    /// <summary>
    /// Matches "_arg" followed by at least one character, all of them digits. "_arg1" matches,
    /// while "_arg" and "_argx" do not.
    /// </summary>
    internal static bool IsArgumentNameSuffix(string name)
    {
      if (name.StartsWith("_arg") && name.Length > 4)
      {
        return SeqModule.ForAll(DigitCharPredicate.Instance, name.Substring(4));
      }

      return false;
    }

    /// <summary>
    /// Looks up the name at one-based sequence number i + 1. A parameter without a recorded name
    /// gets "arg" plus its zero-based position, so position 0 becomes "arg0".
    /// </summary>
    internal static string ArgumentName(FSharpMap<int, string> names, int i)
    {
      FSharpOption<string> name = MapModule.TryFind(i + 1, names);
      var fallback = "arg" + i.ToString(null, CultureInfo.InvariantCulture);

      return name != null ? name.Value : fallback;
    }
  }
}
