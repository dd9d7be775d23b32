// Stands in for the Visual Studio debugger engine (Concord): its plain "next implementation" answers
// (C#-style names, ToString() and public members for values), used where no component answers or a component falls back.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Reflection;
using System.Reflection.Metadata;
using System.Text;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Clr;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;

namespace Microsoft.VisualStudio.Debugger.Engine
{
    internal static class Defaults
    {
        /// <summary>How many times a default answer was given; the engine reads it to say who answered.</summary>
        internal static int used;

        internal static void Used() => System.Threading.Interlocked.Increment(ref used);

        internal static void Attach(DkmDataContainer container, DkmDataItem item) => container.Attach(item);

        private static readonly Dictionary<Type, string> keywords = new Dictionary<Type, string>
        {
            { typeof(void), "void" }, { typeof(object), "object" }, { typeof(string), "string" }, { typeof(bool), "bool" },
            { typeof(char), "char" }, { typeof(sbyte), "sbyte" }, { typeof(byte), "byte" }, { typeof(short), "short" },
            { typeof(ushort), "ushort" }, { typeof(int), "int" }, { typeof(uint), "uint" }, { typeof(long), "long" },
            { typeof(ulong), "ulong" }, { typeof(float), "float" }, { typeof(double), "double" }, { typeof(decimal), "decimal" },
        };

        /// <summary>A C#-style type name: keywords, Outer.Inner, List&lt;int&gt;, int[,].</summary>
        internal static string TypeName(Type t, bool withNamespace)
        {
            if (keywords.TryGetValue(t, out string keyword)) return keyword;
            if (t.IsArray) return TypeName(t.GetElementType(), withNamespace) + "[" + new string(',', t.GetArrayRank() - 1) + "]";
            if (t.IsByRef) return "ref " + TypeName(t.GetElementType(), withNamespace);
            if (t.IsGenericParameter) return t.Name;
            string name = t.Name;
            int tick = name.IndexOf('`');
            if (tick >= 0) name = name.Substring(0, tick);
            if (t.IsGenericType && !t.IsGenericTypeDefinition)
            {
                Type[] args = t.GetGenericArguments();
                Type[] outer = t.DeclaringType != null && t.DeclaringType.IsGenericTypeDefinition ? t.DeclaringType.GetGenericArguments() : Type.EmptyTypes;
                List<string> own = new List<string>();
                for (int i = outer.Length; i < args.Length; i++) own.Add(TypeName(args[i], withNamespace));
                if (own.Count > 0) name += "<" + string.Join(", ", own) + ">";
            }
            if (t.DeclaringType != null) return TypeName(t.DeclaringType, withNamespace) + "." + name;
            return withNamespace && !string.IsNullOrEmpty(t.Namespace) ? t.Namespace + "." + name : name;
        }

        private static string Signature(MethodBase method, object[] arguments, DkmVariableInfoFlags flags, DkmInspectionContext context)
        {
            StringBuilder text = new StringBuilder(TypeName(method.DeclaringType, true)).Append('.').Append(method.Name).Append('(');
            ParameterInfo[] parameters = method.GetParameters();
            int first = method.IsStatic ? 0 : 1;
            for (int i = 0; i < parameters.Length; i++)
            {
                if (i > 0) text.Append(", ");
                List<string> parts = new List<string>();
                if (flags.HasFlag(DkmVariableInfoFlags.Types)) parts.Add(TypeName(parameters[i].ParameterType, false));
                if (flags.HasFlag(DkmVariableInfoFlags.Names)) parts.Add(parameters[i].Name);
                text.Append(string.Join(" ", parts));
                if (flags.HasFlag(DkmVariableInfoFlags.Values) && arguments != null)
                    text.Append(parts.Count > 0 ? " = " : "").Append(ValueText(arguments[first + i], context == null ? 10U : context.Radix, false));
            }
            return text.Append(')').ToString();
        }

        internal static string FrameName(DkmStackWalkFrame frame, DkmVariableInfoFlags flags)
        {
            Used();
            return Signature(frame.method, frame.arguments, flags, null);
        }

        internal static string FrameReturnType(DkmStackWalkFrame frame)
        {
            Used();
            return frame.method is MethodInfo m ? TypeName(m.ReturnType, true) : "void";
        }

        internal static string MethodName(DkmClrInstructionAddress address, DkmVariableInfoFlags flags)
        {
            Used();
            MethodBase method = address.ModuleInstance.assembly.ManifestModule.ResolveMethod(address.MethodId.Token);
            return Signature(method, null, flags & ~DkmVariableInfoFlags.Values, null);
        }

