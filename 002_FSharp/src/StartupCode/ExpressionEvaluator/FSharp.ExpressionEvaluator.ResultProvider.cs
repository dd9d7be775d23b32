/*
 * Builds shared lookup state for displaying F# types and reads F# compilation metadata from types
 * exposed through IType, Field and AttributeData. The static constructor of FSharpTypes fills
 * several per-result caches once, along with fixed tables that map .NET full type names to F#
 * spellings and a set of reserved words. Each cache comes from Types.cache, which keys results
 * weakly on a type's Native object, so a computed value lives only as long as that object.
 * CompilationMapping finds the compilation-mapping attribute by exact name through Types.attribute
 * and masks its first argument down to a construct kind. Types.hierarchy and Types.tryField walk a
 * type and then its base chain lazily, derived type first.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;
namespace StartupCode.ExpressionEvaluator
{
  /// <summary>
  /// Static holder whose fields are all written by the static constructor below. Because the class
  /// declares an explicit static constructor, the runtime runs it exactly once, before the first
  /// access to any field, so readers never see a field that is only partly built.
  /// </summary>
  internal static class FSharpTypes
  {
    /// <summary>
    /// Cache of union information keyed on a type's Native object. It is called with a type and a
    /// factory, and the factory runs only on a miss or when the type has no Native object.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpFunc<FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharp.ExpressionEvaluator.FSharpTypes.UnionInfo>, FSharp.ExpressionEvaluator.FSharpTypes.UnionInfo>> unionInfoCache;

    /// <summary>
    /// Shape cache with its own weak table, so a shape and a union info for the same Native object
    /// are stored and dropped independently.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpFunc<FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharp.ExpressionEvaluator.FSharpTypes.Shape>, FSharp.ExpressionEvaluator.FSharpTypes.Shape>> shapeCache;

    /// <summary>
    /// The cached Dictionary is one mutable object returned to every caller that hits the same
    /// Native object. Any change made to it after caching is seen by all later lookups.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpFunc<FSharpFunc<FSharp.ExpressionEvaluator.IType, Dictionary<int, FSharpList<FSharp.ExpressionEvaluator.FSharpTypes.ShapeField>>>, Dictionary<int, FSharpList<FSharp.ExpressionEvaluator.FSharpTypes.ShapeField>>>> shapeFieldsByCaseCache;

    /// <summary>
    /// Caches an immutable F# list of fields per Native object, so the same list instance can be
    /// handed to every caller.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpFunc<FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpList<FSharp.ExpressionEvaluator.FSharpTypes.ShapeField>>, FSharpList<FSharp.ExpressionEvaluator.FSharpTypes.ShapeField>>> shapeFieldsCache;

    /// <summary>
    /// Maps a full .NET type name, without assembly, to its F# abbreviation.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly IDictionary<string, string> primitiveTypeNames;

    /// <summary>
    /// Maps an open generic definition name to the word F# writes after the type argument.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly IDictionary<string, string> postfixTypeNames;

    /// <summary>
    /// Maps an open generic definition name to the F# name written before its type arguments.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly IDictionary<string, string> genericTypeNames;

    /// <summary>
    /// Reserved words, looked up by exact, case-sensitive membership.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpSet<string> keywords;

    /// <summary>
    /// Caches an optional type per Native object. Results are wrapped in a ref cell by the cache,
    /// so a None result (which is null) is stored and reused like any other value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpFunc<FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpOption<FSharp.ExpressionEvaluator.IType>>, FSharpOption<FSharp.ExpressionEvaluator.IType>>> optionalTypeCache;

    /// <summary>
    /// Fixed identifier parsed once in the static constructor and never reassigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Guid languageId;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Guid vendorId;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Guid componentId;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static int init;

    /// <summary>
    /// The steps are independent of each other, so their order only matters on failure. If any step
    /// throws, such as a Guid parse, the remaining fields are never set and every later use of the
    /// class raises TypeInitializationException.
    /// </summary>
    static FSharpTypes()
    {
      // Each call to Types.cache creates a fresh ConditionalWeakTable, so the five caches built
      // here never share entries, even for the same Native object.
      FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpFunc<FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharp.ExpressionEvaluator.FSharpTypes.UnionInfo>, FSharp.ExpressionEvaluator.FSharpTypes.UnionInfo>> unionInfos = FSharp.ExpressionEvaluator.Types.cache<FSharp.ExpressionEvaluator.FSharpTypes.UnionInfo>();
      FSharpTypes.unionInfoCache = unionInfos;
      FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpFunc<FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharp.ExpressionEvaluator.FSharpTypes.Shape>, FSharp.ExpressionEvaluator.FSharpTypes.Shape>> shapes = FSharp.ExpressionEvaluator.Types.cache<FSharp.ExpressionEvaluator.FSharpTypes.Shape>();
      FSharpTypes.shapeCache = shapes;
      FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpFunc<FSharpFunc<FSharp.ExpressionEvaluator.IType, Dictionary<int, FSharpList<FSharp.ExpressionEvaluator.FSharpTypes.ShapeField>>>, Dictionary<int, FSharpList<FSharp.ExpressionEvaluator.FSharpTypes.ShapeField>>>> shapeFieldsByCase = FSharp.ExpressionEvaluator.Types.cache<Dictionary<int, FSharpList<FSharp.ExpressionEvaluator.FSharpTypes.ShapeField>>>();
      FSharpTypes.shapeFieldsByCaseCache = shapeFieldsByCase;
      FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpFunc<FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpList<FSharp.ExpressionEvaluator.FSharpTypes.ShapeField>>, FSharpList<FSharp.ExpressionEvaluator.FSharpTypes.ShapeField>>> shapeFields = FSharp.ExpressionEvaluator.Types.cache<FSharpList<FSharp.ExpressionEvaluator.FSharpTypes.ShapeField>>();
      FSharpTypes.shapeFieldsCache = shapeFields;
      // Built from an F# list of pairs. For example, "System.Double" gives "float",
      // "System.Single" gives "float32" and "System.IntPtr" gives "nativeint". Both "System.Void"
      // and "Microsoft.FSharp.Core.Unit" map to "unit", so the table cannot be reversed to recover
      // a single .NET name.
      IDictionary<string, string> primitives =
        ExtraTopLevelOperators.CreateDictionary<string, string>(
          FSharpList<Tuple<string, string>>.Cons(
            Tuple.Create<string, string>("System.Int32", "int"),
            FSharpList<Tuple<string, string>>.Cons(
              Tuple.Create<string, string>("System.Int64", "int64"),
              FSharpList<Tuple<string, string>>.Cons(
                Tuple.Create<string, string>("System.Int16", "int16"),
                FSharpList<Tuple<string, string>>.Cons(
                  Tuple.Create<string, string>("System.SByte", "sbyte"),
                  FSharpList<Tuple<string, string>>.Cons(
                    Tuple.Create<string, string>("System.Byte", "byte"),
                    FSharpList<Tuple<string, string>>.Cons(
                      Tuple.Create<string, string>("System.UInt16", "uint16"),
                      FSharpList<Tuple<string, string>>.Cons(
                        Tuple.Create<string, string>("System.UInt32", "uint32"),
                        FSharpList<Tuple<string, string>>.Cons(
                          Tuple.Create<string, string>("System.UInt64", "uint64"),
                          FSharpList<Tuple<string, string>>.Cons(
                            Tuple.Create<string, string>("System.IntPtr", "nativeint"),
                            FSharpList<Tuple<string, string>>.Cons(
                              Tuple.Create<string, string>("System.UIntPtr", "unativeint"),
                              FSharpList<Tuple<string, string>>.Cons(
                                Tuple.Create<string, string>("System.Double", "float"),
                                FSharpList<Tuple<string, string>>.Cons(
                                  Tuple.Create<string, string>("System.Single", "float32"),
                                  FSharpList<Tuple<string, string>>.Cons(
                                    Tuple.Create<string, string>("System.Decimal", "decimal"),
                                    FSharpList<Tuple<string, string>>.Cons(
                                      Tuple.Create<string, string>("System.Boolean", "bool"),
                                      FSharpList<Tuple<string, string>>.Cons(
                                        Tuple.Create<string, string>("System.Char", "char"),
                                        FSharpList<Tuple<string, string>>.Cons(
                                          Tuple.Create<string, string>("System.String", "string"),
                                          FSharpList<Tuple<string, string>>.Cons(
                                            Tuple.Create<string, string>("System.Object", "obj"),
                                            FSharpList<Tuple<string, string>>.Cons(
                                              Tuple.Create<string, string>("System.Void", "unit"),
                                              FSharpList<Tuple<string, string>>.Cons(
                                                Tuple.Create<string, string>("System.Exception", "exn"),
                                                FSharpList<Tuple<string, string>>.Cons(
                                                  Tuple.Create<string, string>("System.Numerics.BigInteger", "bigint"),
                                                  FSharpList<Tuple<string, string>>.Cons(
                                                    Tuple.Create<string, string>("Microsoft.FSharp.Core.Unit", "unit"),
                                                    FSharpList<Tuple<string, string>>.Empty))))))))))))))))))))));
      FSharpTypes.primitiveTypeNames = primitives;
      // Keys are generic definition names carrying the backtick arity suffix. A lookup must use
      // the open name, such as "Microsoft.FSharp.Core.FSharpOption`1", not a closed name with type
      // arguments.
      IDictionary<string, string> postfixes =
        ExtraTopLevelOperators.CreateDictionary<string, string>(
          FSharpList<Tuple<string, string>>.Cons(
            Tuple.Create<string, string>("Microsoft.FSharp.Collections.FSharpList`1", "list"),
            FSharpList<Tuple<string, string>>.Cons(
              Tuple.Create<string, string>("Microsoft.FSharp.Core.FSharpOption`1", "option"),
              FSharpList<Tuple<string, string>>.Cons(
                Tuple.Create<string, string>("Microsoft.FSharp.Core.FSharpValueOption`1", "voption"),
                FSharpList<Tuple<string, string>>.Cons(
                  Tuple.Create<string, string>("Microsoft.FSharp.Core.FSharpRef`1", "ref"),
                  FSharpList<Tuple<string, string>>.Empty)))));
      FSharpTypes.postfixTypeNames = postfixes;
      // Uses the same key form as the postfix table. "FSharpMap`2" and "FSharpResult`2" take two
      // type arguments, the rest take one. No key appears in both tables, so a definition name
      // matches at most one of them.
      IDictionary<string, string> generics =
        ExtraTopLevelOperators.CreateDictionary<string, string>(
          FSharpList<Tuple<string, string>>.Cons(
            Tuple.Create<string, string>("System.Collections.Generic.IEnumerable`1", "seq"),
            FSharpList<Tuple<string, string>>.Cons(
              Tuple.Create<string, string>("Microsoft.FSharp.Collections.FSharpMap`2", "Map"),
              FSharpList<Tuple<string, string>>.Cons(
                Tuple.Create<string, string>("Microsoft.FSharp.Collections.FSharpSet`1", "Set"),
                FSharpList<Tuple<string, string>>.Cons(
                  Tuple.Create<string, string>("Microsoft.FSharp.Core.FSharpResult`2", "Result"),
                  FSharpList<Tuple<string, string>>.Cons(
                    Tuple.Create<string, string>("Microsoft.FSharp.Control.FSharpAsync`1", "Async"),
                    FSharpList<Tuple<string, string>>.Cons(
                      Tuple.Create<string, string>("System.Lazy`1", "Lazy"),
                      FSharpList<Tuple<string, string>>.Empty)))))));
      FSharpTypes.genericTypeNames = generics;
      // The list becomes an F# set, which orders strings ordinally and drops duplicates.
      // Membership is case-sensitive: "type" is present but "Type" is not. Along with the core
      // words, the set holds words such as "parallel" and "trait" and the operator words "mod",
      // "land", "lor", "lxor", "lsl", "lsr" and "asr".
      FSharpSet<string> keywordSet =
        new FSharpSet<string>(
          FSharpList<string>.Cons(
            "abstract",
            FSharpList<string>.Cons(
              "and",
              FSharpList<string>.Cons(
                "as",
                FSharpList<string>.Cons(
                  "assert",
                  FSharpList<string>.Cons(
                    "base",
                    FSharpList<string>.Cons(
                      "begin",
                      FSharpList<string>.Cons(
                        "class",
                        FSharpList<string>.Cons(
                          "default",
                          FSharpList<string>.Cons(
                            "delegate",
                            FSharpList<string>.Cons(
                              "do",
                              FSharpList<string>.Cons(
                                "done",
                                FSharpList<string>.Cons(
                                  "downcast",
                                  FSharpList<string>.Cons(
                                    "downto",
                                    FSharpList<string>.Cons(
                                      "elif",
                                      FSharpList<string>.Cons(
                                        "else",
                                        FSharpList<string>.Cons(
                                          "end",
                                          FSharpList<string>.Cons(
                                            "exception",
                                            FSharpList<string>.Cons(
                                              "extern",
                                              FSharpList<string>.Cons(
                                                "false",
                                                FSharpList<string>.Cons(
                                                  "finally",
                                                  FSharpList<string>.Cons(
                                                    "fixed",
                                                    FSharpList<string>.Cons(
                                                      "for",
                                                      FSharpList<string>.Cons(
                                                        "fun",
                                                        FSharpList<string>.Cons(
                                                          "function",
                                                          FSharpList<string>.Cons(
                                                            "global",
                                                            FSharpList<string>.Cons(
                                                              "if",
                                                              FSharpList<string>.Cons(
                                                                "in",
                                                                FSharpList<string>.Cons(
                                                                  "inherit",
                                                                  FSharpList<string>.Cons(
                                                                    "inline",
                                                                    FSharpList<string>.Cons(
                                                                      "interface",
                                                                      FSharpList<string>.Cons(
                                                                        "internal",
                                                                        FSharpList<string>.Cons(
                                                                          "lazy",
                                                                          FSharpList<string>.Cons(
                                                                            "let",
                                                                            FSharpList<string>.Cons(
                                                                              "match",
                                                                              FSharpList<string>.Cons(
                                                                                "member",
                                                                                FSharpList<string>.Cons(
                                                                                  "module",
                                                                                  FSharpList<string>.Cons(
                                                                                    "mutable",
                                                                                    FSharpList<string>.Cons(
                                                                                      "namespace",
                                                                                      FSharpList<string>.Cons(
                                                                                        "new",
                                                                                        FSharpList<string>.Cons(
                                                                                          "not",
                                                                                          FSharpList<string>.Cons(
                                                                                            "null",
                                                                                            FSharpList<string>.Cons(
                                                                                              "of",
                                                                                              FSharpList<string>.Cons(
                                                                                                "open",
                                                                                                FSharpList<string>.Cons(
                                                                                                  "or",
                                                                                                  FSharpList<string>.Cons(
                                                                                                    "override",
                                                                                                    FSharpList<string>.Cons(
                                                                                                      "private",
                                                                                                      FSharpList<string>.Cons(
                                                                                                        "public",
                                                                                                        FSharpList<string>.Cons(
                                                                                                          "rec",
                                                                                                          FSharpList<string>.Cons(
                                                                                                            "return",
                                                                                                            FSharpList<string>.Cons(
                                                                                                              "select",
                                                                                                              FSharpList<string>.Cons(
                                                                                                                "sig",
                                                                                                                FSharpList<string>.Cons(
                                                                                                                  "static",
                                                                                                                  FSharpList<string>.Cons(
                                                                                                                    "struct",
                                                                                                                    FSharpList<string>.Cons(
                                                                                                                      "then",
                                                                                                                      FSharpList<string>.Cons(
                                                                                                                        "to",
                                                                                                                        FSharpList<string>.Cons(
                                                                                                                          "true",
                                                                                                                          FSharpList<string>.Cons(
                                                                                                                            "try",
                                                                                                                            FSharpList<string>.Cons(
                                                                                                                              "type",
                                                                                                                              FSharpList<string>.Cons(
                                                                                                                                "upcast",
                                                                                                                                FSharpList<string>.Cons(
                                                                                                                                  "use",
                                                                                                                                  FSharpList<string>.Cons(
                                                                                                                                    "val",
                                                                                                                                    FSharpList<string>.Cons(
                                                                                                                                      "void",
                                                                                                                                      FSharpList<string>.Cons(
                                                                                                                                        "when",
                                                                                                                                        FSharpList<string>.Cons(
                                                                                                                                          "while",
                                                                                                                                          FSharpList<string>.Cons(
                                                                                                                                            "with",
                                                                                                                                            FSharpList<string>.Cons(
                                                                                                                                              "yield",
                                                                                                                                              FSharpList<string>.Cons(
                                                                                                                                                "const",
                                                                                                                                                FSharpList<string>.Cons(
                                                                                                                                                  "break",
                                                                                                                                                  FSharpList<string>.Cons(
                                                                                                                                                    "checked",
                                                                                                                                                    FSharpList<string>.Cons(
                                                                                                                                                      "component",
                                                                                                                                                      FSharpList<string>.Cons(
                                                                                                                                                        "constraint",
                                                                                                                                                        FSharpList<string>.Cons(
                                                                                                                                                          "continue",
                                                                                                                                                          FSharpList<string>.Cons(
                                                                                                                                                            "event",
                                                                                                                                                            FSharpList<string>.Cons(
                                                                                                                                                              "external",
                                                                                                                                                              FSharpList<string>.Cons(
                                                                                                                                                                "include",
                                                                                                                                                                FSharpList<string>.Cons(
                                                                                                                                                                  "mixin",
                                                                                                                                                                  FSharpList<string>.Cons(
                                                                                                                                                                    "parallel",
                                                                                                                                                                    FSharpList<string>.Cons(
                                                                                                                                                                      "process",
                                                                                                                                                                      FSharpList<string>.Cons(
                                                                                                                                                                        "protected",
                                                                                                                                                                        FSharpList<string>.Cons(
                                                                                                                                                                          "pure",
                                                                                                                                                                          FSharpList<string>.Cons(
                                                                                                                                                                            "sealed",
                                                                                                                                                                            FSharpList<string>.Cons(
                                                                                                                                                                              "tailcall",
                                                                                                                                                                              FSharpList<string>.Cons(
                                                                                                                                                                                "trait",
                                                                                                                                                                                FSharpList<string>.Cons(
                                                                                                                                                                                  "virtual",
                                                                                                                                                                                  FSharpList<string>.Cons(
                                                                                                                                                                                    "asr",
                                                                                                                                                                                    FSharpList<string>.Cons(
                                                                                                                                                                                      "land",
                                                                                                                                                                                      FSharpList<string>.Cons(
                                                                                                                                                                                        "lor",
                                                                                                                                                                                        FSharpList<string>.Cons(
                                                                                                                                                                                          "lsl",
                                                                                                                                                                                          FSharpList<string>.Cons(
                                                                                                                                                                                            "lsr",
                                                                                                                                                                                            FSharpList<string>.Cons("lxor", FSharpList<string>.Cons("mod", FSharpList<string>.Empty))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))));
      FSharpTypes.keywords = keywordSet;
      // The fifth cache, again with a table of its own.
      FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpFunc<FSharpFunc<FSharp.ExpressionEvaluator.IType, FSharpOption<FSharp.ExpressionEvaluator.IType>>, FSharpOption<FSharp.ExpressionEvaluator.IType>>> optionalTypes = FSharp.ExpressionEvaluator.Types.cache<FSharpOption<FSharp.ExpressionEvaluator.IType>>();
      FSharpTypes.optionalTypeCache = optionalTypes;
      // The Guid constructor throws FormatException on malformed text, which here would abort the
      // whole static constructor.
      Guid language = new Guid("6C1B7F2E-3D5A-4E8B-9F0C-2A7D4E6B8C13");
      FSharpTypes.languageId = language;
      Guid vendor = new Guid("EDC0AEE5-090B-4926-AC47-0804F46C5132");
      FSharpTypes.vendorId = vendor;
      Guid component = new Guid("3F0B6E1D-8C2A-4B57-A9E4-71D5C0F2B6A8");
      FSharpTypes.componentId = component;
    }
  }
}

namespace FSharp.ExpressionEvaluator
{
  [CompilationMappingAttribute(SourceConstructFlags.Module)]
  internal static partial class CompilationMapping
  {
    /// <summary>
    /// Compared by exact ordinal equality against AttributeData.TypeName in Types.attribute, so a
    /// short name or a differently qualified name does not match.
    /// </summary>
    [Literal]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal const string AttributeName = "Microsoft.FSharp.Core.CompilationMappingAttribute";

    /// <summary>
    /// Returns the construct kind from the first constructor argument of the mapping attribute,
    /// masked with SourceConstructFlags.KindMask (31) so that higher flag bits such as
    /// NonPublicRepresentation (32) are dropped. For example, a first argument of 33 gives 33 &amp;
    /// 31 = 1, the SumType kind. Returns None when the attribute is absent or has no arguments.
    /// </summary>
    internal static FSharpOption<int> kind(FSharpList<AttributeData> attributes)
    {
      // Leaves the attribute search and int conversion to tryGet, so a non-integral argument
      // throws here as well.
      FSharpOption<FSharpList<int>> found = CompilationMapping.tryGet(attributes);
      // None from tryGet means no attribute matched the name.
      if (!(found != (FSharpOption<FSharpList<int>>) null))
        return (FSharpOption<int>) null;
      FSharpOption<FSharpList<int>> values = found;
      // A null tail marks an empty F# list: an attribute with no constructor arguments has no kind
      // to read.
      if (values.Value.TailOrNull == null)
        return (FSharpOption<int>) null;
      // Only the head argument is read, and any later arguments are ignored.
      int flags = values.Value.HeadOrDefault;
      return FSharpOption<int>.Some(flags & (int)SourceConstructFlags.KindMask);
    }

    /// <summary>
    /// The constructor arguments of the mapping attribute as ints, or None when it is missing.
    /// </summary>
    internal static FSharpOption<FSharpList<int>> tryGet(FSharpList<AttributeData> attributes)
    {
      // The first attribute in list order whose TypeName equals the literal wins, and later
      // duplicates are never examined.
      FSharpOption<AttributeData> attribute = Types.attribute(CompilationMapping.AttributeName, attributes);
      if (attribute == null)
        return (FSharpOption<FSharpList<int>>) null;
      // All arguments are converted eagerly and in order. Convert.ToInt32 returns 0 for null,
      // throws InvalidCastException for values with no int conversion and OverflowException for
      // numbers out of range, and any such exception reaches the caller.
      return FSharpOption<FSharpList<int>>.Some(ListModule.Map<object, int>((FSharpFunc<object, int>) CompilationMapping.ToInt32Func.Instance, attribute.Value.Args));
    }

    /// <summary>
    /// Stateless closure passed to ListModule.Map, so one shared instance serves every call.
    /// </summary>
    [Serializable]
    internal sealed class ToInt32Func : FSharpFunc<object, int>
    {
      [DebuggerNonUserCode]
      internal ToInt32Func()
      {
      }

      /// <summary>
      /// Uses Convert rather than an unboxing cast, so boxed byte, short, long or enum arguments
      /// convert too, not only boxed ints.
      /// </summary>
      public override int Invoke(object value)
      {
        return Convert.ToInt32(value);
      }

      /// <summary>
      /// Created once when the nested type initializes and reused by every tryGet call.
      /// </summary>
      internal static readonly CompilationMapping.ToInt32Func Instance = new CompilationMapping.ToInt32Func();
    }
  }
}

namespace FSharp.ExpressionEvaluator
{
  [CompilationMappingAttribute(SourceConstructFlags.Module)]
  internal static class Types
  {
    /// <summary>
    /// Lazy sequence that yields t, then its base type, then that type's base, ending at the first
    /// type whose BaseType is None. For C deriving from B deriving from A, with A having no base,
    /// it yields C, B, A. BaseType is not read until enumeration moves past the first element.
    /// </summary>
    internal static IEnumerable<IType> hierarchy(IType t)
    {
      // Both places that build this state machine start it at pc 0 with no current value.
      return (IEnumerable<IType>) new Types.HierarchySequence(t, 0, (IType) null);
    }

    /// <summary>
    /// The {1, 1} counts mark a curried F# function taking name and then attributes. It returns the
    /// first attribute in list order whose TypeName equals name ordinally and case-sensitively, or
    /// None on an empty list or no match.
    /// </summary>
    [CompilationArgumentCounts(new int[] {1, 1})]
    internal static FSharpOption<AttributeData> attribute(string name, FSharpList<AttributeData> attributes)
    {
      return ListModule.TryFind<AttributeData>((FSharpFunc<AttributeData, bool>) new Types.AttributeNamed(name), attributes);
    }

    /// <summary>
    /// Searches t first, then each base type in turn, returning the first instance field with the
    /// given name. A field in a derived type therefore hides a same-named field in a base, and
    /// static fields never match. TryPick stops at the first hit, and because the hierarchy is
    /// lazy, base types past the match are never visited.
    /// </summary>
    [CompilationArgumentCounts(new int[] {1, 1})]
    internal static FSharpOption<Field> tryField(IType t, string name)
    {
      return SeqModule.TryPick<IType, Field>((FSharpFunc<IType, FSharpOption<Field>>) new Types.FieldInType(name), Types.hierarchy(t));
    }

    /// <summary>
    /// Each call creates its own weak table and returns a curried function of a type and a factory.
    /// Entries are keyed on the type's Native object by reference, so two IType values with the
    /// same Native object share one entry, which disappears when that object is collected. When
    /// Native is null, nothing is cached and the factory runs on every call.
    /// </summary>
    internal static FSharpFunc<IType, FSharpFunc<FSharpFunc<IType, T>, T>> cache<T>()
    {
      // Values are wrapped in FSharpRef because ConditionalWeakTable accepts only reference-type
      // values. The wrapper also lets a value-type T, or a null result such as None, be stored.
      ConditionalWeakTable<object, FSharpRef<T>> conditionalWeakTable = new ConditionalWeakTable<object, FSharpRef<T>>();
      // The cast succeeds because the two-argument optimized closure derives from the curried
      // FSharpFunc type. Callers that pass both arguments at once reach Invoke(t, create) without
      // building a partial application.
      return (FSharpFunc<IType, FSharpFunc<FSharpFunc<IType, T>, T>>) new Types.CacheLookup<T>(conditionalWeakTable);
    }

    /// <summary>
    /// State machine behind hierarchy. pc 0 means not started, 1 means t has been yielded, 2 means
    /// enumeration was handed to the base type's sequence, and 3 means finished.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMappingAttribute(SourceConstructFlags.Closure)]
    internal sealed class HierarchySequence : GeneratedSequenceBase<IType>
    {
      /// <summary>
      /// The type whose base chain this enumerator walks; it is set once by the constructor.
      /// </summary>
      public IType t;
      /// <summary>
      /// Program counter, advanced only by GenerateNext and Close.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int pc;
      /// <summary>
      /// The element most recently yielded, exposed through LastGenerated and cleared to null when
      /// the sequence ends.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public IType current;

      /// <summary>
      /// Both callers, hierarchy and GetFreshEnumerator, pass pc 0 and a null current, so
      /// construction always yields an unstarted enumerator.
      /// </summary>
      public HierarchySequence(IType t, int pc, IType current)
      {
        this.t = t;
        this.pc = pc;
        this.current = current;
      }

      /// <summary>
      /// Return code 1 yields current, 2 hands enumeration to the sequence placed in next, and 0
      /// ends. Trace for C with base B: the first call yields C and sets pc 1. The second call
      /// finds B, sets pc 2 and returns 2 with next set to hierarchy(B), which then yields B and
      /// continues with B's own base. A further call in state 2 moves to 3 and ends.
      /// </summary>
      public override int GenerateNext(ref IEnumerable<IType> next)
      {
        switch (this.pc)
        {
          // t has already been yielded, so the next step is either to move on to its base type or
          // to finish.
          case 1:
            FSharpOption<IType> baseType = this.t.BaseType;
            if (baseType != null)
            {
              this.pc = 2;
              // Recursing through hierarchy lets the base type's sequence yield that type and then
              // walk its own base, so no loop over the chain is needed here.
              next = Types.hierarchy(baseType.Value);
              return 2;
            }
            // No base type, so t was the last element of the chain.
            this.pc = 3;
            break;
          case 2:
            this.pc = 3;
            break;
          case 3:
            break;
          // Covers pc 0, the fresh state: t is the first element yielded, so every hierarchy
          // contains at least t.
          default:
            this.pc = 1;
            this.current = this.t;
            return 1;
        }
        // Reached from state 1 with no base, and from states 2 and 3. Clearing current keeps a
        // finished enumerator from holding on to the last type.
        this.current = (IType) null;
        return 0;
      }

      /// <summary>
      /// Forcing pc 3 makes any later GenerateNext return 0 at once.
      /// </summary>
      public override void Close()
      {
        this.pc = 3;
      }

      /// <summary>
      /// No state holds anything to release, so every state answers false and disposing the
      /// enumerator runs no cleanup.
      /// </summary>
      public override bool CheckClose
      {
        get
        {
          switch (this.pc)
          {
            case 0:
            case 3:
              return false;
            case 1:
              return false;
            case 2:
              return false;
          }
          return false;
        }
      }

      /// <summary>
      /// The value a consumer sees as Current after GenerateNext has returned 1.
      /// </summary>
      public override IType LastGenerated
      {
        [DebuggerNonUserCode]
        get
        {
          return this.current;
        }
      }

      /// <summary>
      /// Each enumeration gets a new object over the same t starting at pc 0, so one hierarchy
      /// sequence can be enumerated repeatedly, or by several consumers, without sharing pc.
      /// </summary>
      [DebuggerNonUserCode]
      public override IEnumerator<IType> GetFreshEnumerator()
      {
        return (IEnumerator<IType>) new Types.HierarchySequence(this.t, 0, (IType) null);
      }
    }

    /// <summary>
    /// Predicate for Types.attribute that captures the wanted full name.
    /// </summary>
    [Serializable]
    internal sealed class AttributeNamed : FSharpFunc<AttributeData, bool>
    {
      public string name;

      [DebuggerNonUserCode]
      internal AttributeNamed(string name)
      {
        this.name = name;
      }

      public override bool Invoke(AttributeData a)
      {
        // string.Equals(string, string) compares ordinally and is case-sensitive. It is true when
        // both values are null and false when only one is.
        return string.Equals(a.TypeName, this.name);
      }
    }

    /// <summary>
    /// Chooser run by tryField on each type in the hierarchy. It returns Some of the first matching
    /// instance field in t.Fields, in list order, or None so the search moves on to the base type.
    /// </summary>
    [Serializable]
    internal sealed class FieldInType : FSharpFunc<IType, FSharpOption<Field>>
    {
      public string name;

      [DebuggerNonUserCode]
      internal FieldInType(string name)
      {
        this.name = name;
      }

      public override FSharpOption<Field> Invoke(IType t)
      {
        // A new predicate closure is allocated for each type visited.
        return ListModule.TryFind<Field>((FSharpFunc<Field, bool>) new Types.InstanceFieldNamed(this.name), t.Fields);
      }
    }

    /// <summary>
    /// Matches the name exactly first and then rejects static fields. A static field with the
    /// wanted name is therefore skipped, and the search continues, possibly into a base type.
    /// </summary>
    [Serializable]
    internal sealed class InstanceFieldNamed : FSharpFunc<Field, bool>
    {
      public string name;

      [DebuggerNonUserCode]
      internal InstanceFieldNamed(string name)
      {
        this.name = name;
      }

      public override bool Invoke(Field f)
      {
        if (string.Equals(f.Name, this.name))
          return !f.IsStatic;
        return false;
      }
    }

    /// <summary>
    /// Two-argument closure returned by Types.cache. Every call through one instance reads and
    /// writes the same table.
    /// </summary>
    [Serializable]
    internal sealed class CacheLookup<T> : OptimizedClosures.FSharpFunc<IType, FSharpFunc<IType, T>, T>
    {
      /// <summary>
      /// Weak table from Native object to a ref cell holding the computed value. Keys are compared
      /// by reference, not by Equals.
      /// </summary>
      public ConditionalWeakTable<object, FSharpRef<T>> table;

      [DebuggerNonUserCode]
      internal CacheLookup(ConditionalWeakTable<object, FSharpRef<T>> table)
      {
        this.table = table;
      }

      /// <summary>
      /// Returns the value cached for t's Native object, running create only on a miss.
      /// </summary>
      public override T Invoke(IType t, FSharpFunc<IType, T> create)
      {
        object native = t.Native;
        // A type with no Native object has no key that can be held weakly, so its value is
        // recomputed on every call and never stored.
        if (native == null)
          return create.Invoke(t);
        // GetValue adds an entry only on a miss. When several threads miss at once, the factory
        // may run more than once, but only one result is stored and every racer gets that stored
        // entry back. The factory ignores the key it receives and uses the captured t, so the
        // first IType seen for a Native object decides the cached value.
        return this.table.GetValue(native, new ConditionalWeakTable<object, FSharpRef<T>>.CreateValueCallback(new Types.CacheEntryFactory<T>(t, create).Invoke)).contents;
      }
    }

    /// <summary>
    /// Holds the type and factory for a single miss so the value-creation callback can be bound to
    /// this object's Invoke.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMappingAttribute(SourceConstructFlags.Closure)]
    internal sealed class CacheEntryFactory<T>
    {
      public IType t;
      public FSharpFunc<IType, T> create;

      public CacheEntryFactory(IType t, FSharpFunc<IType, T> create)
      {
        this.t = t;
        this.create = create;
      }

      /// <summary>
      /// Runs create and wraps its result. If create throws, the exception propagates out of
      /// GetValue and nothing is stored, so the next lookup for that Native object tries again.
      /// </summary>
      internal FSharpRef<T> Invoke(object _arg1)
      {
        return new FSharpRef<T>(this.create.Invoke(this.t));
      }
    }
  }
}
