// The result provider (002): the rows and children of F# values in the Locals and Watch windows,
// asked through the debugger engine stand-in as Visual Studio's engine asks the component, on example/Debuggee.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Debuggee;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Debugger;
using Microsoft.VisualStudio.Debugger.ComponentInterfaces;
using Microsoft.VisualStudio.Debugger.Engine;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Xunit;

namespace FSharp.ExpressionEvaluator.Tests
{
    /// <summary>Test classes that start a DebuggerEngine share this collection: the engine keeps the current one in a static.</summary>
    [Collection("Debugger engine")]
    public class ResultProviderTests
    {
        /// <summary>
        /// Each test instance gets its own engine, loaded with the Debuggee module by the
        /// constructor. The provider is also called directly for paging, radix, Raw View and
        /// failed-row checks.
        /// </summary>
        private readonly DebuggerEngine engine = new DebuggerEngine(Path.Combine(AppContext.BaseDirectory, "FSharp.ExpressionEvaluator.vsdconfigxml"), TextWriter.Null);
        private readonly IDkmClrResultProvider provider = new ResultProvider();

        public ResultProviderTests() => engine.LoadModules(typeof(Shapes).Assembly);

        /// <summary>
        /// Reads a public static property of Shapes, which is the CLR form of a module-level F#
        /// value.
        /// </summary>
        private static object Value(string name) => typeof(Shapes).GetProperty(name).GetValue(null);

        /// <summary>The Locals rows of a stop in a debuggee function.</summary>
        private DkmSuccessEvaluationResult[] Locals(MethodInfo function, params object[] arguments) =>
            engine.GetLocals(engine.Stop(function, arguments)).Cast<DkmSuccessEvaluationResult>().ToArray();

        /// <summary>
        /// A name not found on Shapes is looked up on the nested Shapes.Table.
        /// </summary>
        private DkmSuccessEvaluationResult[] Locals(string function, params object[] arguments) =>
            Locals(typeof(Shapes).GetMethod(function) ?? typeof(Shapes.Table).GetMethod(function), arguments);

        /// <summary>The row of a module-level value, as the argument of the generic firstOr at the value's declared type.</summary>
        private DkmSuccessEvaluationResult ArgumentRow(string name)
        {
            // firstOr is closed over the property's own type, so the value arrives at its declared
            // type. The list argument is null, and row 0 is the fallback argument.
            PropertyInfo value = typeof(Shapes).GetProperty(name);
            return Locals(typeof(Shapes).GetMethod("firstOr").MakeGenericMethod(value.PropertyType), value.GetValue(null), null)[0];
        }

        /// <summary>
        /// Runs a provider call that reports through a completion routine. The routine stores its
        /// result, Execute runs the work list, and then the answer is read; Value throws if the
        /// routine did not run during Execute.
        /// </summary>
        private static T Run<T>(Action<DkmWorkList, DkmCompletionRoutine<T>> start) where T : struct
        {
            T? answer = null;
            DkmWorkList workList = DkmWorkList.Create(null);
            start(workList, r => answer = r);
            workList.Execute();
            return answer.Value;
        }

        [Fact]
        public void AnFSharpValueGetsAnFSharpRow()
        {
            // Row 0 of area's Locals is the shape argument.
            DkmSuccessEvaluationResult shape = Locals("area", Value("circle"), 2.0)[0];
            Assert.Equal(("shape", "Circle ({ X = 3; Y = 4 }, 2.5)", "Debuggee.Shapes.Shape"), (shape.Name, shape.Value, shape.Type));
            // A union value can be expanded but not edited.
            Assert.Equal(DkmEvaluationResultFlags.Expandable | DkmEvaluationResultFlags.ReadOnly, shape.Flags);
        }

        [Fact]
        public void TheChildrenOfAUnionCaseAreItsFieldsAndRawView()
        {
            DkmEvaluationResult[] children = engine.GetChildren(Locals("area", Value("circle"), 2.0)[0]);
            // Circle's two fields come first, named centre and radius, followed by a Raw View row.
            Assert.Equal(new[] { "centre", "radius", "Raw View" }, children.Select(c => c.Name));
            // Each field's full name is a match expression that extracts it from shape, so
            // evaluating that name again reaches the same field. The Raw View row's full name adds
            // the raw specifier.
            Assert.Equal(new[]
            {
                "(match shape with Debuggee.Shapes.Shape.Circle (x, _) -> x | _ -> failwith \"not Circle\")",
                "(match shape with Debuggee.Shapes.Shape.Circle (_, x) -> x | _ -> failwith \"not Circle\")",
                "shape, raw",
            }, children.Select(c => c.FullName));
            Assert.Equal("2.5", ((DkmSuccessEvaluationResult)children[1]).Value);
        }

