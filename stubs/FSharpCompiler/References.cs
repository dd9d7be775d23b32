// Stand-in for the F# compiler that the expression evaluator carried inside it: its references,
// the debuggee's assemblies opened by path through the evaluator's file system and read with
// System.Reflection.MetadataLoadContext.
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;

namespace FSharpCompiler
{
    internal sealed class References : IDisposable
    {
        internal readonly MetadataLoadContext Context;
        // Image bytes by simple assembly name.
        readonly Dictionary<string, byte[]> images = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly Func<string, byte[]> readAllBytes;
        // The FSharp.Core functions a query may call, as `Module.function`.
        internal readonly ISet<string> Functions;

        sealed class Resolver : MetadataAssemblyResolver
        {
            readonly References references;

            internal Resolver(References references)
            {
                this.references = references;
            }

            /// <summary>
            /// Only the simple name of the request is matched: its version, culture and public key
            /// token are ignored, and a name given by two paths keeps the image read first.
            /// </summary>
            public override Assembly Resolve(MetadataLoadContext context, AssemblyName assemblyName)
            {
                var bytes = references.Image(assemblyName.Name);
                return bytes == null ? null : context.LoadFromByteArray(bytes);
            }
        }

        /// <summary>Every namespace of the references, with the namespaces that enclose it.</summary>
        internal readonly Lazy<HashSet<string>> Namespaces;

        internal References(IEnumerable<string> paths, Func<string, byte[]> readAllBytes, ISet<string> functions)
        {
            // Built once, on first read, from the images present at that time; an image added
            // later by AddPath doesn't appear in it.
            Namespaces = new Lazy<HashSet<string>>(() =>
            {
                var namespaces = new HashSet<string>();
                foreach (var name in new List<string>(images.Keys))
                {
                    var md = new PEReader(ImmutableArray.Create(images[name])).GetMetadataReader();
                    foreach (var h in md.TypeDefinitions)
                    {
                        var ns = md.GetString(md.GetTypeDefinition(h).Namespace);
                        for (; ns.Length > 0; ns = ns.Substring(0, Math.Max(0, ns.LastIndexOf('.'))))
                            namespaces.Add(ns);
                    }
                }
                return namespaces;
            });
            this.readAllBytes = readAllBytes;
            Functions = functions;
            foreach (var path in paths)
                Add(path);
            string core = Array.Find(new[] { "System.Private.CoreLib", "mscorlib", "System.Runtime", "netstandard" }, images.ContainsKey);
            Context = new MetadataLoadContext(new Resolver(this), core);
        }

        string Add(string path)
        {
            var bytes = readAllBytes(path);
            using (var pe = new PEReader(ImmutableArray.Create(bytes)))
            {
                var md = pe.GetMetadataReader();
                if (!md.IsAssembly)
                    return null;
                var name = md.GetString(md.GetAssemblyDefinition().Name);
                if (!images.ContainsKey(name))
                    images[name] = bytes;
                return name;
            }
        }

        internal byte[] Image(string simpleName)
        {
            lock (images)
            {
                byte[] bytes;
                return images.TryGetValue(simpleName, out bytes) ? bytes : null;
            }
        }

        internal Assembly Load(string name)
        {
            lock (images)
            {
                return Context.LoadFromAssemblyName(new AssemblyName(name).Name);
            }
        }

        internal string AddPath(string path)
        {
            lock (images)
            {
                return Add(path);
            }
        }

        internal IEnumerable<Assembly> Assemblies()
        {
            var assemblies = new List<Assembly>();
            foreach (var name in new List<string>(images.Keys))
            {
                try
                {
                    assemblies.Add(Load(name));
                }
                catch (Exception)
                {
                    // An image the metadata reader rejects is no reference.
                }
            }
            return assemblies;
        }

        /// <summary>The method or constructor a token names (reflection over a metadata-only
        /// assembly doesn't resolve tokens).</summary>
        internal MethodBase Method(Assembly assembly, int token)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            foreach (var t in assembly.GetTypes())
            {
                foreach (var m in t.GetMethods(all))
                    if (m.MetadataToken == token)
                        return m;
                foreach (var c in t.GetConstructors(all))
                    if (c.MetadataToken == token)
                        return c;
            }
            throw new ArgumentException("no method with the token 0x" + token.ToString("X8", System.Globalization.CultureInfo.InvariantCulture) + " in " + assembly.FullName);
        }

