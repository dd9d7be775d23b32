// Stand-in for the F# compiler that the expression evaluator carried inside it: the entry points
// the evaluator calls, the debugger aliases (read and created through the debugger's intrinsic
// methods), and the writing of the assembly image with PersistedAssemblyBuilder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Collections.Immutable;
using System.Threading;

namespace FSharpCompiler
{
    /// <summary>A generated method: Text is what it evaluates.</summary>
    internal sealed class OutputMethod
    {
        internal string Name;
        internal string Text;
        internal bool IsLValue;
        internal bool IsBoolean;
        internal string FSharpType;
    }

    internal sealed class Output
    {
        internal byte[] Image;
        internal string TypeName;
        internal List<OutputMethod> Methods;
    }

    internal sealed partial class Checker
    {
        internal string IntrinsicsAssembly;

        /// <summary>The debugger's intrinsic method of that name, in the intrinsics assembly.</summary>
        internal MethodInfo Intrinsic(string name)
        {
            var assembly = IntrinsicsAssembly == null ? null : References.Load(IntrinsicsAssembly);
            var type = assembly?.GetTypes().FirstOrDefault(t => t.Name == "IntrinsicMethods");
            var method = type?.GetMethod(name, Static);
            if (method == null)
                throw CompileError.Of(Diagnostics.MethodNotFound(name, null));
            return method;
        }

        Node AliasRead(FrameAlias alias)
        {
            MethodInfo read;
            object argument = null;
            switch (alias.Kind)
            {
                case 0:
                    read = Intrinsic("GetException");
                    break;
                case 1:
                    read = Intrinsic("GetStowedException");
                    break;
                case 2:
                    read = Intrinsic("GetReturnValue");
                    int index;
                    argument = int.TryParse(alias.Name.Substring("$ReturnValue".Length), out index) ? index : 0;
                    break;
                default:
                    read = Intrinsic("GetObjectByAlias");
                    argument = alias.Name;
                    break;
            }
            return new AliasValue { Read = read, Argument = argument, Type = AliasType(alias.Type) ?? read.ReturnType };
        }

