using System;
using System.IO;
using System.Runtime.CompilerServices;
using FSharp.ExpressionEvaluator;
using Microsoft.FSharp.Core;
using Xunit;

// The marker file switches every component off, and the engine stand-in keeps its current instance
// in a static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FSharp.ExpressionEvaluator.Tests
{
    /// <summary>
    /// The test assembly doubles as a program, so that a switch read once per process is tested in
    /// a process of its own: `dotnet FSharp.ExpressionEvaluator.Tests.dll enabled|log`.
    /// </summary>
    internal static class Program
    {
        internal static readonly string Home = Path.Combine(Path.GetTempPath(), "fsharp-ee-tests-" + Environment.ProcessId);

        /// <summary>
        /// Before any of the product's statics: its log and marker file go under the temp folder.
        /// </summary>
        [ModuleInitializer]
        internal static void Isolate()
        {
            if (Environment.GetEnvironmentVariable("FSHARP_EE_LOG") == null)
            {
                Directory.CreateDirectory(Home);
                Environment.SetEnvironmentVariable("FSHARP_EE_LOG", Path.Combine(Home, "ee.log"));
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", Home);
            }
        }

        internal static int Main(string[] args)
        {
            if (args[0] == "enabled")
            {
                Console.Write(Settings.enabled());
            }
            else
            {
                Log.verbose("T", FSharpFunc<Unit, string>.FromConverter(_ => "built"));
                using (Log.trace("T", "call"))
                {
                }
            }
            return 0;
        }
    }
}