        internal Type CoreType(string name)
        {
            return Context.CoreAssembly.GetType(name, true);
        }

        /// <summary>The metadata of a loaded assembly, for what reflection doesn't show (the types
        /// of a method's locals).</summary>
        internal MetadataReader Metadata(Assembly assembly)
        {
            var bytes = Image(assembly.GetName().Name);
            return new PEReader(ImmutableArray.Create(bytes)).GetMetadataReader();
        }

        public void Dispose()
        {
            Context.Dispose();
        }
    }

    /// <summary>Decodes signatures (a method's locals) into the reference assemblies' types.</summary>
    internal sealed class SignatureTypes : ISignatureTypeProvider<Type, object>
    {
        readonly References references;
        readonly Module module;
        readonly MethodBase method;

        internal SignatureTypes(References references, Module module, MethodBase method)
        {
            this.references = references;
            this.module = module;
            this.method = method;
        }

        public Type GetPrimitiveType(PrimitiveTypeCode typeCode) => references.CoreType("System." + typeCode);
        public Type GetTypeFromDefinition(MetadataReader reader, TypeDefinitionHandle handle, byte rawTypeKind) => Array.Find(module.GetTypes(), t => t.MetadataToken == MetadataTokens.GetToken(handle));
        public Type GetTypeFromSpecification(MetadataReader reader, object genericContext, TypeSpecificationHandle handle, byte rawTypeKind) => reader.GetTypeSpecification(handle).DecodeSignature(this, genericContext);

        /// <summary>A type reference: by name in the assembly its scope names, or nested in the
        /// type its scope names.</summary>
        public Type GetTypeFromReference(MetadataReader reader, TypeReferenceHandle handle, byte rawTypeKind)
        {
            var r = reader.GetTypeReference(handle);
            string name = reader.GetString(r.Name);
            string ns = reader.GetString(r.Namespace);
            string full = ns.Length == 0 ? name : ns + "." + name;
            switch (r.ResolutionScope.Kind)
            {
                case HandleKind.TypeReference:
                    return GetTypeFromReference(reader, (TypeReferenceHandle)r.ResolutionScope, rawTypeKind).GetNestedType(name, BindingFlags.Public | BindingFlags.NonPublic);
                case HandleKind.AssemblyReference:
                    var a = reader.GetAssemblyReference((AssemblyReferenceHandle)r.ResolutionScope);
                    return references.Load(reader.GetString(a.Name)).GetType(full, true);
                default:
                    return module.Assembly.GetType(full, true);
            }
        }
        public Type GetSZArrayType(Type elementType) => elementType.MakeArrayType();
        public Type GetArrayType(Type elementType, ArrayShape shape) => elementType.MakeArrayType(shape.Rank);
        public Type GetByReferenceType(Type elementType) => elementType.MakeByRefType();
        public Type GetPointerType(Type elementType) => elementType.MakePointerType();
        public Type GetGenericInstantiation(Type genericType, ImmutableArray<Type> typeArguments) => genericType.MakeGenericType(System.Linq.ImmutableArrayExtensions.ToArray(typeArguments));
        /// <summary>
        /// The generic context argument is ignored: type parameters always come from the declaring
        /// type of the method given at construction, and method parameters come from that method.
        /// </summary>
        public Type GetGenericTypeParameter(object genericContext, int index) => method.DeclaringType.GetGenericArguments()[index];
        public Type GetGenericMethodParameter(object genericContext, int index) => method.GetGenericArguments()[index];
        /// <summary>
        /// A function pointer decodes as IntPtr, not as a function pointer type.
        /// </summary>
        public Type GetFunctionPointerType(MethodSignature<Type> signature) => references.CoreType("System.IntPtr");
        /// <summary>
        /// Required and optional custom modifiers are dropped, and on the next line a pinned local
        /// decodes as its plain element type.
        /// </summary>
        public Type GetModifiedType(Type modifier, Type unmodifiedType, bool isRequired) => unmodifiedType;
        public Type GetPinnedType(Type elementType) => elementType;
    }
}