        /// <summary>An assembly-qualified type name in the references, or null.</summary>
        Type AliasType(string name)
        {
            if (name == null)
                return null;
            int end = name.LastIndexOf(']');
            int comma = name.IndexOf(',', end < 0 ? 0 : end);
            try
            {
                return comma < 0 ? null : References.Load(name.Substring(comma + 1).Trim()).GetType(name.Substring(0, comma).Trim());
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The type of a `let` annotation: an F# abbreviation or a type's name.</summary>
        internal Type TypeOf(string text)
        {
            switch (text)
            {
                case "int": return Core("System.Int32");
                case "float": return Core("System.Double");
                case "string": return Core("System.String");
                case "bool": return Core("System.Boolean");
                case "char": return Core("System.Char");
                case "decimal": return Core("System.Decimal");
                case "int64": return Core("System.Int64");
                case "obj": return Core("System.Object");
            }
            return FindType(text.Split('.').Select(s => s.Trim()).ToList()) ?? throw CompileError.Of(Diagnostics.UndefinedName(text, text));
        }
    }

    internal static class Compiler
    {
        static int count;

        static OutputMethod Method(string text, Node node)
        {
            // A generic parameter's type is the frame's instantiation's, known only when it runs.
            return new OutputMethod { Text = text, IsLValue = node.IsLValue, IsBoolean = node.Type.FullName == "System.Boolean", FSharpType = node.Type.ContainsGenericParameters ? null : FSharpCompiler.Checker.FSharpName(node.Type) };
        }

        internal static Output CompileExpression(References references, Frame frame, string text)
        {
            var checker = new Checker(references, frame);
            var e = Parser.Parse(text);
            if (e is Assign a)
                return Assignment(checker, a.Target, a.Value, text);
            var node = checker.Check(e);
            return Emit(checker, new List<Tuple<OutputMethod, Node, Action<Gen>>> { Tuple.Create<OutputMethod, Node, Action<Gen>>(Method(text, node), node, node.Emit) });
        }

        internal static Output CompileAssignment(References references, Frame frame, string target, string text)
        {
            return Assignment(new Checker(references, frame), Parser.Parse(target), Parser.Parse(text), target + " <- " + text);
        }

        static Output Assignment(Checker checker, Expr targetText, Expr valueText, string text)
        {
            var target = FSharpCompiler.Checker.Concrete(checker.Check(targetText), text);
            if (!target.IsLValue)
                throw CompileError.Of(Diagnostics.InvalidExpression(targetText.Text));
            var value = FSharpCompiler.Checker.Concrete(checker.Check(valueText), text);
            if (!target.Type.IsAssignableFrom(value.Type))
                throw CompileError.Of(Diagnostics.NoOverload("operator", "<-", 2, text));
            var method = new OutputMethod { Text = text, FSharpType = "unit" };
            return Emit(checker, new List<Tuple<OutputMethod, Node, Action<Gen>>> { Tuple.Create<OutputMethod, Node, Action<Gen>>(method, null, g => target.EmitStore(g, value)) });
        }

        /// <summary>`let name [: type] = value`: the method creates the debugger variable and
        /// sets its value, through the intrinsic methods.</summary>
        internal static Output CompileLet(References references, Frame frame, string name, string typeText, string valueText)
        {
            var checker = new Checker(references, frame);
            var value = FSharpCompiler.Checker.Concrete(checker.Check(Parser.Parse(valueText)), valueText.Trim());
            var type = typeText == null ? value.Type : checker.TypeOf(typeText);
            if (!type.IsAssignableFrom(value.Type))
                throw CompileError.Of(Diagnostics.InvalidExpression(valueText.Trim()));
            var create = checker.Intrinsic("CreateVariable");
            var set = checker.Intrinsic("SetVariableValue");
            var method = new OutputMethod { Text = name, FSharpType = "unit" };
            Action<Gen> body = g =>
            {
                var il = g.IL;
                il.Emit(OpCodes.Ldtoken, type);
                il.Emit(OpCodes.Call, checker.Core("System.Type").GetMethod("GetTypeFromHandle"));
                il.Emit(OpCodes.Ldstr, name);
                il.Emit(OpCodes.Ldsfld, checker.Core("System.Guid").GetField("Empty"));
                il.Emit(OpCodes.Ldnull);
                il.Emit(OpCodes.Call, Gen.Plain(create));
                il.Emit(OpCodes.Ldstr, name);
                g.EmitAs(value, checker.Core("System.Object"));
                il.Emit(OpCodes.Call, Gen.Plain(set));
                g.Touch(create);
            };
            return Emit(checker, new List<Tuple<OutputMethod, Node, Action<Gen>>> { Tuple.Create<OutputMethod, Node, Action<Gen>>(method, null, body) });
        }

        /// <summary>One getter for each parameter, then each local and alias unless only the
        /// arguments are asked for.</summary>
        internal static Output CompileLocals(References references, Frame frame, bool argumentsOnly)
        {
            var checker = new Checker(references, frame);
            var getters = new List<Tuple<OutputMethod, Node, Action<Gen>>>();
            Action<string, Node> add = (name, node) => getters.Add(Tuple.Create<OutputMethod, Node, Action<Gen>>(Method(name, node), node, node.Emit));
            for (int i = 0; i < checker.Parameters.Count; i++)
                add(checker.Parameters[i].Item1, new Argument { Index = i, Type = checker.Parameters[i].Item2, IsLValue = true });
            if (!argumentsOnly)
            {
                for (int i = 0; i < checker.Locals.Count; i++)
                    add(checker.Locals[i].Item1, new Local { Index = i, Type = checker.Locals[i].Item2, IsLValue = true });
                foreach (var alias in frame.Aliases)
                    add(alias.Name, checker.Check(new Name { Ident = alias.Name, Text = alias.Name }));
            }
            return Emit(checker, getters);
        }

        /// <summary>F# names of the method's parameter types and of its return type; null for one
        /// that mentions a generic parameter, which only the frame's instantiation names.</summary>
        internal static Tuple<string[], string> SignatureTypeNames(References references, string assembly, int methodToken)
        {
            var method = references.Method(references.Load(assembly), methodToken);
            var returnType = method is MethodInfo m ? m.ReturnType : references.CoreType("System.Void");
            Func<Type, string> name = t => t.ContainsGenericParameters ? null : FSharpCompiler.Checker.FSharpName(t);
            return Tuple.Create(method.GetParameters().Select(p => name(p.ParameterType)).ToArray(), name(returnType));
        }

        /// <summary>The image: a type `&lt;&gt;x` with a static method `&lt;&gt;mN` for each body,
        /// taking the frame's parameters (by reference) and declaring its locals first; it may reach the
        /// non-public members of the assemblies it uses.</summary>
        static Output Emit(Checker checker, List<Tuple<OutputMethod, Node, Action<Gen>>> bodies)
        {
            var references = checker.References;
            var name = new AssemblyName("FSharpQuery" + Interlocked.Increment(ref count).ToString(System.Globalization.CultureInfo.InvariantCulture) + "." + Guid.NewGuid().ToString("N"));
            var assembly = new PersistedAssemblyBuilder(name, references.Context.CoreAssembly);
            var module = assembly.DefineDynamicModule(name.Name);
            var type = module.DefineType("<>x", TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed, checker.Core("System.Object"));
            var touched = new HashSet<string>();
            if (checker.Method != null)
                touched.Add(checker.Method.DeclaringType.Assembly.GetName().Name);
            for (int i = 0; i < bodies.Count; i++)
            {
                var output = bodies[i].Item1;
                var node = bodies[i].Item2;
                output.Name = "<>m" + i.ToString(System.Globalization.CultureInfo.InvariantCulture);
                var method = type.DefineMethod(output.Name, MethodAttributes.Public | MethodAttributes.Static);
                var generic = checker.GenericParameters.Count == 0 ? new Type[0] : method.DefineGenericParameters(checker.GenericParameters.Select(p => p.Name).ToArray());
                Func<Type, Type> substitute = t => checker.Generic(t, generic);
                var returnType = node == null ? checker.Core("System.Void") : substitute(node.Type);
                method.SetSignature(returnType, null, null, checker.Parameters.Select(p => substitute(p.Item2).MakeByRefType()).ToArray(), null, null);
                for (int p = 0; p < checker.Parameters.Count; p++)
                    method.DefineParameter(p + 1, ParameterAttributes.None, checker.Parameters[p].Item1);
                var il = method.GetILGenerator();
                foreach (var local in checker.Locals)
                    il.DeclareLocal(substitute(local.Item2));
                bodies[i].Item3(new Gen(il, checker, touched, substitute));
                il.Emit(OpCodes.Ret);
            }
            type.CreateType();
            var attribute = module.DefineType("System.Runtime.CompilerServices.IgnoresAccessChecksToAttribute", TypeAttributes.Public | TypeAttributes.Sealed, checker.Core("System.Attribute"));
            var constructor = attribute.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, new[] { checker.Core("System.String") });
            var ctorIL = constructor.GetILGenerator();
            ctorIL.Emit(OpCodes.Ldarg_0);
            ctorIL.Emit(OpCodes.Call, checker.Core("System.Attribute").GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null));
            ctorIL.Emit(OpCodes.Ret);
            attribute.CreateType();
            foreach (var a in touched)
            {
                // The blob: prolog 1, the string argument (its UTF-8 length, then the bytes), no
                // named arguments.
                var blob = new System.Reflection.Metadata.BlobBuilder();
                blob.WriteUInt16(1);
                blob.WriteSerializedString(a);
                blob.WriteUInt16(0);
                assembly.SetCustomAttribute(constructor, blob.ToArray());
            }
            var stream = new MemoryStream();
            assembly.Save(stream);
            return new Output { Image = AttributeConstructor(stream.ToArray()), TypeName = "<>x", Methods = bodies.Select(b => b.Item1).ToList() };
        }

