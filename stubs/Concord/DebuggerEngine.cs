// Stands in for the Visual Studio debugger engine (Concord): the engine's own part. It creates the components the
// manifest names, routes each request to them in the manifest's order, runs compiled queries in this process and
// hands the values to the result provider.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Clr;
using Microsoft.VisualStudio.Debugger.ComponentInterfaces;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;

namespace Microsoft.VisualStudio.Debugger.Engine
{
    /// <summary>
    /// The engine here loads components from the manifest, the debuggee's assemblies, stop frames
    /// and return values inside this process. Each window request goes to the first component
    /// implementing the needed interface, or else to the engine's default, and Answered records
    /// which one took it. Compiled queries are loaded as assemblies into this process and invoked
    /// there.
    /// </summary>
    public sealed class DebuggerEngine
    {
        /// <summary>The F# language, as the components' manifest filters name it.</summary>
        public static readonly DkmLanguage FSharp = new DkmLanguage(new DkmCompilerId(DkmVendorId.Microsoft, new Guid("AB4F38C9-B6E6-43BA-BE3B-58080B2CCCE3")), "F#");

        internal static DebuggerEngine Current;

        private readonly List<(string name, object component)> components = new List<(string, object)>();
        private readonly List<DkmStackWalkFrame> frames = new List<DkmStackWalkFrame>();
        private readonly TextWriter output;

        public DkmProcess Process { get; } = new DkmProcess();
        public DkmClrRuntimeInstance Runtime { get; }

        /// <summary>Who answered the last request: a component's name, with a note when it took the engine's default.</summary>
        public string Answered { get; private set; }

        /// <summary>Reads the manifest and creates each component it names; one not in the build is skipped with a line on output.</summary>
        public DebuggerEngine(string manifestPath, TextWriter output)
        {
            this.output = output;
            Runtime = new DkmClrRuntimeInstance(Process);
            Current = this;
            XDocument manifest = XDocument.Load(manifestPath);
            foreach (XElement component in manifest.Descendants())
            {
                if (component.Name.LocalName != "ManagedComponent") continue;
                string assemblyName = (string)component.Attribute("AssemblyName");
                foreach (XElement cls in component.Elements())
                {
                    if (cls.Name.LocalName != "Class") continue;
                    string className = (string)cls.Attribute("Name");
                    Type type = null;
                    try
                    {
                        type = Assembly.Load(new AssemblyName(assemblyName)).GetType(className, false);
                    }
                    catch (Exception e) when (e is FileNotFoundException || e is FileLoadException || e is BadImageFormatException)
                    {
                    }
                    if (type == null)
                    {
                        output.WriteLine("engine: component " + className + " is not in the build of " + assemblyName + " yet: skipped");
                        continue;
                    }
                    components.Add((type.Name, Activator.CreateInstance(type)));
                }
            }
        }

        public IEnumerable<string> Components
        {
            get { foreach ((string name, object _) in components) yield return name; }
        }

        private T Route<I, T>(Func<I, T> call, Func<T> byDefault)
        {
            foreach ((string name, object component) in components)
                if (component is I i)
                {
                    int before = Defaults.used;
                    T answer = call(i);
                    Answered = Defaults.used == before ? name : name + " (fell back to the engine's default)";
                    return answer;
                }
            Answered = "the engine's default (no component)";
            return byDefault();
        }

        private static T Run<T>(Action<DkmWorkList, DkmCompletionRoutine<T>> start) where T : struct
        {
            T? answer = null;
            DkmWorkList workList = DkmWorkList.Create(null);
            start(workList, r => answer = r);
            workList.Execute();
            if (answer == null) throw new InvalidOperationException("the request did not complete");
            return answer.Value;
        }

        public DkmInspectionContext Context(DkmEvaluationFlags flags = DkmEvaluationFlags.None, uint radix = 10)
            => DkmInspectionContext.Create(new DkmInspectionSession(), Runtime, new DkmThread(), 5000, flags, DkmFuncEvalFlags.None, radix, FSharp, null);

