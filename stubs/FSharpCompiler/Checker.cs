// Stand-in for the F# compiler that the expression evaluator carried inside it: name resolution
// and type checking of the covered F# over the references (MetadataLoadContext types), giving a
// typed tree that emits its own IL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace FSharpCompiler
{
    /// <summary>A typed expression. IsLValue: it can be assigned to.</summary>
    internal abstract class Node
    {
        internal Type Type;
        internal bool IsLValue;
        internal abstract void Emit(Gen g);

        internal virtual void EmitStore(Gen g, Node value)
        {
            throw new InvalidOperationException();
        }
    }

    /// <summary>The IL generator and what the emitted code touched.</summary>
    internal sealed class Gen
    {
        internal ILGenerator IL;
        internal readonly HashSet<string> Assemblies;
        internal readonly Checker Checker;
        // The frame's generic parameters as the generated method's own.
        internal readonly Func<Type, Type> Generic;

        internal Gen(ILGenerator il, Checker checker, HashSet<string> assemblies, Func<Type, Type> generic)
        {
            IL = il;
            Checker = checker;
            Assemblies = assemblies;
            Generic = generic;
        }

        internal void Touch(MemberInfo m)
        {
            if (m.DeclaringType != null)
                Assemblies.Add(m.DeclaringType.Assembly.GetName().Name);
        }

        /// <summary>A member for the image writer, unwrapped from its modifiers.</summary>
        internal static MethodInfo Plain(MethodInfo m)
        {
            return new PlainMethod(m);
        }

        internal static FieldInfo Plain(FieldInfo f)
        {
            return f.DeclaringType.IsGenericType ? f : new PlainField(f);
        }

        /// <summary>Puts the target's value, or its address for a value type, on the stack.</summary>
        internal void EmitTarget(Node target)
        {
            target.Emit(this);
            if (target.Type.IsValueType)
            {
                var temp = IL.DeclareLocal(Generic(target.Type));
                IL.Emit(OpCodes.Stloc, temp);
                IL.Emit(OpCodes.Ldloca, temp);
            }
        }

        internal void EmitAs(Node value, Type type)
        {
            value.Emit(this);
            if (value.Type.IsValueType && !type.IsValueType)
                IL.Emit(OpCodes.Box, Generic(value.Type));
        }
    }

    sealed class Constant : Node
    {
        internal object Value;

        internal override void Emit(Gen g)
        {
            var il = g.IL;
            switch (Value)
            {
                case string s: il.Emit(OpCodes.Ldstr, s); break;
                case double d: il.Emit(OpCodes.Ldc_R8, d); break;
                case float f: il.Emit(OpCodes.Ldc_R4, f); break;
                case long l: il.Emit(OpCodes.Ldc_I8, l); break;
                case ulong u: il.Emit(OpCodes.Ldc_I8, unchecked((long)u)); break;
                case decimal m:
                    var bits = decimal.GetBits(m);
                    il.Emit(OpCodes.Ldc_I4, bits[0]);
                    il.Emit(OpCodes.Ldc_I4, bits[1]);
                    il.Emit(OpCodes.Ldc_I4, bits[2]);
                    il.Emit(bits[3] < 0 ? OpCodes.Ldc_I4_1 : OpCodes.Ldc_I4_0);
                    il.Emit(OpCodes.Ldc_I4, (bits[3] >> 16) & 0xFF);
                    var int32 = g.Checker.Core("System.Int32");
                    il.Emit(OpCodes.Newobj, Type.GetConstructor(new[] { int32, int32, int32, g.Checker.Core("System.Boolean"), g.Checker.Core("System.Byte") }));
                    break;
                default: il.Emit(OpCodes.Ldc_I4, Convert.ToInt32(Value)); break;
            }
        }
    }

    sealed class Argument : Node
    {
        internal int Index;

        // The generated method takes the frame's arguments by reference, so that an assignment
        // writes back into the frame.
        internal override void Emit(Gen g)
        {
            g.IL.Emit(OpCodes.Ldarg, (short)Index);
            g.IL.Emit(OpCodes.Ldobj, g.Generic(Type));
        }

        internal override void EmitStore(Gen g, Node value)
        {
            g.IL.Emit(OpCodes.Ldarg, (short)Index);
            g.EmitAs(value, Type);
            g.IL.Emit(OpCodes.Stobj, g.Generic(Type));
        }
    }

    sealed class Local : Node
    {
        internal int Index;

        internal override void Emit(Gen g)
        {
            g.IL.Emit(OpCodes.Ldloc, (short)Index);
        }

        internal override void EmitStore(Gen g, Node value)
        {
            g.EmitAs(value, Type);
            g.IL.Emit(OpCodes.Stloc, (short)Index);
        }
    }

    /// <summary>A debugger alias, read through the intrinsic method that gives its value.</summary>
    sealed class AliasValue : Node
    {
        internal MethodInfo Read;
        internal object Argument;

        internal override void Emit(Gen g)
        {
            if (Argument is string s)
                g.IL.Emit(OpCodes.Ldstr, s);
            else if (Argument is int i)
                g.IL.Emit(OpCodes.Ldc_I4, i);
            g.Touch(Read);
            g.IL.Emit(OpCodes.Call, Gen.Plain(Read));
            if (Type.IsValueType)
                g.IL.Emit(OpCodes.Unbox_Any, Type);
            else if (Type != Read.ReturnType)
                g.IL.Emit(OpCodes.Castclass, Type);
        }
    }

    sealed class FieldValue : Node
    {
        internal Node Target;
        internal FieldInfo Field;

        internal override void Emit(Gen g)
        {
            g.Touch(Field);
            if (Field.IsLiteral)
                new Constant { Value = Field.GetRawConstantValue(), Type = Type }.Emit(g);
            else if (Field.IsStatic)
                g.IL.Emit(OpCodes.Ldsfld, Gen.Plain(Field));
            else
            {
                g.EmitTarget(Target);
                g.IL.Emit(OpCodes.Ldfld, Gen.Plain(Field));
            }
        }

        internal override void EmitStore(Gen g, Node value)
        {
            g.Touch(Field);
            if (Field.IsStatic)
            {
                g.EmitAs(value, Type);
                g.IL.Emit(OpCodes.Stsfld, Gen.Plain(Field));
            }
            else
            {
                g.EmitTarget(Target);
                g.EmitAs(value, Type);
                g.IL.Emit(OpCodes.Stfld, Gen.Plain(Field));
            }
        }
    }

    sealed class Call : Node
    {
        internal Node Target;
        internal MethodInfo Method;
        internal List<Node> Arguments;
        // The property whose setter assigns to this call when it is a getter.
        internal PropertyInfo Property;

        internal override void Emit(Gen g)
        {
            // A value type's method inherited from obj (GetType) takes it boxed.
            bool boxed = Target != null && Target.Type.IsValueType && !Method.DeclaringType.IsValueType;
            if (boxed)
                g.EmitAs(Target, Method.DeclaringType);
            else if (Target != null)
                g.EmitTarget(Target);
            var parameters = Method.GetParameters();
            for (int i = 0; i < Arguments.Count; i++)
                g.EmitAs(Arguments[i], parameters[i].ParameterType);
            g.Touch(Method);
            g.IL.Emit(Method.IsStatic || Target.Type.IsValueType && !boxed ? OpCodes.Call : OpCodes.Callvirt, Gen.Plain(Method));
        }

        internal override void EmitStore(Gen g, Node value)
        {
            var setter = Property.GetSetMethod(true);
            if (Target != null)
                g.EmitTarget(Target);
            g.EmitAs(value, Type);
            g.Touch(setter);
            g.IL.Emit(setter.IsStatic || Target.Type.IsValueType ? OpCodes.Call : OpCodes.Callvirt, Gen.Plain(setter));
        }
    }

    sealed class NewObject : Node
    {
        internal ConstructorInfo Constructor;
        internal List<Node> Arguments;

        internal override void Emit(Gen g)
        {
            var parameters = Constructor.GetParameters();
            for (int i = 0; i < Arguments.Count; i++)
                g.EmitAs(Arguments[i], parameters[i].ParameterType);
            g.IL.Emit(OpCodes.Newobj, Constructor);
        }
    }

    /// <summary>A value seen as one of its union's cases, to read that case's fields.</summary>
    sealed class CaseCast : Node
    {
        internal Node Inner;

        internal override void Emit(Gen g)
        {
            Inner.Emit(g);
            g.IL.Emit(OpCodes.Castclass, Type);
        }
    }

    /// <summary>Operators on primitives: the IL opcodes, a negation after them (for `&lt;&gt;`,
    /// `&lt;=`, `&gt;=` and `not`), and `&amp;&amp;`/`||` by branching.</summary>
    sealed class Operation : Node
    {
        internal string Op;
        internal List<Node> Operands;
        internal OpCode[] Codes;
        internal bool Negate;

        internal override void Emit(Gen g)
        {
            var il = g.IL;
            if (Op == "&&" || Op == "||")
            {
                var shortCut = il.DefineLabel();
                var end = il.DefineLabel();
                Operands[0].Emit(g);
                il.Emit(Op == "&&" ? OpCodes.Brfalse : OpCodes.Brtrue, shortCut);
                Operands[1].Emit(g);
                il.Emit(OpCodes.Br, end);
                il.MarkLabel(shortCut);
                il.Emit(Op == "&&" ? OpCodes.Ldc_I4_0 : OpCodes.Ldc_I4_1);
                il.MarkLabel(end);
                return;
            }
            foreach (var operand in Operands)
                operand.Emit(g);
            foreach (var code in Codes)
                il.Emit(code);
            if (Negate)
            {
                il.Emit(OpCodes.Ldc_I4_0);
                il.Emit(OpCodes.Ceq);
            }
        }
    }

    /// <summary>A call whose result is compared with 0 (`compare`-style results) or negated.</summary>
    sealed class Compared : Node
    {
        internal Node Inner;
        internal OpCode[] Codes;
        internal bool Negate;

        internal override void Emit(Gen g)
        {
            Inner.Emit(g);
            if (Codes.Length > 0)
            {
                g.IL.Emit(OpCodes.Ldc_I4_0);
                foreach (var code in Codes)
                    g.IL.Emit(code);
            }
            if (Negate)
            {
                g.IL.Emit(OpCodes.Ldc_I4_0);
                g.IL.Emit(OpCodes.Ceq);
            }
        }
    }

    /// <summary>A method group or an FSharp.Core function: something that only applies.</summary>
    sealed class Callable : Node
    {
        internal Node Target;
        internal List<MethodInfo> Methods;
        internal string Name;

        internal override void Emit(Gen g)
        {
            // In F#, a method or function named without its arguments can be used as a function
            // value. Here it can only be applied, and emitting it as a value throws.
            throw new InvalidOperationException();
        }
    }

    /// <summary>A type or module named on the way to its static members.</summary>
    sealed class TypeName : Node
    {
        internal override void Emit(Gen g)
        {
            throw new InvalidOperationException();
        }
    }

    /// <summary>What a query can name in the stopped frame.</summary>
    internal sealed class FrameAlias
    {
        internal readonly string Name;
        // Exception 0, StowedException 1, ReturnValue 2, Variable 3, ObjectId 4.
        internal readonly int Kind;
        internal readonly string Type;

        internal FrameAlias(string name, int kind, string type)
        {
            Name = name;
            Kind = kind;
            Type = type;
        }
    }

    internal sealed class Frame
    {
        internal readonly string Assembly;
        internal readonly string IntrinsicsPath;
        internal readonly int MethodToken;
        internal readonly int LocalSignatureToken;
        internal readonly List<string> LocalNames;
        internal readonly List<string> ScopeOpens;
        internal readonly List<string> SandboxOpens;
        internal readonly List<FrameAlias> Aliases;

        internal Frame(string assembly, string intrinsicsPath, int methodToken, int localSignatureToken, List<string> localNames, List<string> scopeOpens, List<string> sandboxOpens, List<FrameAlias> aliases)
        {
            Assembly = assembly;
            IntrinsicsPath = intrinsicsPath;
            MethodToken = methodToken;
            LocalSignatureToken = localSignatureToken;
            LocalNames = localNames;
            ScopeOpens = scopeOpens;
            SandboxOpens = sandboxOpens;
            Aliases = aliases;
        }
    }

    /// <summary>Resolves names in a frame and types the tree.</summary>
    internal sealed partial class Checker
    {
        internal readonly References References;
        internal readonly Frame Frame;
        internal readonly MethodBase Method;
        // The generated method's parameters: `this` first for an instance method, then the frame
        // method's; and its locals, the frame method's first.
        internal readonly List<Tuple<string, Type>> Parameters = new List<Tuple<string, Type>>();
        internal readonly List<Tuple<string, Type>> Locals = new List<Tuple<string, Type>>();
        internal readonly List<string> Opens = new List<string>();
        internal readonly List<Type> GenericParameters = new List<Type>();

        internal Checker(References references, Frame frame)
        {
            References = references;
            Frame = frame;
            foreach (var open in frame.SandboxOpens)
                Opens.Add(open);
            if (frame.IntrinsicsPath != null)
                IntrinsicsAssembly = references.AddPath(frame.IntrinsicsPath);
            if (frame.Assembly == null)
                return;
            var assembly = references.Load(frame.Assembly);
            Method = references.Method(assembly, frame.MethodToken);
            var types = new SignatureTypes(references, assembly.ManifestModule, Method);
            if (Method.DeclaringType.IsGenericTypeDefinition)
                GenericParameters.AddRange(Method.DeclaringType.GetGenericArguments());
            if (Method.IsGenericMethodDefinition)
                GenericParameters.AddRange(Method.GetGenericArguments());
            if (!Method.IsStatic)
                Parameters.Add(Tuple.Create("this", Method.DeclaringType.IsGenericTypeDefinition ? Method.DeclaringType.MakeGenericType(Method.DeclaringType.GetGenericArguments()) : Method.DeclaringType));
            foreach (var p in Method.GetParameters())
                Parameters.Add(Tuple.Create(p.Name, Plain(p.ParameterType)));
            if (frame.LocalSignatureToken != 0)
            {
                var md = references.Metadata(assembly);
                var signature = md.GetStandaloneSignature((System.Reflection.Metadata.StandaloneSignatureHandle)System.Reflection.Metadata.Ecma335.MetadataTokens.EntityHandle(frame.LocalSignatureToken));
                var localTypes = signature.DecodeLocalSignature(types, null);
                for (int i = 0; i < localTypes.Length; i++)
                    Locals.Add(Tuple.Create(i < frame.LocalNames.Count ? frame.LocalNames[i] : "", localTypes[i]));
            }
            // The namespace and enclosing modules of the frame's code are open in it.
            for (var t = Method.DeclaringType; t != null; t = t.DeclaringType)
                Opens.Add(t.FullName.Replace('+', '.'));
            if (!string.IsNullOrEmpty(Method.DeclaringType.Namespace))
                Opens.Add(Method.DeclaringType.Namespace);
            foreach (var open in frame.ScopeOpens)
            {
                if (FindType(open.Split('.')) == null && !IsNamespace(open))
                    throw CompileError.Of(Diagnostics.UndefinedName(open, null));
                Opens.Add(open);
            }
        }

        /// <summary>A value the frame holds by reference is its referent.</summary>
        static Type Plain(Type t)
        {
            return t.IsByRef ? t.GetElementType() : t;
        }

        /// <summary>A type of the frame with its generic parameters replaced by the generated
        /// method's (the debugger instantiates that method as the frame's).</summary>
        internal Type Generic(Type t, Type[] parameters)
        {
            if (parameters.Length == 0 || !t.ContainsGenericParameters)
                return t;
            if (t.IsGenericParameter)
                return parameters[t.DeclaringMethod != null ? GenericParameters.Count - Method.GetGenericArguments().Length + t.GenericParameterPosition : t.GenericParameterPosition];
            if (t.IsByRef)
                return Generic(t.GetElementType(), parameters).MakeByRefType();
            if (t.IsArray)
                return t.IsSZArray ? Generic(t.GetElementType(), parameters).MakeArrayType() : Generic(t.GetElementType(), parameters).MakeArrayType(t.GetArrayRank());
            if (t.IsGenericType)
                return Type.MakeGenericSignatureType(t.GetGenericTypeDefinition(), t.GetGenericArguments().Select(a => Generic(a, parameters)).ToArray());
            return t;
        }

        /// <summary>A value of a generic parameter's type can be shown, not worked on: the
        /// members of such a type are not the generated method's.</summary>
        internal static Node Concrete(Node n, string text)
        {
            if (n.Type.ContainsGenericParameters)
                throw CompileError.Of(Diagnostics.InvalidExpression(text));
            return n;
        }

        internal Type Core(string name)
        {
            return References.CoreType(name);
        }

        bool IsNamespace(string ns)
        {
            return References.Namespaces.Value.Contains(ns);
        }

        /// <summary>A type or F# module by its dotted name, as given or under one of the opens; a
        /// module may carry the `Module` suffix, and later parts may name nested types.</summary>
        internal Type FindType(IList<string> ids)
        {
            var prefixes = new List<string> { "" };
            prefixes.AddRange(Opens.Select(o => o + "."));
            // Names are tried as given first, then under each open in the order the constructor
            // added them, and the first match wins. Sandbox opens therefore come before the
            // frame's own scope opens. In F#, a later open shadows an earlier one.
            foreach (var prefix in prefixes)
            {
                foreach (var assembly in References.Assemblies())
                {
                    var t = FindIn(assembly, prefix, ids);
                    if (t != null)
                        return t;
                }
            }
            return null;
        }

        static Type FindIn(Assembly assembly, string prefix, IList<string> ids)
        {
            string dotted = prefix + string.Join(".", ids);
            var outer = dotted.Split('.');
            for (int nested = 0; nested < ids.Count; nested++)
            {
                int split = outer.Length - nested;
                string name = string.Join(".", outer, 0, split);
                string rest = string.Join("+", outer, split, nested);
                // A name also matches a compiled name carrying the Module suffix, whether or not
                // the type is an F# module that F# marked with that suffix.
                foreach (var candidate in new[] { name, name + "Module" })
                {
                    // Assembly.GetType needs the backtick arity in a generic type's name, so a
                    // generic type is not found by its plain name here. F# would resolve such a
                    // name to the generic type.
                    var t = assembly.GetType(rest.Length == 0 ? candidate : candidate + "+" + rest);
                    if (t != null)
                        return t;
                }
            }
            return null;
        }

        /// <summary>The F# name of a type, as the result provider's Type column shows it.</summary>
        internal static string FSharpName(Type t)
        {
            return t.FullName == "System.Void" ? "unit" : FSharp.ExpressionEvaluator.FSharpTypes.typeName(new ReflectionType(t));
        }
    }
}

