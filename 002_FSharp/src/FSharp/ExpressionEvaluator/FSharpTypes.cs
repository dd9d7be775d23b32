/*
 * Describes runtime types in F# terms for an expression evaluator. It sorts a type into a Shape
 * (unit, list, array, tuple, union, record, function, map, set, lazy, bigint or not F#), reads
 * union cases and mapped fields from CompilationMapping attributes, and renders type names as F#
 * source text, adding parentheses by precedence. Shapes, union info, record fields and sequence
 * detection all go through cache functions held by startup code, and each is handed a builder
 * object that computes the value for a type. Union case fields use a per-type dictionary that is
 * filled under a lock. Rendering recurses through render, atom, arrowDomain, genericArgs and
 * nominal, while the small modules at the end encode and decode byte payloads tagged by a Guid,
 * with a leading marker byte followed by UTF-8 text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives;
namespace FSharp.ExpressionEvaluator
{
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static partial class FSharpTypes
    {
        /// <summary>
        /// Full name of the attribute whose first constructor argument holds the representation
        /// flags that representationFlags reads.
        /// </summary>
        [Literal, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal const string CompilationRepresentation = "Microsoft.FSharp.Core.CompilationRepresentationAttribute";

        /// <summary>
        /// Returns the first argument of the type's CompilationRepresentation attribute as an int,
        /// or 0 when the attribute is absent or has no arguments. Callers test single bits of it,
        /// such as ModuleSuffix in hasModuleSuffix and UseNullAsTrueValue in UnionInfoBuilder.
        /// </summary>
        internal static int representationFlags(IType t)
        {
            var attribute = Types.attribute(CompilationRepresentation, t.Attributes);
            // TailOrNull is null only on the empty list, so this checks that the attribute has at
            // least one argument before its head is read.
            if (attribute != null && attribute.Value.Args.TailOrNull != null)
            {
                return Convert.ToInt32(attribute.Value.Args.HeadOrDefault);
            }
            return 0;
        }

        /// <summary>
        /// Cache function held by startup code: given a type and a builder, it yields the UnionInfo
        /// for that type. unionInfo passes UnionInfoBuilder as the builder.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpFunc<IType, FSharpFunc<FSharpFunc<IType, UnionInfo>, UnionInfo>> unionInfoCache => StartupCode.ExpressionEvaluator.FSharpTypes.unionInfoCache;

        internal static UnionInfo unionInfo(IType u)
        {
            // InvokeFast applies the curried cache to both arguments in one call: the union type
            // and the builder that reads its cases.
            return FSharpFunc<IType, FSharpFunc<IType, UnionInfo>>.InvokeFast<UnionInfo>(unionInfoCache, u, UnionInfoBuilder.Instance);
        }

        /// <summary>
        /// Cache function used by shape and fed ShapeBuilder, which returns NotFSharp for a type
        /// without a definition name and otherwise defers to shapeImpl.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpFunc<IType, FSharpFunc<FSharpFunc<IType, Shape>, Shape>> shapeCache => StartupCode.ExpressionEvaluator.FSharpTypes.shapeCache;

        /// <summary>
        /// True when any type that Types.hierarchy yields for t has the given definition name.
        /// shapeImpl uses this with FSharpFunc`2 so that a class deriving from it also counts as a
        /// function, and SeqTypeBuilder uses it to find generated sequences.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static bool hasDefinition(string name, IType t)
        {
            return SeqModule.Exists<IType>(new DefinitionIs(name), Types.hierarchy(t));
        }

        /// <summary>
        /// True when name is prefix followed by exactly one digit. With prefix "System.Tuple`" (13
        /// characters), "System.Tuple`3" passes because its length is 14 and its last character is
        /// '3', while "System.Tuple`10" fails on length.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static bool tupleArity(string prefix, string name)
        {
            if (name.StartsWith(prefix) && name.Length == prefix.Length + 1)
            {
                return char.IsDigit(name[prefix.Length]);
            }
            return false;
        }

        /// <summary>
        /// Classifies t through shapeCache with ShapeBuilder. displayType and SeqTypeBuilder both
        /// branch on the Shape returned here.
        /// </summary>
        internal static Shape shape(IType t)
        {
            return FSharpFunc<IType, FSharpFunc<IType, Shape>>.InvokeFast<Shape>(shapeCache, t, ShapeBuilder.Instance);
        }

        /// <summary>
        /// Finds the field that stores a property by trying four names in order: "_Name", the name
        /// with its first letter lower-cased, "Name@" and "Name" itself. It returns the first one
        /// that Types.tryField finds on owner, or None. For property "Count" the candidates are
        /// "_Count", "count", "Count@", "Count". The property name must not be empty, since its
        /// first character is read.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static FSharpOption<string> backingField(IType owner, string propertyName)
        {
            // ToLowerInvariant keeps the lowered letter the same whatever the current culture.
            var camelName = char.ToLowerInvariant(propertyName[0]).ToString() + propertyName.Substring(1);
            return ListModule.TryFind<string>(new HasField(owner),
                FSharpList<string>.Cons("_" + propertyName,
                FSharpList<string>.Cons(camelName,
                FSharpList<string>.Cons(propertyName + "@",
                FSharpList<string>.Cons(propertyName, FSharpList<string>.Empty)))));
        }

        /// <summary>
        /// Cache function yielding, per type, a mutable dictionary from union case index to that
        /// case's fields. NewCaseFieldTable creates the dictionary empty and unionCaseFields fills
        /// it on demand.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpFunc<IType, FSharpFunc<FSharpFunc<IType, Dictionary<int, FSharpList<ShapeField>>>, Dictionary<int, FSharpList<ShapeField>>>> caseFieldCache => StartupCode.ExpressionEvaluator.FSharpTypes.shapeFieldsByCaseCache;

        /// <summary>
        /// Cache function for recordFields, fed RecordFieldsBuilder, which keeps only properties
        /// whose mapping carries a single field index.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpFunc<IType, FSharpFunc<FSharpFunc<IType, FSharpList<ShapeField>>, FSharpList<ShapeField>>> recordFieldCache => StartupCode.ExpressionEvaluator.FSharpTypes.shapeFieldsCache;

        /// <summary>
        /// Fields of a record-like type in field-index order. render also uses these to spell out
        /// anonymous record types.
        /// </summary>
        internal static FSharpList<ShapeField> recordFields(IType t)
        {
            return FSharpFunc<IType, FSharpFunc<IType, FSharpList<ShapeField>>>.InvokeFast<FSharpList<ShapeField>>(recordFieldCache, t, RecordFieldsBuilder.Instance);
        }

        /// <summary>
        /// Definition names that render as a fixed mapped name with no generic arguments. This is
        /// the first table render checks.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static IDictionary<string, string> abbreviations => StartupCode.ExpressionEvaluator.FSharpTypes.primitiveTypeNames;

        /// <summary>
        /// Definition names whose single type argument is written first, followed by a space and
        /// the mapped name.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static IDictionary<string, string> postfix => StartupCode.ExpressionEvaluator.FSharpTypes.postfixTypeNames;

        /// <summary>
        /// Definition names rendered under a mapped name followed by their generic arguments in
        /// angle brackets.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static IDictionary<string, string> renamed => StartupCode.ExpressionEvaluator.FSharpTypes.genericTypeNames;

        /// <summary>
        /// Words that fsharpIdent wraps in double backticks even when every character would be
        /// valid.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpSet<string> keywords => StartupCode.ExpressionEvaluator.FSharpTypes.keywords;

        /// <summary>
        /// Returns name unchanged when it is a plain identifier: the first character is a letter or
        /// underscore, the rest are letters, digits, underscores or apostrophes, and the name is
        /// not a keyword. Otherwise the name is wrapped in double backticks, so "count" stays as it
        /// is while "my-name" and "1st" become ``my-name`` and ``1st``.
        /// </summary>
        internal static string fsharpIdent(string name)
        {
            if (name.Length > 0)
            {
                var startsWell = char.IsLetter(name[0]) || name[0] == '_';
                if (startsWell && SeqModule.ForAll<char>(IsIdentChar.Instance, name) && !keywords.Contains(name))
                {
                    return name;
                }
            }
            // Double backticks let F# accept arbitrary text as an identifier, keywords included.
            return "``" + name + "``";
        }

        /// <summary>
        /// Drops everything from the first backtick onward, so "Dictionary`2" becomes "Dictionary".
        /// A name without a backtick comes back unchanged.
        /// </summary>
        internal static string stripArity(string name)
        {
            var tick = name.IndexOf('`');
            return tick == -1 ? name : name.Substring(0, tick);
        }

        /// <summary>
        /// Reads the number after the first backtick: "Dictionary`2" gives 2 and "String" gives 0.
        /// The text after the backtick must parse as an integer for the parse to succeed.
        /// </summary>
        internal static int ownArity(string name)
        {
            var tick = name.IndexOf('`');
            return tick == -1 ? 0 : LanguagePrimitives.ParseInt32(name.Substring(tick + 1));
        }

        /// <summary>
        /// Walks Types.hierarchy(t) and returns the generic arguments of the first type that is
        /// FSharpFunc`2 or a nested OptimizedClosures FSharpFunc`N, or None. In the list returned,
        /// the last argument is the result type and those before it are the parameters.
        /// </summary>
        internal static FSharpOption<FSharpList<IType>> functionTypeArgs(IType t)
        {
            return SeqModule.TryPick<IType, FSharpList<IType>>(FunctionArgs.Instance, Types.hierarchy(t));
        }

        /// <summary>
        /// Produces F# source text for a type together with the precedence of its outermost form,
        /// so a caller embedding it can decide on parentheses through atom or arrowDomain. The
        /// cases are tried in a fixed order: generic parameter, array, missing definition name,
        /// abbreviation, postfix, tuple, renamed, function, anonymous record and finally the
        /// nominal path. Order matters, because a definition found in an earlier table never
        /// reaches the later checks.
        /// </summary>
        internal static Tuple<string, Precedence> render(IType t)
        {
            if (t.IsGenericParameter)
            {
                // A generic parameter named T renders as 'T.
                return new Tuple<string, Precedence>("'" + t.Name, Precedence.Atom);
            }
            if (t.IsArray)
            {
                // The element is rendered first and parenthesised unless it is atomic, so an array
                // of a tuple type with item texts A and B reads "(A * B) array".
                var element = render(t.ElementType);
                var elementText = atom(element.Item1, element.Item2);
                if (t.ArrayRank == 1)
                {
                    return new Tuple<string, Precedence>(elementText + " array", Precedence.Atom);
                }
                // Rank 2 and above use bracket syntax with rank - 1 commas, so a rank-3 array of
                // element text E gives "E[,,]".
                return new Tuple<string, Precedence>(elementText + "[" + new string(',', t.ArrayRank - 1) + "]", Precedence.Atom);
            }
            var definition = t.DefinitionName;
            var args = t.GenericArguments;
            // A type with no definition name falls back to its bare Name, with no generic
            // arguments.
            if (definition == null)
            {
                return new Tuple<string, Precedence>(t.Name, Precedence.Atom);
            }
            if (abbreviations.ContainsKey(definition))
            {
                return new Tuple<string, Precedence>(abbreviations[definition], Precedence.Atom);
            }
            if (postfix.ContainsKey(definition))
            {
                // Only the first generic argument is used, and the postfix name follows it after a
                // space.
                var arg = render(args[0]);
                return new Tuple<string, Precedence>(atom(arg.Item1, arg.Item2) + " " + postfix[definition], Precedence.Atom);
            }
            // Both reference and struct tuples are recognised by a single-digit arity suffix on
            // their definition name.
            if (tupleArity("System.Tuple`", definition) || tupleArity("System.ValueTuple`", definition))
            {
                var isStruct = definition.StartsWith("System.ValueTuple");
                // tupleTypes flattens the rest argument of long tuples, and each item is rendered
                // as an atom so that nested tuples and functions get parentheses.
                var items = StringModule.Concat(" * ", ListModule.Map<IType, string>(RenderAtom.Instance, tupleTypes(t)));
                if (isStruct)
                {
                    return new Tuple<string, Precedence>("struct (" + items + ")", Precedence.Atom);
                }
                // A reference tuple reports Star precedence. It therefore stays bare as a function
                // parameter or result, but is parenthesised inside another tuple, an array or a
                // postfix type.
                return new Tuple<string, Precedence>(items, Precedence.Star);
            }
            if (renamed.ContainsKey(definition))
            {
                // genericArgs adds angle brackets only when the argument list is non-empty.
                return new Tuple<string, Precedence>(renamed[definition] + genericArgs(args), Precedence.Atom);
            }
            // Checked after the name tables, so a definition named in a table is never treated as
            // a function.
            var functionArgs = functionTypeArgs(t);
            if (functionArgs != null)
            {
                var all = functionArgs.Value;
                // Every argument but the last is a parameter, and each is parenthesised only when
                // it is itself a function. For FSharpFunc<FSharpFunc<a, b>, c> this gives "(a ->
                // b) -> c".
                var domains = ListModule.Map<IType, string>(RenderArrowDomain.Instance, ListModule.Take<IType>(all.Length - 1, all));
                // The last argument is rendered without parentheses, so a function result chains
                // to the right: FSharpFunc<a, FSharpFunc<b, c>> gives "a -> b -> c".
                var range = FSharpList<string>.Cons(render(ListModule.Last<IType>(all)).Item1, FSharpList<string>.Empty);
                // Arrow precedence makes any enclosing tuple, array or function parameter wrap the
                // whole text in parentheses.
                return new Tuple<string, Precedence>(StringModule.Concat(" -> ", Operators.op_Append<string>(domains, range)), Precedence.Arrow);
            }
            // Anonymous record types are recognised by their name prefix and listed field by field
            // from recordFields, giving text such as "{| A: a; B: b |}".
            if (t.Name.StartsWith("<>f__AnonymousType"))
            {
                var fields = StringModule.Concat("; ", ListModule.Map<ShapeField, string>(RenderField.Instance, recordFields(t)));
                return new Tuple<string, Precedence>("{| " + fields + " |}", Precedence.Atom);
            }
            // Anything else is a named type, written with its namespace or declaring-type path.
            return new Tuple<string, Precedence>(nominal(t, args), Precedence.Atom);
        }

        /// <summary>
        /// Leaves the text bare only at Atom precedence. Arrow and tuple texts get parentheses,
        /// which is needed wherever a type is followed by a postfix name or an array suffix, or
        /// stands as an item of another tuple.
        /// </summary>
        internal static string atom(string name, Precedence precedence)
        {
            if (precedence == Precedence.Atom)
            {
                return name;
            }
            return "(" + name + ")";
        }

        /// <summary>
        /// Parenthesises only arrow text: a function parameter that is itself a function must be
        /// grouped, while a tuple parameter binds tighter than the arrow and can stay bare.
        /// </summary>
        internal static string arrowDomain(string name, Precedence precedence)
        {
            if (precedence == Precedence.Arrow)
            {
                return "(" + name + ")";
            }
            return name;
        }

        /// <summary>
        /// Returns "" for an empty list (TailOrNull is null), and otherwise the rendered arguments
        /// separated by commas inside angle brackets. No extra parentheses are added, since the
        /// commas already delimit each argument.
        /// </summary>
        internal static string genericArgs(FSharpList<IType> args)
        {
            if (args.TailOrNull == null)
            {
                return "";
            }
            return "<" + StringModule.Concat(", ", ListModule.Map<IType, string>(RenderText.Instance, args)) + ">";
        }

        /// <summary>
        /// Writes a named type as its qualified path plus its own generic arguments. For a nested
        /// type, args lists the outer type's arguments first, and the count after the type's own
        /// backtick decides the split. For Outer`1+Inner`1 with args [a; b], Inner owns [b] and
        /// Outer receives [a], giving "Ns.Outer&lt;a&gt;.Inner&lt;b&gt;" when the namespace is Ns.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static string nominal(IType t, FSharpList<IType> args)
        {
            // displayIdent keeps names containing '@' and escapes all others. sourceName has
            // already dropped the arity and any Module suffix.
            var name = displayIdent(sourceName(t));
            var arity = ownArity(t.Name);
            // Take and Skip split args so that the declaring type receives only the leading outer
            // arguments.
            var outerArgs = ListModule.Take<IType>(args.Length - arity, args);
            var ownArgs = ListModule.Skip<IType>(args.Length - arity, args);
            string prefix;
            var declaringType = t.DeclaringType;
            if (declaringType != null)
            {
                // The declaring type is rendered recursively and supplies the whole prefix, so the
                // namespace appears only once, at the outermost type.
                prefix = nominal(declaringType.Value, outerArgs) + ".";
            }
            else if (string.IsNullOrEmpty(t.Namespace))
            {
                prefix = "";
            }
            else
            {
                // Each namespace segment is escaped on its own, and segments containing '@' are
                // kept as written, so a dotted namespace never gets a single backtick pair around
                // the whole.
                var parts = t.Namespace.Split('.');
                var idents = new string[parts.Length];
                for (var i = 0; i < idents.Length; i++)
                {
                    idents[i] = parts[i].Contains("@") ? parts[i] : fsharpIdent(parts[i]);
                }
                prefix = string.Join(".", idents) + ".";
            }
            return prefix + name + genericArgs(ownArgs);
        }

        /// <summary>
        /// Lists the path segments of a type from its namespace down to its own source name, going
        /// through declaring types for nested ones. Unlike nominal, it carries no generic arguments
        /// and leaves the segments unescaped, so Ns.Outer`1+Inner`1 gives [Ns; Outer; Inner].
        /// </summary>
        internal static FSharpList<string> sourcePathParts(IType t)
        {
            var declaringType = t.DeclaringType;
            if (declaringType != null)
            {
                // The parent's parts come first, so the list starts with the namespace of the
                // outermost declaring type.
                return Operators.op_Append<string>(sourcePathParts(declaringType.Value), FSharpList<string>.Cons(sourceName(t), FSharpList<string>.Empty));
            }
            if (string.IsNullOrEmpty(t.Namespace))
            {
                return FSharpList<string>.Cons(sourceName(t), FSharpList<string>.Empty);
            }
            return Operators.op_Append<string>(ListModule.OfArray<string>(t.Namespace.Split('.')), FSharpList<string>.Cons(sourceName(t), FSharpList<string>.Empty));
        }

        /// <summary>
        /// Joins the raw parts with dots and applies no escaping.
        /// </summary>
        internal static string sourcePath(IType t)
        {
            return string.Join(".", sourcePathParts(t));
        }

        /// <summary>
        /// Escapes every part with fsharpIdent before joining, so the result can be written as F#
        /// code. Unlike nominal, this also escapes segments that contain '@'.
        /// </summary>
        internal static string sourcePathExpression(IType t)
        {
            return string.Join(".", ListModule.Map<string, string>(PathIdent.Instance, sourcePathParts(t)));
        }

        /// <summary>
        /// Cache function for seqType, fed SeqTypeBuilder.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpFunc<IType, FSharpFunc<FSharpFunc<IType, FSharpOption<IType>>, FSharpOption<IType>>> seqTypeCache => StartupCode.ExpressionEvaluator.FSharpTypes.optionalTypeCache;

        /// <summary>
        /// Returns the IEnumerable&lt;T&gt; interface of an F# library type or generated sequence
        /// that has no other shape, or None. The result is the interface type itself, not its
        /// element type.
        /// </summary>
        internal static FSharpOption<IType> seqType(IType t)
        {
            return FSharpFunc<IType, FSharpFunc<IType, FSharpOption<IType>>>.InvokeFast<FSharpOption<IType>>(seqTypeCache, t, SeqTypeBuilder.Instance);
        }

        /// <summary>
        /// Picks the type to show for t. For a union shape it is the type stored in its UnionInfo,
        /// which for a case class is the base union, because metadataShape builds that info from
        /// the base type. Otherwise it is the enumerable interface of a sequence type, and failing
        /// that, t itself.
        /// </summary>
        internal static IType displayType(IType t)
        {
            var tShape = shape(t);
            if (tShape.Tag == Shape.Tags.UnionShape)
            {
                return ((Shape.UnionShape)tShape).item.Type;
            }
            var elementSeq = seqType(t);
            if (elementSeq == null)
            {
                return t;
            }
            return elementSeq.Value;
        }

        /// <summary>
        /// Classifies a type from its CompilationMapping kind. Sum types become unions; record
        /// types split into ref cells, anonymous records and ordinary records; exception types
        /// become exception records. A type whose own kind gives none of these but whose base type
        /// is a sum type is treated as a union case class and gets the base type's UnionInfo.
        /// Everything else is NotFSharp.
        /// </summary>
        internal static Shape metadataShape(IType t, string definition, Unit unitVar)
        {
            var kind = CompilationMapping.kind(t.Attributes);
            if (kind != null)
            {
                if (kind.Value == (int)SourceConstructFlags.SumType)
                {
                    return Shape.NewUnionShape(unionInfo(t));
                }
                if (kind.Value == (int)SourceConstructFlags.RecordType)
                {
                    // Checked before the plain record result, so a FSharpRef`1 is reported as
                    // RefCell rather than as Record.
                    if (string.Equals(definition, "Microsoft.FSharp.Core.FSharpRef`1"))
                    {
                        return Shape.NewRecordShape(RecordKind.RefCell);
                    }
                    if (t.Name.StartsWith("<>f__AnonymousType"))
                    {
                        return Shape.NewRecordShape(RecordKind.AnonymousRecord);
                    }
                    return Shape.NewRecordShape(RecordKind.Record);
                }
                if (kind.Value == (int)SourceConstructFlags.Exception)
                {
                    return Shape.NewRecordShape(RecordKind.FSharpException);
                }
            }
            // Fallback for types whose own attributes give no union, record or exception kind.
            var baseType = t.BaseType;
            if (baseType != null)
            {
                var baseKind = CompilationMapping.kind(baseType.Value.Attributes);
                if (baseKind != null && baseKind.Value == (int)SourceConstructFlags.SumType)
                {
                    return Shape.NewUnionShape(unionInfo(baseType.Value));
                }
            }
            return Shape.NotFSharp;
        }

        /// <summary>
        /// Classifies by definition name first, in a fixed order: unit, F# list, rank-1 array,
        /// reference tuple, struct tuple, map, set, lazy, BigInteger, then anything whose hierarchy
        /// includes FSharpFunc`2. Only after all of these does it fall back to metadataShape, which
        /// is where arrays of rank 2 or more end up.
        /// </summary>
        internal static Shape shapeImpl(IType t, string definition, Unit unitVar)
        {
            if (string.Equals(definition, "Microsoft.FSharp.Core.Unit"))
            {
                return Shape.UnitShape;
            }
            if (string.Equals(definition, "Microsoft.FSharp.Collections.FSharpList`1"))
            {
                // The list and lazy shapes keep their first generic argument as the element or
                // value type.
                return Shape.NewListShape(t.GenericArguments[0]);
            }
            if (t.IsArray && t.ArrayRank == 1)
            {
                return Shape.NewArrayShape(t.ElementType);
            }
            // Tuple shapes record only whether the tuple is a struct; the item types come from
            // tupleTypes when they are needed.
            if (tupleArity("System.Tuple`", definition))
            {
                return Shape.NewTupleShape(false);
            }
            if (tupleArity("System.ValueTuple`", definition))
            {
                return Shape.NewTupleShape(true);
            }
            if (string.Equals(definition, "Microsoft.FSharp.Collections.FSharpMap`2"))
            {
                return Shape.MapShape;
            }
            if (string.Equals(definition, "Microsoft.FSharp.Collections.FSharpSet`1"))
            {
                return Shape.SetShape;
            }
            if (string.Equals(definition, "System.Lazy`1"))
            {
                return Shape.NewLazyShape(t.GenericArguments[0]);
            }
            if (string.Equals(definition, "System.Numerics.BigInteger"))
            {
                return Shape.BigIntShape;
            }
            // Searched over the hierarchy so that a class deriving from FSharpFunc`2 counts as a
            // function. It runs after the named cases so those keep their own shapes.
            if (hasDefinition("Microsoft.FSharp.Core.FSharpFunc`2", t))
            {
                return Shape.FunctionShape;
            }
            return metadataShape(t, definition, null);
        }

        /// <summary>
        /// Decides whether a type named n, which ends in "Module", is a module whose source name
        /// lacks that suffix. It is true when the ModuleSuffix representation flag is set, or when
        /// the type is a module and a type with the suffix removed exists in the same scope with
        /// arity 0 to 4. For "ListModule" in namespace Ns it probes Ns.List and Ns.List`1 through
        /// Ns.List`4.
        /// </summary>
        internal static bool hasModuleSuffix(IType t, string n, Unit unitVar0)
        {
            // Assumes n ends with "Module", which sourceName checks before calling, and drops
            // those six characters.
            var baseName = n.Substring(0, n.Length - "Module".Length);
            string scope;
            var declaringType = t.DeclaringType;
            if (declaringType != null)
            {
                // Nested types are looked up under the declaring type's full name followed by '+',
                // the separator reflection uses for nested type names.
                scope = declaringType.Value.FullName + "+";
            }
            else if (string.IsNullOrEmpty(t.Namespace))
            {
                scope = "";
            }
            else
            {
                scope = t.Namespace + ".";
            }
            if ((representationFlags(t) & (int)CompilationRepresentationFlags.ModuleSuffix) != 0)
            {
                return true;
            }
            var kind = CompilationMapping.kind(t.Attributes);
            if (kind != null && kind.Value == (int)SourceConstructFlags.Module)
            {
                // Enumerable.Range(0, 5) yields arities 0 to 4. ArityTypeExists turns each into a
                // name, and Exists stops at the first one found.
                return ListModule.Exists<int>(new ArityTypeExists(t, baseName, scope), ListModule.OfSeq<int>(Enumerable.Range(0, 5)));
            }
            return false;
        }

        /// <summary>
        /// Returns only the rendered text; the precedence is dropped because the name stands on its
        /// own.
        /// </summary>
        internal static string typeName(IType t)
        {
            return render(t).Item1;
        }

        /// <summary>
        /// Like fsharpIdent, but a compiler name containing '@' is kept as it is.
        /// </summary>
        internal static string displayIdent(string name)
        {
            return name.Contains("@") ? name : fsharpIdent(name);
        }

        /// <summary>
        /// The name without its arity; a module compiled with a "Module" suffix beside a same-named
        /// type loses the suffix, so "ListModule" becomes "List".
        /// </summary>
        internal static string sourceName(IType t)
        {
            // Removes the generic arity first, so "ListModule`1" is tested as "ListModule".
            var name = stripArity(t.Name);
            // The EndsWith test runs first, so hasModuleSuffix only receives names it can shorten
            // by six characters.
            if (name.EndsWith("Module") && hasModuleSuffix(t, name, null))
            {
                return name.Substring(0, name.Length - "Module".Length);
            }
            return name;
        }

        /// <summary>
        /// The element types in order; the eighth argument of a long tuple holds the rest, which is
        /// flattened in.
        /// </summary>
        internal static FSharpList<IType> tupleTypes(IType t)
        {
            // A tuple with eight arguments keeps seven items directly and a nested rest tuple as
            // the eighth. A 9-item tuple therefore arrives as [t1..t7; Tuple<t8, t9>] and comes
            // out as [t1..t9] after the recursive call.
            var args = t.GenericArguments;
            if (args.Length == 8)
            {
                return Operators.op_Append<IType>(ListModule.Take<IType>(7, args), tupleTypes(args[7]));
            }
            return args;
        }

        /// <summary>
        /// The mapped properties of the type and its bases that `matches` accepts, one per name,
        /// in field order.
        /// </summary>
        internal static FSharpList<ShapeField> fieldsOf(IType t, FSharpFunc<FSharpList<int>, FSharpOption<int>> matches)
        {
            // Collect gathers the properties of every type in the hierarchy. MappedField keeps
            // those mapped as fields that matches accepts and whose backing field is found, each
            // paired with the field index taken from its mapping.
            var mapped = SeqModule.Choose<Property, Tuple<int, ShapeField>>(new MappedField(t, matches), SeqModule.Collect<IType, FSharpList<Property>, Property>(TypeProperties.Instance, Types.hierarchy(t)));
            // DistinctBy keeps the first property of each name in hierarchy order, SortBy orders
            // the survivors by field index and keeps ties in their existing order, and the index
            // is then dropped.
            return ListModule.Map<Tuple<int, ShapeField>, ShapeField>(FSharpFunc<Tuple<int, ShapeField>, ShapeField>.FromConverter(x => x.Item2), ListModule.SortBy<Tuple<int, ShapeField>, int>(FieldTag.Instance, ListModule.OfSeq(SeqModule.DistinctBy<Tuple<int, ShapeField>, string>(FieldName.Instance, mapped))));
        }

        /// <summary>
        /// Memoised per type in a table keyed by case index.
        /// </summary>
        internal static FSharpList<ShapeField> unionCaseFields(IType t, UnionCase c)
        {
            // The cache hands back one dictionary per union type, created empty by
            // NewCaseFieldTable and shared by all callers for that type.
            var table = FSharpFunc<IType, FSharpFunc<IType, Dictionary<int, FSharpList<ShapeField>>>>.InvokeFast<Dictionary<int, FSharpList<ShapeField>>>(caseFieldCache, t, NewCaseFieldTable.Instance);
            // The dictionary is shared and filled lazily, so lookup and insert happen under its
            // lock, keeping concurrent callers from mutating it at the same time.
            lock (table)
            {
                FSharpList<ShapeField> fields;
                if (!table.TryGetValue(c.Index, out fields))
                {
                    // CaseFieldMatch keeps only properties mapped to this case's index, so each
                    // case gets its own field list.
                    fields = fieldsOf(t, new CaseFieldMatch(c));
                    table[c.Index] = fields;
                }
                return fields;
            }
        }

        /// <summary>
        /// Name and index of one union case, as read from its constructor or getter method. Two
        /// cases are equal only when both parts match; ordering compares names ordinally first and
        /// uses the index only to break ties.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation), Serializable]
        internal sealed class UnionCase : IEquatable<UnionCase>, IStructuralEquatable, IComparable<UnionCase>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal string _name;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal int _index;
            [CompilationMapping(SourceConstructFlags.Field, 0), DebuggerNonUserCode]internal string Name => _name;
            [CompilationMapping(SourceConstructFlags.Field, 1), DebuggerNonUserCode]internal int Index => _index;
            internal UnionCase(string name, int index)
            {
                _name = name;
                _index = index;
            }
            public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<UnionCase, string>,Unit,string,string,UnionCase>("%+A")).Invoke(this); }
            /// <summary>
            /// The index comparison yields -1, 0 or 1 without subtracting the two values.
            /// </summary>
            public int CompareTo(UnionCase obj) { if (this != null) { if (obj != null) { var byName = string.CompareOrdinal(_name, obj._name); if (byName != 0) return byName; var index1 = _index; var index2 = obj._index; return (index1 > index2 ? 1 : 0) - (index1 < index2 ? 1 : 0); } return 1; } else { if (obj != null) return -1; return 0; } }
            public int CompareTo(object obj) { return CompareTo((UnionCase)obj); }
            public int CompareTo(object obj, IComparer comp) { return CompareTo((UnionCase)obj); }
            /// <summary>
            /// Mixes the index and then the name into a running hash using shifts; a null name
            /// contributes 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp) { if (this != null) { var hashCode = 0; hashCode = (-1640531527) + (_index + ((hashCode << 6) + (hashCode >> 2))); hashCode = (-1640531527) + ((_name == null ? 0 : _name.GetHashCode()) + ((hashCode << 6) + (hashCode >> 2))); return hashCode; } return 0; }
            public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
            internal bool Equals(UnionCase obj, IEqualityComparer comp) { return Equals(obj); }
            public bool Equals(object obj, IEqualityComparer comp) { var other = obj as UnionCase; return other != null && this.Equals(other, comp); }
            public bool Equals(UnionCase obj) { if (this != null) { if (obj != null) { return string.Equals(_name, obj._name) && _index == obj._index; } return false; } else { return !(obj != null); } }
            public sealed override bool Equals(object obj) { var other = obj as UnionCase; return other != null && Equals(other); }
        }
        /// <summary>
        /// Union data read by UnionInfoBuilder: the type, its cases sorted by index, the case
        /// represented by null when the union uses null as a value, and whether the type has a _tag
        /// field. Equality and hashing are structural over all four parts.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation), Serializable]
        internal sealed class UnionInfo : IEquatable<UnionInfo>, IStructuralEquatable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal IType _type;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal UnionCase[] _cases;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal FSharpOption<UnionCase> _nullCase;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal bool _hasTagField;
            [CompilationMapping(SourceConstructFlags.Field, 0), DebuggerNonUserCode]internal IType Type => _type;
            [CompilationMapping(SourceConstructFlags.Field, 1), DebuggerNonUserCode]internal UnionCase[] Cases => _cases;
            [CompilationMapping(SourceConstructFlags.Field, 2), DebuggerNonUserCode]internal FSharpOption<UnionCase> NullCase => _nullCase;
            [CompilationMapping(SourceConstructFlags.Field, 3), DebuggerNonUserCode]internal bool HasTagField => _hasTagField;
            internal UnionInfo(IType type, UnionCase[] cases, FSharpOption<UnionCase> nullCase, bool hasTagField)
            {
                _type = type;
                _cases = cases;
                _nullCase = nullCase;
                _hasTagField = hasTagField;
            }
            public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<UnionInfo, string>,Unit,string,string,UnionInfo>("%+A")).Invoke(this); }
            public int GetHashCode(IEqualityComparer comp) { if (this != null) { var hashCode = 0; hashCode = (-1640531527) + ((_hasTagField ? 1 : 0) + ((hashCode << 6) + (hashCode >> 2))); hashCode = (-1640531527) + (HashCompare.GenericHashWithComparerIntrinsic(comp, _nullCase) + ((hashCode << 6) + (hashCode >> 2))); hashCode = (-1640531527) + (HashCompare.GenericHashWithComparerIntrinsic(comp, _cases) + ((hashCode << 6) + (hashCode >> 2))); hashCode = (-1640531527) + (HashCompare.GenericHashWithComparerIntrinsic(comp, _type) + ((hashCode << 6) + (hashCode >> 2))); return hashCode; } return 0; }
            public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
            internal bool Equals(UnionInfo obj, IEqualityComparer comp) { if (this != null) { if (obj != null) { return HashCompare.GenericEqualityWithComparerIntrinsic(comp, _type, obj._type) && HashCompare.GenericEqualityWithComparerIntrinsic(comp, _cases, obj._cases) && HashCompare.GenericEqualityWithComparerIntrinsic(comp, _nullCase, obj._nullCase) && _hasTagField == obj._hasTagField; } return false; } else { return !(obj != null); } }
            public bool Equals(object obj, IEqualityComparer comp) { var other = obj as UnionInfo; return other != null && this.Equals(other, comp); }
            public bool Equals(UnionInfo obj) { if (this != null) { if (obj != null) { return HashCompare.GenericEqualityERIntrinsic(_type, obj._type) && HashCompare.GenericEqualityERIntrinsic(_cases, obj._cases) && HashCompare.GenericEqualityERIntrinsic(_nullCase, obj._nullCase) && _hasTagField == obj._hasTagField; } return false; } else { return !(obj != null); } }
            public sealed override bool Equals(object obj) { var other = obj as UnionInfo; return other != null && Equals(other); }
        }
        /// <summary>
        /// One field of a record, anonymous record or union case: the property name, its type, and
        /// the name of the field that stores it as found by backingField.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation), Serializable]
        internal sealed class ShapeField : IEquatable<ShapeField>, IStructuralEquatable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal string _name;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal IType _type;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal string _backingField;
            [CompilationMapping(SourceConstructFlags.Field, 0), DebuggerNonUserCode]internal string Name => _name;
            [CompilationMapping(SourceConstructFlags.Field, 1), DebuggerNonUserCode]internal IType Type => _type;
            [CompilationMapping(SourceConstructFlags.Field, 2), DebuggerNonUserCode]internal string BackingField => _backingField;
            internal ShapeField(string name, IType type, string backingField)
            {
                _name = name;
                _type = type;
                _backingField = backingField;
            }
            public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ShapeField, string>,Unit,string,string,ShapeField>("%+A")).Invoke(this); }
            public int GetHashCode(IEqualityComparer comp) { if (this != null) { var hashCode = 0; hashCode = (-1640531527) + ((_backingField == null ? 0 : _backingField.GetHashCode()) + ((hashCode << 6) + (hashCode >> 2))); hashCode = (-1640531527) + (HashCompare.GenericHashWithComparerIntrinsic(comp, _type) + ((hashCode << 6) + (hashCode >> 2))); hashCode = (-1640531527) + ((_name == null ? 0 : _name.GetHashCode()) + ((hashCode << 6) + (hashCode >> 2))); return hashCode; } return 0; }
            public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
            internal bool Equals(ShapeField obj, IEqualityComparer comp) { if (this != null) { if (obj != null) { return string.Equals(_name, obj._name) && HashCompare.GenericEqualityWithComparerIntrinsic(comp, _type, obj._type) && string.Equals(_backingField, obj._backingField); } return false; } else { return !(obj != null); } }
            public bool Equals(object obj, IEqualityComparer comp) { var other = obj as ShapeField; return other != null && this.Equals(other, comp); }
            public bool Equals(ShapeField obj) { if (this != null) { if (obj != null) { return string.Equals(_name, obj._name) && HashCompare.GenericEqualityERIntrinsic(_type, obj._type) && string.Equals(_backingField, obj._backingField); } return false; } else { return !(obj != null); } }
            public sealed override bool Equals(object obj) { var other = obj as ShapeField; return other != null && Equals(other); }
        }
        /// <summary>
        /// Tells ordinary records, anonymous records, ref cells and exception records apart inside
        /// a RecordShape. Each case is a shared singleton, so the tag alone decides equality, the
        /// hash (the tag itself) and ordering (the difference of the tags).
        /// </summary>
        [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation), Serializable, DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal sealed class RecordKind : IEquatable<RecordKind>, IStructuralEquatable, IComparable<RecordKind>, IComparable, IStructuralComparable
        {
            [DebuggerNonUserCode]
            internal RecordKind(int _tag)
            {
                this._tag = _tag;
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal readonly int _tag;
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 0), DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static RecordKind Record => _unique_Record;
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsRecord => Tag == 0;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static readonly RecordKind _unique_Record = new RecordKind(0);
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 1), DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static RecordKind AnonymousRecord => _unique_AnonymousRecord;
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsAnonymousRecord => Tag == 1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static readonly RecordKind _unique_AnonymousRecord = new RecordKind(1);
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 2), DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static RecordKind RefCell => _unique_RefCell;
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsRefCell => Tag == 2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static readonly RecordKind _unique_RefCell = new RecordKind(2);
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 3), DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static RecordKind FSharpException => _unique_FSharpException;
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsFSharpException => Tag == 3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static readonly RecordKind _unique_FSharpException = new RecordKind(3);
            internal static class Tags
            {
                internal const int Record = 0;
                internal const int AnonymousRecord = 1;
                internal const int RefCell = 2;
                /// <summary>
                /// The tag constant for the FSharpException case is named ExceptionRecord; both
                /// refer to tag 3.
                /// </summary>
                internal const int ExceptionRecord = 3;
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal int Tag => _tag;
            [SpecialName, DebuggerNonUserCode]internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<RecordKind, string>,Unit,string,string,string>("%+0.8A")).Invoke(this); }
            public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<RecordKind, string>,Unit,string,string,RecordKind>("%+A")).Invoke(this); }
            public int CompareTo(RecordKind obj) { if (this != null) { if (obj != null) { var tag1 = _tag; var tag2 = obj._tag; if (tag1 == tag2) return 0; return tag1 - tag2; } return 1; } else { if (obj != null) return -1; return 0; } }
            public int CompareTo(object obj) { return CompareTo((RecordKind)obj); }
            public int CompareTo(object obj, IComparer comp) { var objTyped = (RecordKind)obj; if (this != null) { if ((RecordKind)obj != null) { var tag1 = _tag; var tag2 = objTyped._tag; if (tag1 == tag2) return 0; return tag1 - tag2; } return 1; } else { if ((RecordKind)obj != null) return -1; return 0; } }
            public int GetHashCode(IEqualityComparer comp) { if (this != null) return _tag; return 0; }
            public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
            internal bool Equals(RecordKind obj, IEqualityComparer comp) { if (this != null) { if (obj != null) { var tag1 = _tag; var tag2 = obj._tag; return tag1 == tag2; } return false; } else { return !(obj != null); } }
            public bool Equals(object obj, IEqualityComparer comp) { return this.Equals(obj as RecordKind, comp); }
            public bool Equals(RecordKind obj) { if (this != null) { if (obj != null) { var tag1 = _tag; var tag2 = obj._tag; return tag1 == tag2; } return false; } else { return !(obj != null); } }
            public sealed override bool Equals(object obj) { return this.Equals(obj as RecordKind); }
        }
        /// <summary>
        /// Kind of an F# type as classified by shapeImpl and metadataShape. Cases without data are
        /// shared singletons, while list, array, tuple, union, record and lazy are subclasses
        /// carrying one value each. Equality compares tags first and then, for the cases with data,
        /// the carried value.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation), Serializable, DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class Shape : System.IEquatable<Shape>, System.Collections.IStructuralEquatable
        {
            [DebuggerNonUserCode]
            internal Shape(int _tag)
            {
                this._tag = _tag;
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal readonly int _tag;
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 0), DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static Shape UnitShape => _unique_UnitShape;
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsUnitShape => Tag == 0;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static readonly Shape _unique_UnitShape = new Shape(0);
            [CompilationMapping(SourceConstructFlags.UnionCase, 1), DebuggerNonUserCode]internal static Shape NewListShape(IType _element) { return new ListShape(_element); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsListShape => Tag == 1;
            [CompilationMapping(SourceConstructFlags.UnionCase, 2), DebuggerNonUserCode]internal static Shape NewArrayShape(IType _element) { return new ArrayShape(_element); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsArrayShape => Tag == 2;
            [CompilationMapping(SourceConstructFlags.UnionCase, 3), DebuggerNonUserCode]internal static Shape NewTupleShape(bool _isStruct) { return new TupleShape(_isStruct); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsTupleShape => Tag == 3;
            [CompilationMapping(SourceConstructFlags.UnionCase, 4), DebuggerNonUserCode]internal static Shape NewUnionShape(UnionInfo item) { return new UnionShape(item); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsUnionShape => Tag == 4;
            [CompilationMapping(SourceConstructFlags.UnionCase, 5), DebuggerNonUserCode]internal static Shape NewRecordShape(RecordKind item) { return new RecordShape(item); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsRecordShape => Tag == 5;
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 6), DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static Shape FunctionShape => _unique_FunctionShape;
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsFunctionShape => Tag == 6;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static readonly Shape _unique_FunctionShape = new Shape(6);
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 7), DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static Shape MapShape => _unique_MapShape;
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsMapShape => Tag == 7;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static readonly Shape _unique_MapShape = new Shape(7);
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 8), DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static Shape SetShape => _unique_SetShape;
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsSetShape => Tag == 8;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static readonly Shape _unique_SetShape = new Shape(8);
            [CompilationMapping(SourceConstructFlags.UnionCase, 9), DebuggerNonUserCode]internal static Shape NewLazyShape(IType _value) { return new LazyShape(_value); }
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsLazyShape => Tag == 9;
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 10), DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static Shape BigIntShape => _unique_BigIntShape;
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsBigIntShape => Tag == 10;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static readonly Shape _unique_BigIntShape = new Shape(10);
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 11), DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static Shape NotFSharp => _unique_NotFSharp;
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal bool IsNotFSharp => Tag == 11;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal static readonly Shape _unique_NotFSharp = new Shape(11);
            /// <summary>
            /// Tag numbers follow the case order above; BigIntegerShape and OtherShape are the tag
            /// names for BigIntShape and NotFSharp.
            /// </summary>
            internal static class Tags
            {
                internal const int UnitShape = 0;
                internal const int ListShape = 1;
                internal const int ArrayShape = 2;
                internal const int TupleShape = 3;
                internal const int UnionShape = 4;
                internal const int RecordShape = 5;
                internal const int FunctionShape = 6;
                internal const int MapShape = 7;
                internal const int SetShape = 8;
                internal const int LazyShape = 9;
                internal const int BigIntegerShape = 10;
                internal const int OtherShape = 11;
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]internal int Tag => _tag;
            [SpecialName, DebuggerNonUserCode]internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Shape, string>,Unit,string,string,string>("%+0.8A")).Invoke(this); }
            public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Shape, string>,Unit,string,string,Shape>("%+A")).Invoke(this); }
            /// <summary>
            /// Cases with data seed the hash with their tag and mix in their payload; the singleton
            /// cases hash to their tag alone.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp) { if (this != null) { var hashCode = 0; switch (Tag) { case 1: { var comp0 = (Shape.ListShape)(object)this; hashCode = 1; hashCode = (-1640531527) + (HashCompare.GenericHashWithComparerIntrinsic(comp, comp0.element) + ((hashCode << 6) + (hashCode >> 2))); return hashCode; } case 2: { var comp0 = (Shape.ArrayShape)(object)this; hashCode = 2; hashCode = (-1640531527) + (HashCompare.GenericHashWithComparerIntrinsic(comp, comp0.element) + ((hashCode << 6) + (hashCode >> 2))); return hashCode; } case 3: { var comp0 = (Shape.TupleShape)(object)this; hashCode = 3; hashCode = (-1640531527) + ((comp0.isStruct ? 1 : 0) + ((hashCode << 6) + (hashCode >> 2))); return hashCode; } case 4: { var comp0 = (Shape.UnionShape)(object)this; hashCode = 4; hashCode = (-1640531527) + (comp0.Item.GetHashCode(comp) + ((hashCode << 6) + (hashCode >> 2))); return hashCode; } case 5: { var comp0 = (Shape.RecordShape)(object)this; hashCode = 5; hashCode = (-1640531527) + (comp0.Item.GetHashCode(comp) + ((hashCode << 6) + (hashCode >> 2))); return hashCode; } case 9: { var comp0 = (Shape.LazyShape)(object)this; hashCode = 9; hashCode = (-1640531527) + (HashCompare.GenericHashWithComparerIntrinsic(comp, comp0.value) + ((hashCode << 6) + (hashCode >> 2))); return hashCode; } default: break; }  return _tag; } return 0; }
            public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
            /// <summary>
            /// Two shapes with the same tag and no payload, such as two MapShape values, are equal;
            /// shapes whose tags differ are never equal.
            /// </summary>
            internal bool Equals(Shape obj, IEqualityComparer comp) { if (this != null) { if (obj != null) { var tag1 = _tag; var tag2 = obj._tag; if (tag1 == tag2) { switch (Tag) { case 1: { var tmpThis = (Shape.ListShape)(object)this; var tmpObj = (Shape.ListShape)(object)obj; return HashCompare.GenericEqualityWithComparerIntrinsic(comp, tmpThis.element, tmpObj.element); } case 2: { var tmpThis = (Shape.ArrayShape)(object)this; var tmpObj = (Shape.ArrayShape)(object)obj; return HashCompare.GenericEqualityWithComparerIntrinsic(comp, tmpThis.element, tmpObj.element); } case 3: { var tmpThis = (Shape.TupleShape)(object)this; var tmpObj = (Shape.TupleShape)(object)obj; return tmpThis.isStruct == tmpObj.isStruct; } case 4: { var tmpThis = (Shape.UnionShape)(object)this; var tmpObj = (Shape.UnionShape)(object)obj; var tmpThis0 = tmpThis.Item; var tmpObj0 = tmpObj.Item; return tmpThis0.Equals(tmpObj0, comp); } case 5: { var tmpThis = (Shape.RecordShape)(object)this; var tmpObj = (Shape.RecordShape)(object)obj; var tmpThis0 = tmpThis.Item; var tmpObj0 = tmpObj.Item; return tmpThis0.Equals(tmpObj0, comp); } case 9: { var tmpThis = (Shape.LazyShape)(object)this; var tmpObj = (Shape.LazyShape)(object)obj; return HashCompare.GenericEqualityWithComparerIntrinsic(comp, tmpThis.value, tmpObj.value); } default: break; }  return true; }  return false; } return false; } else { return !(obj != null); } }
            public bool Equals(object obj, IEqualityComparer comp) { return this.Equals(obj as Shape, comp); }
            public bool Equals(Shape obj) { if (this != null) { if (obj != null) { var tag1 = _tag; var tag2 = obj._tag; if (tag1 == tag2) { switch (Tag) { case 1: { var tmpThis = (Shape.ListShape)(object)this; var tmpObj = (Shape.ListShape)(object)obj; return HashCompare.GenericEqualityERIntrinsic(tmpThis.element, tmpObj.element); } case 2: { var tmpThis = (Shape.ArrayShape)(object)this; var tmpObj = (Shape.ArrayShape)(object)obj; return HashCompare.GenericEqualityERIntrinsic(tmpThis.element, tmpObj.element); } case 3: { var tmpThis = (Shape.TupleShape)(object)this; var tmpObj = (Shape.TupleShape)(object)obj; return tmpThis.isStruct == tmpObj.isStruct; } case 4: { var tmpThis = (Shape.UnionShape)(object)this; var tmpObj = (Shape.UnionShape)(object)obj; return tmpThis.Item.Equals(tmpObj.Item); } case 5: { var tmpThis = (Shape.RecordShape)(object)this; var tmpObj = (Shape.RecordShape)(object)obj; return tmpThis.Item.Equals(tmpObj.Item); } case 9: { var tmpThis = (Shape.LazyShape)(object)this; var tmpObj = (Shape.LazyShape)(object)obj; return HashCompare.GenericEqualityERIntrinsic(tmpThis.value, tmpObj.value); } default: break; }  return true; }  return false; } return false; } else { return !(obj != null); } }
            public sealed override bool Equals(object obj) { return this.Equals(obj as Shape); }
            [DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(ListShapeProxy)), Serializable, SpecialName]
            internal class ListShape : Shape
            {
                [DebuggerNonUserCode]
                internal ListShape(IType _element) : base(1)
                {
                    this._element = _element;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal readonly IType _element;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 1, 0)]internal IType element => _element;
            }
            [DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(ArrayShapeProxy)), Serializable, SpecialName]
            internal class ArrayShape : Shape
            {
                [DebuggerNonUserCode]
                internal ArrayShape(IType _element) : base(2)
                {
                    this._element = _element;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal readonly IType _element;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 2, 0)]internal IType element => _element;
            }
            [DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(TupleShapeProxy)), Serializable, SpecialName]
            internal class TupleShape : Shape
            {
                [DebuggerNonUserCode]
                internal TupleShape(bool _isStruct) : base(3)
                {
                    this._isStruct = _isStruct;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal readonly bool _isStruct;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 3, 0)]internal bool isStruct => _isStruct;
            }
            [DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(UnionShapeProxy)), Serializable, SpecialName]
            internal class UnionShape : Shape
            {
                [DebuggerNonUserCode]
                internal UnionShape(FSharp.ExpressionEvaluator.FSharpTypes.UnionInfo item) : base(4)
                {
                    this.item = item;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal readonly FSharp.ExpressionEvaluator.FSharpTypes.UnionInfo item;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 4, 0)]internal FSharp.ExpressionEvaluator.FSharpTypes.UnionInfo Item => item;
            }
            [DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(RecordShapeProxy)), Serializable, SpecialName]
            internal class RecordShape : Shape
            {
                [DebuggerNonUserCode]
                internal RecordShape(FSharp.ExpressionEvaluator.FSharpTypes.RecordKind item) : base(5)
                {
                    this.item = item;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal readonly FSharp.ExpressionEvaluator.FSharpTypes.RecordKind item;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 5, 0)]internal FSharp.ExpressionEvaluator.FSharpTypes.RecordKind Item => item;
            }
            [DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(LazyShapeProxy)), Serializable, SpecialName]
            internal class LazyShape : Shape
            {
                [DebuggerNonUserCode]
                internal LazyShape(IType _value) : base(9)
                {
                    this._value = _value;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal readonly IType _value;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 9, 0)]internal IType value => _value;
            }
            /// <summary>
            /// Debugger type proxy exposing the element of a ListShape; the similar classes below
            /// do the same for the other cases that carry data.
            /// </summary>
            [SpecialName]
            internal class ListShapeProxy
            {
                [DebuggerNonUserCode]
                public ListShapeProxy(FSharp.ExpressionEvaluator.FSharpTypes.Shape.ListShape obj)
                {
                    _obj = obj;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal FSharp.ExpressionEvaluator.FSharpTypes.Shape.ListShape _obj;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 1, 0)]public IType element => _obj._element;
            }
            [SpecialName]
            internal class ArrayShapeProxy
            {
                [DebuggerNonUserCode]
                public ArrayShapeProxy(FSharp.ExpressionEvaluator.FSharpTypes.Shape.ArrayShape obj)
                {
                    _obj = obj;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal FSharp.ExpressionEvaluator.FSharpTypes.Shape.ArrayShape _obj;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 2, 0)]public IType element => _obj._element;
            }
            [SpecialName]
            internal class TupleShapeProxy
            {
                [DebuggerNonUserCode]
                public TupleShapeProxy(FSharp.ExpressionEvaluator.FSharpTypes.Shape.TupleShape obj)
                {
                    _obj = obj;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal FSharp.ExpressionEvaluator.FSharpTypes.Shape.TupleShape _obj;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 3, 0)]public bool isStruct => _obj._isStruct;
            }
            [SpecialName]
            internal class UnionShapeProxy
            {
                [DebuggerNonUserCode]
                public UnionShapeProxy(FSharp.ExpressionEvaluator.FSharpTypes.Shape.UnionShape obj)
                {
                    _obj = obj;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal FSharp.ExpressionEvaluator.FSharpTypes.Shape.UnionShape _obj;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 4, 0)]public FSharp.ExpressionEvaluator.FSharpTypes.UnionInfo Item => _obj.item;
            }
            [SpecialName]
            internal class RecordShapeProxy
            {
                [DebuggerNonUserCode]
                public RecordShapeProxy(FSharp.ExpressionEvaluator.FSharpTypes.Shape.RecordShape obj)
                {
                    _obj = obj;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal FSharp.ExpressionEvaluator.FSharpTypes.Shape.RecordShape _obj;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 5, 0)]public FSharp.ExpressionEvaluator.FSharpTypes.RecordKind Item => _obj.item;
            }
            [SpecialName]
            internal class LazyShapeProxy
            {
                [DebuggerNonUserCode]
                public LazyShapeProxy(FSharp.ExpressionEvaluator.FSharpTypes.Shape.LazyShape obj)
                {
                    _obj = obj;
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]internal FSharp.ExpressionEvaluator.FSharpTypes.Shape.LazyShape _obj;
                [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 9, 0)]public IType value => _obj._value;
            }
        }
        [Serializable]
        internal sealed partial class UnionInfoBuilder : FSharpFunc<IType,UnionInfo>
        {
            [DebuggerNonUserCode]
            internal UnionInfoBuilder(){}
            /// <summary>
            /// The cases are the static members mapped as union cases (kind 8) with their index: NewX
            /// or a compiled name for a case with fields, get_X for one without. The bool marks a
            /// case without fields; with UseNullAsTrueValue (8) such a case is the null value.
            /// </summary>
            public override UnionInfo Invoke(IType u)
            {
                // Each entry pairs a case with a flag saying whether the case has no fields.
                var found = new List<Tuple<UnionCase, bool>>();
                foreach (var m in u.Methods)
                {
                    // tryGet returns the mapping arguments as a list, with the flags first and
                    // then the case index.
                    var mapping = CompilationMapping.tryGet(m.Attributes);
                    // Only static members with exactly two mapping arguments, whose flags masked
                    // by KindMask say UnionCase, are taken. This excludes instance members and
                    // field mappings.
                    if (m.IsStatic && mapping != null && mapping.Value.Length == 2 && (mapping.Value.Head & (int)SourceConstructFlags.KindMask) == (int)SourceConstructFlags.UnionCase)
                    {
                        var nullary = m.Name.StartsWith("get_");
                        // The prefix is stripped to recover the case name: get_Empty gives Empty,
                        // NewCons gives Cons, and any other name is kept as it is.
                        var name = nullary ? m.Name.Substring(4) : m.Name.StartsWith("New") ? m.Name.Substring(3) : m.Name;
                        found.Add(new Tuple<UnionCase, bool>(new UnionCase(name, mapping.Value.Tail.Head), nullary));
                    }
                }
                // Members arrive in whatever order u.Methods yields them, so the cases are sorted
                // by their mapped index to put them in tag order.
                var cases = ListModule.SortBy<Tuple<UnionCase, bool>, int>(CaseIndex.Instance, ListModule.OfSeq(found));
                // A null case is looked for only when UseNullAsTrueValue is set, and it is then
                // the first fieldless case in index order; otherwise nullCase stays None.
                var nullCase = (FSharpTypes.representationFlags(u) & (int)CompilationRepresentationFlags.UseNullAsTrueValue) != 0 ? ListModule.TryFind<Tuple<UnionCase, bool>>(CaseHasTag.Instance, cases) : null;
                // HasTagField is true when Types.tryField finds a field named _tag on the union
                // type.
                return new UnionInfo(u, ArrayModule.OfList(ListModule.Map<Tuple<UnionCase, bool>, UnionCase>(FSharpFunc<Tuple<UnionCase, bool>, UnionCase>.FromConverter(x => x.Item1), cases)), nullCase == null ? null : FSharpOption<UnionCase>.Some(nullCase.Value.Item1), Types.tryField(u, "_tag") != null);
            }
            internal static readonly UnionInfoBuilder Instance = new UnionInfoBuilder();
        }
        /// <summary>
        /// Sort key for the cases found in UnionInfoBuilder: the mapped case index.
        /// </summary>
        [Serializable]
        internal sealed class CaseIndex : FSharpFunc<Tuple<UnionCase,bool>,int>
        {
            [DebuggerNonUserCode]
            internal CaseIndex(){}
            public override int Invoke(Tuple<UnionCase, bool> tupledArg) { var nm = tupledArg.Item1;  var hasTag = tupledArg.Item2; return nm.Index; }
            internal static readonly CaseIndex Instance = new CaseIndex();
        }
        /// <summary>
        /// Returns the second tuple item, which UnionInfoBuilder sets for fieldless (get_) cases.
        /// </summary>
        [Serializable]
        internal sealed class CaseHasTag : FSharpFunc<Tuple<UnionCase,bool>,bool>
        {
            [DebuggerNonUserCode]
            internal CaseHasTag(){}
            public override bool Invoke(Tuple<UnionCase, bool> tupledArg) { var hasTag = tupledArg.Item2; return hasTag; }
            internal static readonly CaseHasTag Instance = new CaseHasTag();
        }
        /// <summary>
        /// Predicate holding a definition name; hasDefinition applies it to each type in the
        /// hierarchy.
        /// </summary>
        [Serializable]
        internal sealed class DefinitionIs : FSharpFunc<IType,bool>
        {
            public string name;
            [DebuggerNonUserCode]
            internal DefinitionIs(string name) { this.name = name; }
            public override bool Invoke(IType t) { return string.Equals(t.DefinitionName, name); }
        }
        /// <summary>
        /// Builder passed to shapeCache. Types without a definition name become NotFSharp with no
        /// further checks.
        /// </summary>
        [Serializable]
        internal sealed class ShapeBuilder : FSharpFunc<IType,Shape>
        {
            [DebuggerNonUserCode]
            internal ShapeBuilder(){}
            public override Shape Invoke(IType t) { var name = t.DefinitionName; return name == null ? Shape.NotFSharp : FSharpTypes.shapeImpl(t, name, null); }
            internal static readonly ShapeBuilder Instance = new ShapeBuilder();
        }
        /// <summary>
        /// Predicate over candidate field names for backingField, bound to the type that owns the
        /// property.
        /// </summary>
        [Serializable]
        internal sealed class HasField : FSharpFunc<string,bool>
        {
            public IType owner;
            [DebuggerNonUserCode]
            internal HasField(IType owner) { this.owner = owner; }
            public override bool Invoke(string name) { return Types.tryField(owner, name) != null; }
        }
        /// <summary>
        /// Hands each hierarchy type's property list to SeqModule.Collect in fieldsOf.
        /// </summary>
        [Serializable]
        internal sealed class TypeProperties : FSharpFunc<IType,FSharpList<Property>>
        {
            [DebuggerNonUserCode]
            internal TypeProperties(){}
            public override FSharpList<Property> Invoke(IType t) { return t.Properties; }
            internal static readonly TypeProperties Instance = new TypeProperties();
        }
        /// <summary>
        /// Turns a property into a pair of field index and ShapeField when three conditions hold:
        /// its mapping kind is Field, matches accepts the mapping's remaining arguments, and a
        /// backing field exists. If any step fails the result is None, which Choose in fieldsOf
        /// drops.
        /// </summary>
        [Serializable]
        internal sealed class MappedField : FSharpFunc<Property,FSharpOption<Tuple<int,ShapeField>>>
        {
            public IType owner;
            public FSharpFunc<FSharpList<int>,FSharpOption<int>> matches;
            [DebuggerNonUserCode]
            internal MappedField(IType owner, FSharpFunc<FSharpList<int>,FSharpOption<int>> matches) { this.owner = owner; this.matches = matches; }
            public override FSharpOption<Tuple<int,ShapeField>> Invoke(Property p)
            {
                var mapping = CompilationMapping.tryGet(p.Attributes);
                if (mapping != null && (mapping.Value.Head & (int)SourceConstructFlags.KindMask) == (int)SourceConstructFlags.Field)
                {
                    // Tail drops the flags and leaves the indices: [fieldIndex] for a record
                    // field, or [caseIndex; fieldIndex] for a union case field.
                    var tag = matches.Invoke(mapping.Value.Tail);
                    if (tag == null)
                    {
                        return null;
                    }
                    var backingField = FSharpTypes.backingField(owner, p.Name);
                    if (backingField == null)
                    {
                        return null;
                    }
                    return FSharpOption<Tuple<int, ShapeField>>.Some(new Tuple<int, ShapeField>(tag.Value, new ShapeField(p.Name, p.PropertyType, backingField.Value)));
                }
                return null;
            }
        }
        /// <summary>
        /// Key for DistinctBy in fieldsOf, so only the first property of each name survives.
        /// </summary>
        [Serializable]
        internal sealed class FieldName : FSharpFunc<Tuple<int,ShapeField>,string>
        {
            [DebuggerNonUserCode]
            internal FieldName(){}
            public override string Invoke(Tuple<int, ShapeField> tupledArg) { var f = tupledArg.Item2; return f.Name; }
            internal static readonly FieldName Instance = new FieldName();
        }
        /// <summary>
        /// Sort key in fieldsOf: the field index taken from the mapping.
        /// </summary>
        [Serializable]
        internal sealed class FieldTag : FSharpFunc<Tuple<int,ShapeField>,int>
        {
            [DebuggerNonUserCode]
            internal FieldTag(){}
            public override int Invoke(Tuple<int, ShapeField> tupledArg) { var tag = tupledArg.Item1; return tag; }
            internal static readonly FieldTag Instance = new FieldTag();
        }
        /// <summary>
        /// Builder for caseFieldCache: a fresh empty table per union type, which unionCaseFields
        /// fills later.
        /// </summary>
        [Serializable]
        internal sealed class NewCaseFieldTable : FSharpFunc<IType,Dictionary<int,FSharpList<ShapeField>>>
        {
            [DebuggerNonUserCode]
            internal NewCaseFieldTable(){}
            public override Dictionary<int,FSharpList<ShapeField>> Invoke(IType t) { return new Dictionary<int, FSharpList<ShapeField>>(); }
            internal static readonly NewCaseFieldTable Instance = new NewCaseFieldTable();
        }
        /// <summary>
        /// Accepts index lists of exactly two items whose first item equals the case's index, and
        /// returns the second item. For the mapping (Field, 1, 0) on ListShape.element the list is
        /// [1; 0], so case 1 gets field index 0. Lists of any other length, or with another case
        /// index, give None.
        /// </summary>
        [Serializable]
        internal sealed class CaseFieldMatch : FSharpFunc<FSharpList<int>,FSharpOption<int>>
        {
            public UnionCase @case;
            [DebuggerNonUserCode]
            internal CaseFieldMatch(UnionCase @case) { this.@case = @case; }
            /// <summary>
            /// TailOrNull is null only on an empty list; the nested checks prove the list has
            /// exactly two items before the first is compared with the case index.
            /// </summary>
            public override FSharpOption<int> Invoke(FSharpList<int> _arg1) { if (_arg1.TailOrNull != null) { var tail = _arg1; if (tail.TailOrNull.TailOrNull != null) { var tail_1 = tail.TailOrNull; if (tail_1.TailOrNull.TailOrNull == null) { if (tail.HeadOrDefault == @case.Index) { var tag = tail_1.HeadOrDefault; var x = tail.HeadOrDefault; return FSharpOption<int>.Some(tag); } } } } return null; }
        }
        /// <summary>
        /// Builder for recordFieldCache: the fields whose mapping carries a single index.
        /// </summary>
        [Serializable]
        internal sealed class RecordFieldsBuilder : FSharpFunc<IType,FSharpList<ShapeField>>
        {
            [DebuggerNonUserCode]
            internal RecordFieldsBuilder(){}
            public override FSharpList<ShapeField> Invoke(IType t) { return FSharpTypes.fieldsOf(t, FSharpTypes.RecordFieldMatch.Instance); }
            internal static readonly RecordFieldsBuilder Instance = new RecordFieldsBuilder();
        }
        /// <summary>
        /// Accepts a one-item index list and returns that item as the field index: UnionCase.Name's
        /// mapping (Field, 0) gives [0] and so index 0. Two-item lists, as found on union case
        /// fields, give None.
        /// </summary>
        [Serializable]
        internal sealed class RecordFieldMatch : FSharpFunc<FSharpList<int>,FSharpOption<int>>
        {
            [DebuggerNonUserCode]
            internal RecordFieldMatch(){}
            public override FSharpOption<int> Invoke(FSharpList<int> _arg1) { if (_arg1.TailOrNull != null) { var tail = _arg1; if (tail.TailOrNull.TailOrNull == null) { var tag = tail.HeadOrDefault; return FSharpOption<int>.Some(tag); } } return null; }
            internal static readonly RecordFieldMatch Instance = new RecordFieldMatch();
        }
        /// <summary>
        /// Characters allowed in a plain identifier: letters, digits, underscore and apostrophe.
        /// fsharpIdent checks the first character separately.
        /// </summary>
        [Serializable]
        internal sealed class IsIdentChar : FSharpFunc<char,bool>
        {
            [DebuggerNonUserCode]
            internal IsIdentChar(){}
            public override bool Invoke(char c) { if (char.IsLetterOrDigit(c) || c == '_') { return true; } return c == '\''; }
            internal static readonly IsIdentChar Instance = new IsIdentChar();
        }
        /// <summary>
        /// Probes for a type named scope + baseName plus an arity suffix. Arity 0 adds nothing and
        /// 2 adds "`2"; the number is formatted with the invariant culture.
        /// </summary>
        [Serializable]
        internal sealed class ArityTypeExists : FSharpFunc<int,bool>
        {
            public IType t;
            public string baseName;
            public string scope;
            [DebuggerNonUserCode]
            internal ArityTypeExists(IType t, string baseName, string scope) { this.t = t; this.baseName = baseName; this.scope = scope; }
            public override bool Invoke(int arity) { var suffix = arity == 0 ? "" : "`" + arity.ToString(CultureInfo.InvariantCulture); return t.TypeExists(scope + baseName + suffix); }
        }
        /// <summary>
        /// Picker for functionTypeArgs: it matches FSharpFunc`2, or a definition whose name starts
        /// with the OptimizedClosures nested FSharpFunc` prefix, and returns that type's generic
        /// arguments.
        /// </summary>
        [Serializable]
        internal sealed class FunctionArgs : FSharpFunc<IType,FSharpOption<FSharpList<IType>>>
        {
            [DebuggerNonUserCode]
            internal FunctionArgs(){}
            public override FSharpOption<FSharpList<IType>> Invoke(IType t) { var matchValue = (t.DefinitionName); { if (string.Equals(matchValue, "Microsoft.FSharp.Core.FSharpFunc`2")) { return FSharpOption<FSharpList<IType>>.Some(t.GenericArguments); } if (matchValue != null) { if (((string) matchValue).StartsWith("Microsoft.FSharp.Core.OptimizedClosures+FSharpFunc`")) { return FSharpOption<FSharpList<IType>>.Some(t.GenericArguments); } } { return null; } } }
            internal static readonly FunctionArgs Instance = new FunctionArgs();
        }
        /// <summary>
        /// Renders a type and parenthesises it unless it is atomic; used for tuple items.
        /// </summary>
        [Serializable]
        internal sealed class RenderAtom : FSharpFunc<IType,string>
        {
            [DebuggerNonUserCode]
            internal RenderAtom(){}
            public override string Invoke(IType x) { var matchValue = FSharpTypes.render(x); var prec = matchValue.Item2; var text = matchValue.Item1; return FSharpTypes.atom(text, prec); }
            internal static readonly RenderAtom Instance = new RenderAtom();
        }
        /// <summary>
        /// Renders a function parameter, parenthesising only arrow types.
        /// </summary>
        [Serializable]
        internal sealed class RenderArrowDomain : FSharpFunc<IType,string>
        {
            [DebuggerNonUserCode]
            internal RenderArrowDomain(){}
            public override string Invoke(IType x) { var matchValue = FSharpTypes.render(x); var prec = matchValue.Item2; var text = matchValue.Item1; return FSharpTypes.arrowDomain(text, prec); }
            internal static readonly RenderArrowDomain Instance = new RenderArrowDomain();
        }
        /// <summary>
        /// Formats one anonymous record field as "name: type", escaping the name with displayIdent.
        /// </summary>
        [Serializable]
        internal sealed class RenderField : FSharpFunc<ShapeField,string>
        {
            [DebuggerNonUserCode]
            internal RenderField(){}
            public override string Invoke(ShapeField f) { return FSharpTypes.displayIdent(f.Name) + ": " + FSharpTypes.render(f.Type).Item1; }
            internal static readonly RenderField Instance = new RenderField();
        }
        /// <summary>
        /// Plain rendering for generic arguments, which need no parentheses between commas.
        /// </summary>
        [Serializable]
        internal sealed class RenderText : FSharpFunc<IType,string>
        {
            [DebuggerNonUserCode]
            internal RenderText(){}
            public override string Invoke(IType x) { return FSharpTypes.render(x).Item1; }
            internal static readonly RenderText Instance = new RenderText();
        }
        /// <summary>
        /// Escapes each path segment for sourcePathExpression.
        /// </summary>
        [Serializable]
        internal sealed class PathIdent : FSharpFunc<string,string>
        {
            [DebuggerNonUserCode]
            internal PathIdent(){}
            public override string Invoke(string name) { return FSharpTypes.fsharpIdent(name); }
            internal static readonly PathIdent Instance = new PathIdent();
        }
        /// <summary>
        /// Builder for seqTypeCache.
        /// </summary>
        [Serializable]
        internal sealed class SeqTypeBuilder : FSharpFunc<IType,FSharpOption<IType>>
        {
            [DebuggerNonUserCode]
            internal SeqTypeBuilder(){}
            public override FSharpOption<IType> Invoke(IType t)
            {
                // Candidates are types in a namespace starting with Microsoft.FSharp, or types
                // whose hierarchy includes GeneratedSequenceBase`1.
                var isCandidate = (t.Namespace != null && t.Namespace.StartsWith("Microsoft.FSharp")) || FSharpTypes.hasDefinition("Microsoft.FSharp.Core.CompilerServices.GeneratedSequenceBase`1", t);
                // Types with any other shape are excluded, so only types that are otherwise
                // NotFSharp are treated as sequences.
                if (isCandidate && FSharpTypes.shape(t).Equals(Shape.NotFSharp, LanguagePrimitives.GenericEqualityComparer))
                {
                    // The first interface whose definition is IEnumerable`1 is returned as found.
                    return ListModule.TryFind<IType>(FSharpTypes.IsEnumerableInterface.Instance, t.Interfaces);
                }
                return null;
            }
            internal static readonly SeqTypeBuilder Instance = new SeqTypeBuilder();
        }
        [Serializable]
        internal sealed class IsEnumerableInterface : FSharpFunc<IType,bool>
        {
            [DebuggerNonUserCode]
            internal IsEnumerableInterface(){}
            public override bool Invoke(IType i) { return string.Equals(i.DefinitionName, "System.Collections.Generic.IEnumerable`1"); }
            internal static readonly IsEnumerableInterface Instance = new IsEnumerableInterface();
        }
        /// <summary>
        /// Encodes a variable's mutability and F# type name as a byte payload and decodes it again,
        /// accepting only payloads under this module's id.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Module)]
        internal static class Variable
        {
            /// <summary>
            /// Guid that Payload.tryDecode requires for variable payloads.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Value)]
            internal static Guid payloadId => StartupCode.ExpressionEvaluator.FSharpTypes.languageId;

            /// <summary>
            /// Writes marker byte 1 followed by the UTF-8 text "mutable\n&lt;type&gt;" or
            /// "\n&lt;type&gt;". encode(true, "int") gives byte 1 then the bytes of "mutable\nint",
            /// which tryDecode turns back into (true, "int").
            /// </summary>
            [CompilationArgumentCounts(new int[] { 1, 1 })]
            internal static byte[] encode(bool isMutable, string fsharpType)
            {
                var text = (isMutable ? "mutable" : "") + "\n" + fsharpType;
                return ArrayModule.Append<byte>(new byte[] { 1 }, Encoding.UTF8.GetBytes(text));
            }

            [CompilationArgumentCounts(new int[] { 1, 1 })]
            internal static FSharpOption<Tuple<bool, string>> tryDecode(Guid id, byte[] payload)
            {
                // Payload.tryDecode checks the id and the marker byte and returns the text that
                // follows the marker.
                var decoded = Payload.tryDecode(payloadId, id, payload);
                if (decoded == null)
                {
                    return null;
                }
                var text = decoded.Value;
                // Only the first newline separates the flag from the type, so everything after it
                // belongs to the type name.
                var newline = text.IndexOf('\n');
                if (newline == -1)
                {
                    return null;
                }
                // Only the exact text "mutable" before the newline reads as mutable; any other
                // prefix reads as not mutable.
                return FSharpOption<Tuple<bool, string>>.Some(new Tuple<bool, string>(string.Equals(text.Substring(0, newline), "mutable"), text.Substring(newline + 1)));
            }
        }
        /// <summary>
        /// Carries a list of names as newline-separated UTF-8 text under its own payload id.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Module)]
        internal static class CompilerGenerated
        {
            /// <summary>
            /// Id that tryDecode requires for these payloads.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Value)]
            internal static Guid payloadId => StartupCode.ExpressionEvaluator.FSharpTypes.vendorId;

            /// <summary>
            /// One byte of value 1, then the names as UTF-8 text, one per line.
            /// </summary>
            internal static byte[] encode(FSharpList<string> parts)
            {
                // string.Join adds no trailing newline, so splitting the text gives back the same
                // number of names.
                return ArrayModule.Append<byte>(new byte[] { 1 }, Encoding.UTF8.GetBytes(string.Join("\n", parts)));
            }

            [CompilationArgumentCounts(new int[] { 1, 1 })]
            internal static FSharpOption<FSharpList<string>> tryDecode(Guid id, byte[] payload)
            {
                var decoded = Payload.tryDecode(payloadId, id, payload);
                if (decoded == null)
                {
                    return null;
                }
                // Splitting on newline reverses encode, as long as no name itself contains a
                // newline.
                return FSharpOption<FSharpList<string>>.Some(ListModule.OfArray<string>(decoded.Value.Split('\n')));
            }
        }
        /// <summary>
        /// Reads an F# type name payload under its own id; only decoding is defined here.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Module)]
        internal static class TypeInfo
        {
            [CompilationMapping(SourceConstructFlags.Value)]
            internal static Guid payloadId => StartupCode.ExpressionEvaluator.FSharpTypes.componentId;

            /// <summary>
            /// The F# type name written as one byte of value 1 and the UTF-8 text.
            /// </summary>
            [CompilationArgumentCounts(new int[] { 1, 1 })]
            internal static FSharpOption<string> tryDecode(Guid id, byte[] payload)
            {
                return Payload.tryDecode(payloadId, id, payload);
            }
        }
        /// <summary>
        /// Shared check and decode for the three payload kinds above.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Module)]
        internal static class Payload
        {
            [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
            internal static FSharpOption<string> tryDecode(Guid expected, Guid id, byte[] payload)
            {
                // Requires the expected id, a non-null payload of at least two bytes and a first
                // byte of 1; anything else gives None. The remaining bytes are decoded as UTF-8.
                if (id.Equals(expected) && payload != null && payload.Length > 1 && payload[0] == 1)
                {
                    return FSharpOption<string>.Some(Encoding.UTF8.GetString(payload, 1, payload.Length - 1));
                }
                return null;
            }
        }
        /// <summary>
        /// How tightly a rendered type binds, from loosest to tightest: Arrow for functions, Star
        /// for reference tuples, Atom for forms that never need parentheses. atom and arrowDomain
        /// compare against these values to decide on parentheses.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.ObjectType), Serializable]
        internal enum Precedence
        {
            Arrow = 0,
            Star = 1,
            Atom = 2,
        }
    }
}