        /// <summary>Loads the debuggee and what it references (dependencies first) as module instances, telling the components of each load.</summary>
        public IReadOnlyList<DkmClrModuleInstance> LoadModules(Assembly debuggee)
        {
            List<Assembly> order = new List<Assembly>();
            AddWithReferences(debuggee, order, new HashSet<string>());
            List<DkmClrModuleInstance> loaded = new List<DkmClrModuleInstance>();
            foreach (Assembly assembly in order)
            {
                if (string.IsNullOrEmpty(assembly.Location)) continue;
                DkmClrModuleInstance module = new DkmClrModuleInstance(Runtime.AppDomain, assembly, ModuleImage.Of(assembly.Location, Process));
                lock (Runtime.modules) Runtime.modules.Add(module);
                loaded.Add(module);
                foreach ((string name, object component) in components)
                    if (component is IDkmModuleInstanceLoadNotification n)
                    {
                        DkmWorkList workList = DkmWorkList.Create(null);
                        n.OnModuleInstanceLoad(module, workList, new DkmEventDescriptorS());
                        workList.Execute();
                    }
            }
            return loaded;
        }

        /// <summary>The facade netstandard is loaded but not followed: the app domain answers what it forwards to by name.</summary>
        private static void AddWithReferences(Assembly assembly, List<Assembly> order, HashSet<string> seen)
        {
            if (!seen.Add(assembly.GetName().Name)) return;
            if (assembly.GetName().Name != "netstandard")
                foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
                {
                    Assembly referenced;
                    try { referenced = Assembly.Load(reference); }
                    catch (FileNotFoundException) { continue; }
                    AddWithReferences(referenced, order, seen);
                }
            order.Add(assembly);
        }

        /// <summary>Stops in a debuggee method at its first instruction. For an instance method, arguments start with the instance.</summary>
        public DkmStackWalkFrame Stop(MethodBase method, object[] arguments)
        {
            DkmClrModuleInstance module = null;
            foreach (DkmModuleInstance m in Runtime.GetModuleInstances())
                if (m is DkmClrModuleInstance clr && clr.assembly == method.Module.Assembly) module = clr;
            if (module == null) throw new InvalidOperationException(method.Module.Assembly.GetName().Name + " is not loaded");
            IList<LocalVariableInfo> slots = method.GetMethodBody()?.LocalVariables ?? new LocalVariableInfo[0];
            object[] locals = new object[slots.Count];
            for (int i = 0; i < locals.Length; i++)
            {
                Type t = slots[i].LocalType;
                locals[i] = t.IsValueType && !t.IsByRefLike && !t.ContainsGenericParameters ? Activator.CreateInstance(t) : null;
            }
            // A new stop has no return values until Returned reports the calls stepped over.
            lock (Runtime.aliases) Runtime.aliases.RemoveAll(a => a.alias.Kind == DkmClrAliasKind.ReturnValue);
            DkmClrInstructionAddress address = new DkmClrInstructionAddress(Runtime, module, new DkmClrMethodId(method.MetadataToken, 1U));
            DkmStackWalkFrame frame = new DkmStackWalkFrame(address, method, arguments, locals);
            frames.Add(frame);
            return frame;
        }

        /// <summary>
        /// A call that returned just before the stop, as stepping over it leaves it: the value becomes
        /// $ReturnValueN, shown as "Type.Method returned", and $ReturnValue is the latest one.
        /// </summary>
        public void Returned(MethodInfo method, object value)
        {
            string name = method.DeclaringType.FullName + "." + method.Name + " returned";
            string type = method.ReturnType.AssemblyQualifiedName;
            lock (Runtime.aliases)
            {
                Runtime.aliases.RemoveAll(a => a.alias.FullName == "$ReturnValue");
                int n = Runtime.aliases.FindAll(a => a.alias.Kind == DkmClrAliasKind.ReturnValue).Count + 1;
                Runtime.aliases.Add((new DkmClrAlias(Runtime, name, "$ReturnValue" + n.ToString(System.Globalization.CultureInfo.InvariantCulture), DkmClrAliasKind.ReturnValue, type, null), value));
                Runtime.aliases.Add((new DkmClrAlias(Runtime, name, "$ReturnValue", DkmClrAliasKind.ReturnValue, type, null), value));
            }
        }