        [Fact]
        public void UnderlyingStringAndClrValueComeFromTheValueShown()
        {
            DkmSuccessEvaluationResult[] rows = Locals("area", Value("circle"), 2.0);
            // scale is the engine's row with the F# type column ("float" for "double"): both come from the original.
            Assert.Equal(("scale", "float"), (rows[1].Name, rows[1].Type));
            // The underlying string is 2 for the double 2.0.
            Assert.Equal("2", engine.GetUnderlyingString(rows[1]));
            Assert.Equal(2.0, provider.GetClrValue(rows[1]).HostObjectValue);
            // shape's CLR value has the nested case type Circle, written with + separators in its
            // full name.
            Assert.Equal("Debuggee.Shapes+Shape+Circle", provider.GetClrValue(rows[0]).Type.GetLmrType().FullName);
        }

        [Theory]
        [InlineData("origin", "{ X = 0; Y = 0 }", "Debuggee.Shapes.Point", true)]
        [InlineData("shapes", "[Circle ({ X = 3; Y = 4 }, 2.5); Rectangle ({ X = 0; Y = 0 }, 2.0, 3.0); Empty]", "Debuggee.Shapes.Shape list", true)]
        [InlineData("counts", "[1; 2; 3; 4; 5; 6; 7; 8; 9; 10; ...]", "int list", true)]
        [InlineData("numbers", "[|1; 2; 3; 5; 8|]", "int array", true)]
        [InlineData("maybe", "Some 42", "int option", true)]
        [InlineData("pair", "(\"two\", 2)", "string * int", true)]
        [InlineData("names", "map [(\"one\", 1); (\"two\", 2)]", "Map<string, int>", true)]
        [InlineData("later", "<unevaluated>", "Lazy<int>", true)]
        [InlineData("addThree", "<fun:addThree@", "int -> int", true)]
        [InlineData("notFound", "NotFound (\"three\")", "exn {Debuggee.Shapes.NotFound}", true)]
        public void EachKindOfFSharpValueHasItsShape(string name, string value, string type, bool expandable)
        {
            DkmSuccessEvaluationResult row = ArgumentRow(name);
            // A closure's name ends with the line of its source, after the '@'.
            string shown = value.EndsWith("@") ? row.Value.Substring(0, row.Value.IndexOf('@') + 1) : row.Value;
            // Each row is checked for its value, F# type column and Expandable flag.
            Assert.Equal((value, type, expandable), (shown, row.Type, row.Flags.HasFlag(DkmEvaluationResultFlags.Expandable)));
        }

        [Fact]
        public void LongListsArePagedThroughGetItems()
        {
            DkmSuccessEvaluationResult counts = ArgumentRow("counts");
            // Asking for 10 initial children of counts returns those 10; the enum context reports
            // all 25 items.
            DkmGetChildrenAsyncResult first = Run<DkmGetChildrenAsyncResult>((w, k) => provider.GetChildren(counts, w, 10, counts.InspectionContext, k));
            Assert.Equal((10, 25), (first.InitialChildren.Length, first.EnumContext.Count));
            // Reading 10 items from index 20 gets only the 5 that remain, [20] to [24]. Since
            // counts holds 1 upward, [24] holds 25.
            DkmEvaluationResult[] page = Run<DkmEvaluationEnumAsyncResult>((w, k) => provider.GetItems(first.EnumContext, w, 20, 10, k)).Items;
            Assert.Equal(new[] { "[20]", "[21]", "[22]", "[23]", "[24]" }, page.Select(r => r.Name));
            Assert.Equal("25", ((DkmSuccessEvaluationResult)page[4]).Value);
            // Starting at 30, past the end, gives no items.
            Assert.Empty(Run<DkmEvaluationEnumAsyncResult>((w, k) => provider.GetItems(first.EnumContext, w, 30, 5, k)).Items);
        }

        [Fact]
        public void NoneAndNullShowAsSuch()
        {
            // Lookup's first argument is passed as null, the CLR form of None. It shows as None,
            // typed string option, and cannot be expanded.
            DkmSuccessEvaluationResult none = Locals("Lookup", null, Value("pair"), Value("names"))[0];
            Assert.Equal(("None", "string option", false), (none.Value, none.Type, none.Flags.HasFlag(DkmEvaluationResultFlags.Expandable)));
            // A null Point argument shows as null.
            Assert.Equal("null", Locals("move", null, 1, 2)[0].Value);
        }

