// Stands in for the Visual Studio debugger engine (Concord): the CLR runtime, its app domain, modules, types and aliases.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.VisualStudio.Debugger.Evaluation;

namespace Microsoft.VisualStudio.Debugger.Clr
{
    /// <summary>The one CLR runtime of this process.</summary>
    public class DkmClrRuntimeInstance : DkmRuntimeInstance
    {
        internal readonly List<(DkmClrAlias alias, object value)> aliases = new List<(DkmClrAlias, object)>();
        internal readonly Engine.ModuleImage intrinsics;

        internal DkmClrRuntimeInstance(DkmProcess process) : base(process)
        {
            AppDomain = new DkmClrAppDomain(this, 1);
            intrinsics = Engine.ModuleImage.Of(typeof(IntrinsicMethods).Assembly.Location, process);
        }

        public DkmClrAppDomain AppDomain { get; }

        public ReadOnlyCollection<DkmClrAlias> GetAliases(DkmInspectionContext inspectionContext)
        {
            // The inspection context is ignored in this stub: every alias of the runtime is
            // returned.
            lock (aliases) return new ReadOnlyCollection<DkmClrAlias>(aliases.ConvertAll(a => a.alias));
        }

        /// <summary>Metadata of the assembly that holds <see cref="IntrinsicMethods"/>.</summary>
        public IntPtr GetIntrinsicAssemblyMetaDataBytesPtr(out uint size)
        {
            size = (uint)intrinsics.MetadataSize;
            return intrinsics.Metadata;
        }
    }

    public class DkmClrAppDomain : DkmDataContainer
    {
        internal DkmClrAppDomain(DkmClrRuntimeInstance runtimeInstance, int id)
        {
            RuntimeInstance = runtimeInstance;
            Id = id;
        }

        public int Id { get; }
        public DkmClrRuntimeInstance RuntimeInstance { get; }

        public DkmClrModuleInstance[] GetClrModuleInstances()
        {
            List<DkmClrModuleInstance> modules = new List<DkmClrModuleInstance>();
            foreach (DkmModuleInstance m in RuntimeInstance.GetModuleInstances())
                if (m is DkmClrModuleInstance clr && clr.AppDomain == this) modules.Add(clr);
            return modules.ToArray();
        }