        internal DkmStackWalkFrame FrameAt(DkmClrInstructionAddress address)
        {
            for (int i = frames.Count - 1; i >= 0; i--)
                if (frames[i].InstructionAddress == address) return frames[i];
            throw new InvalidOperationException("no frame at that address");
        }

        // The windows

        public string GetMethodName(DkmStackWalkFrame frame, DkmVariableInfoFlags flags)
        {
            DkmLanguageInstructionAddress address = DkmLanguageInstructionAddress.Create(FSharp, frame.InstructionAddress);
            return Route<IDkmLanguageInstructionDecoder, string>(d => d.GetMethodName(address, flags), () => address.GetMethodName(flags));
        }

        public string GetFrameName(DkmStackWalkFrame frame, DkmVariableInfoFlags flags)
        {
            DkmInspectionContext context = Context();
            return Route<IDkmLanguageFrameDecoder, DkmGetFrameNameAsyncResult>(
                d => Run<DkmGetFrameNameAsyncResult>((w, k) => d.GetFrameName(context, w, frame, flags, k)),
                () => Run<DkmGetFrameNameAsyncResult>((w, k) => context.GetFrameName(w, frame, flags, k))).FrameName;
        }

        public string GetFrameReturnType(DkmStackWalkFrame frame)
        {
            DkmInspectionContext context = Context();
            return Route<IDkmLanguageFrameDecoder, DkmGetFrameReturnTypeAsyncResult>(
                d => Run<DkmGetFrameReturnTypeAsyncResult>((w, k) => d.GetFrameReturnType(context, w, frame, k)),
                () => Run<DkmGetFrameReturnTypeAsyncResult>((w, k) => context.GetFrameReturnType(w, frame, k))).ReturnType;
        }

        /// <summary>A value's row, through the result providers.</summary>
        internal DkmEvaluationResult ResultOf(DkmClrValue value, Type declaredType, DkmClrCustomTypeInfo customTypeInfo, DkmInspectionContext context, ReadOnlyCollection<string> formatSpecifiers, string name, string fullName)
        {
            DkmClrType declared = declaredType == null || declaredType == typeof(void) ? null : DkmClrType.Of(Runtime.AppDomain, declaredType);
            return Route<IDkmClrResultProvider, DkmEvaluationAsyncResult>(
                p => Run<DkmEvaluationAsyncResult>((w, k) => p.GetResult(value, w, declared, customTypeInfo, context, formatSpecifiers, name, fullName, k)),
                () => Run<DkmEvaluationAsyncResult>((w, k) => value.GetResult(w, declared, customTypeInfo, context, formatSpecifiers, name, fullName, k))).Result;
        }

        /// <summary>All children of a row: the first page from GetChildren, the rest from GetItems.</summary>
        public DkmEvaluationResult[] GetChildren(DkmEvaluationResult result, int initialRequestSize = 10)
        {
            DkmInspectionContext context = result.InspectionContext ?? Context();
            DkmGetChildrenAsyncResult children = Route<IDkmClrResultProvider, DkmGetChildrenAsyncResult>(
                p => Run<DkmGetChildrenAsyncResult>((w, k) => p.GetChildren(result, w, initialRequestSize, context, k)),
                () => Run<DkmGetChildrenAsyncResult>((w, k) => result.GetChildren(w, initialRequestSize, context, k)));
            string answered = Answered;
            List<DkmEvaluationResult> all = new List<DkmEvaluationResult>(children.InitialChildren ?? new DkmEvaluationResult[0]);
            if (children.EnumContext != null && children.EnumContext.Count > all.Count)
            {
                DkmEvaluationResultEnumContext enumContext = children.EnumContext;
                int start = all.Count;
                DkmEvaluationEnumAsyncResult items = Route<IDkmClrResultProvider, DkmEvaluationEnumAsyncResult>(
                    p => Run<DkmEvaluationEnumAsyncResult>((w, k) => p.GetItems(enumContext, w, start, enumContext.Count - start, k)),
                    () => Run<DkmEvaluationEnumAsyncResult>((w, k) => enumContext.GetItems(w, start, enumContext.Count - start, k)));
                all.AddRange(items.Items ?? new DkmEvaluationResult[0]);
            }
            Answered = answered;
            return all.ToArray();
        }