        [Fact]
        public void Radix16ShowsIntegersInHex()
        {
            var value = provider.GetClrValue(ArgumentRow("numbers"));
            // The same value, evaluated again with a radix-16 context, shows each int as a
            // 0x-prefixed, eight-digit hex number.
            DkmEvaluationResult hex = Run<DkmEvaluationAsyncResult>((w, k) => provider.GetResult(value, w, value.Type, null, engine.Context(radix: 16), null, "numbers", "numbers", k)).Result;
            Assert.Equal("[|0x00000001; 0x00000002; 0x00000003; 0x00000005; 0x00000008|]", ((DkmSuccessEvaluationResult)hex).Value);
        }

        [Fact]
        public void ChildrenHaveFullNamesThatReachThemAgain()
        {
            // The full name of a row's first child.
            string First(DkmEvaluationResult row) => engine.GetChildren(row)[0].FullName;
            DkmSuccessEvaluationResult[] lookup = Locals("Lookup", Value("key"), Value("pair"), Value("names"));
            // The first children of Lookup's three arguments are reached through .Value, through
            // .Item1, and through an indexer with the key "one".
            Assert.Equal(new[] { "key.Value", "entry.Item1", "table[\"one\"]" }, lookup.Take(3).Select(First));
            Assert.Equal("p.X", First(Locals("move", Value("corner"), 1, 2)[0]));
            // The first element of the fallback list is reached by index.
            Assert.Equal("fallback[0]", First(ArgumentRow("counts")));
        }

        [Fact]
        public void RawViewIsTheEnginesOwnView()
        {
            DkmSuccessEvaluationResult p = Locals("move", Value("corner"), 1, 2)[0];
            // The Raw View row is the last child.
            DkmEvaluationResult raw = engine.GetChildren(p).Last();
            Assert.Equal(("Raw View", "p, raw"), (raw.Name, raw.FullName));
            // Its children are X and Y, as the engine itself lists them.
            Assert.Equal(new[] { "X", "Y" }, engine.GetChildren(raw).Select(r => r.Name));
            // ", raw" asks for the engine's row, which the provider leaves as it is.
            var value = provider.GetClrValue(p);
            // Passing the raw specifier asks the provider for p exactly as the engine would show
            // it.
            DkmEvaluationResult asked = Run<DkmEvaluationAsyncResult>((w, k) => provider.GetResult(value, w, value.Type, null, p.InspectionContext, new System.Collections.ObjectModel.ReadOnlyCollection<string>(new[] { "raw" }), "p", "p, raw", k)).Result;
            Assert.Equal(4, ResultKind.Of(asked).Tag);
        }

        [Fact]
        public void AValueThatCannotBeReadBecomesAFailedRow()
        {
            DkmSuccessEvaluationResult p = Locals("move", Value("corner"), 1, 2)[0];
            var value = provider.GetClrValue(p);
            // Point has no member Z, so the field read gives an unreadable IValue instead of
            // throwing at this point.
            IValue unreadable = ((IValue)new ConcordValue(value, p.InspectionContext)).Field("Z");
            // preview writes an unreadable value as its error text inside angle brackets.
            Assert.Equal("<Z: 'Point' has no member 'Z'>", FSharpValues.preview(FSharpValues.defaultOptions, 0, null, unreadable));
            // The child is named Z, has the full name p.Z and holds the unreadable value lazily.
            FSharpValues.Child child = FSharpValues.child("Z", null, FSharpOption<string>.Some("p.Z"), LazyExtensions.CreateFromValue(unreadable));
            DkmEvaluationResult[] rows = null;
            // No Execute follows, so the test relies on the callback having stored rows before
            // evaluateRows returns. The result data comes from p's row.
            ResultProvider.evaluateRows(DkmWorkList.Create(null), p.InspectionContext, p.GetDataItem<FSharpResultData>(), new[] { Row.NewChildRow(child) }, FSharpFunc<DkmEvaluationResult[], Unit>.FromConverter(r => { rows = r; return null; }));
            DkmFailedEvaluationResult failed = Assert.IsType<DkmFailedEvaluationResult>(rows[0]);
            // The failed row keeps the child's name and full name and carries the message without
            // angle brackets.
            Assert.Equal(("Z", "p.Z", "Z: 'Point' has no member 'Z'"), (failed.Name, failed.FullName, failed.ErrorMessage));
        }
    }
}
