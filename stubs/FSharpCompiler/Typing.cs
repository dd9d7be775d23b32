// Stand-in for the F# compiler that the expression evaluator carried inside it: typing of the
// covered F# (names, literals, members, calls, operators, tuples, the FSharp.Core functions a query
// may call, assignment).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace FSharpCompiler
{
    internal sealed partial class Checker
    {
        const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        const BindingFlags Static = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static readonly string[] integers = { "System.SByte", "System.Byte", "System.Int16", "System.UInt16", "System.Int32", "System.UInt32", "System.Int64", "System.UInt64", "System.IntPtr", "System.UIntPtr" };

        /// <summary>A value: anything that only applies or names a type is no expression.</summary>
        internal Node Check(Expr e)
        {
            var n = CheckAny(e);
            if (n is Callable || n is TypeName)
                throw CompileError.Of(Diagnostics.InvalidExpression(e.Text));
            return n;
        }

        internal Node CheckAny(Expr e)
        {
            switch (e)
            {
                case Literal l:
                    return new Constant { Value = l.Value, Type = Core("System." + l.Value.GetType().Name) };
                case Paren p:
                    return CheckAny(p.Inner);
                case TupleExpr t:
                    var items = t.Items.Select(i => Concrete(Check(i), t.Text)).ToList();
                    // Tuples of more than seven items are rejected here, unlike the F# compiler,
                    // which accepts any length by nesting the remaining items in the last type
                    // argument of System.Tuple`8.
                    if (items.Count > 7)
                        throw CompileError.Of(Diagnostics.InvalidExpression(t.Text));
                    var tupleType = Core("System.Tuple`" + items.Count).MakeGenericType(items.Select(i => i.Type).ToArray());
                    return new NewObject { Constructor = tupleType.GetConstructors()[0], Arguments = items, Type = tupleType };
                case Name n:
                    return ResolvePath(new[] { n.Ident }, n.Text);
                case Dot d:
                    var ids = LongIdent(d);
                    return ids != null ? ResolvePath(ids, d.Text) : Member(Concrete(Check(d.Target), d.Text), d.Member, d.Text);
                case Apply a:
                    return CheckApply(a);
                case Unary u:
                    return Negation(Concrete(Check(u.Operand), u.Text), u.Text);
                case Binary b:
                    return CheckBinary(b);
                default:
                    throw CompileError.Of(Diagnostics.InvalidExpression(e.Text));
            }
        }

        static List<string> LongIdent(Expr e)
        {
            if (e is Name n)
                return new List<string> { n.Ident };
            if (e is Dot d)
            {
                var ids = LongIdent(d.Target);
                ids?.Add(d.Member);
                return ids;
            }
            return null;
        }

        Node ResolvePath(IList<string> ids, string text)
        {
            Node v = ResolveName(ids[0]);
            int next = 1;
            if (v == null)
            {
                var function = Function(string.Join(".", ids));
                if (function != null)
                    return function;
                for (int k = ids.Count; k >= 1 && v == null; k--)
                {
                    var t = FindType(ids.Take(k).ToList());
                    if (t != null)
                    {
                        v = new TypeName { Type = t };
                        next = k;
                    }
                }
                if (v == null)
                    throw CompileError.Of(Diagnostics.UndefinedName(ids[0], ids[0]));
            }
            for (; next < ids.Count; next++)
                v = Member(v, ids[next], text);
            return v;
        }

        /// <summary>`this`, a parameter, a local, an alias, or a value of the frame's module.</summary>
        Node ResolveName(string id)
        {
            int p = Parameters.FindLastIndex(x => x.Item1 == id);
            if (p >= 0)
                return new Argument { Index = p, Type = Parameters[p].Item2, IsLValue = true };
            int l = Locals.FindLastIndex(x => x.Item1 == id);
            if (l >= 0)
                return new Local { Index = l, Type = Locals[l].Item2, IsLValue = true };
            var alias = Frame.Aliases.LastOrDefault(a => a.Name == id);
            if (alias != null)
                return AliasRead(alias);
            for (var t = Method?.DeclaringType; t != null; t = t.DeclaringType)
            {
                var m = StaticMember(t, id);
                if (m != null)
                    return m;
            }
            return null;
        }

        /// <summary>A function of the set a query may call, written in full or under the
        /// auto-opened Operators.</summary>
        Node Function(string name)
        {
            string key = References.Functions.Contains(name) ? name : References.Functions.Contains("Operators." + name) ? "Operators." + name : null;
            if (key == null)
                return null;
            var parts = key.Split('.');
            var module = FindType(parts.Take(parts.Length - 1).ToList());
            var methods = module?.GetMethods(Static).Where(m => SourceName(m) == parts[parts.Length - 1]).ToList();
            return methods == null || methods.Count == 0 ? null : new Callable { Methods = methods, Name = key };
        }

        static string SourceName(MethodInfo m)
        {
            var a = m.GetCustomAttributesData().FirstOrDefault(x => x.Constructor.DeclaringType.Name == "CompilationSourceNameAttribute");
            return a != null ? (string)a.ConstructorArguments[0].Value : m.Name;
        }

        Node StaticMember(Type t, string name)
        {
            var property = t.GetProperties(Static).FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
            if (property != null)
                return new Call { Method = property.GetGetMethod(true), Arguments = new List<Node>(), Property = property, Type = property.PropertyType, IsLValue = property.CanWrite };
            var field = t.GetField(name, Static);
            if (field != null)
                return new FieldValue { Field = field, Type = field.FieldType, IsLValue = !field.IsInitOnly && !field.IsLiteral };
            // FSharp.Core's functions are only those of the set, reached through Function.
            if (t.Assembly.GetName().Name == "FSharp.Core")
                return null;
            var methods = t.GetMethods(Static).Where(m => m.Name == name || SourceName(m) == name).ToList();
            return methods.Count > 0 ? new Callable { Methods = methods, Name = name } : null;
        }

        Node Member(Node v, string name, string text)
        {
            if (v is TypeName tn)
            {
                var m = StaticMember(tn.Type, name);
                if (m != null)
                    return m;
                var nested = tn.Type.GetNestedType(name, Static) ?? tn.Type.GetNestedType(name + "Module", Static);
                if (nested != null)
                    return new TypeName { Type = nested };
                throw CompileError.Of(Diagnostics.UndefinedName(name, text));
            }
            if (v is Callable)
                throw CompileError.Of(Diagnostics.InvalidExpression(text));
            Concrete(v, text);
            var t = v.Type;
            var found = InstanceMember(v, t, name);
            if (found != null)
                return found;
            // A union's case fields, on the case's own class.
            var definition = t.IsGenericType ? t.GetGenericTypeDefinition() : t;
            foreach (var nestedCase in definition.GetNestedTypes(Static))
            {
                var c = nestedCase.IsGenericTypeDefinition && t.IsGenericType ? nestedCase.MakeGenericType(t.GetGenericArguments()) : nestedCase;
                if (c.IsSubclassOf(t))
                {
                    var caseField = InstanceMember(new CaseCast { Inner = v, Type = c }, c, name);
                    if (caseField != null)
                        return caseField;
                }
            }
            throw CompileError.Of(Diagnostics.NoSuchField(FSharpName(t), name, text));
        }

        static Node InstanceMember(Node target, Type t, string name)
        {
            var property = t.GetProperties(Instance).FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
            if (property != null)
                return new Call { Target = target, Method = property.GetGetMethod(true), Arguments = new List<Node>(), Property = property, Type = property.PropertyType, IsLValue = property.CanWrite };
            var field = t.GetField(name, Instance);
            if (field != null)
                return new FieldValue { Target = target, Field = field, Type = field.FieldType, IsLValue = !field.IsInitOnly };
            var methods = t.GetMethods(Instance).Where(m => m.Name == name).ToList();
            return methods.Count > 0 ? new Callable { Target = target, Methods = methods, Name = name } : null;
        }

        Node CheckApply(Apply a)
        {
            var args = new List<Expr>();
            Expr f = a;
            while (f is Apply ap)
            {
                args.Insert(0, ap.Argument);
                f = ap.Function;
            }
            if (f is Name not && not.Ident == "not" && ResolveName("not") == null)
            {
                var operand = args.Count == 1 ? Concrete(Check(args[0]), a.Text) : null;
                if (operand == null || operand.Type != Core("System.Boolean"))
                    throw CompileError.Of(Diagnostics.NoOverload("operator", "not", args.Count, a.Text));
                return new Operation { Op = "not", Operands = new List<Node> { operand }, Codes = new OpCode[0], Negate = true, Type = operand.Type };
            }
            var callee = CheckAny(f) as Callable;
            if (callee == null)
                throw CompileError.Of(Diagnostics.InvalidExpression(a.Text));
            // A tupled argument list is tried spread over the parameters, then as one tuple.
            var lists = new List<List<Node>>();
            var single = args.Count == 1 ? Unwrap(args[0]) : null;
            if (single is UnitExpr)
                lists.Add(new List<Node>());
            else if (single is TupleExpr tuple)
            {
                lists.Add(tuple.Items.Select(i => Concrete(Check(i), a.Text)).ToList());
                lists.Add(new List<Node> { Check(tuple) });
            }
            else
                lists.Add(args.Select(x => Concrete(Check(x), a.Text)).ToList());
            foreach (var list in lists)
            {
                foreach (var method in callee.Methods)
                {
                    var instance = Applicable(method, list);
                    if (instance != null)
                        return new Call { Target = callee.Target, Method = instance, Arguments = list, Type = instance.ReturnType };
                }
            }
            throw CompileError.Of(Diagnostics.NoOverload("method", callee.Name, lists[0].Count, a.Text));
        }

        static Expr Unwrap(Expr e)
        {
            return e is Paren p ? Unwrap(p.Inner) : e;
        }

        /// <summary>The method, instantiated for the arguments' types when it is generic, if the
        /// arguments fit its parameters.</summary>
        static MethodInfo Applicable(MethodInfo method, List<Node> args)
        {
            var parameters = method.GetParameters();
            if (parameters.Length != args.Count)
                return null;
            if (method.IsGenericMethodDefinition)
            {
                var map = new Dictionary<int, Type>();
                for (int i = 0; i < args.Count; i++)
                    if (!Unify(parameters[i].ParameterType, args[i].Type, map))
                        return null;
                var generic = method.GetGenericArguments();
                if (generic.Any(g => !map.ContainsKey(g.GenericParameterPosition)))
                    return null;
                method = method.MakeGenericMethod(generic.Select(g => map[g.GenericParameterPosition]).ToArray());
                parameters = method.GetParameters();
            }
            for (int i = 0; i < args.Count; i++)
                if (!parameters[i].ParameterType.IsAssignableFrom(args[i].Type))
                    return null;
            return method;
        }

        static bool Unify(Type p, Type a, Dictionary<int, Type> map)
        {
            if (p.IsGenericParameter)
            {
                if (p.DeclaringMethod == null)
                    return true;
                Type bound;
                if (map.TryGetValue(p.GenericParameterPosition, out bound))
                    return bound == a;
                map[p.GenericParameterPosition] = a;
                return true;
            }
            if (p.IsArray)
                return a.IsArray && Unify(p.GetElementType(), a.GetElementType(), map);
            if (p.IsGenericType && p.ContainsGenericParameters)
            {
                if (!a.IsGenericType || a.GetGenericTypeDefinition() != p.GetGenericTypeDefinition())
                    return false;
                var ps = p.GetGenericArguments();
                var arguments = a.GetGenericArguments();
                for (int i = 0; i < ps.Length; i++)
                    if (!Unify(ps[i], arguments[i], map))
                        return false;
            }
            return true;
        }

        Node Negation(Node operand, string text)
        {
            string name = operand.Type.FullName;
            // The unsigned types byte, uint16, uint32, uint64 and unativeint are negated here too,
            // unlike F#, which rejects prefix minus on them because they have no unary negation.
            if (integers.Contains(name) || name == "System.Double" || name == "System.Single")
                return new Operation { Op = "-", Operands = new List<Node> { operand }, Codes = Narrow(new[] { OpCodes.Neg }, name), Type = operand.Type };
            if (name == "System.Decimal")
                return new Call { Method = operand.Type.GetMethod("op_UnaryNegation"), Arguments = new List<Node> { operand }, Type = operand.Type };
            throw CompileError.Of(Diagnostics.NoOverload("operator", "-", 1, text));
        }

        // Arithmetic on the small integer types gives int32 on the stack: back to the type.
        static OpCode[] Narrow(OpCode[] codes, string name)
        {
            switch (name)
            {
                case "System.SByte": return codes.Concat(new[] { OpCodes.Conv_I1 }).ToArray();
                case "System.Byte": return codes.Concat(new[] { OpCodes.Conv_U1 }).ToArray();
                case "System.Int16": return codes.Concat(new[] { OpCodes.Conv_I2 }).ToArray();
                case "System.UInt16": return codes.Concat(new[] { OpCodes.Conv_U2 }).ToArray();
                default: return codes;
            }
        }

        Node CheckBinary(Binary b)
        {
            var l = Concrete(Check(b.Left), b.Text);
            var r = Concrete(Check(b.Right), b.Text);
            var boolean = Core("System.Boolean");
            var operands = new List<Node> { l, r };
            if (b.Op == "&&" || b.Op == "||")
            {
                if (l.Type != boolean || r.Type != boolean)
                    throw CompileError.Of(Diagnostics.NoOverload("operator", b.Op, 2, b.Text));
                return new Operation { Op = b.Op, Operands = operands, Type = boolean };
            }
            if (l.Type != r.Type)
                throw CompileError.Of(Diagnostics.NoOverload("operator", b.Op, 2, b.Text));
            var t = l.Type;
            string name = t.FullName;
            bool unsigned = name.StartsWith("System.U", StringComparison.Ordinal) || name == "System.Byte" || name == "System.Char";
            bool isFloat = name == "System.Double" || name == "System.Single";
            bool primitive = integers.Contains(name) || isFloat || name == "System.Char" || name == "System.Boolean";
            switch (b.Op)
            {
                case "+":
                case "-":
                case "*":
                case "/":
                case "%":
                    if (integers.Contains(name) || isFloat)
                    {
                        var code = b.Op == "+" ? OpCodes.Add : b.Op == "-" ? OpCodes.Sub : b.Op == "*" ? OpCodes.Mul
                            : b.Op == "/" ? (unsigned ? OpCodes.Div_Un : OpCodes.Div) : (unsigned ? OpCodes.Rem_Un : OpCodes.Rem);
                        return new Operation { Op = b.Op, Operands = operands, Codes = Narrow(new[] { code }, name), Type = t };
                    }
                    if (name == "System.Decimal")
                    {
                        var op = b.Op == "+" ? "op_Addition" : b.Op == "-" ? "op_Subtraction" : b.Op == "*" ? "op_Multiply" : b.Op == "/" ? "op_Division" : "op_Modulus";
                        return new Call { Method = t.GetMethod(op, new[] { t, t }), Arguments = operands, Type = t };
                    }
                    if (name == "System.String" && b.Op == "+")
                        return new Call { Method = t.GetMethod("Concat", new[] { t, t }), Arguments = operands, Type = t };
                    throw CompileError.Of(Diagnostics.NoOverload("operator", b.Op, 2, b.Text));
            }
            // Comparisons: `<>`, `<=` and `>=` are the negations of `=`, `>` and `<`; for floats
            // the unordered compare makes them false when a NaN is involved.
            bool negate = b.Op == "<>" || b.Op == "<=" || b.Op == ">=";
            string basic = b.Op == "<>" ? "=" : b.Op == "<=" ? ">" : b.Op == ">=" ? "<" : b.Op;
            bool un = unsigned || isFloat && negate;
            var compare = basic == "=" ? OpCodes.Ceq : basic == "<" ? (un ? OpCodes.Clt_Un : OpCodes.Clt) : (un ? OpCodes.Cgt_Un : OpCodes.Cgt);
            if (primitive)
                return new Operation { Op = b.Op, Operands = operands, Codes = new[] { compare }, Negate = negate, Type = boolean };
            if (name == "System.Decimal")
            {
                var op = basic == "=" ? "op_Equality" : basic == "<" ? "op_LessThan" : "op_GreaterThan";
                return new Compared { Inner = new Call { Method = t.GetMethod(op, new[] { t, t }), Arguments = operands, Type = boolean }, Codes = new OpCode[0], Negate = negate, Type = boolean };
            }
            if (name == "System.String")
            {
                if (basic == "=")
                    return new Compared { Inner = new Call { Method = t.GetMethod("Equals", Static, null, new[] { t, t }, null), Arguments = operands, Type = boolean }, Codes = new OpCode[0], Negate = negate, Type = boolean };
                return new Compared { Inner = new Call { Method = t.GetMethod("CompareOrdinal", new[] { t, t }), Arguments = operands, Type = Core("System.Int32") }, Codes = new[] { compare }, Negate = negate, Type = boolean };
            }
            // Other types compare as F# does, structurally, through FSharp.Core.
            var hashCompare = References.Assemblies().Select(a => a.GetType("Microsoft.FSharp.Core.LanguagePrimitives+HashCompare")).FirstOrDefault(x => x != null);
            var intrinsic = hashCompare?.GetMethod(basic == "=" ? "GenericEqualityIntrinsic" : "GenericComparisonIntrinsic", Static);
            if (intrinsic == null)
                throw CompileError.Of(Diagnostics.NoOverload("operator", b.Op, 2, b.Text));
            var call = new Call { Method = intrinsic.MakeGenericMethod(t), Arguments = operands, Type = basic == "=" ? boolean : Core("System.Int32") };
            return new Compared { Inner = call, Codes = basic == "=" ? new OpCode[0] : new[] { compare }, Negate = negate, Type = boolean };
        }
    }
}