        public string GetUnderlyingString(DkmEvaluationResult result)
            => Route<IDkmClrResultProvider, string>(p => p.GetUnderlyingString(result), () => result.GetUnderlyingString());

        /// <summary>The Locals window: the compiler's locals query, each row run and shown through the result providers.</summary>
        public DkmEvaluationResult[] GetLocals(DkmStackWalkFrame frame)
        {
            DkmInspectionContext context = Context();
            DkmClrInstructionAddress address = (DkmClrInstructionAddress)frame.InstructionAddress;
            DkmCompiledClrLocalsQuery query = Route<IDkmClrExpressionCompiler, DkmCompiledClrLocalsQuery>(
                c => c.GetClrLocalVariableQuery(context, address, false),
                () => context.GetClrLocalVariableQuery(address, false));
            string answered = Answered;
            List<DkmEvaluationResult> rows = new List<DkmEvaluationResult>();
            foreach (DkmClrLocalVariableInfo local in query?.LocalInfo ?? new ReadOnlyCollection<DkmClrLocalVariableInfo>(new DkmClrLocalVariableInfo[0]))
            {
                (DkmClrValue value, Type declared) = RunQuery(frame, context, query.Binary, query.TypeName, local.MethodName);
                rows.Add(ResultOf(value, declared, local.CustomTypeInfo, context, null, local.LocalDisplayName, local.LocalName));
            }
            Answered = answered + (rows.Count > 0 ? "; rows: " + Answered : "");
            return rows.ToArray();
        }

        /// <summary>The Watch and Immediate windows: compile the text in the frame, run it, show the value.</summary>
        public DkmEvaluationResult Evaluate(DkmStackWalkFrame frame, string text)
        {
            DkmInspectionContext context = Context();
            DkmClrInstructionAddress address = (DkmClrInstructionAddress)frame.InstructionAddress;
            DkmLanguageExpression expression = DkmLanguageExpression.Create(FSharp, DkmEvaluationFlags.None, text, null);
            string error = null;
            DkmCompiledClrInspectionQuery query = Route<IDkmClrExpressionCompiler, DkmCompiledClrInspectionQuery>(
                c => { c.CompileExpression(expression, address, context, out error, out DkmCompiledClrInspectionQuery q); return q; },
                () => { expression.CompileExpression(address, context, out error, out DkmCompiledClrInspectionQuery q); return q; });
            string compiledBy = Answered;
            if (error != null || query == null)
                return DkmFailedEvaluationResult.Create(context, frame, text, text, error ?? "no query", DkmEvaluationResultFlags.None, null);
            (DkmClrValue value, Type declared) = RunQuery(frame, context, query.Binary, query.TypeName, query.MethodName);
            DkmEvaluationResult result = ResultOf(value, declared, query.CustomTypeInfo, context, query.FormatSpecifiers, text, text);
            Answered = "compiled by " + compiledBy + "; shown by " + Answered;
            return result;
        }

