// The start: loads example/Debuggee into this process, lets the debugger engine stand-in create the components
// that the manifest names, stops in a debuggee function and prints what the debugger's windows would show.
//   dotnet run --project example/Host -- <function> [argument ...] [--returned <function> [argument ...] ...] [--eval <expression> ...] [--assign <target> <value>] [--setting enabled=false]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Engine;
using Microsoft.VisualStudio.Debugger.Evaluation;

namespace Host
{
    /// <summary>
    /// Drives one simulated debugging session from the command line. It reads the options,
    /// optionally starts the package with the enabled setting, builds the debugger engine from the
    /// manifest and loads the debuggee. It then stops in the chosen function and prints the
    /// call-stack names, locals, watch results and an optional assignment, in that order. Last, it
    /// flips the setting.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The one setting that the package is started with and later flipped; --setting gives only
        /// its starting value.
        /// </summary>
        private const string EnabledSetting = "debugging.fsharpExpressionEvaluator.enabled";

        private const string Usage = "usage: Host <function> [argument ...] [--returned <function> [argument ...] ...] [--eval <expression> ...] [--assign <target> <value>] [--setting enabled=false]";

        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            string function = args[0];
            List<string> arguments = new List<string>();
            List<string> evals = new List<string>();
            // Calls that returned just before the stop, as stepping over them leaves them.
            List<List<string>> returned = new List<List<string>>();
            (string target, string value)? assign = null;
            bool? setting = null;
            try
            {
                // Options may appear in any order after the function name. A bare word goes to the
                // latest --returned call, or to the stopped function while no --returned has
                // appeared yet. For example, in f 1 --returned g 2 --eval x 3, f gets 1 and g gets
                // 2 and 3.
                for (int i = 1; i < args.Length; i++)
                {
                    // An option missing its value reads past the end of args and throws
                    // IndexOutOfRangeException. For --setting, the first eight characters are
                    // dropped without being looked at, so enabled=false leaves false for
                    // bool.Parse, and a shorter text throws ArgumentOutOfRangeException. The
                    // filter below turns all of these into the usage text with exit code 2.
                    if (args[i] == "--eval") evals.Add(args[++i]);
                    else if (args[i] == "--assign") { assign = (args[i + 1], args[i + 2]); i += 2; }
                    else if (args[i] == "--setting") setting = bool.Parse(args[++i].Substring("enabled=".Length));
                    else if (args[i] == "--returned") returned.Add(new List<string> { args[++i] });
                    else (returned.Count > 0 ? returned[returned.Count - 1] : arguments).Add(args[i]);
                }
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is ArgumentException || e is FormatException)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            // Sets FSHARP_EE_LOG only when it is unset, so a path the caller chose is kept;
            // otherwise it points at fsharp-ee-host.log in the temp folder.
            if (Environment.GetEnvironmentVariable("FSHARP_EE_LOG") == null)
                Environment.SetEnvironmentVariable("FSHARP_EE_LOG", Path.Combine(Path.GetTempPath(), "fsharp-ee-host.log"));

            SettingsStandIn settings = null;
            // Start returns null when the package cannot be initialised, and a null settings skips
            // the final flip.
            if (setting != null) settings = Package.Start(EnabledSetting, setting.Value);

            DebuggerEngine engine = new DebuggerEngine(Path.Combine(AppContext.BaseDirectory, "FSharp.ExpressionEvaluator.vsdconfigxml"), Console.Out);
            Console.WriteLine("engine: components created from the manifest: " + (engine.Components.Any() ? string.Join(", ", engine.Components) : "none"));
            Assembly debuggee = Assembly.Load("Debuggee");
            var modules = engine.LoadModules(debuggee);
            Console.WriteLine("engine: module loads notified: " + string.Join(", ", modules.Select(m => m.Name)));

