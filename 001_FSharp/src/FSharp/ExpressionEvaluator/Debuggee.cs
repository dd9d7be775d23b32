/*
 * Reads debuggee modules through the Visual Studio debugger's CLR API (metadata, image bytes,
 * portable PDB symbols) and builds, caches and warms up one F# evaluation session per app domain.
 * Caches live as data items on debugger objects: the assembly name and the parsed module on each
 * module instance, the intrinsics name and load timestamps on each runtime, and the session on
 * each app domain. sessionItem gathers the app domain's loaded modules, adds assemblies they
 * reference but that are not loaded, builds a frame context and starts BuildAndWarmUpSession on
 * the thread pool. session then waits for that task only up to a timeout. A session replaced
 * because the module set changed is disposed once its build ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Debugger;
using Microsoft.VisualStudio.Debugger.Clr;
using static FSharp.ExpressionEvaluator.Evaluation;
using static FSharp.ExpressionEvaluator.SessionBuild;

namespace FSharp.ExpressionEvaluator
{
  [CompilationMapping(SourceConstructFlags.Module)]
  static partial class Debuggee
  {
    /// <summary>
    /// Every message this module logs goes through this function, which the module's startup code
    /// holds as a static value.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static FSharpFunc<string, Unit> Logger
    {
      get
      {
        return global::StartupCode.ExpressionEvaluator.Debuggee.WriteLine;
      }
    }

    /// <summary>
    /// Lists the CLR module instances of the runtime that belong to the address's app domain. The
    /// result feeds modulesKey, so it decides whether a cached session still fits the app domain.
    /// </summary>
    internal static DkmClrModuleInstance[] modulesInAppDomain(DkmClrInstructionAddress address)
    {
      var appDomainId = address.ModuleInstance.AppDomain.Id;
      var modules = address.RuntimeInstance.GetModuleInstances();
      return SeqModule.ToArray(SeqModule.Choose<DkmModuleInstance, DkmClrModuleInstance>(FSharpFunc<DkmModuleInstance, FSharpOption<DkmClrModuleInstance>>.FromConverter(moduleInstance =>
      {
        // Both checks must hold: a module whose app domain is unloaded is left out even when the
        // Id matches, and non-CLR module instances are dropped first.
        if ((moduleInstance is DkmClrModuleInstance) && (((DkmClrModuleInstance)moduleInstance).AppDomain.IsUnloaded == false && ((DkmClrModuleInstance)moduleInstance).AppDomain.Id == appDomainId))
        {
          return FSharpOption<DkmClrModuleInstance>.Some((DkmClrModuleInstance)moduleInstance);
        }
        else
        {
          // null is F#'s None here, so SeqModule.Choose drops this module instance.
          return null;
        }
      }), modules));
    }

    /// <summary>
    /// Wraps the module's in-memory metadata in a MetadataReader that reads straight from the
    /// debugger's pointer and passes it to read. The callers in this module only take a string or
    /// an int out of the reader.
    /// </summary>
    [CompilationArgumentCounts(new[] { 1, 1 })]
    internal static unsafe T readMetadata<T>(DkmClrModuleInstance m, FSharpFunc<MetadataReader, T> read)
    {
      uint size = 0U;
      var pointer = m.GetMetaDataBytesPtr(out size);
      return read.Invoke(new MetadataReader((byte*)pointer, (int)size));
    }

    /// <summary>
    /// Reads size bytes of the debuggee's memory at offset from the module's base address and
    /// throws unless every byte arrives. For example, offset 0x200 and size 8 with 6 bytes read
    /// throws "read 6 of 8 bytes at +0x200".
    /// </summary>
    [CompilationArgumentCounts(new[] { 1, 1, 1 })]
    internal static byte[] readImage(DkmClrModuleInstance m, int offset, int size)
    {
      var buffer = ArrayModule.ZeroCreate<byte>(size);
      var bytesRead = m.Process.ReadMemory(m.BaseAddress + (ulong)offset, DkmReadMemoryFlags.None, buffer);

      if (bytesRead != size)
      {
        throw new Exception("read " + bytesRead.ToString(CultureInfo.InvariantCulture) + " of " + size.ToString(CultureInfo.InvariantCulture) + " bytes at +0x" + string.Format(CultureInfo.InvariantCulture, "{0:X}", offset));
      }

      return buffer;
    }

    internal partial class AssemblyNameItem : DkmDataItem
    {
      internal string name;

      internal AssemblyNameItem(string name)
      {
        this.name = name;
      }
    }

    /// <summary>
    /// Returns the cached name or reads the Name of the assembly definition, which is the simple
    /// name without version or key, and stores it. A module whose metadata has no assembly
    /// definition cannot give a name here.
    /// </summary>
    internal static string assemblyName(DkmClrModuleInstance m)
    {
      var item = m.GetDataItem<AssemblyNameItem>();

      if (item == null)
      {
        var name = readMetadata(m, FSharpFunc<MetadataReader, string>.FromConverter(md =>
        {
          return md.GetString(md.GetAssemblyDefinition().Name);
        }));

        // CreateAlways replaces any item already stored under this type.
        m.SetDataItem<AssemblyNameItem>(DkmDataCreationDisposition.CreateAlways, new AssemblyNameItem(name));
        return name;
      }
      else
      {
        return item.name;
      }
    }

    /// <summary>
    /// Returns readDebuggeeModule's result, cached on the module instance. The cache is reused only
    /// while the metadata pointer and size are the same as when it was stored, so a module whose
    /// metadata moved or changed size is read again. A failed read is not stored and is retried on
    /// the next call, while None for a module that is not an assembly is stored.
    /// </summary>
    internal static FSharpOption<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>> debuggeeModule(DkmClrModuleInstance m)
    {
      uint size = 0U;
      var pointer = m.GetMetaDataBytesPtr(out size);
      var item = m.GetDataItem<DebuggeeModuleItem>();

      if (item != null && item.pointer == pointer && item.size == size)
      {
        return item.value;
      }
      else
      {
        var pair = readDebuggeeModule(m, pointer, size);
        var value = pair.Item1;
        var isValid = pair.Item2;

        if (isValid)
        {
          m.SetDataItem<DebuggeeModuleItem>(DkmDataCreationDisposition.CreateAlways, new DebuggeeModuleItem(pointer, size, value));
        }
        return value;
      }
    }

    /// <summary>
    /// Gets the metadata of an assembly that modules in the app domain reference but that is not
    /// loaded there, asking the debugger by full name. It wraps the metadata as a metadata-only
    /// module with no resources under a temp path in "not-loaded". It logs the reason and returns
    /// None for an empty blob, a blob that is not an assembly's metadata, or any exception.
    /// </summary>
    [CompilationArgumentCounts(new[] { 1, 1 })]
    internal static FSharpOption<DebuggeeModule> referencedModule(DkmClrAppDomain appDomain, AssemblyName reference)
    {
      try
      {
        uint size = 0U;
        // size is set through the out parameter inside the lambda, so it may be read only after
        // Phases.time has run the lambda and returned the pointer.
        var pointer = Phases.time("debugger", FSharpFunc<Unit, IntPtr>.FromConverter(unitVar =>
        {
          return appDomain.GetMetaDataBytesPtr(reference.FullName, out size);
        }));

        if (pointer == IntPtr.Zero || size == 0U)
        {
          Logger.Invoke("no metadata for " + reference.FullName + ": empty blob");
          return null;
        }
        else
        {
          // The blob is copied into a managed array, so the module built from it does not depend
          // on the debugger's memory.
          var metadata = copyBlob(pointer, size);
          var error = assemblyMetadataError(metadata);

          if (error == null)
          {
            return FSharpOption<DebuggeeModule>.Some(new DebuggeeModule(Path.Combine(Path.GetTempPath(), "FSharpExpressionEvaluator", "not-loaded", reference.Name + ".dll"), DebuggeeImage.NewMetadata(metadata, Microsoft.FSharp.Collections.FSharpList<Tuple<int, byte[]>>.Empty), true));
          }
          else
          {
            Logger.Invoke("no metadata for " + reference.FullName + ": " + size.ToString() + " bytes that are not an assembly's metadata (" + error.Value + ")");
            return null;
          }
        }
      }
      catch (Exception exn)
      {
        // Only the exception's type name is logged, and the reference is treated as having no
        // metadata.
        Logger.Invoke("no metadata for " + reference.FullName + ": " + exn.GetType().Name);
        return null;
      }
    }

    /// <summary>
    /// Returns the IL body of the method at the address if the method is named MoveNext. It returns
    /// an empty array for any other method, for a method with no body, and for any method version
    /// above 1.
    /// </summary>
    internal static byte[] moveNextIL(DkmClrInstructionAddress address)
    {
      var m = address.ModuleInstance;
      var token = readMetadata(m, FSharpFunc<MetadataReader, int>.FromConverter(md =>
      {
        // Masking keeps the low 24 bits of the token, the row number in the MethodDef table
        // (ECMA-335 puts the table id in the high byte).
        var methodDef = md.GetMethodDefinition(MetadataTokens.MethodDefinitionHandle(address.MethodId.Token & 16777215));

        if (!string.Equals(md.GetString(methodDef.Name), "MoveNext"))
        {
          return 0;
        }
        else
        {
          // Although the caller stores it as token, this is the method body's relative virtual
          // address. An abstract or extern method has 0, which the check below turns into an empty
          // result.
          return methodDef.RelativeVirtualAddress;
        }
      }));

      if (token == 0 || address.MethodId.Version > 1U)
      {
        return Array.Empty<byte>();
      }

      FSharpFunc<int, FSharpFunc<int, byte[]>> read = FSharpFunc<int, FSharpFunc<int, byte[]>>.FromConverter(offset => FSharpFunc<int, byte[]>.FromConverter(size =>
      {
        return readImage(m, offset, size);
      }));

      // In a memory-laid-out image an RVA is already the offset from the base address, so the
      // identity is used. Otherwise the mapping from PeImage.cliResources turns the RVA into an
      // offset.
      var toImageOffset = m.MemoryLayout.ToString().Equals("MemoryPE") ? FSharpFunc<int, int>.FromConverter(x => x) : PeImage.cliResources(read, false).ToImageOffsetValue;
      return PeImage.readMethodIL(read, toImageOffset, token);
    }

    /// <summary>
    /// The token of the method's locals signature, from the fat header of its body in the image;
    /// 0 for a method with no body or a tiny header, which has no locals.
    /// </summary>
    internal static int localSignatureToken(DkmClrInstructionAddress address)
    {
      var m = address.ModuleInstance;
      // Same row-number masking as in moveNextIL. An RVA of 0 means the method has no body and
      // therefore no locals.
      var rva = readMetadata(m, FSharpFunc<MetadataReader, int>.FromConverter(md => md.GetMethodDefinition(MetadataTokens.MethodDefinitionHandle(address.MethodId.Token & 16777215)).RelativeVirtualAddress));

      if (rva == 0)
      {
        return 0;
      }

      // ImageReaderFunc calls readImage exactly as the curried read lambda in moveNextIL does.
      FSharpFunc<int, FSharpFunc<int, byte[]>> read = new ImageReaderFunc(m);
      // The same layout choice as in moveNextIL turns the RVA into an offset that readImage can
      // use.
      var offset = (m.MemoryLayout.ToString().Equals("MemoryPE") ? FSharpFunc<int, int>.FromConverter(x => x) : PeImage.cliResources(read, false).ToImageOffsetValue).Invoke(rva);

      // A fat header (low bits 3) keeps the locals signature token at byte 8.
      if ((readImage(m, offset, 1)[0] & 3) != 3)
      {
        return 0;
      }

      // The four bytes at offset 8 of a fat header form the token, for example 0x11000002 for row
      // 2 of the StandAloneSig table.
      return BitConverter.ToInt32(readImage(m, offset + 8, 4), 0);
    }

    /// <summary>
    /// From the module's portable PDB: the method's local names by slot ("" for a slot without
    /// one) and the namespaces its code opens. Both are empty when the module has no symbols.
    /// </summary>
    internal static unsafe Tuple<FSharpList<string>, FSharpList<string>> symbols(DkmClrInstructionAddress address)
    {
      uint size = 0U;
      // The debugger gives the module's symbol bytes as a raw pointer and size, and both are
      // checked before a reader is built.
      var pointer = address.ModuleInstance.GetSymbolsBytesPtr(out size);

      if (pointer == IntPtr.Zero || size == 0U)
      {
        return new Tuple<FSharpList<string>, FSharpList<string>>(FSharpList<string>.Empty, FSharpList<string>.Empty);
      }

      // The portable PDB has the same physical layout as metadata, so MetadataReader reads its
      // tables directly from the pointer.
      var pdb = new MetadataReader((byte*)pointer, (int)size);
      var names = new List<string>();
      var opens = new List<string>();

      // GetLocalScopes lists every scope of the method, nested ones included, so names from inner
      // scopes are collected too.
      foreach (var scopeHandle in pdb.GetLocalScopes(MetadataTokens.MethodDefinitionHandle(address.MethodId.Token & 16777215)))
      {
        var scope = pdb.GetLocalScope(scopeHandle);

        foreach (var localHandle in scope.GetLocalVariables())
        {
          var local = pdb.GetLocalVariable(localHandle);

          // The list is padded so the slot exists. For example, a local at index 3 while the list
          // has one entry adds "" at indexes 1, 2 and 3.
          while (names.Count <= local.Index)
          {
            names.Add("");
          }

          // The first name of a slot wins; compiler-hidden locals keep "".
          if (names[local.Index].Length == 0 && local.Attributes != LocalVariableAttributes.DebuggerHidden)
          {
            names[local.Index] = pdb.GetString(local.Name);
          }
        }

        // Follows the import scope chain to its root, where the handle is nil, so namespaces
        // opened by enclosing scopes are included.
        for (var imports = scope.ImportScope; !imports.IsNil; imports = pdb.GetImportScope(imports).Parent)
        {
          foreach (var import in pdb.GetImportScope(imports).GetImports())
          {
            if (import.Kind == ImportDefinitionKind.ImportNamespace)
            {
              // TargetNamespace is a blob of UTF-8 bytes. Duplicates are skipped, so each
              // namespace appears once in the order first met.
              var ns = System.Text.Encoding.UTF8.GetString(pdb.GetBlobBytes(import.TargetNamespace));

              if (!opens.Contains(ns))
              {
                opens.Add(ns);
              }
            }
          }
        }
      }

      // Both lists are turned into F# lists, so the slot order of names matches the locals
      // signature's slot order.
      return new Tuple<FSharpList<string>, FSharpList<string>>(ListModule.OfSeq(names), ListModule.OfSeq(opens));
    }

    /// <summary>
    /// The frame at the address as the compiler sees it: the method's assembly and the intrinsics
    /// assembly (its metadata served to the compiler under a path of its own), the method with
    /// its locals' signature and names, the opens of its code and the debugger's aliases.
    /// </summary>
    internal static unsafe FrameContext frameWith(DkmClrInstructionAddress address, System.Collections.ObjectModel.ReadOnlyCollection<DkmClrAlias> aliases)
    {
      var runtime = address.RuntimeInstance;
      // For an intrinsics assembly named "X, Version=…", the path ends in
      // FSharpExpressionEvaluator/intrinsics/X.dll under the temp directory; AssemblyName reduces
      // the full name to its simple name.
      var intrinsics = Path.Combine(Path.GetTempPath(), "FSharpExpressionEvaluator", "intrinsics", new AssemblyName(intrinsicsAssembly(runtime)).Name + ".dll");

      // The shared fileSystem gets the intrinsics metadata only the first time a given path is
      // used; later frames reuse the registered image.
      if (!fileSystem.images.ContainsKey(intrinsics))
      {
        uint size = 0U;
        var pointer = runtime.GetIntrinsicAssemblyMetaDataBytesPtr(out size);
        fileSystem.Add(new DebuggeeModule(intrinsics, DebuggeeImage.NewMetadata(copyBlob(pointer, size), FSharpList<Tuple<int, byte[]>>.Empty), true));
      }

      var pdb = symbols(address);
      // sessionItem passes null for aliases, which gives an empty list. SeqModule.Choose drops
      // every alias whose kind aliasKind does not map.
      var frameAliases = aliases == null ? FSharpList<Alias>.Empty : ListModule.OfSeq(SeqModule.Choose(FSharpFunc<DkmClrAlias, FSharpOption<Alias>>.FromConverter(a =>
      {
        var kind = aliasKind(a.Kind);
        // The alias goes by its full name, the key of the Locals window's display names.
        return kind == null ? null : FSharpOption<Alias>.Some(new Alias(kind.Value, a.FullName, a.Type));
      }), aliases));

      // The method tuple carries the method token, the locals signature token and the local slot
      // names from the PDB. The PDB's opens go next to defaultOpens.
      return new FrameContext(ListModule.OfArray(new[] { assemblyName(address.ModuleInstance), intrinsics }), new Tuple<int, int, FSharpList<string>>(address.MethodId.Token, localSignatureToken(address), pdb.Item1), FSharpList<string>.Empty, pdb.Item2, FSharpList<string>.Empty, defaultOpens, false, frameAliases, FSharpList<string>.Empty);
    }

    /// <summary>
    /// Maps the five debugger alias kinds handled here one to one. Every other kind gives None, so
    /// frameWith leaves such aliases out.
    /// </summary>
    internal static FSharpOption<AliasKind> aliasKind(DkmClrAliasKind kind)
    {
      switch (kind)
      {
        case DkmClrAliasKind.Exception:
          return FSharpOption<AliasKind>.Some(AliasKind.Exception);
        case DkmClrAliasKind.StowedException:
          return FSharpOption<AliasKind>.Some(AliasKind.StowedException);
        case DkmClrAliasKind.ReturnValue:
          return FSharpOption<AliasKind>.Some(AliasKind.ReturnValue);
        case DkmClrAliasKind.Variable:
          return FSharpOption<AliasKind>.Some(AliasKind.Variable);
        case DkmClrAliasKind.ObjectId:
          return FSharpOption<AliasKind>.Some(AliasKind.ObjectId);
        default:
          return null;
      }
    }

    internal partial class IntrinsicsAssemblyItem : DkmDataItem
    {
      internal string name;

      internal IntrinsicsAssemblyItem(string name)
      {
        this.name = name;
      }
    }

    /// <summary>
    /// Unlike assemblyName, this returns the full name with version, culture and public key.
    /// frameWith reduces it to the simple name again to build its path.
    /// </summary>
    internal static unsafe string intrinsicsAssembly(DkmClrRuntimeInstance runtime)
    {
      var item = runtime.GetDataItem<IntrinsicsAssemblyItem>();

      if (item == null)
      {
        uint size = 0U;
        var pointer = runtime.GetIntrinsicAssemblyMetaDataBytesPtr(out size);
        var md = new MetadataReader((byte*)pointer, (int)size);
        var name = md.GetAssemblyDefinition().GetAssemblyName().FullName;
        runtime.SetDataItem<IntrinsicsAssemblyItem>(DkmDataCreationDisposition.CreateAlways, new IntrinsicsAssemblyItem(name));
        return name;
      }
      else
      {
        return item.name;
      }
    }

    /// <summary>
    /// Records, per runtime, when the first module load was seen and when FSharp.Core first loaded,
    /// both as Stopwatch timestamps. A later FSharp.Core load changes nothing, because FSharpCore
    /// is already nonzero.
    /// </summary>
    [CompilationArgumentCounts(new[] { 1, 1 })]
    internal static void moduleLoaded(DkmModuleInstance moduleInstance, bool isFSharpCore)
    {
      var runtime = moduleInstance.RuntimeInstance;
      var existing = runtime.GetDataItem<LoadTimesItem>();
      // The Func runs at once. It creates, stores and logs a new LoadTimesItem only when the
      // runtime has none.
      var times = existing != null ? existing : new Func<LoadTimesItem>(() =>
      {
        var created = new LoadTimesItem(System.Diagnostics.Stopwatch.GetTimestamp());
        runtime.SetDataItem<LoadTimesItem>(DkmDataCreationDisposition.CreateAlways, created);
        Logger.Invoke("the runtime loaded its first module");
        return created;
      })();

      if (isFSharpCore && times.FSharpCore == 0L)
      {
        times.FSharpCore = System.Diagnostics.Stopwatch.GetTimestamp();
        // Multiplying before dividing keeps millisecond precision. For example, 30,000,000 ticks
        // at a Frequency of 10,000,000 give 30,000,000 × 1000 / 10,000,000 = 3000 ms.
        Logger.Invoke("FSharp.Core loaded, " + ((System.Diagnostics.Stopwatch.GetTimestamp() - times.FirstModule) * 1000L / System.Diagnostics.Stopwatch.Frequency).ToString(CultureInfo.InvariantCulture) + " ms after the runtime's first module");
      }
    }

    /// <summary>
    /// Builds log text for how long after the recorded module loads a session build starts. It
    /// returns "no module load seen" when moduleLoaded never ran for this runtime.
    /// </summary>
    internal static string buildStart(DkmRuntimeInstance runtime)
    {
      var times = runtime.GetDataItem<LoadTimesItem>();

      if (times != null)
      {
        // 0 is the marker for an FSharp.Core load that has not been seen, so only the first-module
        // time is reported in that case.
        if (times.FSharpCore != 0L)
        {
          return ((System.Diagnostics.Stopwatch.GetTimestamp() - times.FirstModule) * 1000L / System.Diagnostics.Stopwatch.Frequency).ToString(CultureInfo.InvariantCulture) + " ms after the runtime's first module, " + ((System.Diagnostics.Stopwatch.GetTimestamp() - times.FSharpCore) * 1000L / System.Diagnostics.Stopwatch.Frequency).ToString(CultureInfo.InvariantCulture) + " ms after FSharp.Core";
        }
        else
        {
          return ((System.Diagnostics.Stopwatch.GetTimestamp() - times.FirstModule) * 1000L / System.Diagnostics.Stopwatch.Frequency).ToString(CultureInfo.InvariantCulture) + " ms after the runtime's first module";
        }
      }
      else
      {
        return "no module load seen";
      }
    }

    /// <summary>
    /// The Lazy holds the process-wide compiler warm-up task; warmUpCompiler reads Value to start
    /// it.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static Lazy<Task> compilerWarmUp
    {
      get
      {
        return global::StartupCode.ExpressionEvaluator.Debuggee.StartupTask;
      }
    }

    /// <summary>
    /// Sorts the modules' MVIDs, so the key does not depend on the order in which the debugger
    /// lists modules. For example, MVIDs B, A and A, B both give [A, B]. Duplicates stay, and a
    /// null array throws.
    /// </summary>
    internal static Guid[] modulesKey(DkmClrModuleInstance[] modules)
    {
      if (modules == null)
      {
        throw new ArgumentNullException("modules");
      }

      var ids = new Guid[modules.Length];
      for (var i = 0; i < ids.Length; i++)
      {
        ids[i] = modules[i].Mvid;
      }

      ArrayModule.SortInPlace(ids);
      return ids;
    }

    internal partial class SessionItem : DkmDataItem
    {
      internal Task<EvaluationSession> session;
      internal Guid[] modules;

      internal SessionItem(Guid[] modules, Task<EvaluationSession> session)
      {
        this.modules = modules;
        this.session = session;
      }
    }

    /// <summary>
    /// Returns the app domain's session item if its key still equals the current modules' key.
    /// Otherwise it starts a new build on the thread pool, stores the new item, and arranges for
    /// the replaced session to be disposed.
    /// </summary>
    internal static SessionItem sessionItem(DkmClrInstructionAddress address)
    {
      var appDomain = address.ModuleInstance.AppDomain;
      var modules = modulesInAppDomain(address);
      var key = modulesKey(modules);
      var item = appDomain.GetDataItem<SessionItem>();

      // GenericEqualityIntrinsic compares the two Guid arrays element by element, not by
      // reference.
      if (item != null && LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(item.modules, key))
      {
        return item;
      }
      else
      {
        Logger.Invoke("session for AppDomain " + appDomain.Id.ToString(CultureInfo.InvariantCulture) + ": build starts, " + buildStart(address.RuntimeInstance));
        var stopwatch = System.Diagnostics.Stopwatch.StartNew();
        // Choose drops modules that gave None: non-assemblies and failed reads. readLoaded is the
        // time this step took, in milliseconds.
        var loaded = ListModule.OfArray(ArrayModule.Choose(FSharpFunc<DkmClrModuleInstance, FSharpOption<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>>>.FromConverter(m =>
        {
          return debuggeeModule(m);
        }), modules));
        var readLoaded = stopwatch.ElapsedMilliseconds;
        // The simple names of the loaded assemblies, against which references are checked below.
        var loadedNames = new FSharpSet<string>(ListModule.Map(FSharpFunc<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>, string>.FromConverter(tupledArg =>
        {
          return tupledArg.Item2;
        }), loaded));

        // Collects every reference of the loaded modules and keeps those whose simple name is not
        // loaded. DistinctBy keeps the first reference per name, so that reference's version is
        // the one fetched. Item2 of the result is the text logged as the referenced modules' read
        // time.
        var value = Phases.record(FSharpFunc<Unit, FSharpList<DebuggeeModule>>.FromConverter(unitVar =>
        {
          return ListModule.Choose(FSharpFunc<AssemblyName, FSharpOption<DebuggeeModule>>.FromConverter(reference =>
          {
            return referencedModule(appDomain, reference);
          }), ListModule.DistinctBy(FSharpFunc<AssemblyName, string>.FromConverter(assembly => assembly.Name), ListModule.Filter(FSharpFunc<AssemblyName, bool>.FromConverter(r =>
          {
            return !loadedNames.Contains(r.Name);
          }), ListModule.Collect(FSharpFunc<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>, FSharpList<AssemblyName>>.FromConverter(tupledArg =>
          {
            return tupledArg.Item3;
          }), loaded))));
        }));

        var referencedTimes = value.Item2;
        var referenced = value.Item1;
        // The loaded modules come first in the list, followed by the referenced ones.
        var debuggeeModules = Microsoft.FSharp.Core.Operators.op_Append(ListModule.Map(FSharpFunc<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>, DebuggeeModule>.FromConverter(tupledArg =>
        {
          return tupledArg.Item1;
        }), loaded), referenced);

        FrameContext frame;

        try
        {
          // Without aliases, this frame is only used to warm up the session for the current
          // method.
          frame = frameWith(address, null);
        }
        catch (Exception ex)
        {
          Log.exn("EE", "warm-up frame", ex);
          // If the full frame cannot be read, a frame with just the method's assembly and token is
          // used, so the build still goes ahead.
          frame = Evaluation.EvaluationSession.MethodFrame(assemblyName(address.ModuleInstance), address.MethodId.Token);
        }

        // The build runs on the thread pool, so sessionItem returns at once and session decides
        // how long a query waits.
        var session = Task.Run(new Func<EvaluationSession>(() =>
        {
          return BuildAndWarmUpSession(appDomain, loaded, readLoaded, referencedTimes, referenced, debuggeeModules, frame, null);
        }));
        var result = new SessionItem(key, session);
        // The new item is stored before the old one is handled, so later calls find the new build.
        appDomain.SetDataItem<SessionItem>(DkmDataCreationDisposition.CreateAlways, result);
        // The replaced session is disposed once its build is over.
        if (item != null)
        {
          // The continuation runs when the old build ends, whether it succeeded or not.
          // SessionDisposer disposes only a session that was built.
          item.session.ContinueWith(new Action<Task<EvaluationSession>>(SessionDisposer.Invoke));
        }
        return result;
      }
    }

    /// <summary>
    /// Gets or starts the app domain's session and waits for it for at most timeout. It returns
    /// Building if the build has not finished by then. If the build was still running when the call
    /// started, it logs how long this query waited.
    /// </summary>
    [CompilationArgumentCounts(new[] { 1, 1 })]
    internal static SessionBuild.SessionState<EvaluationSession> session(TimeSpan timeout, DkmClrInstructionAddress address)
    {
      var item = sessionItem(address);
      // Read before waiting, because the build may finish during the wait.
      var wasBuilding = !item.session.IsCompleted;
      var stopwatch = System.Diagnostics.Stopwatch.StartNew();
      var state = SessionBuild.state(item.session, timeout);

      if (state.IsBuilding)
      {
        Logger.Invoke("session for AppDomain " + address.ModuleInstance.AppDomain.Id.ToString(CultureInfo.InvariantCulture) + ": still building after " + timeout.TotalSeconds.ToString(CultureInfo.InvariantCulture) + " s");
        return SessionBuild.SessionState<EvaluationSession>.Building;
      }

      if (wasBuilding)
      {
        Logger.Invoke("session for AppDomain " + address.ModuleInstance.AppDomain.Id.ToString(CultureInfo.InvariantCulture) + ": a query waited " + stopwatch.ElapsedMilliseconds.ToString(CultureInfo.InvariantCulture) + " ms for it");
      }

      return state;
    }

    /// <summary>
    /// Creates the session from all the modules, warms it up on frame and logs the read, build and
    /// warm-up times. A creation failure is logged with the module counts and rethrown, so the task
    /// faults.
    /// </summary>
    internal static EvaluationSession BuildAndWarmUpSession(DkmClrAppDomain appDomain, FSharpList<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>> loaded, long readLoaded, string referencedTimes, FSharpList<DebuggeeModule> referenced, FSharpList<DebuggeeModule> debuggeeModules, FrameContext frame, Unit unitVar0)
    {
      var stopwatch = System.Diagnostics.Stopwatch.StartNew();
      Tuple<EvaluationSession, string> value;

      try
      {
        value = Phases.record(FSharpFunc<Unit, EvaluationSession>.FromConverter(unitVar =>
        {
          return EvaluationSession.Create(debuggeeModules);
        }));
      }
      catch (Exception ex)
      {
        Log.exn("EE", "session for AppDomain " + appDomain.Id.ToString(CultureInfo.InvariantCulture) + " (" + loaded.Length.ToString(CultureInfo.InvariantCulture) + " loaded and " + referenced.Length.ToString(CultureInfo.InvariantCulture) + " referenced modules; C# until they change)", ex);
        throw;
      }

      var session = value.Item1;
      var builtTime = value.Item2;
      var preWarm = stopwatch.ElapsedMilliseconds;
      // Warm-up runs inside the build task, so a query that waits for the session also waits for
      // this step.
      var compiled = session.WarmUp(frame);
      Logger.Invoke("session for AppDomain " + appDomain.Id.ToString(CultureInfo.InvariantCulture) + ": " + loaded.Length.ToString(CultureInfo.InvariantCulture) + " loaded and " + referenced.Length.ToString(CultureInfo.InvariantCulture) + " referenced modules, read in " + readLoaded.ToString(CultureInfo.InvariantCulture) + " + " + referencedTimes + ", built in " + builtTime + ", warmed up in " + (stopwatch.ElapsedMilliseconds - preWarm).ToString(CultureInfo.InvariantCulture) + " ms (compiled: " + compiled.ToString() + ")");
      return session;
    }

    /// <summary>
    /// Returns the session's signature type names for the method, but only from a session that is
    /// already built and still matches the app domain's modules. It never starts or waits for a
    /// build; otherwise it returns an empty list and None.
    /// </summary>
    internal static Tuple<FSharpList<FSharpOption<string>>, FSharpOption<string>> signatureTypeNames(DkmClrInstructionAddress address)
    {
      var item = address.ModuleInstance.AppDomain.GetDataItem<SessionItem>();

      if (item != null && item.session.Status == TaskStatus.RanToCompletion && LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(item.modules, modulesKey(modulesInAppDomain(address))))
      {
        return item.session.Result.SignatureTypeNames(assemblyName(address.ModuleInstance), address.MethodId.Token);
      }
      else
      {
        return new Tuple<FSharpList<FSharpOption<string>>, FSharpOption<string>>(FSharpList<FSharpOption<string>>.Empty, null);
      }
    }

    /// <summary>
    /// Starts the session build for the address's app domain, or finds it started, and does not
    /// wait for it.
    /// </summary>
    internal static void warmUp(DkmClrInstructionAddress address)
    {
      sessionItem(address);
    }

    /// <summary>
    /// Starts the process-wide compiler warm-up the first time; later calls find it started.
    /// </summary>
    internal static void warmUpCompiler()
    {
      // Reading Value makes the Lazy create the warm-up task; the discard only drops the task.
      _ = compilerWarmUp.Value;
    }

    /// <summary>
    /// A cached readDebuggeeModule result plus the metadata pointer and size it was read from,
    /// which debuggeeModule compares before reuse.
    /// </summary>
    internal sealed class DebuggeeModuleItem : DkmDataItem
    {
      internal IntPtr pointer;
      internal uint size;
      internal FSharpOption<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>> value;

      internal DebuggeeModuleItem(IntPtr pointer, uint size, FSharpOption<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>> value)
      {
        this.pointer = pointer;
        this.size = size;
        this.value = value;
      }
    }

    /// <summary>
    /// Copies size bytes from unmanaged memory into a new array, for example a 4096-byte metadata
    /// blob into a byte[4096].
    /// </summary>
    [CompilationArgumentCounts(new[] { 1, 1 })]
    internal static byte[] copyBlob(IntPtr pointer, uint size)
    {
      var blob = new byte[size];
      System.Runtime.InteropServices.Marshal.Copy(pointer, blob, 0, (int)size);
      return blob;
    }

    /// <summary>
    /// None when the blob is readable metadata with an assembly definition; otherwise why not.
    /// </summary>
    internal static FSharpOption<string> assemblyMetadataError(byte[] metadata)
    {
      try
      {
        // The reader reads the copied array, not debugger memory. The provider is disposed when
        // the check ends.
        using (var provider = MetadataReaderProvider.FromMetadataImage(System.Collections.Immutable.ImmutableArray.Create(metadata)))
        {
          var md = provider.GetMetadataReader();
          if (md.IsAssembly)
          {
            return null;
          }
          return FSharpOption<string>.Some("no assembly definition");
        }
      }
      catch (BadImageFormatException e)
      {
        // Only a format error becomes a reason; any other exception reaches the caller, which in
        // readDebuggeeModule is its catch.
        return FSharpOption<string>.Some(e.Message);
      }
    }

    /// <summary>
    /// Reads a loaded module: its metadata, its simple name, its references and the F# signature
    /// and optimization resources from its image. Item2 says whether the result may be cached; a
    /// module that is not an assembly gives None that may be cached, a failed read None that may
    /// not.
    /// </summary>
    [CompilationArgumentCounts(new[] { 1, 1, 1 })]
    internal static Tuple<FSharpOption<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>>, bool> readDebuggeeModule(DkmClrModuleInstance m, IntPtr metadataPointer, uint size)
    {
      try
      {
        if (metadataPointer == IntPtr.Zero || size == 0U)
        {
          // Empty metadata gives None that may be cached, like a non-assembly.
          return new Tuple<FSharpOption<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>>, bool>(null, true);
        }

        var metadata = copyBlob(metadataPointer, size);
        var error = assemblyMetadataError(metadata);

        if (error != null)
        {
          Logger.Invoke("module " + m.Name + " left out: " + error.Value);
          return new Tuple<FSharpOption<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>>, bool>(null, true);
        }

        using (var provider = MetadataReaderProvider.FromMetadataImage(System.Collections.Immutable.ImmutableArray.Create(metadata)))
        {
          var md = provider.GetMetadataReader();
          var name = md.GetString(md.GetAssemblyDefinition().Name);
          // Each assembly reference becomes an AssemblyName, which sessionItem later uses to fetch
          // unloaded references.
          var references = ListModule.OfSeq(SeqModule.Map(FSharpFunc<AssemblyReferenceHandle, AssemblyName>.FromConverter(h => md.GetAssemblyReference(h).GetAssemblyName()), md.AssemblyReferences));
          // Only resources embedded in this image count; their offsets are from the start of the
          // CLI resources directory.
          var embedded = ListModule.OfSeq(SeqModule.Choose(FSharpFunc<ManifestResourceHandle, FSharpOption<Tuple<string, int>>>.FromConverter(h =>
          {
            var resource = md.GetManifestResource(h);
            // A nil Implementation means the resource lives in this file; the offset is kept for
            // reading it.
            return resource.Implementation.IsNil ? FSharpOption<Tuple<string, int>>.Some(new Tuple<string, int>(md.GetString(resource.Name), (int)resource.Offset)) : null;
          }), md.ManifestResources));
          // Keeps only resources whose names start with "FSharp" and keeps just their offsets.
          var offsets = ListModule.Map(SecondItemSelector.Shared, ListModule.Filter(FSharpNamePredicate.Shared, embedded));
          FSharpList<Tuple<int, byte[]>> resources;

          // With no such resources, the image is not read at all.
          if (offsets.IsEmpty)
          {
            resources = FSharpList<Tuple<int, byte[]>>.Empty;
          }
          else
          {
            FSharpFunc<int, FSharpFunc<int, byte[]>> read = new ImageReaderFunc(m);
            // Unlike moveNextIL, the layout flag is passed as the module's real layout.
            var cli = PeImage.cliResources(read, m.MemoryLayout.ToString().Equals("MemoryPE"));
            // Each offset becomes a pair of the offset and the resource's bytes.
            resources = ListModule.Map(new ResourceReader(read, cli), offsets);
          }

          // The MVID folder keeps two modules with the same file name apart. The path ends in
          // loaded/<mvid>/<name> under FSharpExpressionEvaluator in the temp directory.
          var module = new DebuggeeModule(Path.Combine(Path.GetTempPath(), "FSharpExpressionEvaluator", "loaded", m.Mvid.ToString(), m.Name), DebuggeeImage.NewMetadata(metadata, resources), false);
          return new Tuple<FSharpOption<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>>, bool>(FSharpOption<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>>.Some(new Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>(module, name, references)), true);
        }
      }
      catch (Exception ex)
      {
        Log.exn("EE", "module " + m.Name, ex);
        // Item2 is false, so debuggeeModule does not cache this None and reads the module again
        // next time.
        return new Tuple<FSharpOption<Tuple<DebuggeeModule, string, FSharpList<AssemblyName>>>, bool>(null, false);
      }
    }

    /// <summary>
    /// Writes each message to Log under the "EE" category and returns null, which is F#'s unit
    /// value.
    /// </summary>
    internal sealed class LogWriter : FSharpFunc<string, Unit>
    {
      internal static readonly LogWriter Shared = new LogWriter();

      public override Unit Invoke(string message)
      {
        Log.write("EE", message);
        return null;
      }
    }

    /// <summary>
    /// True for resource names starting with "FSharp". It is shared as a single instance, like the
    /// other stateless closures here.
    /// </summary>
    internal sealed class FSharpNamePredicate : FSharpFunc<Tuple<string, int>, bool>
    {
      internal static readonly FSharpNamePredicate Shared = new FSharpNamePredicate();

      public override bool Invoke(Tuple<string, int> tupledArg)
      {
        return tupledArg.Item1.StartsWith("FSharp");
      }
    }

    /// <summary>
    /// Returns the resource offset from a name–offset pair.
    /// </summary>
    internal sealed class SecondItemSelector : FSharpFunc<Tuple<string, int>, int>
    {
      internal static readonly SecondItemSelector Shared = new SecondItemSelector();

      public override int Invoke(Tuple<string, int> tupledArg)
      {
        return tupledArg.Item2;
      }
    }

    /// <summary>
    /// A two-argument closure over readImage, used wherever a curried read function of offset and
    /// then size is expected.
    /// </summary>
    internal sealed class ImageReaderFunc : OptimizedClosures.FSharpFunc<int, int, byte[]>
    {
      internal DkmClrModuleInstance moduleInstance;

      internal ImageReaderFunc(DkmClrModuleInstance moduleInstance)
      {
        this.moduleInstance = moduleInstance;
      }

      public override byte[] Invoke(int offset, int size)
      {
        return readImage(moduleInstance, offset, size);
      }
    }

    /// <summary>
    /// Turns a resource offset into a pair of that offset and the resource's bytes, read through
    /// the CLI resources directory.
    /// </summary>
    internal sealed class ResourceReader : FSharpFunc<int, Tuple<int, byte[]>>
    {
      internal FSharpFunc<int, FSharpFunc<int, byte[]>> read;
      internal PeImage.CliResources cliResources;

      internal ResourceReader(FSharpFunc<int, FSharpFunc<int, byte[]>> read, PeImage.CliResources cliResources)
      {
        this.read = read;
        this.cliResources = cliResources;
      }

      public override Tuple<int, byte[]> Invoke(int offset)
      {
        return new Tuple<int, byte[]>(offset, PeImage.readResource(read, cliResources, offset));
      }
    }

    internal partial class LoadTimesItem : DkmDataItem
    {
      internal long firstModule;
      internal long fsharpCoreLoadTime;

      internal LoadTimesItem(long firstModule)
      {
        this.firstModule = firstModule;
      }

      internal long FirstModule
      {
        get
        {
          return firstModule;
        }
      }

      internal long FSharpCore
      {
        [DebuggerNonUserCode]
        get
        {
          return fsharpCoreLoadTime;
        }
        [DebuggerNonUserCode]
        set
        {
          fsharpCoreLoadTime = value;
        }
      }
    }

    /// <summary>
    /// Creates the compiler warm-up task; Shared is its single instance.
    /// </summary>
    internal sealed class CompilerWarmUpTask : FSharpFunc<Unit, Task>
    {
      internal static readonly CompilerWarmUpTask Shared = new CompilerWarmUpTask();

      /// <summary>
      /// The warm-up runs on the thread pool, so the module load that starts it is not held up.
      /// </summary>
      public override Task Invoke(Unit unitVar)
      {
        return Task.Run(new Action(CompilerWarmUpRun.Invoke));
      }
    }

    /// <summary>
    /// Warms up the compiler and logs how many modules it covered and how long it took.
    /// </summary>
    internal static class CompilerWarmUpRun
    {
      internal static void Invoke()
      {
        var stopwatch = System.Diagnostics.Stopwatch.StartNew();

        try
        {
          var result = Evaluation.EvaluationSession.WarmUpCompiler();
          var moduleCount = result.Item1;
          var compiled = result.Item2;
          Logger.Invoke("compiler warmed up over " + moduleCount.ToString(CultureInfo.InvariantCulture) + " modules in " + stopwatch.ElapsedMilliseconds.ToString(CultureInfo.InvariantCulture) + " ms (compiled: " + compiled.ToString() + ")");
        }
        catch (Exception ex)
        {
          // Failures are logged and swallowed, so the warm-up task itself completes without a
          // fault.
          Log.exn("EE", "compiler warm-up", ex);
        }
      }
    }

    /// <summary>
    /// Disposes the session of a finished build task.
    /// </summary>
    internal static class SessionDisposer
    {
      internal static void Invoke(Task<EvaluationSession> task)
      {
        // A faulted or canceled task has no session, and reading its Result would throw, so only a
        // task that ran to completion is disposed.
        if (task.Status == TaskStatus.RanToCompletion)
        {
          task.Result.Dispose();
        }
      }
    }
  }
}