        /// <summary>The image writer gives an assembly's attributes whose constructor is defined in
        /// the same image the method row 0, which the loader rejects; they are pointed at the
        /// attribute type's constructor here.</summary>
        static byte[] AttributeConstructor(byte[] image)
        {
            using (var pe = new PEReader(ImmutableArray.Create(image)))
            {
                var md = pe.GetMetadataReader();
                var ctor = md.TypeDefinitions.Select(md.GetTypeDefinition).First(t => md.GetString(t.Name) == "IgnoresAccessChecksToAttribute").GetMethods().First();
                int rowSize = md.GetTableRowSize(TableIndex.CustomAttribute);
                int offset = pe.PEHeaders.MetadataStartOffset + md.GetTableMetadataOffset(TableIndex.CustomAttribute);
                int blobSize = md.GetHeapSize(HeapIndex.Blob) < 0x10000 ? 2 : 4;
                int typeSize = Math.Max(md.GetTableRowCount(TableIndex.MethodDef), md.GetTableRowCount(TableIndex.MemberRef)) < 0x2000 ? 2 : 4;
                int value = (MetadataTokens.GetRowNumber(ctor) << 3) | 2;
                for (int row = 0; row < md.GetTableRowCount(TableIndex.CustomAttribute); row++)
                {
                    int at = offset + row * rowSize + rowSize - typeSize - blobSize;
                    if ((typeSize == 2 ? BitConverter.ToUInt16(image, at) : BitConverter.ToInt32(image, at)) == 2)
                        Array.Copy(typeSize == 2 ? BitConverter.GetBytes((ushort)value) : BitConverter.GetBytes(value), 0, image, at, typeSize);
                }
            }
            return image;
        }
    }
}