        /// <summary>Metadata of an assembly that the debuggee references, found by its full name.</summary>
        public IntPtr GetMetaDataBytesPtr(string assemblyFullName, out uint size)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.Load(new System.Reflection.AssemblyName(assemblyFullName));
            Engine.ModuleImage image = Engine.ModuleImage.Of(assembly.Location, RuntimeInstance.Process);
            size = (uint)image.MetadataSize;
            return image.Metadata;
        }
    }

    /// <summary>A debuggee assembly: its file image lies flat in memory at BaseAddress.</summary>
    public class DkmClrModuleInstance : DkmModuleInstance
    {
        internal readonly Engine.ModuleImage image;
        internal readonly System.Reflection.Assembly assembly;

        internal DkmClrModuleInstance(DkmClrAppDomain appDomain, System.Reflection.Assembly assembly, Engine.ModuleImage image)
            : base(System.IO.Path.GetFileName(assembly.Location), appDomain.RuntimeInstance, (ulong)image.Base, (uint)image.Size, DkmModuleMemoryLayout.Flat)
        {
            AppDomain = appDomain;
            this.assembly = assembly;
            this.image = image;
            Mvid = assembly.ManifestModule.ModuleVersionId;
        }

        public DkmClrAppDomain AppDomain { get; }
        public new DkmClrRuntimeInstance RuntimeInstance => (DkmClrRuntimeInstance)base.RuntimeInstance;
        public Guid Mvid { get; }
        public Metadata.Assembly Assembly => Metadata.Assembly.Of(assembly, AppDomain);

        public IntPtr GetMetaDataBytesPtr(out uint size)
        {
            size = (uint)image.MetadataSize;
            return image.Metadata;
        }

        /// <summary>The module's symbols: its portable PDB (beside the file or embedded), or IntPtr.Zero with size 0.</summary>
        public IntPtr GetSymbolsBytesPtr(out uint size)
        {
            Engine.ModuleImage pdb = image.Symbols;
            size = pdb == null ? 0U : (uint)pdb.Size;
            return pdb == null ? IntPtr.Zero : pdb.Base;
        }
    }

    public struct DkmClrMethodId
    {
        public DkmClrMethodId(int token, uint version)
        {
            Token = token;
            Version = version;
        }

        public int Token { get; }
        public uint Version { get; }
    }

    public class DkmClrInstructionAddress : DkmInstructionAddress
    {
        internal DkmClrInstructionAddress(DkmClrRuntimeInstance runtimeInstance, DkmClrModuleInstance moduleInstance, DkmClrMethodId methodId)
            : base(runtimeInstance, moduleInstance)
        {
            MethodId = methodId;
        }

        public new DkmClrRuntimeInstance RuntimeInstance => (DkmClrRuntimeInstance)base.RuntimeInstance;
        public new DkmClrModuleInstance ModuleInstance => (DkmClrModuleInstance)base.ModuleInstance;
        public DkmClrMethodId MethodId { get; }
    }

    /// <summary>A type of the debuggee, mirrored through <see cref="Metadata.Type"/>.</summary>
    public class DkmClrType
    {
        private readonly Metadata.Type type;

        private DkmClrType(DkmClrAppDomain appDomain, Metadata.Type type)
        {
            AppDomain = appDomain;
            this.type = type;
        }

        public static DkmClrType Create(DkmClrAppDomain appDomain, Metadata.Type lmrType) => new DkmClrType(appDomain, lmrType);

        internal static DkmClrType Of(DkmClrAppDomain appDomain, System.Type type) => new DkmClrType(appDomain, Metadata.Type.Of(type, appDomain));

        public DkmClrAppDomain AppDomain { get; }

        public Metadata.Type GetLmrType() => type;
    }

    public enum DkmClrAliasKind { Exception, StowedException, ReturnValue, Variable, ObjectId }

    /// <summary>A debugger variable: $exception, $ReturnValue, or one made by an Immediate-window let.</summary>
    public class DkmClrAlias
    {
        internal DkmClrAlias(DkmClrRuntimeInstance runtimeInstance, string name, string fullName, DkmClrAliasKind kind, string type, DkmClrCustomTypeInfo customTypeInfo)
        {
            RuntimeInstance = runtimeInstance;
            Name = name;
            FullName = fullName;
            Kind = kind;
            Type = type;
            CustomTypeInfo = customTypeInfo;
        }

        public DkmClrRuntimeInstance RuntimeInstance { get; }
        public string Name { get; }
        public string FullName { get; }
        public DkmClrAliasKind Kind { get; }
        /// <summary>The assembly-qualified name of the value's type.</summary>
        public string Type { get; }
        public DkmClrCustomTypeInfo CustomTypeInfo { get; }
    }

    public class DkmClrCustomTypeInfo
    {
        private DkmClrCustomTypeInfo(Guid payloadTypeId, ReadOnlyCollection<byte> payload)
        {
            PayloadTypeId = payloadTypeId;
            Payload = payload;
        }

        public static DkmClrCustomTypeInfo Create(Guid payloadTypeId, ReadOnlyCollection<byte> payload) => new DkmClrCustomTypeInfo(payloadTypeId, payload);

        public Guid PayloadTypeId { get; }
        public ReadOnlyCollection<byte> Payload { get; }
    }

    /// <summary>
    /// The intrinsic methods: compiled queries call these to read aliases and make debugger variables.
    /// Their assembly is the one GetIntrinsicAssemblyMetaDataBytesPtr describes; they act on the runtime
    /// instance whose query is running.
    /// </summary>
    public static class IntrinsicMethods
    {
        [ThreadStatic] internal static DkmClrRuntimeInstance current;

        private static object Find(string name)
        {
            lock (current.aliases)
                foreach ((DkmClrAlias alias, object value) in current.aliases)
                    if (alias.FullName == name) return value;
            throw new InvalidOperationException("no debugger variable " + name);
        }

        public static Exception GetException() => (Exception)Find("$exception");

        public static Exception GetStowedException() => (Exception)Find("$stowedexception");

        public static object GetReturnValue(int index) => Find(index == 0 ? "$ReturnValue" : "$ReturnValue" + index.ToString(System.Globalization.CultureInfo.InvariantCulture));

        public static object GetObjectByAlias(string name) => Find(name);

        public static void CreateVariable(System.Type type, string name, Guid customTypeInfoPayloadTypeId, byte[] customTypeInfoPayload)
        {
            DkmClrCustomTypeInfo info = customTypeInfoPayload == null ? null : DkmClrCustomTypeInfo.Create(customTypeInfoPayloadTypeId, new ReadOnlyCollection<byte>(customTypeInfoPayload));
            object value = type.IsValueType ? Activator.CreateInstance(type) : null;
            lock (current.aliases)
            {
                current.aliases.RemoveAll(a => a.alias.Name == name);
                current.aliases.Add((new DkmClrAlias(current, name, name, DkmClrAliasKind.Variable, type.AssemblyQualifiedName, info), value));
            }
        }

        /// <summary>Stores a debugger variable's value (a `let` in the Immediate window sets it through this).</summary>
        public static void SetVariableValue(string name, object value)
        {
            lock (current.aliases)
            {
                int i = current.aliases.FindIndex(a => a.alias.Name == name);
                if (i < 0) throw new InvalidOperationException("no debugger variable " + name);
                current.aliases[i] = (current.aliases[i].alias, value);
            }
        }
    }
}
