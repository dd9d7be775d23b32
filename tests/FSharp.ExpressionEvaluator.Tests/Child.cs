using System.Diagnostics;
using Xunit;

namespace FSharp.ExpressionEvaluator.Tests
{
    /// <summary>
    /// Runs this test assembly as a program (see Program.Main) with the same log and data folder.
    /// </summary>
    internal static class Child
    {
        internal static string Run(string what, params (string name, string value)[] environment)
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, UseShellExecute = false };
            start.ArgumentList.Add(typeof(Child).Assembly.Location);
            start.ArgumentList.Add(what);
            foreach (var (name, value) in environment)
                start.Environment[name] = value;
            using var child = Process.Start(start);
            var output = child.StandardOutput.ReadToEnd();
            child.WaitForExit();
            Assert.Equal(0, child.ExitCode);
            return output;
        }
    }
}