            MethodInfo method;
            object[] values;
            List<(MethodInfo, object[])> calls = new List<(MethodInfo, object[])>();
            try
            {
                // Every name and literal is resolved before the stop and before any --returned
                // call runs, so a bad one ends the run with exit code 2 at this point.
                method = FindFunction(debuggee, function);
                values = Arguments(debuggee, ref method, arguments);
                foreach (List<string> call in returned)
                {
                    MethodInfo called = FindFunction(debuggee, call[0]);
                    object[] callValues = Arguments(debuggee, ref called, call.GetRange(1, call.Count - 1));
                    calls.Add((called, callValues));
                }
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is OverflowException)
            {
                Console.Error.WriteLine("Host: " + e.Message);
                return 2;
            }
            // The frame is taken before the --returned calls run. Each call is then really
            // invoked, in command-line order, and its result is passed to the engine.
            DkmStackWalkFrame frame = engine.Stop(method, values);
            foreach ((MethodInfo called, object[] callValues) in calls)
                engine.Returned(called, called.Invoke(null, callValues));

            Console.WriteLine();
            Console.WriteLine("Call Stack");
            // Answered is read right after each engine call, so each bracket shows what that call
            // left in it.
            string name = engine.GetFrameName(frame, DkmVariableInfoFlags.Names | DkmVariableInfoFlags.Types | DkmVariableInfoFlags.Values);
            Console.WriteLine("  frame name:   " + name + "    [" + engine.Answered + "]");
            string returnType = engine.GetFrameReturnType(frame);
            Console.WriteLine("  return type:  " + returnType + "    [" + engine.Answered + "]");
            string methodName = engine.GetMethodName(frame, DkmVariableInfoFlags.Names | DkmVariableInfoFlags.Types);
            Console.WriteLine("  method name:  " + methodName + "    [" + engine.Answered + "]");

            Console.WriteLine();
            DkmEvaluationResult[] locals = engine.GetLocals(frame);
            Console.WriteLine("Locals    [" + engine.Answered + "]");
            foreach (DkmEvaluationResult local in locals) Print(engine, local, "  ", 1);

            foreach (string text in evals)
            {
                Console.WriteLine();
                DkmEvaluationResult result = engine.Evaluate(frame, text);
                Console.WriteLine("Watch: " + text + "    [" + engine.Answered + "]");
                Print(engine, result, "  ", 1);
                // Only a successful result whose type text is exactly string is also sent through
                // the visualizer query.
                if (result is DkmSuccessEvaluationResult s && s.Type == "string")
                {
                    string underlying = engine.GetUnderlyingString(result);
                    Console.WriteLine("  underlying string (visualizer): " + underlying + "    [" + engine.Answered + "]");
                }
            }

            if (assign != null)
            {
                Console.WriteLine();
                Console.WriteLine("Assign: " + assign.Value.target + " <- " + assign.Value.value);
                // The target is evaluated first because Assign takes the existing result. A null
                // return from Assign is printed as assigned and any other value as the error; the
                // target is then evaluated again to show the outcome.
                DkmEvaluationResult before = engine.Evaluate(frame, assign.Value.target);
                Print(engine, before, "  before: ", 0);
                string error = engine.Assign(frame, before, assign.Value.value);
                Console.WriteLine("  " + (error ?? "assigned") + "    [" + engine.Answered + "]");
                Print(engine, engine.Evaluate(frame, assign.Value.target), "  after:  ", 0);
            }

