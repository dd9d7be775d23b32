/*
 * Tests the expression evaluator end to end. A DebuggerEngine stops methods of the Debuggee
 * assembly and evaluates, assigns and reports errors as the debugger does. An EvaluationSession,
 * built from the metadata of this process's assemblies, compiles expressions against the Frame
 * method, and Run loads and invokes the emitted IL directly. The session and engine are created
 * lazily on first use, and all of them, with the frame, are shared by every test in the class.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.PortableExecutable;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Engine;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Xunit;
using static FSharp.ExpressionEvaluator.Evaluation;

namespace FSharp.ExpressionEvaluator.Tests
{
    /// <summary>
    /// xUnit runs no tests of one collection in parallel, so tests that share the one engine cannot
    /// interleave their stops and evaluations.
    /// </summary>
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
                    // Only the metadata block is copied out of each file, with an empty list for
                    // the second part of the image, so the session sees each assembly as bytes
                    // rather than as a loaded assembly.
                    using (var pe = new PEReader(File.OpenRead(a.Location)))
                        return new DebuggeeModule(a.Location, DebuggeeImage.NewMetadata(pe.GetMetadata().GetContent().ToArray(), FSharpList<Tuple<int, byte[]>>.Empty), false);
                }))));

        /// <summary>
        /// The frame is named by the test assembly's name and the metadata token of Frame, so
        /// expressions compiled in it see the parameters a and s.
        /// </summary>
        static readonly FrameContext frame = EvaluationSession.MethodFrame(typeof(EvaluationTests).Assembly.GetName().Name, typeof(EvaluationTests).GetMethod(nameof(Frame)).MetadataToken);

        /// <summary>
        /// The arguments go to the compiled method in the order of Frame's parameters, an int and
        /// then a string, which is why every call below passes two even when the expression reads
        /// neither.
        /// </summary>
        static object Run(CompiledExpression compiled, params object[] arguments) =>
            Assembly.Load(compiled.il).GetType(compiled.typeName).GetMethod(compiled.methodName).Invoke(null, arguments);

        static readonly Lazy<DebuggerEngine> engine = new Lazy<DebuggerEngine>(() =>
        {
            // The configuration file is read from the test output folder, and the log goes to
            // TextWriter.Null, so nothing is written.
            var e = new DebuggerEngine(Path.Combine(AppContext.BaseDirectory, "FSharp.ExpressionEvaluator.vsdconfigxml"), TextWriter.Null);
            e.LoadModules(typeof(global::Debuggee.Shapes).Assembly);
            return e;
        });

        static DkmStackWalkFrame Stop(string function, params object[] arguments) =>
            engine.Value.Stop(typeof(global::Debuggee.Shapes).GetMethod(function), arguments);

        [Fact]
        public void AWatchExpressionIsCompiledInTheFrameAndRun()
        {
            // The stop passes the Debuggee's corner point and dx = 1, dy = 2. The result is shown
            // in F# form: "true", with the F# type name "bool".
            var result = (DkmSuccessEvaluationResult)engine.Value.Evaluate(Stop("move", global::Debuggee.Shapes.corner, 1, 2), "p.X * 10 + dx > 30 && not (dy = 3)");
            Assert.StartsWith("compiled by ExpressionCompiler", engine.Value.Answered);
            Assert.Equal("true", result.Value);
            Assert.Equal("bool", result.Type);
        }

        [Fact]
        public void ImmediateLetMakesAVariableThatALaterExpressionReads()
        {
            var stopped = Stop("move", global::Debuggee.Shapes.corner, 4, 2);
            // The let binding returns unit but leaves v in the stopped frame. With dx = 4, v is 5,
            // so the later v * 2 shows 10.
            Assert.Equal("unit", ((DkmSuccessEvaluationResult)engine.Value.Evaluate(stopped, "let v : int = dx + 1")).Type);
            Assert.Equal("10", ((DkmSuccessEvaluationResult)engine.Value.Evaluate(stopped, "v * 2")).Value);
        }

        [Fact]
        public void AssignmentWritesAnArgumentAndAProperty()
        {
            var stopped = Stop("rename", new global::Debuggee.Shapes.Counter(1), "x");
            // Assign returns null on success. The first call writes the property and the second
            // appends to the argument, so label goes from "x" to "xy".
            Assert.Null(engine.Value.Assign(stopped, engine.Value.Evaluate(stopped, "c.Label"), "\"renamed\""));
            Assert.Null(engine.Value.Assign(stopped, engine.Value.Evaluate(stopped, "label"), "label + \"y\""));
            Assert.Equal("\"renamed xy\"", ((DkmSuccessEvaluationResult)engine.Value.Evaluate(stopped, "c.Label + \" \" + label")).Value);
        }

        [Fact]
        public void AnErrorReadsTheNumberAndTheMessageOfTheCompilersCatalogue()
        {
            var stopped = Stop("move", global::Debuggee.Shapes.corner, 1, 2);
            // A missing field gives the catalogue's number and text with the full type name filled
            // in. The second error is checked only up to its 14-character "error FS0039: " prefix.
            Assert.Equal("error FS1129: The record type 'Debuggee.Shapes.Point' has no field named 'Z'.", ((DkmFailedEvaluationResult)engine.Value.Evaluate(stopped, "p.Z")).ErrorMessage);
            Assert.Equal("error FS0039: ", ((DkmFailedEvaluationResult)engine.Value.Evaluate(stopped, "dx + nope")).ErrorMessage.Substring(0, 14));
        }

        [Fact]
        public void AMethodOfAGenericTypeReturningAGenericTypeIsCalled()
        {
            var stopped = engine.Value.Stop(typeof(global::Debuggee.Shapes.Table).GetMethod("Lookup"), new object[] { global::Debuggee.Shapes.key, global::Debuggee.Shapes.pair, global::Debuggee.Shapes.names });
            // The result shows as "Some 1", in F# form, which means the generic method was
            // instantiated and its generic return value was formatted.
            Assert.Equal("Some 1", ((DkmSuccessEvaluationResult)engine.Value.Evaluate(stopped, "table.TryFind(\"one\")")).Value);
        }

        [Fact]
        public void FormatSpecifiersAfterACommaAreSplitOffButATupleStays()
        {
            // The trailing "raw" is split off as a format specifier, while "a, s" stays one tuple.
            // Run with 3 and "x", it returns (3, "x"), typed int * string.
            var compiled = session.Value.CompileExpression(frame, "a, s, raw", null).ResultValue;
            Assert.Equal(new[] { "raw" }, compiled.formatSpecifiers);
            Assert.Equal(Tuple.Create(3, "x"), Run(compiled, 3, "x"));
            Assert.Equal("int * string", compiled.fsharpType.Value);
        }

        [Fact]
        public void ABackslashBeforeAnythingButAnEscapeStandsForItself()
        {
            // In the F# text "C:\Users\n", the backslash before U is kept as it stands and \n
            // becomes a newline.
            Assert.Equal("C:\\Users\n", Run(session.Value.CompileExpression(frame, "\"C:\\Users\\n\"", null).ResultValue, 0, ""));
        }

        [Fact]
        public void AFailingScopeOpenIsRetriedWithout()
        {
            // A copy of the frame whose only open is a namespace that does not exist; every other
            // field is passed through unchanged.
            var withOpen = new FrameContext(frame.assemblies, frame.members, frame.pristineSources, ListModule.Singleton("No.Such.Namespace"), frame.globalValues, frame.sandboxOpens, frame.isBreak, frame.aliases, frame.retiredNames);
            var run = FSharpFunc<FrameContext, FSharpResult<CompiledExpression, FSharpList<EvaluationDiagnostic>>>.FromConverter(f => session.Value.CompileExpression(f, "a + 1", null));
            Assert.Null(run.Invoke(withOpen).ErrorValue.Head.Error);
            // withoutFailingOpens turns the failing compile into a success. With a = 7, the
            // compiled a + 1 returns 8.
            Assert.Equal(8, Run(ExpressionCompiler.withoutFailingOpens(withOpen, run).ResultValue, 7, "x"));
        }
    }
}
