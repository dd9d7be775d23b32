/*
 * Turns System.Reflection.Metadata signatures, type handles, custom attributes and
 * reflection-style type-name strings into a small type model: SigType trees whose named nodes
 * carry TypeRef records. That model is then presented through the IType interface. SignatureTypes
 * is the provider a MetadataReader calls while decoding a signature. It builds SigType nodes
 * bottom-up and names generic parameters from a GenericContext. typeDefRef and typeRefRef turn
 * handles into TypeRef chains that follow type nesting, and parseTypeName reads the text form into
 * the same model. substitute replaces generic parameters by name, and SigIType.Of wraps a SigType
 * for renderers such as typeName.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection.Metadata;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.LanguagePrimitives;

namespace FSharp.ExpressionEvaluator
{
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static partial class MetadataTypes
    {
        /// <summary>
        /// Finds the full name of the attribute type, which is the type declaring the attribute's
        /// constructor. A constructor defined in this module (MethodDefinition) gives its declaring
        /// TypeDefinition. An imported constructor (MemberReference) gives its parent, when that
        /// parent is a TypeReference or TypeDefinition. Any other handle kind falls through to None
        /// (null), and so does a member reference whose parent is a TypeSpecification. Names come
        /// from TypeReferenceFullName or TypeDefinitionFullName, so they are always
        /// namespace-dot-name with no nesting.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static FSharpOption<string> attributeTypeName(MetadataReader md, CustomAttribute attribute)
        {
            // Only the two constructor handle kinds below are resolved; every other kind ends at
            // the final return null.
            switch (attribute.Constructor.Kind)
            {
                case HandleKind.MethodDefinition:
                {
                    MethodDefinition method = md.GetMethodDefinition((MethodDefinitionHandle)attribute.Constructor);
                    return FSharpOption<string>.Some(MetadataTypes.TypeDefinitionFullName(md, method.GetDeclaringType()));
                }

                case HandleKind.MemberReference:
                {
                    MemberReference member = md.GetMemberReference((MemberReferenceHandle)attribute.Constructor);
                    EntityHandle parent = member.Parent;
                    // A parent of any other kind leaves this inner switch and also reaches return
                    // null.
                    switch (parent.Kind)
                    {
                        case HandleKind.TypeReference:
                            return FSharpOption<string>.Some(MetadataTypes.TypeReferenceFullName(md, (TypeReferenceHandle)parent));
                        case HandleKind.TypeDefinition:
                            return FSharpOption<string>.Some(MetadataTypes.TypeDefinitionFullName(md, (TypeDefinitionHandle)parent));
                        default:
                            break;
                    }
                    break;
                }
                default:
                    break;
            }
            // null is how FSharpOption represents None, so callers test the result against null
            // rather than calling IsNone.
            return null;
        }

        /// <summary>
        /// The AttributeTypes provider that attributes passes to CustomAttribute.DecodeValue; the
        /// instance is held by the StartupCode class and read on each access.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static AttributeTypes attributeTypes => global::StartupCode.ExpressionEvaluator.MetadataTypes.AttributeTypeInfo;

        /// <summary>
        /// Full attribute type names that attributes keeps, matched exactly against the
        /// namespace-dot-name form attributeTypeName produces; an attribute not in this set is
        /// skipped before its blob is decoded.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpSet<string> knownAttributes => global::StartupCode.ExpressionEvaluator.MetadataTypes.CompilerAttributeNames;

        /// <summary>
        /// The attributes among knownAttributes, with their fixed arguments decoded through
        /// attributeTypes: scalars boxed (enums as Int32) and arrays as lists of their values.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static FSharpList<AttributeData> attributes(MetadataReader md, CustomAttributeHandleCollection handles)
        {
            // ListCollector appends in arrival order, so the result keeps the metadata order of
            // the handles; an empty handle collection gives the empty list.
            Microsoft.FSharp.Core.CompilerServices.ListCollector<AttributeData> collector = default(Microsoft.FSharp.Core.CompilerServices.ListCollector<AttributeData>);
            foreach (CustomAttributeHandle h in handles)
            {
                CustomAttribute attribute = md.GetCustomAttribute(h);
                // A None name (unresolvable constructor) or a name outside knownAttributes skips
                // the attribute, so unknown attribute blobs are never parsed.
                FSharpOption<string> name = MetadataTypes.attributeTypeName(md, attribute);
                if (name != null && MetadataTypes.knownAttributes.Contains(name.Value))
                {
                    // Decoding through AttributeTypes reports every enum's underlying type as
                    // Int32, so enum-typed arguments come back as boxed Int32 values.
                    CustomAttributeValue<object> value = attribute.DecodeValue(MetadataTypes.attributeTypes);
                    Microsoft.FSharp.Core.CompilerServices.ListCollector<object> args = default(Microsoft.FSharp.Core.CompilerServices.ListCollector<object>);
                    // Only positional (fixed) arguments are read; value.NamedArguments is never
                    // looked at, so property and field settings on the attribute are lost.
                    foreach (CustomAttributeTypedArgument<object> arg in value.FixedArguments)
                    {
                        // An array argument decodes to an ImmutableArray of typed arguments; only
                        // their values are kept, as an F# list, so an int[] argument holding 1 and
                        // 2 becomes the list [1; 2].
                        if (arg.Value is ImmutableArray<CustomAttributeTypedArgument<object>> items)
                        {
                            args.Add(SeqModule.ToList(items.Select(item => item.Value)));
                        }
                        else
                        {
                            // Scalars, strings, enum values and System.Type names are stored as
                            // the boxed Value the decoder produced.
                            args.Add(arg.Value);
                        }
                    }
                    // Argument order follows FixedArguments, which is the order of the
                    // constructor's parameters.
                    collector.Add(new AttributeData(name.Value, args.Close()));
                }
            }
            return collector.Close();
        }

        /// <summary>
        /// Builds a non-generic, non-nested SigType with no attributes; for example named("System",
        /// "Int32") is what SignatureTypes returns for the Int32 primitive code.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static SigType named(string ns, string name)
        {
            return SigType.NewNamed(new TypeRef(ns, name, null, FSharpList<AttributeData>.Empty), FSharpList<SigType>.Empty);
        }

        /// <summary>
        /// Reads the names of a type's or method's generic parameters into an array indexed by
        /// position. That is the shape GenericContext holds, and GetGenericTypeParameter and
        /// GetGenericMethodParameter look names up in it by index. An empty collection gives an
        /// empty array.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static string[] genericNames(MetadataReader md, GenericParameterHandleCollection ps)
        {
            string[] names = new string[ps.Count];
            int i = 0;
            foreach (GenericParameterHandle h in ps)
            {
                // The counter i supplies the array slot because the handle collection is
                // enumerated rather than indexed.
                names[i] = md.GetString(md.GetGenericParameter(h).Name);
                i = i + 1;
            }
            return names;
        }

        /// <summary>
        /// The provider resolves every handle through this md and ignores the reader passed to its
        /// callbacks, so it gives correct names only for signatures read from this same reader.
        /// </summary>
        internal static SignatureTypes signatureTypes(MetadataReader md)
        {
            return new SignatureTypes(md);
        }

        /// <summary>
        /// F# display text of a signature type, e.g. "int list" or "string -> bool".
        /// </summary>
        internal static string typeName(SigType t)
        {
            // SigIType.Of rewrites byref and pointer shapes before rendering; only the first item
            // of the render result is used.
            return FSharpTypes.render(SigIType.Of(t)).Item1;
        }

        /// <summary>
        /// The character under the cursor, or '\0' past the end of the text.
        /// </summary>
        internal static char PeekChar(string text, FSharpRef<int> i, Unit unitVar0)
        {
            // Returning '\0' past the end lets callers compare the result against '[', ']' or ','
            // without their own bounds check.
            if (i.contents < text.Length)
            {
                return text[i.contents];
            }
            return '\0';
        }

        /// <summary>
        /// Builds a TypeRef for a type defined in this module. It follows GetDeclaringType upward,
        /// so a nested type carries the whole chain of its enclosing types in Declaring, and each
        /// level carries its own known attributes decoded by attributes. The namespace string is
        /// copied as stored at every level; fullName ignores it wherever Declaring is set.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static TypeRef typeDefRef(MetadataReader md, TypeDefinitionHandle h)
        {
            TypeDefinition typeDef = md.GetTypeDefinition(h);
            TypeDefinitionHandle declaringHandle = typeDef.GetDeclaringType();
            string typeNamespace = md.GetString(typeDef.Namespace);
            string typeName = md.GetString(typeDef.Name);
            string actualNamespace;
            string actualName;
            FSharpOption<TypeRef> declaring;
            
            // Both branches copy the name and namespace unchanged; only Declaring differs. The
            // recursion runs once per nesting level until a top-level type, with a nil declaring
            // handle, ends the chain.
            if (declaringHandle.IsNil)
            {
                actualName = typeName;
                actualNamespace = typeNamespace;
                declaring = null;
            }
            else
            {
                actualName = typeName;
                actualNamespace = typeNamespace;
                declaring = FSharpOption<TypeRef>.Some(MetadataTypes.typeDefRef(md, declaringHandle));
            }
            
            return new TypeRef(actualNamespace, actualName, declaring, MetadataTypes.attributes(md, typeDef.GetCustomAttributes()));
        }

        /// <summary>
        /// Builds a TypeRef for a type imported by reference. A ResolutionScope that is another
        /// TypeReference means a nested type, so that scope is resolved recursively into Declaring;
        /// a module, assembly or nil scope ends the chain. Attributes are always empty here, so
        /// these TypeRefs compare unequal to a typeDefRef result for the same name that carries
        /// attributes.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static TypeRef typeRefRef(MetadataReader md, TypeReferenceHandle h)
        {
            TypeReference typeRef = md.GetTypeReference(h);
            string typeNamespace = md.GetString(typeRef.Namespace);
            string typeName = md.GetString(typeRef.Name);
            string actualNamespace;
            string actualName;
            FSharpOption<TypeRef> declaring;
            
            if (typeRef.ResolutionScope.Kind == HandleKind.TypeReference)
            {
                actualName = typeName;
                actualNamespace = typeNamespace;
                declaring = FSharpOption<TypeRef>.Some(MetadataTypes.typeRefRef(md, (TypeReferenceHandle)typeRef.ResolutionScope));
            }
            else
            {
                actualName = typeName;
                actualNamespace = typeNamespace;
                declaring = null;
            }
            
            return new TypeRef(actualNamespace, actualName, declaring, FSharpList<AttributeData>.Empty);
        }

        /// <summary>
        /// Replaces generic parameters by name throughout a SigType, rebuilding every node on the
        /// way down. Example: with args = {"T" -&gt; System.Int32}, List`1&lt;T[]&gt; becomes
        /// List`1&lt;Int32[]&gt;. The Named case maps its arguments through SubstituteMapper,
        /// ArrayOf recurses into T, and the GenericParam case finds T in the map. Unmapped names
        /// stay as they are, TypeRefs are never changed, and a replacement is returned without
        /// being substituted again.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static SigType substitute(FSharpMap<string, SigType> args, SigType t)
        {
            // Tags follow the case order 0 Named, 1 ArrayOf, 2 ByRef, 3 Pointer, 4 GenericParam;
            // the default branch handles GenericParam because it is the only case left.
            switch (t.Tag)
            {
                case 0:
                {
                    SigType.Named n = (SigType.Named)t;
                    // Only the generic arguments are rewritten; the TypeRef itself, including its
                    // declaring chain, is shared with the input.
                    return SigType.NewNamed(n.item1, ListModule.Map(new SubstituteMapper(args), n._args));
                }

                case 1:
                {
                    SigType.ArrayOf a = (SigType.ArrayOf)t;
                    int rank = a._rank;
                    SigType element = a._element;
                    // The rank is carried over unchanged, so a T[,] stays two-dimensional after
                    // substitution.
                    return SigType.NewArrayOf(MetadataTypes.substitute(args, element), rank);
                }

                case 2:
                {
                    SigType.ByRef b = (SigType.ByRef)t;
                    SigType element = b.item;
                    return SigType.NewByRef(MetadataTypes.substitute(args, element));
                }

                case 3:
                {
                    SigType.Pointer p = (SigType.Pointer)t;
                    SigType element = p.item;
                    return SigType.NewPointer(MetadataTypes.substitute(args, element));
                }

                default:
                {
                    SigType.GenericParam g = (SigType.GenericParam)t;
                    string name = g._name;
                    // MapModule.TryFind returns null for None; keys are matched by exact,
                    // case-sensitive name, and a type parameter and a method parameter with the
                    // same name are replaced alike.
                    FSharpOption<SigType> sub = MapModule.TryFind(name, args);
                    if (sub != null)
                        return sub.Value;
                    return t;
                }
            }
        }

        /// <summary>
        /// Renders the reflection-style full name of a TypeRef: the declaring chain joined with
        /// '+', with the namespace and '.' added only at the outermost level. Example: TypeRef("",
        /// "Inner", Some(TypeRef("N", "Outer", None, ..))) gives "N.Outer+Inner". A top-level type
        /// with a null or empty namespace gives just its name.
        /// </summary>
        internal static string fullName(TypeRef r)
        {
            FSharpOption<TypeRef> decl = r.Declaring;
            if (decl != null)
            {
                TypeRef d = decl.Value;
                return MetadataTypes.fullName(d) + "+" + r.Name;
            }
            else if (!String.IsNullOrEmpty(r.Namespace))
            {
                return r.Namespace + "." + r.Name;
            }
            else
            {
                return r.Name;
            }
        }

        /// <summary>
        /// Parses a reflection-style name such as "N.Outer+Inner", "System.Int32[,]" or
        /// "System.Collections.Generic.List`1[[System.String, mscorlib]]" into a SigType, starting
        /// at index 0. Any exception raised while parsing gives None (null). Characters left after
        /// the parsed type are not examined, so trailing text does not make parsing fail.
        /// </summary>
        internal static FSharpOption<SigType> parseTypeName(string text)
        {
            FSharpRef<int> i = new FSharpRef<int>(0);
            try
            {
                return FSharpOption<SigType>.Some(MetadataTypes.ParseTypeSpec(text, i, null));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Joins the stored namespace and name with a dot, adding the dot even when the namespace
        /// is empty, which gives ".Name", and without any nesting. knownAttributes lookups depend
        /// on this exact form.
        /// </summary>
        internal static string TypeReferenceFullName(MetadataReader md, TypeReferenceHandle h)
        {
            TypeReference r = md.GetTypeReference(h);
            return md.GetString(r.Namespace) + "." + md.GetString(r.Name);
        }

        /// <summary>
        /// Same format as TypeReferenceFullName, for a type defined in this module.
        /// </summary>
        internal static string TypeDefinitionFullName(MetadataReader md, TypeDefinitionHandle h)
        {
            TypeDefinition d = md.GetTypeDefinition(h);
            return md.GetString(d.Namespace) + "." + md.GetString(d.Name);
        }

        /// <summary>
        /// Folds a list of names, outermost first, into a chain of TypeRefs where each name is
        /// nested in the one before, and returns the innermost. Only the first TypeRef gets ns;
        /// nested ones get an empty namespace, which fullName never reads. Example: ns "N" and
        /// names ["Outer"; "Inner"] give TypeRef("", "Inner", Some(TypeRef("N", "Outer", None,
        /// [])), []). An empty list with no declaring type makes OptionModule.GetValue throw;
        /// ParseTypeSpec always passes at least one name.
        /// </summary>
        internal static TypeRef MakeTypeRefFromNames(string ns, FSharpList<string> names, FSharpOption<TypeRef> declaring)
        {
            while (true)
            {
                // TailOrNull is null only for the empty list, so the loop ends once every name is
                // consumed, with declaring holding the last TypeRef built.
                FSharpList<string> tail = names.TailOrNull;
                if (tail == null)
                {
                    return OptionModule.GetValue(declaring);
                }

                string head = names.HeadOrDefault;
                string typeNamespace;
                
                if (declaring == null)
                {
                    typeNamespace = ns;
                }
                else
                {
                    typeNamespace = "";
                }
                
                // declaring and names are rebound in place of a recursive call, so each pass nests
                // one more name under the previous result.
                declaring = FSharpOption<TypeRef>.Some(new TypeRef(typeNamespace, head, declaring, FSharpList<AttributeData>.Empty));
                names = tail;
            }
        }

        /// <summary>
        /// Parses one type from text at the shared cursor i and leaves i just after that type. It
        /// reads a name up to the first '[', ']' or ',', then an optional generic-argument block in
        /// double-bracket form, then any number of array suffixes. Generic arguments are parsed by
        /// recursive calls that move the same cursor, which is why i is an FSharpRef.
        /// </summary>
        internal static SigType ParseTypeSpec(string text, FSharpRef<int> i, Unit unitVar0)
        {
            int start = i.contents;
            // Stopping at ',' ends a generic argument's name before its assembly qualifier.
            // Stopping at '[' or ']' ends it before an argument block, an array suffix or the
            // closing bracket of an enclosing argument.
            while (i.contents < text.Length && !"[],".Contains(text[i.contents].ToString()))
            {
                i.contents = i.contents + 1;
            }

            // Trim removes surrounding spaces, such as a space after an argument's opening
            // bracket, so they do not become part of the name.
            string typeName = text.Substring(start, i.contents - start).Trim();
            // '+' separates nesting levels; only the first part can carry a namespace.
            // "N.Outer+Inner" splits into ["N.Outer", "Inner"].
            string[] parts = typeName.Split(new char[]{'+'});
            string fullName = parts[0];
            // The last dot decides the split, so "System.Collections.Generic.List`1" gives
            // namespace "System.Collections.Generic" and name "List`1"; with no dot the namespace
            // is empty.
            int lastDotIndex = fullName.LastIndexOf('.');
            string namespacePart;
            string namePart;
            if (lastDotIndex < 0)
            {
                namespacePart = "";
                namePart = fullName;
            }
            else
            {
                namespacePart = fullName.Substring(0, lastDotIndex);
                namePart = fullName.Substring(lastDotIndex + 1);
            }

            string[] remainingParts;
            // The nested names after the first part are copied out; a name with no '+' gives an
            // empty array and so a single-element list below.
            int count = parts.Length - 1;
            if (count <= 0)
            {
                remainingParts = Array.Empty<string>();
            }
            else
            {
                remainingParts = new string[count];
                Array.Copy(parts, 1, remainingParts, 0, count);
            }

            // The first name and the nested names form one outermost-first list, so
            // MakeTypeRefFromNames returns the innermost TypeRef together with its declaring
            // chain.
            TypeRef named = MetadataTypes.MakeTypeRefFromNames(namespacePart, FSharpList<string>.Cons(namePart, ListModule.OfArray(remainingParts)), null);
            FSharpList<SigType> args;
            // Only "[[" opens generic arguments. A single '[' followed by anything other than ']'
            // or ',' is neither arguments nor an array suffix and is left unread, so
            // "List`1[System.Int32]" parses as List`1 with no arguments.
            if (MetadataTypes.PeekChar(text, i, null) == '[' && i.contents + 1 < text.Length && text[i.contents + 1] == '[')
            {
                // Skips the outer '[' so the loop below starts on the first argument's own '['.
                i.contents = i.contents + 1;
                List<SigType> argList = new List<SigType>();
                // Each pass reads one "[Type, assembly]" item: skip '[', parse the type
                // recursively, skip any assembly qualifier, then consume the closing ']' and an
                // optional ',' before the next item.
                while (MetadataTypes.PeekChar(text, i, null) == '[')
                {
                    i.contents = i.contents + 1;
                    argList.Add(MetadataTypes.ParseTypeSpec(text, i, null));
                    // The recursive parse stops at the comma before the assembly qualifier;
                    // SkipNestedBrackets carries i to the item's closing ']' at depth zero.
                    MetadataTypes.SkipNestedBrackets(text, i, null);
                    if (MetadataTypes.PeekChar(text, i, null) == ']')
                    {
                        i.contents = i.contents + 1;
                    }
                    
                    if (MetadataTypes.PeekChar(text, i, null) == ',')
                    {
                        i.contents = i.contents + 1;
                    }
                }

                // Consumes the ']' that closes the whole argument block, leaving i on any array
                // suffix that follows.
                if (MetadataTypes.PeekChar(text, i, null) == ']')
                {
                    i.contents = i.contents + 1;
                }

                // Argument order follows the text, which is the order of the definition's generic
                // parameters.
                args = SeqModule.ToList(argList);
            }
            else
            {
                args = FSharpList<SigType>.Empty;
            }

            SigType res = SigType.NewNamed(named, args);
            // Array suffixes start with "[]" or "[,"; each one wraps the previous result, so
            // "Int32[][]" gives ArrayOf(ArrayOf(Int32, 1), 1).
            while (MetadataTypes.PeekChar(text, i, null) == '[' && i.contents + 1 < text.Length && (text[i.contents + 1] == ']' || text[i.contents + 1] == ','))
            {
                int close = text.IndexOf(']', i.contents);
                // The rank is the distance from '[' to ']', one more than the comma count: "[]"
                // gives 1, "[,]" gives 2 and "[,,]" gives 3.
                int rank = close - i.contents;
                res = SigType.NewArrayOf(res, rank);
                // The cursor moves past ']' so the next suffix, or the caller's delimiter, is seen
                // next.
                i.contents = close + 1;
            }

            return res;
        }

        /// <summary>
        /// Advances i to the next ']' that is not inside a bracket pair opened after the start
        /// point, and leaves i on that ']' or at the end of text. Example: from ", asm, X=[a]]" it
        /// passes '[' (depth one), steps over the inner ']' (back to zero) and stops on the final
        /// ']'. If i already sits on ']' it does not move.
        /// </summary>
        internal static void SkipNestedBrackets(string text, FSharpRef<int> i, Unit unitVar0)
        {
            int level = 0;
            while (i.contents < text.Length && (text[i.contents] != ']' || level != 0))
            {
                if (text[i.contents] == '[')
                {
                    level = level + 1;
                }
                else if (text[i.contents] == ']')
                {
                    level = level - 1;
                }
                
                i.contents = i.contents + 1;
            }
        }

        [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal abstract partial class SigType : IEquatable<SigType>, IStructuralEquatable
        {
            /// <summary>
            /// Tag of the union case: 0 Named (TypeRef plus generic arguments), 1 ArrayOf (element
            /// and rank), 2 ByRef, 3 Pointer, 4 GenericParam (name). Each case is a nested subclass
            /// whose constructor passes its fixed tag here. Code in this module switches on Tag and
            /// then casts to the case class, relying on that pairing.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SigType))]
            [DebuggerNonUserCode]
            internal SigType(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Factory for case 0; the argument list is empty for plain and open generic types, and
            /// GetGenericInstantiation or ParseTypeSpec supply the arguments of instantiations.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            internal static SigType NewNamed(TypeRef item1, FSharpList<SigType> _args)
            {
                return new SigType.Named(item1, _args);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal bool IsNamed => Tag == 0;

            /// <summary>
            /// Factory for case 1; only the rank is stored, so a vector and a rank-one
            /// multidimensional array both have rank 1.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            internal static SigType NewArrayOf(SigType _element, int _rank)
            {
                return new SigType.ArrayOf(_element, _rank);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal bool IsArrayOf => Tag == 1;

            /// <summary>
            /// Factory for case 2, a managed reference to the given type.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            [DebuggerNonUserCode]
            internal static SigType NewByRef(SigType item)
            {
                return new SigType.ByRef(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal bool IsByRef => Tag == 2;

            /// <summary>
            /// Factory for case 3, an unmanaged pointer to the given type.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            [DebuggerNonUserCode]
            internal static SigType NewPointer(SigType item)
            {
                return new SigType.Pointer(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal bool IsPointer => Tag == 3;

            /// <summary>
            /// Factory for case 4. The name alone identifies the parameter, so a type parameter and
            /// a method parameter with the same name compare equal.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            [DebuggerNonUserCode]
            internal static SigType NewGenericParam(string _name)
            {
                return new SigType.GenericParam(_name);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal bool IsGenericParam => Tag == 4;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            internal int Tag => _tag;

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                // Debugger display text from F# %A structured formatting of the whole case tree.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MetadataTypes.SigType, string>>(new PrintfFormat<FSharpFunc<MetadataTypes.SigType, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
            }

            public override string ToString()
            {
                // Uses the same %A formatting, so ToString shows the union structure rather than
                // F# type syntax; typeName gives the F# display form.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MetadataTypes.SigType, string>>(new PrintfFormat<FSharpFunc<MetadataTypes.SigType, string>, Unit, string, string, MetadataTypes.SigType>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Structural hash: the tag seeds the value, then each field is mixed in through comp
            /// with a fixed constant and shift-add steps. Named mixes its argument list before its
            /// TypeRef, and ArrayOf mixes the rank before the element.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    switch (Tag)
                    {
                        case 0:
                        {
                            SigType.Named n = (SigType.Named)this;
                            num = 0;
                            num = -1640531527 + (comp.GetHashCode(n._args) + ((num << 6) + (num >> 2)));
                            num = -1640531527 + (comp.GetHashCode(n.item1) + ((num << 6) + (num >> 2)));
                            break;
                        }

                        case 1:
                        {
                            SigType.ArrayOf a = (SigType.ArrayOf)this;
                            num = 1;
                            num = -1640531527 + (a._rank + ((num << 6) + (num >> 2)));
                            num = -1640531527 + (comp.GetHashCode(a._element) + ((num << 6) + (num >> 2)));
                            break;
                        }

                        case 2:
                        {
                            SigType.ByRef b = (SigType.ByRef)this;
                            num = 2;
                            num = -1640531527 + (comp.GetHashCode(b.item) + ((num << 6) + (num >> 2)));
                            break;
                        }

                        case 3:
                        {
                            SigType.Pointer p = (SigType.Pointer)this;
                            num = 3;
                            num = -1640531527 + (comp.GetHashCode(p.item) + ((num << 6) + (num >> 2)));
                            break;
                        }

                        case 4:
                        {
                            SigType.GenericParam g = (SigType.GenericParam)this;
                            num = 4;
                            // The generic parameter name uses the string's own hash rather than
                            // comp, in line with the ordinal string.Equals comparison used by
                            // Equals.
                            num = -1640531527 + ((g._name == null ? 0 : g._name.GetHashCode()) + ((num << 6) + (num >> 2)));
                            break;
                        }
                    }

                    return num;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                // F#'s generic equality comparer recurses structurally into argument lists and
                // TypeRefs.
                return this.GetHashCode(GenericEqualityComparer);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is MetadataTypes.SigType sigVal)
                {
                    return this.Equals(sigVal, comp);
                }

                return false;
            }

            /// <summary>
            /// Values are equal only when their tags match and their fields are equal. Named
            /// compares the TypeRef, including its attributes, and then the argument lists element
            /// by element.
            /// </summary>
            internal bool Equals(MetadataTypes.SigType obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null && Tag == obj.Tag)
                    {
                        switch (Tag)
                        {
                            case 0:
                            {
                                SigType.Named n = (SigType.Named)this;
                                SigType.Named n2 = (SigType.Named)obj;
                                return n.item1.Equals(n2.item1, comp) && n._args.Equals(n2._args, comp);
                            }

                            case 1:
                            {
                                SigType.ArrayOf a = (SigType.ArrayOf)this;
                                SigType.ArrayOf a2 = (SigType.ArrayOf)obj;
                                return a._element.Equals(a2._element, comp) && a._rank == a2._rank;
                            }

                            case 2:
                                return ((SigType.ByRef)this).item.Equals(((SigType.ByRef)obj).item, comp);
                            case 3:
                                return ((SigType.Pointer)this).item.Equals(((SigType.Pointer)obj).item, comp);
                            default:
                                // Generic parameters compare by ordinal name equality only.
                                return string.Equals(((SigType.GenericParam)this)._name, ((SigType.GenericParam)obj)._name);
                        }
                    }

                    return false;
                }

                return obj == null;
            }

            public bool Equals(MetadataTypes.SigType obj)
            {
                // IEquatable entry point; delegates to the comparer-based overload using F#'s
                // equivalence-relation comparer.
                return this.Equals(obj, GenericEqualityERComparer);
            }

            public sealed override bool Equals(object obj)
            {
                if (obj is MetadataTypes.SigType other)
                {
                    return this.Equals(other);
                }

                return false;
            }

            /// <summary>
            /// Case 0: item1 identifies the type, with its nesting and attributes; _args holds the
            /// generic arguments in parameter order, empty when the type is not instantiated.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(MetadataTypes.SigType.NamedProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class Named : MetadataTypes.SigType
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly MetadataTypes.TypeRef item1;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<MetadataTypes.SigType> _args;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.SigType))]
                [DebuggerNonUserCode]
                internal Named(MetadataTypes.TypeRef item1, FSharpList<MetadataTypes.SigType> _args)
                    : base(0)
                {
                    this.item1 = item1;
                    this._args = _args;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                internal MetadataTypes.TypeRef Item1 => item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                internal FSharpList<MetadataTypes.SigType> args => _args;
            }

            /// <summary>
            /// Case 1: _rank counts dimensions, and _element may itself be an array for jagged
            /// arrays.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(MetadataTypes.SigType.ArrayOfProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class ArrayOf : MetadataTypes.SigType
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly MetadataTypes.SigType _element;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly int _rank;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.SigType))]
                [DebuggerNonUserCode]
                internal ArrayOf(MetadataTypes.SigType _element, int _rank)
                    : base(1)
                {
                    this._element = _element;
                    this._rank = _rank;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                internal MetadataTypes.SigType element => _element;

                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                internal int rank => _rank;
            }

            /// <summary>
            /// Case 2: a managed reference to item; SigIType.Of presents it as byref`1 with item as
            /// its single argument.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(MetadataTypes.SigType.ByRefProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class ByRef : MetadataTypes.SigType
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly MetadataTypes.SigType item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.SigType))]
                [DebuggerNonUserCode]
                internal ByRef(MetadataTypes.SigType item)
                    : base(2)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                internal MetadataTypes.SigType Item => item;
            }

            /// <summary>
            /// Case 3: an unmanaged pointer to item; SigIType.Of presents it as nativeptr`1 with
            /// item as its single argument.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(MetadataTypes.SigType.PointerProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class Pointer : MetadataTypes.SigType
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly MetadataTypes.SigType item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.SigType))]
                [DebuggerNonUserCode]
                internal Pointer(MetadataTypes.SigType item)
                    : base(3)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                [DebuggerNonUserCode]
                internal MetadataTypes.SigType Item => item;
            }

            /// <summary>
            /// Case 4: a generic parameter known only by name, taken from a GenericContext, from a
            /// synthesized T&lt;n&gt; or M&lt;n&gt; name, or from a NewGenericParam caller.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(MetadataTypes.SigType.GenericParamProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class GenericParam : MetadataTypes.SigType
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _name;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.SigType))]
                [DebuggerNonUserCode]
                internal GenericParam(string _name)
                    : base(4)
                {
                    this._name = _name;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                internal string name => _name;
            }

            /// <summary>
            /// Debugger proxy for Named; this proxy and those below expose each case's fields as
            /// public properties, because the fields themselves are hidden with DebuggerBrowsable
            /// Never.
            /// </summary>
            [SpecialName]
            internal class NamedProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal MetadataTypes.SigType.Named _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.SigType))]
                [DebuggerNonUserCode]
                public NamedProxy(MetadataTypes.SigType.Named obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public MetadataTypes.TypeRef Item1 => _obj.item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public FSharpList<MetadataTypes.SigType> args => _obj._args;
            }

            /// <summary>
            /// Debugger proxy showing an array's element type and rank.
            /// </summary>
            [SpecialName]
            internal class ArrayOfProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal MetadataTypes.SigType.ArrayOf _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.SigType))]
                [DebuggerNonUserCode]
                public ArrayOfProxy(MetadataTypes.SigType.ArrayOf obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public MetadataTypes.SigType element => _obj._element;

                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public int rank => _obj._rank;
            }

            /// <summary>
            /// Debugger proxy showing the referenced type of a ByRef.
            /// </summary>
            [SpecialName]
            internal class ByRefProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal MetadataTypes.SigType.ByRef _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.SigType))]
                [DebuggerNonUserCode]
                public ByRefProxy(MetadataTypes.SigType.ByRef obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public MetadataTypes.SigType Item => _obj.item;
            }

            /// <summary>
            /// Debugger proxy showing the target type of a Pointer.
            /// </summary>
            [SpecialName]
            internal class PointerProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal MetadataTypes.SigType.Pointer _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.SigType))]
                [DebuggerNonUserCode]
                public PointerProxy(MetadataTypes.SigType.Pointer obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                [DebuggerNonUserCode]
                public MetadataTypes.SigType Item => _obj.item;
            }

            /// <summary>
            /// Debugger proxy showing a generic parameter's name.
            /// </summary>
            [SpecialName]
            internal class GenericParamProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal MetadataTypes.SigType.GenericParam _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.SigType))]
                [DebuggerNonUserCode]
                public GenericParamProxy(MetadataTypes.SigType.GenericParam obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public string name => _obj._name;
            }
        }

        /// <summary>
        /// Record naming a type: namespace, simple name kept as stored (for example "List`1"),
        /// optional declaring TypeRef for nested types, and decoded known attributes. Equality and
        /// hashing cover all four fields, so the same name built with attributes by typeDefRef and
        /// without them by typeRefRef or parsing gives two unequal TypeRefs.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
        internal sealed class TypeRef : IEquatable<MetadataTypes.TypeRef>, IStructuralEquatable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string namespaceName;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string typeName;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<MetadataTypes.TypeRef> declaringRef;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<AttributeData> attributeList;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            internal string Namespace
            {
                [DebuggerNonUserCode]
                get
                {
                    return namespaceName;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            internal string Name
            {
                [DebuggerNonUserCode]
                get
                {
                    return typeName;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            internal FSharpOption<MetadataTypes.TypeRef> Declaring
            {
                [DebuggerNonUserCode]
                get
                {
                    return declaringRef;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            internal FSharpList<AttributeData> Attributes
            {
                [DebuggerNonUserCode]
                get
                {
                    return attributeList;
                }
            }

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.TypeRef))]
            internal TypeRef(string @namespace, string name, FSharpOption<TypeRef> declaring, FSharpList<AttributeData> attributes)
            {
                namespaceName = @namespace;
                typeName = name;
                declaringRef = declaring;
                attributeList = attributes;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MetadataTypes.TypeRef, string>>(new PrintfFormat<FSharpFunc<MetadataTypes.TypeRef, string>, Unit, string, string, MetadataTypes.TypeRef>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Mixes the attributes, declaring type, name and namespace in that order, the reverse
            /// of the field order, with the same shift-add scheme SigType uses.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int hash = 0;
                    hash = -1640531527 + (comp.GetHashCode(this.attributeList) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (comp.GetHashCode(this.declaringRef) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((this.typeName == null ? 0 : this.typeName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((this.namespaceName == null ? 0 : this.namespaceName.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(GenericEqualityComparer);
            }

            /// <summary>
            /// Fields are compared as namespace, name, declaring, attributes, stopping at the first
            /// mismatch; the declaring chain is compared recursively through comp.
            /// </summary>
            internal bool Equals(MetadataTypes.TypeRef obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(namespaceName, obj.namespaceName))
                        {
                            if (string.Equals(typeName, obj.typeName))
                            {
                                if (comp.Equals(declaringRef, obj.declaringRef))
                                {
                                    return attributeList.Equals(obj.attributeList, comp);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                if (obj != null)
                {
                    return false;
                }

                return true;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is MetadataTypes.TypeRef typeRefVal)
                {
                    return this.Equals(typeRefVal, comp);
                }

                return false;
            }

            /// <summary>
            /// Same field order as the comparer-based overload, using F# ER equality for the
            /// declaring option and the attribute list.
            /// </summary>
            public bool Equals(MetadataTypes.TypeRef obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(namespaceName, obj.namespaceName))
                        {
                            if (string.Equals(typeName, obj.typeName))
                            {
                                if (HashCompare.GenericEqualityERIntrinsic(declaringRef, obj.declaringRef))
                                {
                                    return HashCompare.GenericEqualityERIntrinsic(attributeList, obj.attributeList);
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                if (obj != null)
                {
                    return false;
                }

                return true;
            }

            public sealed override bool Equals(object obj)
            {
                if (obj is MetadataTypes.TypeRef other)
                {
                    return this.Equals(other);
                }

                return false;
            }
        }

        /// <summary>
        /// Type provider for custom attribute blobs that describes types as plain objects rather
        /// than resolving them. Primitive types become their PrimitiveTypeCode, System.Type becomes
        /// the string "System.Type", arrays become ("array", element) tuples and every enum becomes
        /// "enum". attributes keeps only the decoded values, so these descriptors never leave the
        /// decoder.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        internal class AttributeTypes : ICustomAttributeTypeProvider<object>
        {
            object ISimpleTypeProvider<object>.GetPrimitiveType(PrimitiveTypeCode code)
            {
                // The boxed code is the whole descriptor; the decoder reads the value according to
                // the primitive kind.
                return code;
            }

            object ICustomAttributeTypeProvider<object>.GetSystemType()
            {
                // IsSystemType recognizes exactly this string, so the two members have to agree; a
                // System.Type argument value then decodes to its serialized name string.
                return "System.Type";
            }

            object ISZArrayTypeProvider<object>.GetSZArrayType(object element)
            {
                // An array type is described as an ("array", element) pair; its values still
                // arrive as an ImmutableArray of typed arguments, which attributes turns into a
                // list.
                return new Tuple<string, object>("array", element);
            }

            object ISimpleTypeProvider<object>.GetTypeFromDefinition(MetadataReader _arg1, TypeDefinitionHandle _arg2, byte _arg3)
            {
                // In attribute signatures a type from a definition or reference stands for an
                // enum, so every such type maps to the same "enum" marker.
                return "enum";
            }

            object ISimpleTypeProvider<object>.GetTypeFromReference(MetadataReader _arg4, TypeReferenceHandle _arg5, byte _arg6)
            {
                return "enum";
            }

            object ICustomAttributeTypeProvider<object>.GetTypeFromSerializedName(string name)
            {
                // Serialized type names are returned as written in the blob.
                return name;
            }

            PrimitiveTypeCode ICustomAttributeTypeProvider<object>.GetUnderlyingEnumType(object _arg7)
            {
                // Every enum argument is read with Int32 as its underlying type, so its value
                // arrives as a boxed Int32.
                return PrimitiveTypeCode.Int32;
            }

            bool ICustomAttributeTypeProvider<object>.IsSystemType(object t)
            {
                return "System.Type".Equals(t);
            }
        }

        /// <summary>
        /// Names of the generic parameters in scope while decoding a signature: the declaring
        /// type's and the method's, each indexed by position as genericNames returns them.
        /// SignatureTypes reads these by index and falls back to T&lt;n&gt; or M&lt;n&gt; past the
        /// end. Equality, hashing and ordering are structural over both arrays, type parameters
        /// first.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
        internal sealed class GenericContext : IEquatable<MetadataTypes.GenericContext>, IStructuralEquatable, IComparable<MetadataTypes.GenericContext>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string[] typeParameterNames;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string[] methodParameterNames;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            internal string[] TypeParameters
            {
                [DebuggerNonUserCode]
                get
                {
                    return typeParameterNames;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            internal string[] MethodParameters
            {
                [DebuggerNonUserCode]
                get
                {
                    return methodParameterNames;
                }
            }

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetadataTypes.GenericContext))]
            internal GenericContext(string[] typeParameters, string[] methodParameters)
            {
                typeParameterNames = typeParameters;
                methodParameterNames = methodParameters;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MetadataTypes.GenericContext, string>>(new PrintfFormat<FSharpFunc<MetadataTypes.GenericContext, string>, Unit, string, string, MetadataTypes.GenericContext>("%+A")).Invoke(this);
            }

            public int CompareTo(MetadataTypes.GenericContext obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Arrays compare through F#'s structural generic comparer; the method
                        // parameter names decide only when the type parameter arrays tie.
                        int res = GenericComparer.Compare(typeParameterNames, obj.typeParameterNames);
                        if (res < 0)
                        {
                            return res;
                        }
                        else if (res > 0)
                        {
                            return res;
                        }
                        else
                        {
                            return GenericComparer.Compare(methodParameterNames, obj.methodParameterNames);
                        }
                    }
                    // A non-null instance compares greater than null.
                    return 1;
                }

                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            public int CompareTo(object obj)
            {
                // Casts directly, so an argument of another type throws InvalidCastException
                // instead of returning a result.
                return this.CompareTo((MetadataTypes.GenericContext)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                MetadataTypes.GenericContext other = (MetadataTypes.GenericContext)obj;
                if (this != null)
                {
                    if (other != null)
                    {
                        int res = comp.Compare(typeParameterNames, other.typeParameterNames);
                        if (res < 0)
                        {
                            return res;
                        }
                        else if (res > 0)
                        {
                            return res;
                        }
                        else
                        {
                            return comp.Compare(methodParameterNames, other.methodParameterNames);
                        }
                    }
                    return 1;
                }

                if (other != null)
                {
                    return -1;
                }
                return 0;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int hash = 0;
                    // Method parameter names are mixed first, then type parameter names, each
                    // hashed structurally through comp.
                    hash = -1640531527 + (comp.GetHashCode(this.methodParameterNames) + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (comp.GetHashCode(this.typeParameterNames) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }

                return 0;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(GenericEqualityComparer);
            }

            internal bool Equals(MetadataTypes.GenericContext obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Both arrays must match element by element through comp; array identity
                        // is not required.
                        if (comp.Equals(typeParameterNames, obj.typeParameterNames))
                        {
                            return comp.Equals(methodParameterNames, obj.methodParameterNames);
                        }

                        return false;
                    }

                    return false;
                }

                if (obj != null)
                {
                    return false;
                }

                return true;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is MetadataTypes.GenericContext genVal)
                {
                    return Equals(genVal, comp);
                }

                return false;
            }

            public bool Equals(MetadataTypes.GenericContext obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (HashCompare.GenericEqualityERIntrinsic(typeParameterNames, obj.typeParameterNames))
                        {
                            return HashCompare.GenericEqualityERIntrinsic(methodParameterNames, obj.methodParameterNames);
                        }

                        return false;
                    }

                    return false;
                }

                if (obj != null)
                {
                    return false;
                }

                return true;
            }

            public sealed override bool Equals(object obj)
            {
                if (obj is MetadataTypes.GenericContext genVal)
                {
                    return Equals(genVal);
                }

                return false;
            }
        }

        /// <summary>
        /// Provider that System.Reflection.Metadata calls back bottom-up while decoding a blob;
        /// each callback receives already-built element or argument SigTypes and returns the
        /// composed one. Handles are resolved through the md captured at construction, not the
        /// reader passed to each callback. Custom modifiers, pinning, array sizes and bounds, and
        /// function pointer signatures are not kept in the result.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        internal class SignatureTypes : ISignatureTypeProvider<MetadataTypes.SigType, MetadataTypes.GenericContext>
        {
            internal MetadataReader md;

            internal SignatureTypes(MetadataReader md)
            {
                this.md = md;
            }

            MetadataTypes.SigType ISimpleTypeProvider<MetadataTypes.SigType>.GetPrimitiveType(PrimitiveTypeCode code)
            {
                // The enum member name is the System type name, so PrimitiveTypeCode.Int32 gives
                // System.Int32 and PrimitiveTypeCode.String gives System.String.
                return MetadataTypes.named("System", code.ToString());
            }

            MetadataTypes.SigType ISimpleTypeProvider<MetadataTypes.SigType>.GetTypeFromDefinition(MetadataReader _arg1, TypeDefinitionHandle h, byte _arg2)
            {
                // No arguments are attached here; for an instantiation the decoder later passes
                // this result to GetGenericInstantiation, which fills them in.
                return MetadataTypes.SigType.NewNamed(MetadataTypes.typeDefRef(md, h), FSharpList<MetadataTypes.SigType>.Empty);
            }

            MetadataTypes.SigType ISimpleTypeProvider<MetadataTypes.SigType>.GetTypeFromReference(MetadataReader _arg3, TypeReferenceHandle h, byte _arg4)
            {
                // Nested type references are resolved into a declaring chain by typeRefRef; the
                // result carries no attributes.
                return MetadataTypes.SigType.NewNamed(MetadataTypes.typeRefRef(md, h), FSharpList<MetadataTypes.SigType>.Empty);
            }

            MetadataTypes.SigType ISignatureTypeProvider<MetadataTypes.SigType, MetadataTypes.GenericContext>.GetTypeFromSpecification(MetadataReader _arg5, MetadataTypes.GenericContext context, TypeSpecificationHandle h, byte _arg6)
            {
                // A type specification holds its own signature, decoded with this provider and the
                // same context, so generic parameters inside it get the same names.
                TypeSpecification spec = md.GetTypeSpecification(h);
                return spec.DecodeSignature(this, context);
            }

            MetadataTypes.SigType IConstructedTypeProvider<MetadataTypes.SigType>.GetGenericInstantiation(MetadataTypes.SigType generic, ImmutableArray<MetadataTypes.SigType> args)
            {
                // Only a Named generic can take arguments; any other shape is returned unchanged
                // and its arguments are dropped.
                switch (generic.Tag)
                {
                    case 0:
                    {
                        MetadataTypes.SigType.Named n = (MetadataTypes.SigType.Named)generic;
                        // The given arguments replace the definition's empty list: List`1 with
                        // [System.Int32] gives Named(List`1, [Int32]).
                        return MetadataTypes.SigType.NewNamed(n.item1, SeqModule.ToList(args));
                    }

                    default:
                        return generic;
                }
            }

            MetadataTypes.SigType ISZArrayTypeProvider<MetadataTypes.SigType>.GetSZArrayType(MetadataTypes.SigType element)
            {
                // A single-dimensional, zero-based array is stored with rank 1.
                return SigType.NewArrayOf(element, 1);
            }

            MetadataTypes.SigType IConstructedTypeProvider<MetadataTypes.SigType>.GetArrayType(MetadataTypes.SigType element, ArrayShape shape)
            {
                // Only the rank is kept; sizes and lower bounds in the ArrayShape are dropped, so
                // a rank-one multidimensional array looks the same as a vector.
                return MetadataTypes.SigType.NewArrayOf(element, shape.Rank);
            }

            MetadataTypes.SigType IConstructedTypeProvider<MetadataTypes.SigType>.GetByReferenceType(MetadataTypes.SigType element)
            {
                return MetadataTypes.SigType.NewByRef(element);
            }

            MetadataTypes.SigType IConstructedTypeProvider<MetadataTypes.SigType>.GetPointerType(MetadataTypes.SigType element)
            {
                return MetadataTypes.SigType.NewPointer(element);
            }

            MetadataTypes.SigType ISignatureTypeProvider<MetadataTypes.SigType, MetadataTypes.GenericContext>.GetGenericTypeParameter(MetadataTypes.GenericContext context, int index)
            {
                string str;
                // With names ["TKey"; "TValue"], index 0 gives TKey and index 2 gives the
                // synthesized name T2; the invariant culture keeps the digits stable.
                if (index < context.typeParameterNames.Length)
                {
                    str = context.typeParameterNames[index];
                }
                else
                {
                    str = "T" + index.ToString(null, CultureInfo.InvariantCulture);
                }
                return MetadataTypes.SigType.NewGenericParam(str);
            }

            MetadataTypes.SigType ISignatureTypeProvider<MetadataTypes.SigType, MetadataTypes.GenericContext>.GetGenericMethodParameter(MetadataTypes.GenericContext context, int index)
            {
                string str;
                if (index < context.methodParameterNames.Length)
                {
                    str = context.methodParameterNames[index];
                }
                else
                {
                    // Method parameters fall back to M<n>, for example M0 when no names are known,
                    // so fallback names stay distinct from type parameters' T<n>.
                    str = "M" + index.ToString(null, CultureInfo.InvariantCulture);
                }
                return MetadataTypes.SigType.NewGenericParam(str);
            }

            MetadataTypes.SigType ISignatureTypeProvider<MetadataTypes.SigType, MetadataTypes.GenericContext>.GetFunctionPointerType(MethodSignature<MetadataTypes.SigType> _arg7)
            {
                // A function pointer is presented as System.IntPtr, and its method signature is
                // discarded.
                return MetadataTypes.named("System", "IntPtr");
            }

            MetadataTypes.SigType ISignatureTypeProvider<MetadataTypes.SigType, MetadataTypes.GenericContext>.GetModifiedType(MetadataTypes.SigType _arg8, MetadataTypes.SigType unmodified, bool _arg9)
            {
                // modopt and modreq wrappers are dropped; only the unmodified type is kept.
                return unmodified;
            }

            MetadataTypes.SigType ISignatureTypeProvider<MetadataTypes.SigType, MetadataTypes.GenericContext>.GetPinnedType(MetadataTypes.SigType element)
            {
                // Pinning is a property of locals, not of the type, so the element type is
                // returned as is.
                return element;
            }
        }

        /// <summary>
        /// F# function object that ListModule.Map calls on each generic argument in substitute; it
        /// closes over the substitution map so the whole tree is rewritten with the same map.
        /// </summary>
        [Serializable]
        internal sealed class SubstituteMapper : FSharpFunc<MetadataTypes.SigType, MetadataTypes.SigType>
        {
            public FSharpMap<string, MetadataTypes.SigType> args;

            [DebuggerNonUserCode]
            internal SubstituteMapper(FSharpMap<string, MetadataTypes.SigType> args)
            {
                this.args = args;
            }

            public override MetadataTypes.SigType Invoke(MetadataTypes.SigType t)
            {
                return MetadataTypes.substitute(args, t);
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        internal partial class SigIType : IType
        {
            /// <summary>
            /// Wrapped value that every IType member switches on. Of is the path that rewrites
            /// byref and pointer shapes first; the constructor wraps its argument unchanged.
            /// </summary>
            internal MetadataTypes.SigType sigType;

            internal SigIType(MetadataTypes.SigType sigType)
            {
                this.sigType = sigType;
            }

            /// <summary>
            /// A signature type knows no members, base type or interfaces; only its shape
            /// (generic parameter, array) is told apart.
            /// </summary>
            FSharpOption<IType> IType.BaseType => null;

            /// <summary>
            /// The interface list, fields, properties and methods are always empty, so member
            /// lookups on a signature type find nothing.
            /// </summary>
            FSharpList<IType> IType.Interfaces => FSharpList<IType>.Empty;

            /// <summary>
            /// True only for the GenericParam case, tag 4.
            /// </summary>
            bool IType.IsGenericParameter => sigType.Tag == 4;

            /// <summary>
            /// True only for the ArrayOf case, tag 1; ArrayRank and ElementType carry the details.
            /// </summary>
            bool IType.IsArray => sigType.Tag == 1;

            /// <summary>
            /// Value-typeness is not tracked, so even System.Int32 reports false here, and IsEnum
            /// is false for every type.
            /// </summary>
            bool IType.IsValueType => false;

            bool IType.IsEnum => false;

            FSharpList<Field> IType.Fields => FSharpList<Field>.Empty;

            FSharpList<Property> IType.Properties => FSharpList<Property>.Empty;

            FSharpList<Method> IType.Methods => FSharpList<Method>.Empty;

            /// <summary>
            /// No other type can be looked up from a signature alone, so every name reports as
            /// absent.
            /// </summary>
            bool IType.TypeExists(string fullName)
            {
                return false;
            }

            /// <summary>
            /// Native hands back the wrapped SigType itself.
            /// </summary>
            object IType.Native => sigType;

            /// <summary>
            /// Turns a SigType into an IType. ByRef and Pointer become generic named types, so
            /// renderers treat them like any instantiation: ByRef(Int32) appears as byref`1 of
            /// Int32 and Pointer(Int32) as nativeptr`1 of Int32. Both have an empty namespace and
            /// no declaring type. Other shapes are wrapped unchanged. The rewrite is shallow;
            /// deeper byrefs or pointers are rewritten when reached through GenericArguments or
            /// ElementType, which also call Of.
            /// </summary>
            internal static IType Of(MetadataTypes.SigType t)
            {
                switch (t.Tag)
                {
                    case 2:
                    {
                        MetadataTypes.SigType.ByRef br = (MetadataTypes.SigType.ByRef)t;
                        MetadataTypes.SigType ty = br.item;
                        // The referenced type becomes the single generic argument of byref`1.
                        return new MetadataTypes.SigIType(MetadataTypes.SigType.NewNamed(new MetadataTypes.TypeRef("", "byref`1", null, FSharpList<AttributeData>.Empty), FSharpList<MetadataTypes.SigType>.Cons(ty, FSharpList<MetadataTypes.SigType>.Empty)));
                    }
                    case 3:
                    {
                        MetadataTypes.SigType.Pointer pt = (MetadataTypes.SigType.Pointer)t;
                        MetadataTypes.SigType ty = pt.item;
                        // The pointed-to type becomes the single generic argument of nativeptr`1.
                        return new MetadataTypes.SigIType(MetadataTypes.SigType.NewNamed(new MetadataTypes.TypeRef("", "nativeptr`1", null, FSharpList<AttributeData>.Empty), FSharpList<MetadataTypes.SigType>.Cons(ty, FSharpList<MetadataTypes.SigType>.Empty)));
                    }
                    default:
                        return new MetadataTypes.SigIType(t);
                }
            }

            /// <summary>
            /// fullName of the TypeRef for Named, without generic arguments (for example
            /// "System.Collections.Generic.List`1"); null for arrays and generic parameters.
            /// </summary>
            string IType.FullName
            {
                get
                {
                    switch (sigType.Tag)
                    {
                        case 0:
                        {
                            MetadataTypes.SigType.Named n = (MetadataTypes.SigType.Named)sigType;
                            return MetadataTypes.fullName(n.item1);
                        }

                        default:
                            return null;
                    }
                }
            }

            /// <summary>
            /// Simple name for Named and GenericParam; an array has the empty string.
            /// </summary>
            string IType.Name
            {
                get
                {
                    switch (sigType.Tag)
                    {
                        case 0:
                        {
                            MetadataTypes.SigType.Named n = (MetadataTypes.SigType.Named)sigType;
                            return n.item1.Name;
                        }

                        case 4:
                        {
                            MetadataTypes.SigType.GenericParam tp = (MetadataTypes.SigType.GenericParam)sigType;
                            return tp._name;
                        }

                        default:
                            return "";
                    }
                }
            }

            /// <summary>
            /// Namespace for Named as stored in its TypeRef, which for a nested type may be empty;
            /// every other shape gives the empty string.
            /// </summary>
            string IType.Namespace
            {
                get
                {
                    switch (sigType.Tag)
                    {
                        case 0:
                        {
                            MetadataTypes.SigType.Named n = (MetadataTypes.SigType.Named)sigType;
                            return n.item1.Namespace;
                        }

                        default:
                            return "";
                    }
                }
            }

            /// <summary>
            /// Declaring type of a nested Named type, wrapped without generic arguments because a
            /// TypeRef's declaring chain keeps none; null for top-level types and other shapes.
            /// </summary>
            FSharpOption<IType> IType.DeclaringType
            {
                get
                {
                    switch (sigType.Tag)
                    {
                        case 0:
                        {
                            MetadataTypes.SigType.Named n = (MetadataTypes.SigType.Named)sigType;
                            if (n.item1.Declaring != null)
                            {
                                MetadataTypes.TypeRef declTy = n.item1.Declaring.Value;
                                return FSharpOption<IType>.Some(MetadataTypes.SigIType.Of(MetadataTypes.SigType.NewNamed(declTy, FSharpList<MetadataTypes.SigType>.Empty)));
                            }
                            else
                            {
                                return null;
                            }
                        }

                        default:
                            return null;
                    }
                }
            }

            /// <summary>
            /// Same string as FullName: it keeps the arity suffix and never includes arguments.
            /// </summary>
            string IType.DefinitionName
            {
                get
                {
                    switch (sigType.Tag)
                    {
                        case 0:
                        {
                            MetadataTypes.SigType.Named n = (MetadataTypes.SigType.Named)sigType;
                            return MetadataTypes.fullName(n.item1);
                        }

                        default:
                            return null;
                    }
                }
            }

            /// <summary>
            /// Arguments are wrapped through SigITypeFactory, that is Of, so byref or pointer
            /// arguments are rewritten as well.
            /// </summary>
            FSharpList<IType> IType.GenericArguments
            {
                get
                {
                    switch (sigType.Tag)
                    {
                        case 0:
                        {
                            MetadataTypes.SigType.Named n = (MetadataTypes.SigType.Named)sigType;
                            return ListModule.Map<MetadataTypes.SigType, IType>(MetadataTypes.SigITypeFactory.Instance, n._args);
                        }

                        default:
                            return FSharpList<IType>.Empty;
                    }
                }
            }

            /// <summary>
            /// Number of dimensions for arrays; 0 for every other shape.
            /// </summary>
            int IType.ArrayRank
            {
                get
                {
                    switch (sigType.Tag)
                    {
                        case 1:
                        {
                            MetadataTypes.SigType.ArrayOf a = (MetadataTypes.SigType.ArrayOf)sigType;
                            return a._rank;
                        }

                        default:
                            return 0;
                    }
                }
            }

            /// <summary>
            /// Array element wrapped through Of; null for every other shape.
            /// </summary>
            IType IType.ElementType
            {
                get
                {
                    switch (sigType.Tag)
                    {
                        case 1:
                        {
                            MetadataTypes.SigType.ArrayOf a = (MetadataTypes.SigType.ArrayOf)sigType;
                            return MetadataTypes.SigIType.Of(a._element);
                        }

                        default:
                            return null;
                    }
                }
            }

            /// <summary>
            /// Known attributes from the TypeRef, which are non-empty only for types built by
            /// typeDefRef.
            /// </summary>
            FSharpList<AttributeData> IType.Attributes
            {
                get
                {
                    switch (sigType.Tag)
                    {
                        case 0:
                        {
                            MetadataTypes.SigType.Named n = (MetadataTypes.SigType.Named)sigType;
                            return n.item1.Attributes;
                        }

                        default:
                            return FSharpList<AttributeData>.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Stateless F# function that maps a SigType to its IType through SigIType.Of; the one
        /// shared Instance serves every GenericArguments call.
        /// </summary>
        [Serializable]
        internal sealed class SigITypeFactory : FSharpFunc<MetadataTypes.SigType, IType>
        {
            internal static readonly MetadataTypes.SigITypeFactory Instance = new MetadataTypes.SigITypeFactory();

            [DebuggerNonUserCode]
            internal SigITypeFactory()
            {
            }

            public override IType Invoke(MetadataTypes.SigType t)
            {
                return MetadataTypes.SigIType.Of(t);
            }
        }
    }
}