        /// <summary>An assignment: compile "target &lt;- value" for the target's row and run it; gives the error text or null.</summary>
        public string Assign(DkmStackWalkFrame frame, DkmEvaluationResult lValue, string valueText)
        {
            DkmClrInstructionAddress address = (DkmClrInstructionAddress)frame.InstructionAddress;
            DkmLanguageExpression expression = DkmLanguageExpression.Create(FSharp, DkmEvaluationFlags.None, valueText, null);
            string error = null;
            DkmCompiledClrInspectionQuery query = Route<IDkmClrExpressionCompiler, DkmCompiledClrInspectionQuery>(
                c => { c.CompileAssignment(expression, address, lValue, out error, out DkmCompiledClrInspectionQuery q); return q; },
                () => { expression.CompileAssignment(address, lValue, out error, out DkmCompiledClrInspectionQuery q); return q; });
            if (error != null || query == null) return error ?? "no query";
            (DkmClrValue value, Type _) = RunQuery(frame, Context(), query.Binary, query.TypeName, query.MethodName);
            // The outcome is read back from the value: an error value's host text becomes the
            // error message, and success gives null.
            return value.ValueFlags.HasFlag(DkmClrValueFlags.Error) ? (string)value.value : null;
        }

        private readonly Dictionary<ReadOnlyCollection<byte>, Assembly> loadedQueries = new Dictionary<ReadOnlyCollection<byte>, Assembly>();

        /// <summary>
        /// Runs typeName.methodName of a query's Binary, loaded into this process, with the frame's arguments (the
        /// instance first for an instance method); the arguments array is passed as it is, so by-reference parameters
        /// write back into the frame. A query with no Binary is the engine's own locals query.
        /// </summary>
        private (DkmClrValue, Type) RunQuery(DkmStackWalkFrame frame, DkmInspectionContext context, ReadOnlyCollection<byte> binary, string typeName, string methodName)
        {
            if (binary == null || binary.Count == 0)
            {
                int index = int.Parse(methodName.Substring(5), System.Globalization.CultureInfo.InvariantCulture);
                bool argument = methodName.StartsWith("<>arg", StringComparison.Ordinal);
                Type declared = argument
                    ? (!frame.method.IsStatic && index == 0 ? frame.method.DeclaringType : frame.method.GetParameters()[index - (frame.method.IsStatic ? 0 : 1)].ParameterType)
                    : frame.method.GetMethodBody().LocalVariables[index].LocalType;
                return (DkmClrValue.Of(argument ? frame.arguments[index] : frame.locals[index], declared, frame, context), declared);
            }
            if (!loadedQueries.TryGetValue(binary, out Assembly assembly))
            {
                byte[] bytes = new byte[binary.Count];
                binary.CopyTo(bytes, 0);
                assembly = Assembly.Load(bytes);
                loadedQueries[binary] = assembly;
            }
            MethodInfo method = assembly.GetType(typeName, true).GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            // A query compiled in a generic frame is generic in the frame's type parameters: it runs at the frame's instantiation.
            if (method.IsGenericMethodDefinition)
                method = method.MakeGenericMethod(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(frame.method.DeclaringType.IsGenericType ? frame.method.DeclaringType.GetGenericArguments() : Type.EmptyTypes, frame.method.IsGenericMethod ? frame.method.GetGenericArguments() : Type.EmptyTypes)));
            int count = method.GetParameters().Length;
            object[] arguments = frame.arguments;
            if (count != arguments.Length)
            {
                arguments = new object[count];
                Array.Copy(frame.arguments, arguments, Math.Min(count, frame.arguments.Length));
            }
            DkmClrRuntimeInstance saved = IntrinsicMethods.current;
            IntrinsicMethods.current = Runtime;
            try
            {
                // The query runs in this process by reflection, while the real engine evaluates
                // compiled queries in the debuggee process.
                object value = method.Invoke(null, arguments);
                if (arguments != frame.arguments) Array.Copy(arguments, frame.arguments, Math.Min(count, frame.arguments.Length));
                return (DkmClrValue.Of(value, method.ReturnType == typeof(void) ? typeof(object) : method.ReturnType, frame, context), method.ReturnType);
            }
            catch (TargetInvocationException e)
            {
                return (DkmClrValue.Error(e.InnerException.GetType().FullName + ": " + e.InnerException.Message, frame, context), typeof(object));
            }
            finally
            {
                IntrinsicMethods.current = saved;
            }
        }
    }
}