        internal static DkmEvaluationResult[] FrameArguments(DkmInspectionContext context, DkmStackWalkFrame frame)
        {
            Used();
            ParameterInfo[] parameters = frame.method.GetParameters();
            int first = frame.method.IsStatic ? 0 : 1;
            DkmEvaluationResult[] results = new DkmEvaluationResult[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                DkmClrValue value = DkmClrValue.Of(frame.arguments[first + i], parameters[i].ParameterType, frame, context);
                results[i] = DebuggerEngine.Current.ResultOf(value, parameters[i].ParameterType, null, context, null, parameters[i].Name, parameters[i].Name);
            }
            return results;
        }

        /// <summary>Names of the method's locals, by slot, from the module's portable PDB.</summary>
        internal static unsafe string[] LocalNames(DkmClrModuleInstance module, MethodBase method, int count)
        {
            string[] names = new string[count];
            IntPtr pdb = module.GetSymbolsBytesPtr(out uint size);
            if (pdb == IntPtr.Zero) return names;
            MetadataReader reader = new MetadataReader((byte*)pdb, (int)size);
            MethodDefinitionHandle handle = (MethodDefinitionHandle)System.Reflection.Metadata.Ecma335.MetadataTokens.EntityHandle(method.MetadataToken);
            foreach (LocalScopeHandle scope in reader.GetLocalScopes(handle))
                foreach (LocalVariableHandle l in reader.GetLocalScope(scope).GetLocalVariables())
                {
                    LocalVariable local = reader.GetLocalVariable(l);
                    if (local.Index < count && names[local.Index] == null && local.Attributes != LocalVariableAttributes.DebuggerHidden)
                        names[local.Index] = reader.GetString(local.Name);
                }
            return names;
        }

        /// <summary>The locals query of the next implementation: no IL, rows that name an argument ("&lt;>argN") or a local ("&lt;>locN") that the engine reads itself.</summary>
        internal static DkmCompiledClrLocalsQuery LocalsQuery(DkmInspectionContext context, DkmClrInstructionAddress address, bool argumentsOnly)
        {
            Used();
            DkmStackWalkFrame frame = DebuggerEngine.Current.FrameAt(address);
            List<DkmClrLocalVariableInfo> rows = new List<DkmClrLocalVariableInfo>();
            int first = frame.method.IsStatic ? 0 : 1;
            if (first == 1) rows.Add(DkmClrLocalVariableInfo.Create("this", "this", "<>arg0", DkmClrCompilationResultFlags.None, DkmEvaluationResultCategory.Data, null));
            ParameterInfo[] parameters = frame.method.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
                rows.Add(DkmClrLocalVariableInfo.Create(parameters[i].Name, parameters[i].Name, "<>arg" + (first + i).ToString(CultureInfo.InvariantCulture), DkmClrCompilationResultFlags.None, DkmEvaluationResultCategory.Data, null));
            if (!argumentsOnly)
            {
                string[] names = LocalNames(address.ModuleInstance, frame.method, frame.locals.Length);
                for (int i = 0; i < names.Length; i++)
                    if (names[i] != null)
                        rows.Add(DkmClrLocalVariableInfo.Create(names[i], names[i], "<>loc" + i.ToString(CultureInfo.InvariantCulture), DkmClrCompilationResultFlags.None, DkmEvaluationResultCategory.Data, null));
            }
            return DkmCompiledClrLocalsQuery.Create(address.RuntimeInstance, null, context.Language == null ? default(DkmCompilerId) : context.Language.Id, new ReadOnlyCollection<byte>(new byte[0]), "<>x", new ReadOnlyCollection<DkmClrLocalVariableInfo>(rows));
        }

        internal static string ValueText(object value, uint radix, bool noQuotes)
        {
            switch (value)
            {
                case null: return "null";
                // In this stub a string escapes only backslashes and double quotes, so a newline
                // or tab inside it shows as a raw character. The Visual Studio C# formatter shows
                // such characters as escapes like \n and \t.
                case string s: return noQuotes ? s : "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
                case char c: return noQuotes ? c.ToString() : "'" + c + "'";
                case bool b: return b ? "true" : "false";
                case Enum e: return e.ToString();
                case IFormattable f:
                    if (radix == 16 && value.GetType().IsPrimitive && !(value is float) && !(value is double))
                        return "0x" + f.ToString("x" + (System.Runtime.InteropServices.Marshal.SizeOf(value.GetType()) * 2).ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                    return f.ToString(null, CultureInfo.InvariantCulture);
                default:
                    string text = System.Text.RegularExpressions.Regex.Replace(value.ToString(), @"\s*\n\s*", " ");
                    return text == value.GetType().FullName ? "{" + TypeName(value.GetType(), true) + "}" : text.StartsWith("{", StringComparison.Ordinal) ? text : "{" + text + "}";
            }
        }

        internal static string ValueString(DkmClrValue value, DkmInspectionContext context)
        {
            Used();
            if (value.ValueFlags.HasFlag(DkmClrValueFlags.Error)) return (string)value.value;
            return ValueText(value.value, context == null ? 10U : context.Radix, context != null && context.EvaluationFlags.HasFlag(DkmEvaluationFlags.NoQuotes));
        }

        private static bool HasChildren(object value)
        {
            if (value == null || value is string || value is Enum || value is decimal || value.GetType().IsPrimitive) return false;
            if (value is Array array) return array.Length > 0;
            return Members(value.GetType()).Count > 0;
        }

        /// <summary>
        /// Only public instance fields, and readable properties without index parameters, become
        /// children in this stub. The Visual Studio C# results also list static and non-public
        /// members, each under its own group row.
        /// </summary>
        private static List<System.Reflection.MemberInfo> Members(Type type)
        {
            List<System.Reflection.MemberInfo> members = new List<System.Reflection.MemberInfo>();
            foreach (System.Reflection.FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance)) members.Add(f);
            foreach (System.Reflection.PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.GetIndexParameters().Length == 0 && p.GetMethod != null) members.Add(p);
            return members;
        }