namespace FSharpCompiler
{
    /// <summary>A type of the references as the result provider's type renderer reads it: its
    /// names, nesting, base, generic arguments and element; no members or attributes.</summary>
    internal sealed class ReflectionType : FSharp.ExpressionEvaluator.IType
    {
        readonly Type t;

        internal ReflectionType(Type t)
        {
            this.t = t;
        }

        static FSharpOption<FSharp.ExpressionEvaluator.IType> Of(Type t)
        {
            return t == null ? null : FSharpOption<FSharp.ExpressionEvaluator.IType>.Some(new ReflectionType(t));
        }

        public string FullName => t.FullName;
        public string Name => t.Name;
        public string Namespace => t.Namespace;
        /// <summary>
        /// Unlike System.Type, whose DeclaringType for a generic parameter is the type declaring it
        /// or its method's type, a generic parameter here has none.
        /// </summary>
        public FSharpOption<FSharp.ExpressionEvaluator.IType> DeclaringType => t.IsGenericParameter ? null : Of(t.DeclaringType);
        public FSharpOption<FSharp.ExpressionEvaluator.IType> BaseType => Of(t.BaseType);
        public FSharpList<FSharp.ExpressionEvaluator.IType> Interfaces => FSharpList<FSharp.ExpressionEvaluator.IType>.Empty;
        public bool IsGenericParameter => t.IsGenericParameter;
        public string DefinitionName => t.IsGenericType ? t.GetGenericTypeDefinition().FullName : t.FullName;
        public FSharpList<FSharp.ExpressionEvaluator.IType> GenericArguments => ListModule.OfSeq(t.IsGenericType ? t.GetGenericArguments().Select(a => (FSharp.ExpressionEvaluator.IType)new ReflectionType(a)) : Enumerable.Empty<FSharp.ExpressionEvaluator.IType>());
        public bool IsArray => t.IsArray;
        public int ArrayRank => t.GetArrayRank();
        public FSharp.ExpressionEvaluator.IType ElementType => new ReflectionType(t.GetElementType());
        public bool IsValueType => t.IsValueType;
        public bool IsEnum => t.IsEnum;
        public FSharpList<FSharp.ExpressionEvaluator.AttributeData> Attributes => FSharpList<FSharp.ExpressionEvaluator.AttributeData>.Empty;
        public FSharpList<FSharp.ExpressionEvaluator.Field> Fields => FSharpList<FSharp.ExpressionEvaluator.Field>.Empty;
        public FSharpList<FSharp.ExpressionEvaluator.Property> Properties => FSharpList<FSharp.ExpressionEvaluator.Property>.Empty;
        public FSharpList<FSharp.ExpressionEvaluator.Method> Methods => FSharpList<FSharp.ExpressionEvaluator.Method>.Empty;
        public bool TypeExists(string fullName) => false;
        public object Native => t;
    }
}
