using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.PortableExecutable;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Xunit;
using static FSharp.ExpressionEvaluator.Evaluation;

namespace FSharp.ExpressionEvaluator.Tests
{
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

        static FrameContext frame = EvaluationSession.MethodFrame(typeof(EvaluationTests).Assembly.GetName().Name, typeof(EvaluationTests).GetMethod(nameof(Frame)).MetadataToken);

        static object Run(CompiledExpression compiled, params object[] arguments)
        {
            return Assembly.Load(compiled.il).GetType(compiled.typeName).GetMethod(compiled.methodName).Invoke(null, arguments);
        }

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
        public void UndefinedNameIsDiagnostic39()
        {
            var d = session.Value.CompileExpression(frame, "a + nope", null).ErrorValue.Head;
            Assert.Equal(39, d.number);
            Assert.Contains("'nope'", d.message);
            Assert.Equal("nope", d.Error);
        }

        [Fact]
        public void FormatSpecifiersAfterACommaAreSplitOffButATupleStays()
        {
            var compiled = session.Value.CompileExpression(frame, "a, s, raw", null).ResultValue;
            Assert.Equal(new[] { "raw" }, compiled.formatSpecifiers);
            Assert.Equal(Tuple.Create(3, "x"), Run(compiled, 3, "x"));
            Assert.Equal("int * string", compiled.fsharpType.Value);
        }
    }
}