            // setting.Value is safe to read here because settings is non-null only when --setting
            // was given; the flip goes to the opposite of the starting value.
            if (settings != null) Package.Flip(settings, EnabledSetting, !setting.Value);
            return 0;
        }

        /// <summary>A function of the debuggee, or of FSharp.Core by its compiled name (ListModule.Length).</summary>
        private static MethodInfo FindFunction(Assembly debuggee, string function)
        {
            // The debuggee's exported types are searched before FSharp.Core's, which are found
            // through the Unit type, and only public static methods declared on each type count.
            // The first match by plain name or by Type.Method wins, so among overloads the one
            // reflection lists first is taken.
            foreach (Type type in debuggee.GetExportedTypes().Concat(typeof(Microsoft.FSharp.Core.Unit).Assembly.GetExportedTypes()))
                foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                    if (m.Name == function || type.Name + "." + m.Name == function) return m;
            throw new ArgumentException("the debuggee has no function " + function);
        }

        /// <summary>A literal for a primitive or string parameter, else the name of a module-level value.</summary>
        private static object[] Arguments(Assembly debuggee, ref MethodInfo method, List<string> texts)
        {
            ParameterInfo[] parameters = method.GetParameters();
            // Every parameter needs exactly one text.
            if (texts.Count != parameters.Length)
                throw new ArgumentException(method.Name + " takes " + parameters.Length + " argument(s): " + string.Join(", ", parameters.Select(p => p.Name)));
            object[] values = new object[parameters.Length];
            Dictionary<Type, Type> inferred = new Dictionary<Type, Type>();
            for (int i = 0; i < values.Length; i++)
            {
                // declared starts as the parameter type, so a literal teaches inference nothing; a
                // module value replaces it with the type of its property.
                Type t = parameters[i].ParameterType, declared = t;
                // Literals parse with the invariant culture, so 2.5 is read with a dot on any
                // machine. A bare generic parameter type is never primitive, so its text must name
                // a module value.
                values[i] = t == typeof(string) || t.IsPrimitive || t == typeof(decimal)
                    ? Convert.ChangeType(texts[i], t, CultureInfo.InvariantCulture)
                    : ModuleValue(debuggee, texts[i], out declared);
                Infer(t, declared, inferred);
            }
            if (method.IsGenericMethodDefinition)
                method = method.MakeGenericMethod(method.GetGenericArguments().Select(g => inferred.TryGetValue(g, out Type a) ? a : typeof(object)).ToArray());
            parameters = method.GetParameters();
            // Checks each value against the closed parameter types; a null module value passes.
            for (int i = 0; i < values.Length; i++)
                if (values[i] != null && !parameters[i].ParameterType.IsInstanceOfType(values[i]))
                    throw new ArgumentException(parameters[i].Name + ": " + texts[i] + " is not a " + parameters[i].ParameterType.Name + " value");
            return values;
        }

        /// <summary>
        /// Records what each generic parameter stands for. A bare generic parameter takes the
        /// argument type unless it already has one, so the first inference wins. Otherwise the
        /// argument's class chain, without its interfaces, is walked to the first class sharing the
        /// parameter's generic definition, and their type arguments are matched pairwise.
        /// </summary>
        private static void Infer(Type parameter, Type argument, Dictionary<Type, Type> inferred)
        {
            if (parameter.IsGenericParameter) { inferred.TryAdd(parameter, argument); return; }
            if (!parameter.ContainsGenericParameters) return;
            for (Type a = argument; a != null; a = a.BaseType)
                if (a.IsGenericType && a.GetGenericTypeDefinition() == parameter.GetGenericTypeDefinition())
                {
                    Type[] ps = parameter.GetGenericArguments(), args = a.GetGenericArguments();
                    for (int i = 0; i < ps.Length; i++) Infer(ps[i], args[i], inferred);
                    return;
                }
        }

        /// <summary>
        /// A module-level value is a public static property here. The first exported type that has
        /// one by this name wins, and reading it runs its getter.
        /// </summary>
        private static object ModuleValue(Assembly debuggee, string name, out Type declared)
        {
            foreach (Type type in debuggee.GetExportedTypes())
            {
                PropertyInfo p = type.GetProperty(name, BindingFlags.Public | BindingFlags.Static);
                if (p != null) { declared = p.PropertyType; return p.GetValue(null); }
            }
            throw new ArgumentException("the debuggee has no module-level value " + name);
        }

        /// <summary>
        /// depth limits expansion: 1 prints an expandable result and its children, while 0 prints
        /// only its own line marked [+]. A failed result prints its error message, and any other
        /// kind prints its type name.
        /// </summary>
        private static void Print(DebuggerEngine engine, DkmEvaluationResult result, string indent, int depth)
        {
            if (result is DkmSuccessEvaluationResult s)
            {
                Console.WriteLine(indent + s.Name + " = " + s.Value + " : " + s.Type + (s.Flags.HasFlag(DkmEvaluationResultFlags.Expandable) ? "  [+]" : ""));
                if (depth > 0 && s.Flags.HasFlag(DkmEvaluationResultFlags.Expandable))
                {
                    string answered = engine.Answered;
                    foreach (DkmEvaluationResult child in engine.GetChildren(s)) Print(engine, child, indent + "    ", depth - 1);
                    Console.WriteLine(indent + "    (children: " + engine.Answered + ")");
                }
            }
            else if (result is DkmFailedEvaluationResult f)
                Console.WriteLine(indent + f.Name + ": " + f.ErrorMessage);
            else
                Console.WriteLine(indent + result.Name + ": (" + result.GetType().Name + ")");
        }
    }
}