namespace FSharpCompiler
{
    /// <summary>A method of the references as the image writer should see it: its parameters'
    /// types without the custom modifiers that reflection over metadata wraps them in (the writer
    /// can't take a generic method's signature apart through that wrapping).</summary>
    internal sealed class PlainMethod : MethodInfo
    {
        internal readonly MethodInfo inner;

        internal PlainMethod(MethodInfo inner)
        {
            this.inner = inner;
        }

        sealed class PlainParameter : ParameterInfo
        {
            readonly ParameterInfo inner;
            readonly MemberInfo member;

            internal PlainParameter(ParameterInfo inner, MemberInfo member)
            {
                this.inner = inner;
                this.member = member;
            }

            public override Type ParameterType => inner.ParameterType;
            public override string Name => inner.Name;
            public override int Position => inner.Position;
            public override MemberInfo Member => member;
            public override ParameterAttributes Attributes => inner.Attributes;
            public override Type GetModifiedParameterType() => inner.ParameterType;
            public override Type[] GetRequiredCustomModifiers() => Type.EmptyTypes;
            public override Type[] GetOptionalCustomModifiers() => Type.EmptyTypes;
        }

        public override string Name => inner.Name;
        public override Type DeclaringType => inner.DeclaringType.IsConstructedGenericType ? new PlainGenericType(inner.DeclaringType) : inner.DeclaringType;
        public override Type ReflectedType => inner.ReflectedType;
        public override Module Module => inner.Module;
        public override int MetadataToken => inner.MetadataToken;
        public override MethodAttributes Attributes => inner.Attributes;
        public override CallingConventions CallingConvention => inner.CallingConvention;
        public override RuntimeMethodHandle MethodHandle => inner.MethodHandle;
        public override Type ReturnType => inner.ReturnType;
        public override ParameterInfo ReturnParameter => new PlainParameter(inner.ReturnParameter, this);
        public override ICustomAttributeProvider ReturnTypeCustomAttributes => inner.ReturnTypeCustomAttributes;
        public override bool IsGenericMethod => inner.IsGenericMethod;
        public override bool IsGenericMethodDefinition => inner.IsGenericMethodDefinition;
        public override bool ContainsGenericParameters => inner.ContainsGenericParameters;
        public override Type[] GetGenericArguments() => inner.GetGenericArguments();
        public override MethodInfo GetGenericMethodDefinition() => new PlainMethod(inner.GetGenericMethodDefinition());
        public override ParameterInfo[] GetParameters() => inner.GetParameters().Select(p => (ParameterInfo)new PlainParameter(p, this)).ToArray();
        /// <summary>
        /// GetBaseDefinition returns this wrapper even when the wrapped method is an override,
        /// whereas a runtime MethodInfo returns the method's first declaration up the base class
        /// chain.
        /// </summary>
        public override MethodInfo GetBaseDefinition() => this;
        public override MethodImplAttributes GetMethodImplementationFlags() => inner.GetMethodImplementationFlags();
        public override object[] GetCustomAttributes(bool inherit) => inner.GetCustomAttributes(inherit);
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) => inner.GetCustomAttributes(attributeType, inherit);
        public override IList<CustomAttributeData> GetCustomAttributesData() => inner.GetCustomAttributesData();
        public override bool IsDefined(Type attributeType, bool inherit) => inner.IsDefined(attributeType, inherit);
        /// <summary>
        /// Invoke always throws NotSupportedException, unlike a runtime MethodInfo, which calls the
        /// method.
        /// </summary>
        public override object Invoke(object obj, BindingFlags invokeAttr, Binder binder, object[] parameters, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
    }
}

