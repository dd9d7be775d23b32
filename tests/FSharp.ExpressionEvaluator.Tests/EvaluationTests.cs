using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.PortableExecutable;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Debugger.Engine;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Xunit;
using static FSharp.ExpressionEvaluator.Evaluation;

namespace FSharp.ExpressionEvaluator.Tests
{
    [Collection("Debugger engine")]
    public class EvaluationTests
    {
        // The stopped frame: this method, stopped with its arguments.
        public static int Frame(int a, string s) => a;

        // The session over this process's assemblies, each handed over as its metadata only, as
        // the debugger copies it out of a debuggee.
        static readonly Lazy<EvaluationSession> session = new Lazy<EvaluationSession>(() =>
            EvaluationSession.Create(ListModule.OfSeq(AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.Location.Length > 0)
                .Select(a =>
                {
                    using (var pe = new PEReader(File.OpenRead(a.Location)))
                        return new DebuggeeModule(a.Location, DebuggeeImage.NewMetadata(pe.GetMetadata().GetContent().ToArray(), FSharpList<Tuple<int, byte[]>>.Empty), false);
                }))));

        static readonly FrameContext frame = EvaluationSession.MethodFrame(typeof(EvaluationTests).Assembly.GetName().Name, typeof(EvaluationTests).GetMethod(nameof(Frame)).MetadataToken);

        static object Run(CompiledExpression compiled, params object[] arguments) =>
            Assembly.Load(compiled.il).GetType(compiled.typeName).GetMethod(compiled.methodName).Invoke(null, arguments);

        [Fact]
        public void ExpressionCompilesAndRunsInTheFrame()
        {
            var compiled = session.Value.CompileExpression(frame, "Operators.fst (a * 10 + s.Length, s) > 20 && not (s = \"y\")", null).ResultValue;
            Assert.Equal(true, Run(compiled, 2, "x"));
            Assert.Equal(false, Run(compiled, 1, "x"));
            Assert.Equal("bool", compiled.fsharpType.Value);
            Assert.True(compiled.isBoolean);
        }

        [Fact]
        public void UndefinedNameIsErrorFS0039()
        {
            var diagnostics = session.Value.CompileExpression(frame, "a + nope", null).ErrorValue;
            Assert.Equal("nope", diagnostics.Head.Error);
            Assert.StartsWith("error FS0039: ", ExpressionCompiler.errorText(diagnostics));
            Assert.Contains("'nope'", ExpressionCompiler.errorText(diagnostics));
        }

        [Fact]
        public void FormatSpecifiersAfterACommaAreSplitOffButATupleStays()
        {
            var compiled = session.Value.CompileExpression(frame, "a, s, raw", null).ResultValue;
            Assert.Equal(new[] { "raw" }, compiled.formatSpecifiers);
            Assert.Equal(Tuple.Create(3, "x"), Run(compiled, 3, "x"));
            Assert.Equal("int * string", compiled.fsharpType.Value);
        }

        [Fact]
        public void AFailingScopeOpenIsRetriedWithout()
        {
            var withOpen = new FrameContext(frame.assemblies, frame.members, frame.pristineSources, ListModule.Singleton("No.Such.Namespace"), frame.globalValues, frame.sandboxOpens, frame.isBreak, frame.aliases, frame.retiredNames);
            var run = FSharpFunc<FrameContext, FSharpResult<CompiledExpression, FSharpList<EvaluationDiagnostic>>>.FromConverter(f => session.Value.CompileExpression(f, "a + 1", null));
            Assert.Null(run.Invoke(withOpen).ErrorValue.Head.Error);
            Assert.Equal(8, Run(ExpressionCompiler.withoutFailingOpens(withOpen, run).ResultValue, 7, "x"));
        }

        [Fact]
        public void ImmediateLetMakesAVariableThatALaterExpressionReads()
        {
            Environment.SetEnvironmentVariable("FSHARP_EE_LOG", Path.Combine(Path.GetTempPath(), "fsharp-ee-evaluation-tests.log"));
            var engine = new DebuggerEngine(Path.Combine(AppContext.BaseDirectory, "FSharp.ExpressionEvaluator.vsdconfigxml"), TextWriter.Null);
            engine.LoadModules(typeof(EvaluationTests).Assembly);
            var stopped = engine.Stop(typeof(EvaluationTests).GetMethod(nameof(Frame)), new object[] { 4, "x" });
            Assert.Equal("unit", ((DkmSuccessEvaluationResult)engine.Evaluate(stopped, "let v : int = a + 1")).Type);
            Assert.Equal("10", ((DkmSuccessEvaluationResult)engine.Evaluate(stopped, "v * 2")).Value);
        }
    }
}
