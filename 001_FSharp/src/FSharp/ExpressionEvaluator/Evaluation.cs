using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace FSharp.ExpressionEvaluator
{
  /// <summary>
  /// Compiles F# text in a stopped frame: the session holds the debuggee's modules, which the
  /// compiler reads through DebuggeeFileSystem; each compile gives an assembly image with the
  /// generated type and method, or numbered diagnostics.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  internal static partial class Evaluation
  {
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpSet<string> formatSpecifierKeywords
    {
      get
      {
        return global::StartupCode.ExpressionEvaluator.Evaluation.KeywordSet;
      }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpSet<string> qualifiedNames
    {
      get
      {
        return global::StartupCode.ExpressionEvaluator.Evaluation.QualifiedNameSet;
      }
    }

    [CompilationMapping(SourceConstructFlags.Value)]
    internal static Regex letBinding
    {
      get
      {
        return global::StartupCode.ExpressionEvaluator.Evaluation.LetBindingPattern;
      }
    }

    /// <summary>
    /// The file system that the holder's static constructor sets up; nothing else runs that
    /// constructor, so it is run here before the file system is read.
    /// </summary>
    internal static DebuggeeFileSystem fileSystem
    {
      get
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::StartupCode.ExpressionEvaluator.Evaluation).TypeHandle);
        return DebuggeeFileSystem.instance.Value;
      }
    }

    /// <summary>
    /// The opens every query gets whatever the frame: F#'s own auto-opened namespaces and modules.
    /// A frame's sandboxOpens holds these; its scopeOpens holds those of the frame's own code.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpList<string> defaultOpens
    {
      get
      {
        return ListModule.OfArray(new[] { "Microsoft.FSharp.Core", "Microsoft.FSharp.Core.Operators", "Microsoft.FSharp.Collections" });
      }
    }

    /// <summary>
    /// The Result computation builder of the module's holder; the compiler stand-in's results need
    /// none of its members.
    /// </summary>
    [Serializable]
    internal sealed class ResultBuilder
    {
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    internal sealed class AliasKind : IEquatable<AliasKind>, System.Collections.IStructuralEquatable
    {
      internal readonly int _tag;

      internal AliasKind(int tag)
      {
        _tag = tag;
      }

      internal int Tag => _tag;

      internal static readonly AliasKind _unique_Exception = new AliasKind(0);
      internal static readonly AliasKind _unique_StowedException = new AliasKind(1);
      internal static readonly AliasKind _unique_ReturnValue = new AliasKind(2);
      internal static readonly AliasKind _unique_Variable = new AliasKind(3);
      internal static readonly AliasKind _unique_ObjectId = new AliasKind(4);

      internal static AliasKind Exception => _unique_Exception;
      internal static AliasKind StowedException => _unique_StowedException;
      internal static AliasKind ReturnValue => _unique_ReturnValue;
      internal static AliasKind Variable => _unique_Variable;
      internal static AliasKind ObjectId => _unique_ObjectId;

      public bool Equals(AliasKind obj)
      {
        return !(obj is null) && _tag == obj._tag;
      }

      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        return Equals(obj as AliasKind);
      }

      public override bool Equals(object obj)
      {
        return Equals(obj as AliasKind);
      }

      public int GetHashCode(System.Collections.IEqualityComparer comp)
      {
        return _tag;
      }

      public override int GetHashCode()
      {
        return _tag;
      }

      public override string ToString()
      {
        return new[] { "Exception", "StowedException", "ReturnValue", "Variable", "ObjectId" }[_tag];
      }
    }

    /// <summary>
    /// A debugger alias: Name is its full name ($exception, $ReturnValue2, a let-bound variable's
    /// name); Type its assembly-qualified type name, null when not known (then it is read as obj).
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class Alias
    {
      internal AliasKind Kind;
      internal string Name;
      internal string Type;

      internal Alias(AliasKind kind, string name, string type)
      {
        Kind = kind;
        Name = name;
        Type = type;
      }
    }

    /// <summary>
    /// A stopped frame as the compiler sees it.
    /// assemblies: the frame method's assembly (simple name) first, then the path of the intrinsics
    /// assembly when there is one (its image registered there with DebuggeeFileSystem.Add).
    /// members: the frame method's token, the token of its locals' signature (0 when it has none)
    /// and the locals' names by slot ("" for a slot without one).
    /// pristineSources, globalValues and retiredNames: F# source the frame adds before the text,
    /// Immediate-window values and shadowed let names; the stand-in compiler reads none of them.
    /// scopeOpens: the opens of the frame's own code (they may fail); sandboxOpens: defaultOpens.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class FrameContext
    {
      internal FSharpList<string> assemblies;
      internal Tuple<int, int, FSharpList<string>> members;
      internal FSharpList<string> pristineSources;
      internal FSharpList<string> scopeOpens;
      internal FSharpList<string> globalValues;
      internal FSharpList<string> sandboxOpens;
      internal bool isBreak;
      internal FSharpList<Alias> aliases;
      internal FSharpList<string> retiredNames;

      internal FrameContext(FSharpList<string> assemblies, Tuple<int, int, FSharpList<string>> members, FSharpList<string> pristineSources, FSharpList<string> scopeOpens, FSharpList<string> globalValues, FSharpList<string> sandboxOpens, bool isBreak, FSharpList<Alias> aliases, FSharpList<string> retiredNames)
      {
        this.assemblies = assemblies;
        this.members = members;
        this.pristineSources = pristineSources;
        this.scopeOpens = scopeOpens;
        this.globalValues = globalValues;
        this.sandboxOpens = sandboxOpens;
        this.isBreak = isBreak;
        this.aliases = aliases;
        this.retiredNames = retiredNames;
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class CompiledExpression
    {
      internal string Text;
      internal byte[] il;
      internal string typeName;
      internal string methodName;
      internal FSharpList<string> formatSpecifiers;
      internal bool producesAlias;
      internal bool isReadOnly;
      internal bool isBoolean;
      internal FSharpOption<string> fsharpType;

      internal CompiledExpression(string text, byte[] il, string typeName, string methodName, FSharpList<string> formatSpecifiers, bool producesAlias, bool isReadOnly, bool isBoolean, FSharpOption<string> fsharpType)
      {
        Text = text;
        this.il = il;
        this.typeName = typeName;
        this.methodName = methodName;
        this.formatSpecifiers = formatSpecifiers;
        this.producesAlias = producesAlias;
        this.isReadOnly = isReadOnly;
        this.isBoolean = isBoolean;
        this.fsharpType = fsharpType;
      }

      internal FSharpOption<string> ResultType => fsharpType;
    }

    /// <summary>
    /// One local of the Locals window: Name is the key looked up in the aliases' display names
    /// (the local's or alias's full name), LocalName the text that evaluates it again, MethodName
    /// its getter in the image.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class CompiledLocal
    {
      internal string Name;
      internal string LocalName;
      internal string MethodName;
      internal bool IsReadOnly;
      internal FSharpList<string> parts;
      internal FSharpOption<string> fsharpType;

      internal CompiledLocal(string name, string localName, string methodName, bool isReadOnly, FSharpList<string> parts, FSharpOption<string> fsharpType)
      {
        Name = name;
        LocalName = localName;
        MethodName = methodName;
        IsReadOnly = isReadOnly;
        this.parts = parts;
        this.fsharpType = fsharpType;
      }

      internal string displayName => Name;
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class CompiledLocals
    {
      internal FSharpList<CompiledLocal> locals;
      internal byte[] il;
      internal string typeName;

      internal CompiledLocals(FSharpList<CompiledLocal> locals, byte[] il, string typeName)
      {
        this.locals = locals;
        this.il = il;
        this.typeName = typeName;
      }
    }

    /// <summary>
    /// A numbered diagnostic. Error is the part of the user's text it is about; null when it comes
    /// from outside that text (an open of the frame's scope), which is what withoutFailingOpens
    /// retries without.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class EvaluationDiagnostic
    {
      internal int number;
      internal string message;
      internal string Error;

      internal EvaluationDiagnostic(int number, string message, string error)
      {
        this.number = number;
        this.message = message;
        Error = error;
      }
    }

    /// <summary>
    /// A debuggee module's image as copied out of the debuggee: its metadata and its F# resources,
    /// each at its offset in the CLI resources directory.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    internal sealed class DebuggeeImage
    {
      internal readonly byte[] metadata;
      internal readonly FSharpList<Tuple<int, byte[]>> resources;

      internal DebuggeeImage(byte[] metadata, FSharpList<Tuple<int, byte[]>> resources)
      {
        this.metadata = metadata;
        this.resources = resources;
      }

      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      internal static DebuggeeImage NewMetadata(byte[] metadata, FSharpList<Tuple<int, byte[]>> resources)
      {
        return new DebuggeeImage(metadata, resources);
      }

      internal int Tag => 0;
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class DebuggeeModule
    {
      internal string path;
      internal DebuggeeImage image;
      internal bool referencedOnly;

      internal DebuggeeModule(string path, DebuggeeImage image, bool referencedOnly)
      {
        this.path = path;
        this.image = image;
        this.referencedOnly = referencedOnly;
      }
    }

    /// <summary>
    /// The compiler's file system: it serves each debuggee module's image, rebuilt as a PE file
    /// around the copied metadata and resources, under the module's path, always with the same
    /// write time; any other path is read from the disk.
    /// </summary>
    internal sealed class DebuggeeFileSystem
    {
      internal static Lazy<DebuggeeFileSystem> instance;
      internal static DateTime writeTime;

      internal readonly System.Collections.Concurrent.ConcurrentDictionary<string, DebuggeeImage> images = new System.Collections.Concurrent.ConcurrentDictionary<string, DebuggeeImage>(StringComparer.OrdinalIgnoreCase);

      internal void Add(DebuggeeModule m)
      {
        images[m.path] = m.image;
      }

      internal byte[] ReadAllBytes(string path)
      {
        DebuggeeImage image;
        return images.TryGetValue(path, out image) ? peImage(image) : File.ReadAllBytes(path);
      }
    }

    [Serializable]
    internal sealed class DebuggeeFileSystemFactory : FSharpFunc<Unit, DebuggeeFileSystem>
    {
      internal static readonly DebuggeeFileSystemFactory Instance = new DebuggeeFileSystemFactory();

      public override DebuggeeFileSystem Invoke(Unit unitVar)
      {
        return new DebuggeeFileSystem();
      }
    }

    [Serializable]
    internal sealed class LineMapFactory : FSharpFunc<Unit, Dictionary<int, int>>
    {
      internal static readonly LineMapFactory Instance = new LineMapFactory();

      public override Dictionary<int, int> Invoke(Unit unitVar)
      {
        return new Dictionary<int, int>();
      }
    }

    /// <summary>
    /// A PE file with one section: the CLI header, the metadata and the resources, each resource
    /// length-prefixed at its own offset. It has no IL; the compiler reads only metadata.
    /// </summary>
    internal sealed class MetadataImageBuilder : PEBuilder
    {
      internal readonly DebuggeeImage image;
      internal int corHeaderRva;

      internal MetadataImageBuilder(DebuggeeImage image)
        : base(PEHeaderBuilder.CreateLibraryHeader(), null)
      {
        this.image = image;
      }

      protected override ImmutableArray<Section> CreateSections()
      {
        return ImmutableArray.Create(new Section(".text", SectionCharacteristics.ContainsCode | SectionCharacteristics.MemExecute | SectionCharacteristics.MemRead));
      }

      protected override BlobBuilder SerializeSection(string name, SectionLocation location)
      {
        var metadataSize = (image.metadata.Length + 3) & ~3;
        var resourcesSize = 0;
        foreach (var r in image.resources)
        {
          resourcesSize = Math.Max(resourcesSize, r.Item1 + 4 + r.Item2.Length);
        }
        corHeaderRva = location.RelativeVirtualAddress;
        var b = new BlobBuilder();
        b.WriteInt32(72);
        b.WriteUInt16(2);
        b.WriteUInt16(5);
        b.WriteInt32(corHeaderRva + 72);
        b.WriteInt32(image.metadata.Length);
        b.WriteInt32(1);
        b.WriteInt32(0);
        b.WriteInt32(resourcesSize == 0 ? 0 : corHeaderRva + 72 + metadataSize);
        b.WriteInt32(resourcesSize);
        b.WriteBytes(0, 40);
        b.WriteBytes(image.metadata);
        b.WriteBytes(0, metadataSize - image.metadata.Length);
        var resources = new byte[resourcesSize];
        foreach (var r in image.resources)
        {
          BitConverter.GetBytes(r.Item2.Length).CopyTo(resources, r.Item1);
          r.Item2.CopyTo(resources, r.Item1 + 4);
        }
        b.WriteBytes(resources);
        return b;
      }

      protected override PEDirectoriesBuilder GetDirectories()
      {
        var directories = new PEDirectoriesBuilder();
        directories.CorHeaderTable = new DirectoryEntry(corHeaderRva, 72);
        return directories;
      }
    }

    internal static byte[] peImage(DebuggeeImage image)
    {
      var b = new BlobBuilder();
      new MetadataImageBuilder(image).Serialize(b);
      return b.ToArray();
    }

    /// <summary>
    /// Splits trailing format specifiers off the text: ", raw", ", results" and the like, the
    /// words of KeywordSet; a tuple's last item is not taken for one.
    /// </summary>
    internal static Tuple<string, FSharpList<string>> formatSpecifiers(string text)
    {
      var specifiers = FSharpList<string>.Empty;
      while (true)
      {
        var comma = text.LastIndexOf(',');
        if (comma < 0 || !formatSpecifierKeywords.Contains(text.Substring(comma + 1).Trim()))
        {
          return new Tuple<string, FSharpList<string>>(text, specifiers);
        }
        specifiers = FSharpList<string>.Cons(text.Substring(comma + 1).Trim(), specifiers);
        text = text.Substring(0, comma);
      }
    }

    internal static FSharpList<EvaluationDiagnostic> diagnostics(FSharpCompiler.CompileError e)
    {
      return ListModule.OfSeq(System.Linq.Enumerable.Select(e.Diagnostics, d => new EvaluationDiagnostic(d.Number, d.Message, d.Subject)));
    }

    internal static FSharpCompiler.Frame compilerFrame(FrameContext frame)
    {
      if (frame == null)
      {
        return new FSharpCompiler.Frame(null, null, 0, 0, new List<string>(), new List<string>(), new List<string>(defaultOpens), new List<FSharpCompiler.FrameAlias>());
      }
      return new FSharpCompiler.Frame(
        frame.assemblies.HeadOrDefault,
        ListModule.Length(frame.assemblies) > 1 ? ListModule.Item(1, frame.assemblies) : null,
        frame.members.Item1,
        frame.members.Item2,
        new List<string>(frame.members.Item3),
        new List<string>(frame.scopeOpens),
        new List<string>(frame.sandboxOpens),
        new List<FSharpCompiler.FrameAlias>(System.Linq.Enumerable.Select(frame.aliases, a => new FSharpCompiler.FrameAlias(a.Name, a.Kind.Tag, a.Type))));
    }

    internal static CompiledExpression compiledExpression(string text, FSharpList<string> specifiers, bool producesAlias, FSharpCompiler.Output output)
    {
      var m = output.Methods[0];
      return new CompiledExpression(text, output.Image, output.TypeName, m.Name, specifiers, producesAlias, !m.IsLValue, m.IsBoolean, m.FSharpType == null ? null : FSharpOption<string>.Some(m.FSharpType));
    }

    internal static FSharpResult<T, FSharpList<EvaluationDiagnostic>> run<T>(Func<T> compile)
    {
      try
      {
        return FSharpResult<T, FSharpList<EvaluationDiagnostic>>.NewOk(compile());
      }
      catch (FSharpCompiler.CompileError e)
      {
        return FSharpResult<T, FSharpList<EvaluationDiagnostic>>.NewError(diagnostics(e));
      }
    }

    /// <summary>
    /// One per AppDomain: the compiler's references over the debuggee's modules.
    /// </summary>
    internal sealed class EvaluationSession : IDisposable
    {
      internal readonly FSharpList<DebuggeeModule> modules;
      internal readonly FSharpCompiler.References references;

      internal EvaluationSession(FSharpList<DebuggeeModule> modules, FSharpCompiler.References references)
      {
        this.modules = modules;
        this.references = references;
      }

      internal static FSharpCompiler.References open(IEnumerable<string> paths)
      {
        return new FSharpCompiler.References(paths, fileSystem.ReadAllBytes, new HashSet<string>(qualifiedNames));
      }

      internal static EvaluationSession Create(FSharpList<DebuggeeModule> modules)
      {
        foreach (var m in modules)
        {
          fileSystem.Add(m);
        }
        var references = Phases.time("references", FSharpFunc<Unit, FSharpCompiler.References>.FromConverter(unitVar => open(ListModule.Map(FSharpFunc<DebuggeeModule, string>.FromConverter(m => m.path), modules))));
        return new EvaluationSession(modules, references);
      }

      internal static FrameContext MethodFrame(string assemblyName, int methodToken)
      {
        return new FrameContext(ListModule.Singleton(assemblyName), new Tuple<int, int, FSharpList<string>>(methodToken, 0, FSharpList<string>.Empty), FSharpList<string>.Empty, FSharpList<string>.Empty, FSharpList<string>.Empty, defaultOpens, false, FSharpList<Alias>.Empty, FSharpList<string>.Empty);
      }

      /// <summary>
      /// Loads the compiler and compiles one expression against this process's own core library
      /// and FSharp.Core (with the facades FSharp.Core refers to), before any debuggee needs it.
      /// </summary>
      internal static Tuple<int, bool> WarmUpCompiler()
      {
        var runtime = Path.GetDirectoryName(typeof(object).Assembly.Location);
        var paths = new[] { typeof(object).Assembly.Location, Path.Combine(runtime, "System.Runtime.dll"), Path.Combine(runtime, "netstandard.dll"), typeof(FSharpList<>).Assembly.Location };
        using (var references = open(paths))
        {
          var compiled = run(() => FSharpCompiler.Compiler.CompileExpression(references, compilerFrame(null), "Operators.fst (1 + 1, \"\")"));
          return new Tuple<int, bool>(paths.Length, !compiled.IsError);
        }
      }

      internal bool WarmUp(FrameContext frame)
      {
        return !CompileExpression(frame, "0", null).IsError;
      }

      internal Tuple<FSharpList<FSharpOption<string>>, FSharpOption<string>> SignatureTypeNames(string assemblyName, int methodToken)
      {
        var names = FSharpCompiler.Compiler.SignatureTypeNames(references, assemblyName, methodToken);
        return new Tuple<FSharpList<FSharpOption<string>>, FSharpOption<string>>(
          ListModule.OfSeq(System.Linq.Enumerable.Select(names.Item1, n => n == null ? null : FSharpOption<string>.Some(n))),
          names.Item2 == null ? null : FSharpOption<string>.Some(names.Item2));
      }

      internal FSharpResult<CompiledExpression, FSharpList<EvaluationDiagnostic>> CompileExpression(FrameContext frame, string text, FSharpOption<object> options)
      {
        var split = formatSpecifiers(text);
        return run(() => compiledExpression(split.Item1, split.Item2, false, FSharpCompiler.Compiler.CompileExpression(references, compilerFrame(frame), split.Item1)));
      }

      /// <summary>
      /// An Immediate-window statement: `let name [: type] = value` makes a debugger variable;
      /// anything else is an expression.
      /// </summary>
      internal FSharpResult<CompiledExpression, FSharpList<EvaluationDiagnostic>> CompileStatement(FrameContext frame, string text, FSharpOption<object> options)
      {
        var m = letBinding.Match(text);
        if (!m.Success)
        {
          return CompileExpression(frame, text, options);
        }
        var name = m.Groups["name"].Value.Trim('`');
        var type = m.Groups["type"].Success ? m.Groups["type"].Value.Trim() : null;
        return run(() => compiledExpression(text, FSharpList<string>.Empty, true, FSharpCompiler.Compiler.CompileLet(references, compilerFrame(frame), name, type, m.Groups["value"].Value)));
      }

      internal FSharpResult<CompiledExpression, FSharpList<EvaluationDiagnostic>> CompileAssignment(FrameContext frame, string lValueFullName, string text, FSharpOption<object> options)
      {
        return run(() => compiledExpression(lValueFullName + " <- " + text, FSharpList<string>.Empty, false, FSharpCompiler.Compiler.CompileAssignment(references, compilerFrame(frame), lValueFullName, text)));
      }

      internal FSharpResult<CompiledLocals, FSharpList<EvaluationDiagnostic>> CompileLocals(FrameContext frame, bool argumentsOnly, FSharpOption<object> options)
      {
        return run(() =>
        {
          var output = FSharpCompiler.Compiler.CompileLocals(references, compilerFrame(frame), argumentsOnly);
          var locals = ListModule.OfSeq(System.Linq.Enumerable.Select(output.Methods, m => new CompiledLocal(m.Text, m.Text, m.Name, !m.IsLValue, FSharpList<string>.Empty, m.FSharpType == null ? null : FSharpOption<string>.Some(m.FSharpType))));
          return new CompiledLocals(locals, output.Image, output.TypeName);
        });
      }

      public void Dispose()
      {
        references.Dispose();
      }
    }
  }
}
