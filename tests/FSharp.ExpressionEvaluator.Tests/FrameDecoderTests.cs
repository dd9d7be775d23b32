/*
 * Drives FrameDecoder and the expression compiler's Locals query through a DebuggerEngine loaded
 * with the Debuggee assembly. It checks the frame names, return types, method names and Locals
 * rows the engine returns, and which component answered each request. It then calls MethodNames,
 * MetadataTypes, SessionBuild, ReturnValues and PeImage directly on metadata read from the
 * Debuggee and FSharp.Core images. The engine tests share one lazily built engine, whose first
 * Locals request is made before any of them runs. The direct tests share one PEReader over the
 * Debuggee file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Debugger.CallStack;
using Microsoft.VisualStudio.Debugger.Engine;
using Microsoft.VisualStudio.Debugger.Evaluation;
using Microsoft.VisualStudio.Debugger.Evaluation.ClrCompilation;
using Xunit;
using Shapes = global::Debuggee.Shapes;

namespace FSharp.ExpressionEvaluator.Tests
{
    /// <summary>
    /// Call Stack names and return types, method names, the Locals window and the compiler warm-up
    /// through the debugger engine stand-in over example/Debuggee, then the rules they rest on.
    /// </summary>
    [Collection("Debugger engine")]
    public class FrameDecoderTests
    {
        /// <summary>
        /// The engine is built once for the class, on the first use of engine.Value. Whichever test
        /// touches it first pays for module loading and the first Locals request.
        /// </summary>
        static readonly Lazy<DebuggerEngine> engine = new Lazy<DebuggerEngine>(() =>
        {
            // TextWriter.Null discards the engine's own output. The vsdconfigxml copied beside the
            // test binaries is the component configuration it is given.
            var e = new DebuggerEngine(Path.Combine(AppContext.BaseDirectory, "FSharp.ExpressionEvaluator.vsdconfigxml"), TextWriter.Null);
            // The Debuggee module is loaded before the first stop in one of its functions.
            e.LoadModules(typeof(Shapes).Assembly);
            // The Locals window waits for the session, so the frame names below all see the F#
            // signature types it gives, whether bare or qualified.
            e.GetLocals(e.Stop(typeof(Shapes).GetMethod("describe"), new object[] { "x", 1 }));
            return e;
        });

        /// <summary>
        /// Stops in the named Shapes function with these arguments. A generic definition such as
        /// firstOr is first closed over int, so the arguments passed to it must fit int.
        /// </summary>
        static DkmStackWalkFrame Stop(string function, params object[] arguments)
        {
            // GetMethod by name alone returns null for an unknown name and throws on overloads, so
            // the name must belong to exactly one public Shapes method.
            var method = typeof(Shapes).GetMethod(function);
            return engine.Value.Stop(method.IsGenericMethodDefinition ? method.MakeGenericMethod(typeof(int)) : method, arguments);
        }

        /// <summary>
        /// Names and types without values; the first test adds Values to this.
        /// </summary>
        const DkmVariableInfoFlags NamesAndTypes = DkmVariableInfoFlags.Names | DkmVariableInfoFlags.Types;

        [Fact]
        public void FrameNameShowsArgumentNamesTypesAndValues()
        {
            // circle is a Circle centred at { X = 3; Y = 4 } with radius 2.5, as the expected text
            // shows, and 2.0 is the scale.
            var frame = Stop("area", Shapes.circle, 2.0);
            var name = engine.Value.GetFrameName(frame, NamesAndTypes | DkmVariableInfoFlags.Values);
            // The pattern is anchored only at its start, so whatever the engine prints after the
            // scale's leading 2 still matches.
            Assert.Matches(@"^Debuggee\.Shapes\.area \(shape: (Debuggee\.Shapes\.)?Shape = Circle \(\{ X = 3; Y = 4 \}, 2\.5\)\) \(scale: float = 2", name);
            // Answered must begin with FrameDecoder here, while the return-type and method-name
            // tests compare it exactly.
            Assert.StartsWith("FrameDecoder", engine.Value.Answered);
            // Types alone are shown as types, names alone bare.
            Assert.Matches(@"^Debuggee\.Shapes\.area \((Debuggee\.Shapes\.)?Shape\) \(float\)$", engine.Value.GetFrameName(frame, DkmVariableInfoFlags.Types));
            // With names only, each curried argument is a bare word without parentheses, so the
            // whole name is compared exactly.
            Assert.Equal("Debuggee.Shapes.area shape scale", engine.Value.GetFrameName(frame, DkmVariableInfoFlags.Names));
        }

        [Fact]
        public void FrameReturnTypeIsTheFSharpType()
        {
            // area's return type is shown by its F# name, float, not as the CLR Double.
            Assert.Equal("float", engine.Value.GetFrameReturnType(Stop("area", Shapes.circle, 2.0)));
            // A generic frame's return type is its instantiation's, not the signature's 'T.
            Assert.Equal("int", engine.Value.GetFrameReturnType(Stop("firstOr", 0, ListModule.OfArray(new[] { 1 }))));
            // Compared exactly, unlike the frame-name test, which allows more text after
            // FrameDecoder.
            Assert.Equal("FrameDecoder", engine.Value.Answered);
        }

        [Fact]
        public void MethodNameForTheInstructionAddress()
        {
            // distance takes one tupled group, so a and b share a single pair of parentheses,
            // separated by a comma. origin and corner are both Points.
            Assert.Matches(@"^Debuggee\.Shapes\.distance \(a: (Debuggee\.Shapes\.)?Point, b: (Debuggee\.Shapes\.)?Point\)$", engine.Value.GetMethodName(Stop("distance", Shapes.origin, Shapes.corner), NamesAndTypes));
            Assert.Equal("FrameDecoder", engine.Value.Answered);
        }

        [Fact]
        public void LocalsWindowHasTheFSharpNamesAndValues()
        {
            // move is stopped with corner and the curried offsets 1 and 2, which become the locals
            // p, dx and dy.
            var frame = Stop("move", Shapes.corner, 1, 2);
            // Two return values are recorded before the Locals request: area's 12.5 first, then
            // the later one.
            engine.Value.Returned(typeof(Shapes).GetMethod("area"), 12.5);
            // Length is generic, so it is closed over int. This latest return comes from
            // FSharp.Core and gets no row.
            engine.Value.Returned(typeof(ListModule).GetMethod("Length").MakeGenericMethod(typeof(int)), 3);
            var rows = engine.Value.GetLocals(frame);
            // The Locals rows come from the expression compiler component, whose Answered text
            // carries more after the semicolon.
            Assert.StartsWith("ExpressionCompiler;", engine.Value.Answered);
            // Of the return values, FSharp.Core's and the latest one's second name are left out.
            Assert.Equal(new[] { "p", "dx", "dy", "moved", "Debuggee.Shapes.area returned" }, rows.Select(r => r.Name).ToArray());
            // rows[4] is area's return row with 12.5; rows[2] is dy, which holds the second
            // offset, 2.
            Assert.Equal("12.5", ((DkmSuccessEvaluationResult)rows[4]).Value);
            Assert.Equal("2", ((DkmSuccessEvaluationResult)rows[2]).Value);
        }

        [Fact]
        public void FSharpCoreLoadStartsTheCompilerWarmUpAndIsTimed()
        {
            // Touching engine.Value makes sure the shared engine, and with it FSharp.Core's load,
            // exists whichever test runs first.
            Assert.NotNull(engine.Value);
            Assert.True(Debuggee.compilerWarmUp.IsValueCreated);
            // Wait returns false after a minute, so a warm-up that never finishes fails the test
            // instead of hanging it.
            Assert.True(Debuggee.compilerWarmUp.Value.Wait(TimeSpan.FromMinutes(1)));
            // A nonzero FSharpCore time in the runtime's LoadTimesItem shows that the FSharp.Core
            // load was timed.
            Assert.NotEqual(0L, engine.Value.Runtime.GetDataItem<Debuggee.LoadTimesItem>().FSharpCore);
        }

        // The rules

        static readonly Lazy<PEReader> debuggeeImage = new Lazy<PEReader>(() => new PEReader(new MemoryStream(File.ReadAllBytes(typeof(Shapes).Assembly.Location))));

        /// <summary>
        /// Finds the first method definition with exactly this name whose declaring type's name
        /// starts with type, so the prefix later@ finds a closure type whatever line number follows
        /// it. Argument names are shown in every case and types only when types is true, as the
        /// expected strings bear out. Without typeArguments, generic parameters stay as 'T.
        /// </summary>
        static string FrameName(MetadataReader md, string type, string method, bool types, FSharpOption<FSharpList<MetadataTypes.SigType>> typeArguments = null)
        {
            // First throws when no method matches, so a missing member fails with
            // InvalidOperationException rather than a wrong name.
            var handle = md.MethodDefinitions.First(h => md.GetString(md.GetMethodDefinition(h).Name) == method && md.GetString(md.GetTypeDefinition(md.GetMethodDefinition(h).GetDeclaringType()).Name).StartsWith(type));
            return MethodNames.frameNameWithTypes(md, MetadataTokens.GetToken(handle), new MethodNames.ArgumentFormat(true, types, null), typeArguments, FSharpList<FSharpOption<string>>.Empty);
        }

        [Fact]
        public void FrameNamesShowCurriedAndTupledGroupsOperatorsGenericsAndClosures()
        {
            var md = debuggeeImage.Value.GetMetadataReader();
            // Each curried argument gets its own parentheses. Point is qualified here, whereas the
            // engine tests also accept it bare.
            Assert.Equal("Debuggee.Shapes.move (p: Debuggee.Shapes.Point) (dx: int) (dy: int)", FrameName(md, "Shapes", "move", true));
            // distance is tupled, so with types off its group is one parenthesised,
            // comma-separated list.
            Assert.Equal("Debuggee.Shapes.distance (a, b)", FrameName(md, "Shapes", "distance", false));
            // op_PlusDot is shown as the F# operator (+.), with its curried arguments a and b as
            // bare words.
            Assert.Equal("Debuggee.Shapes.(+.) a b", FrameName(md, "Shapes", "op_PlusDot", false));
            // Without type arguments, 'T stays both after the name and in the argument types, and
            // list is written after its element type.
            Assert.Equal("Debuggee.Shapes.firstOr<'T> (fallback: 'T) (items: 'T list)", FrameName(md, "Shapes", "firstOr", true));
            var intType = FSharpList<MetadataTypes.SigType>.Cons(MetadataTypes.named("System", "Int32"), FSharpList<MetadataTypes.SigType>.Empty);
            // Passing System.Int32 as the single type argument turns every 'T into int.
            Assert.Equal("Debuggee.Shapes.firstOr<int> (fallback: int) (items: int list)", FrameName(md, "Shapes", "firstOr", true, FSharpOption<FSharpList<MetadataTypes.SigType>>.Some(intType)));
            // The getter get_Count is shown as the property Count followed by (get), with an empty
            // () for its arguments.
            Assert.Equal("Debuggee.Shapes.Counter.Count (get) ()", FrameName(md, "Counter", "get_Count", true));
            // A closure is named by its compiled type; a unit argument shows as ().
            Assert.Matches(@"^Debuggee\.Shapes\.later@\d+ \(\)$", FrameName(md, "later@", "Invoke", true));
        }

        [Fact]
        public void AsyncClosuresAreMarkedAsync()
        {
            // Reads FSharp.Core's own image, found through FSharpList's assembly; the reader is
            // disposed at the end of the block.
            using (var pe = new PEReader(File.OpenRead(typeof(FSharpList<>).Assembly.Location)))
            {
                var md = pe.GetMetadataReader();
                // Selects every Invoke of a type whose name contains @.
                var invokes = md.MethodDefinitions.Where(h => md.GetString(md.GetMethodDefinition(h).Name) == "Invoke" && md.GetString(md.GetTypeDefinition(md.GetMethodDefinition(h).GetDeclaringType()).Name).Contains("@"));
                var names = invokes.Select(h => MethodNames.frameNameWithTypes(md, MetadataTokens.GetToken(h), new MethodNames.ArgumentFormat(true, true, null), null, FSharpList<FSharpOption<string>>.Empty)).ToList();
                // At least one of them, awaitEither's, must show a unit argument followed by the
                // (async) mark.
                Assert.Contains(names, n => System.Text.RegularExpressions.Regex.IsMatch(n, @"^Microsoft\.FSharp\.Control\.AsyncHelpers\.awaitEither@\d+ \(\) \(async\)$"));
                // Every closure that takes an AsyncActivation ctxt must end in (async); the other
                // closures are not checked for the mark.
                Assert.All(names.Where(n => n.Contains(" (ctxt: Microsoft.FSharp.Control.AsyncActivation<")), n => Assert.EndsWith(" (async)", n));
            }
        }

        [Fact]
        public void SignatureTypesDecodeToFSharpTypeNames()
        {
            var md = debuggeeImage.Value.GetMetadataReader();
            // First by name alone, so this takes the first method definition named area in the
            // image.
            var area = md.MethodDefinitions.First(h => md.GetString(md.GetMethodDefinition(h).Name) == "area");
            // With null type arguments, area's double return is written as float.
            Assert.Equal("float", MethodNames.returnTypeName(md, MetadataTokens.GetToken(area), null));
            var firstOr = md.MethodDefinitions.First(h => md.GetString(md.GetMethodDefinition(h).Name) == "firstOr");
            var intType = FSharpList<MetadataTypes.SigType>.Cons(MetadataTypes.named("System", "Int32"), FSharpList<MetadataTypes.SigType>.Empty);
            // firstOr returns 'T, which the one-element int list turns into int.
            Assert.Equal("int", MethodNames.returnTypeName(md, MetadataTokens.GetToken(firstOr), FSharpOption<FSharpList<MetadataTypes.SigType>>.Some(intType)));
            // An assembly-qualified CLR name with nested [[...]] type arguments: a Dictionary of
            // String and Int32[], wrapped in an outer array.
            var parsed = MetadataTypes.parseTypeName("System.Collections.Generic.Dictionary`2[[System.String, System.Private.CoreLib],[System.Int32[], System.Private.CoreLib]][]");
            // The generic type keeps its namespace, while String becomes string, Int32[] becomes
            // int array and the outer [] becomes a trailing array.
            Assert.Equal("System.Collections.Generic.Dictionary<string, int array> array", MetadataTypes.typeName(parsed.Value));
            // Equality ignores the assembly part, so the same name without System.Private.CoreLib
            // parses to an equal value.
            Assert.True(parsed.Value.Equals(MetadataTypes.parseTypeName("System.Collections.Generic.Dictionary`2[[System.String],[System.Int32[]]][]").Value));
            // Array rank does count: Int32[,] is two-dimensional, so the values differ.
            Assert.False(parsed.Value.Equals(MetadataTypes.parseTypeName("System.Collections.Generic.Dictionary`2[[System.String],[System.Int32[,]]][]").Value));
        }

        [Fact]
        public void SessionStateIsBuildingThenReadyOrFailed()
        {
            // A task that never completes reads as Building when state is given no time to wait.
            var pending = new TaskCompletionSource<string>();
            Assert.True(SessionBuild.state(pending.Task, TimeSpan.Zero).IsBuilding);
            // A completed task reads as Ready, with its result in Item.
            Assert.Equal("session", ((SessionBuild.SessionState<string>.Ready)SessionBuild.state(Task.FromResult("session"), TimeSpan.Zero)).Item);
            // A faulted task reads as Failed.
            Assert.True(SessionBuild.state(Task.FromException<string>(new InvalidOperationException()), TimeSpan.FromSeconds(1)).IsFailed);
        }

        /// <summary>
        /// Builds one local whose second and third Create arguments both take name, with no
        /// compilation flags and the Data category.
        /// </summary>
        static DkmClrLocalVariableInfo Local(string display, string name) => DkmClrLocalVariableInfo.Create(display, name, name, DkmClrCompilationResultFlags.None, DkmEvaluationResultCategory.Data, null);

        [Fact]
        public void FilterLocalsDropsOnlyFSharpCoreReturnValues()
        {
            // Both queries use the shared engine's runtime, the F# language id and an empty byte
            // collection; only their lists of locals differ.
            var runtime = engine.Value.Runtime;
            var kept = DkmCompiledClrLocalsQuery.Create(runtime, null, DebuggerEngine.FSharp.Id, new ReadOnlyCollection<byte>(new byte[0]), "<>x", new ReadOnlyCollection<DkmClrLocalVariableInfo>(new[] { Local("x", "x"), Local("Debuggee.Shapes.area returned", "$ReturnValue1") }));
            // With no FSharp.Core return value among the locals, filterLocals returns the very
            // same query object.
            Assert.Same(kept, ReturnValues.filterLocals(kept));
            var query = DkmCompiledClrLocalsQuery.Create(runtime, null, DebuggerEngine.FSharp.Id, new ReadOnlyCollection<byte>(new byte[0]), "<>x", new ReadOnlyCollection<DkmClrLocalVariableInfo>(new[] { Local("x", "x"), Local("Microsoft.FSharp.Collections.ListModule.Head returned", "$ReturnValue1"), Local("Debuggee.Shapes.area returned", "$ReturnValue2") }));
            // ListModule.Head's return row is dropped, and area's row keeps its name $ReturnValue2
            // without being renumbered.
            Assert.Equal(new[] { "x", "$ReturnValue2" }, ReturnValues.filterLocals(query).LocalInfo.Select(l => l.LocalName).ToArray());
        }

        [Fact]
        public void PeImageReadsResourcesAndMethodBodies()
        {
            var bytes = File.ReadAllBytes(typeof(Shapes).Assembly.Location);
            // read is curried: given an offset and then a size, it returns that many bytes of the
            // file starting at that offset, so PeImage sees the image as a flat file.
            var read = FSharpFunc<int, FSharpFunc<int, byte[]>>.FromConverter(offset => FSharpFunc<int, byte[]>.FromConverter(size => bytes.Skip(offset).Take(size).ToArray()));
            var cli = PeImage.cliResources(read, false);
            var pe = debuggeeImage.Value;
            var md = pe.GetMetadataReader();
            // Only manifest resources whose names start with FSharp are compared. NotEmpty keeps
            // the loop from passing with nothing to check.
            var resources = md.ManifestResources.Select(h => md.GetManifestResource(h)).Where(r => md.GetString(r.Name).StartsWith("FSharp")).ToList();
            Assert.NotEmpty(resources);
            foreach (var r in resources)
            {
                // The reference read follows ECMA-335: each resource sits at its Offset within the
                // CLI resources directory, preceded by its 32-bit length.
                var at = pe.GetSectionData(pe.PEHeaders.CorHeader.ResourcesDirectory.RelativeVirtualAddress + (int)r.Offset).GetReader();
                // readResource, given only the offset, must return the same bytes.
                Assert.Equal(at.ReadBytes(at.ReadInt32()), PeImage.readResource(read, cli, (int)r.Offset));
            }
            var area = md.GetMethodDefinition(md.MethodDefinitions.First(h => md.GetString(md.GetMethodDefinition(h).Name) == "area"));
            // readMethodIL, given the mapping cli.ToImageOffset and area's RVA, must return the
            // same IL bytes that PEReader reads.
            Assert.Equal(pe.GetMethodBody(area.RelativeVirtualAddress).GetILBytes(), PeImage.readMethodIL(read, cli.ToImageOffset, area.RelativeVirtualAddress));
            // An image whose every byte is zero must make cliResources throw exactly
            // System.Exception, since Assert.Throws rejects derived types.
            Assert.Throws<Exception>(() => PeImage.cliResources(FSharpFunc<int, FSharpFunc<int, byte[]>>.FromConverter(offset => FSharpFunc<int, byte[]>.FromConverter(size => new byte[size])), false));
        }
    }
}