namespace FSharpCompiler
{
    /// <summary>A generic type of the references as the image writer sees it: the writer takes a
    /// member's signature from the type's definition, where it gets a PlainMethod too.</summary>
    internal sealed class PlainGenericType : TypeDelegator
    {
        internal PlainGenericType(Type type) : base(type)
        {
        }

        public override bool IsGenericType => typeImpl.IsGenericType;
        public override bool IsGenericTypeDefinition => typeImpl.IsGenericTypeDefinition;
        public override Type DeclaringType => typeImpl.DeclaringType;
        public override Type[] GetGenericArguments() => typeImpl.GetGenericArguments();
        public override Type GetGenericTypeDefinition() => new PlainGenericType(typeImpl.GetGenericTypeDefinition());
        /// <summary>
        /// Only a PlainMethod is accepted: it is cast and unwrapped, its inner method is looked up
        /// on the wrapped type, and the result is wrapped again. Any other member, such as a field
        /// or an unwrapped MethodInfo, throws InvalidCastException, whereas Type's own version
        /// takes any member.
        /// </summary>
        public override MemberInfo GetMemberWithSameMetadataDefinitionAs(MemberInfo member) => new PlainMethod((MethodInfo)typeImpl.GetMemberWithSameMetadataDefinitionAs(((PlainMethod)member).inner));
    }
}

namespace FSharpCompiler
{
    /// <summary>A field of the references without its type's modifier wrapping (see PlainMethod).</summary>
    internal sealed class PlainField : FieldInfo
    {
        readonly FieldInfo inner;

        internal PlainField(FieldInfo inner)
        {
            this.inner = inner;
        }

        public override string Name => inner.Name;
        public override Type DeclaringType => inner.DeclaringType;
        public override Type ReflectedType => inner.ReflectedType;
        public override Module Module => inner.Module;
        public override int MetadataToken => inner.MetadataToken;
        public override FieldAttributes Attributes => inner.Attributes;
        public override Type FieldType => inner.FieldType;
        public override RuntimeFieldHandle FieldHandle => inner.FieldHandle;
        public override Type GetModifiedFieldType() => inner.FieldType;
        public override Type[] GetRequiredCustomModifiers() => Type.EmptyTypes;
        public override Type[] GetOptionalCustomModifiers() => Type.EmptyTypes;
        public override object[] GetCustomAttributes(bool inherit) => inner.GetCustomAttributes(inherit);
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) => inner.GetCustomAttributes(attributeType, inherit);
        public override IList<CustomAttributeData> GetCustomAttributesData() => inner.GetCustomAttributesData();
        public override bool IsDefined(Type attributeType, bool inherit) => inner.IsDefined(attributeType, inherit);
        /// <summary>
        /// GetValue and SetValue always throw NotSupportedException, unlike a runtime FieldInfo,
        /// which reads and writes the field.
        /// </summary>
        public override object GetValue(object obj) => throw new NotSupportedException();
        public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
    }
}