        /// <summary>The next implementation's row: the value's text and its C# type name; expandable when it has public members.</summary>
        internal static DkmEvaluationResult Result(DkmClrValue value, DkmInspectionContext context, string name, string fullName)
        {
            Used();
            if (value.ValueFlags.HasFlag(DkmClrValueFlags.Error))
                return DkmFailedEvaluationResult.Create(context, value.StackFrame, name, fullName, (string)value.value, DkmEvaluationResultFlags.None, null);
            Type type = value.Type.GetLmrType().SystemType;
            DkmEvaluationResultFlags flags = (HasChildren(value.value) ? DkmEvaluationResultFlags.Expandable : DkmEvaluationResultFlags.None)
                | (keywords.ContainsKey(type) ? DkmEvaluationResultFlags.IsBuiltInType : DkmEvaluationResultFlags.None);
            string text = ValueString(value, context);
            DkmSuccessEvaluationResult result = DkmSuccessEvaluationResult.Create(context, value.StackFrame, name, fullName, flags, text, text, TypeName(type, true), DkmEvaluationResultCategory.Data, DkmEvaluationResultAccessType.None, DkmEvaluationResultStorageType.None, DkmEvaluationResultTypeModifierFlags.None, null, null, null, null);
            result.clrValue = value;
            return result;
        }

        internal static DkmGetChildrenAsyncResult Children(DkmEvaluationResult parent, int initialRequestSize, DkmInspectionContext context)
        {
            Used();
            DkmClrValue value = (parent as DkmSuccessEvaluationResult)?.clrValue;
            List<DkmEvaluationResult> rows = new List<DkmEvaluationResult>();
            if (value != null && HasChildren(value.value))
            {
                if (value.value is Array array)
                {
                    // Because of the Rank == 1 test, an array of two or more dimensions gives no
                    // child rows in this stub, although HasChildren marks it expandable. Visual
                    // Studio lists the elements of such an array as [0, 0], [0, 1] and so on.
                    for (int i = 0; i < array.Length && array.Rank == 1; i++)
                    {
                        string index = "[" + i.ToString(CultureInfo.InvariantCulture) + "]";
                        rows.Add(Result(value.GetArrayElement(new[] { i }, context), context, index, parent.FullName + index));
                    }
                }
                else
                    foreach (System.Reflection.MemberInfo member in Members(value.value.GetType()))
                        rows.Add(Result(value.GetMemberValue(member.Name, 4, null, context), context, member.Name, parent.FullName + "." + member.Name));
            }
            DkmEvaluationResult[] all = rows.ToArray();
            DkmEvaluationResultEnumContext enumContext = DkmEvaluationResultEnumContext.Create(all.Length, parent.StackFrame, context, null);
            enumContext.rows = all;
            DkmEvaluationResult[] initial = new DkmEvaluationResult[Math.Min(initialRequestSize, all.Length)];
            Array.Copy(all, initial, initial.Length);
            return new DkmGetChildrenAsyncResult(initial, enumContext);
        }

        internal static DkmEvaluationResult[] Items(DkmEvaluationResultEnumContext enumContext, int startIndex, int count)
        {
            Used();
            DkmEvaluationResult[] rows = enumContext.rows ?? new DkmEvaluationResult[0];
            int start = Math.Min(startIndex, rows.Length);
            DkmEvaluationResult[] items = new DkmEvaluationResult[Math.Min(count, rows.Length - start)];
            Array.Copy(rows, start, items, 0, items.Length);
            return items;
        }

        internal static string UnderlyingString(DkmEvaluationResult result)
        {
            Used();
            DkmSuccessEvaluationResult success = result as DkmSuccessEvaluationResult;
            if (success?.clrValue != null && success.clrValue.value is string s) return s;
            return success?.Value;
        }
    }
}
