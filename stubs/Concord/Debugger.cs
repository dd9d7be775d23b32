// Stands in for the Visual Studio debugger engine (Concord): the root types, over a debuggee that runs in this process.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.Debugger
{
    /// <summary>
    /// Root engine types over a debuggee inside this process: work lists run synchronously, and
    /// memory reads are copies from the blocks registered with the process.
    /// </summary>
    public delegate void DkmCompletionRoutine<TResult>(TResult result);

    /// <summary>Queued work; Execute runs it (and whatever it queues) in order.</summary>
    public sealed class DkmWorkList
    {
        private readonly Queue<Action> work = new Queue<Action>();

        /// <summary>
        /// The completion routine is ignored here, while the real engine calls it once the work
        /// list's work is done.
        /// </summary>
        public static DkmWorkList Create(DkmCompletionRoutine<object> completionRoutine) => new DkmWorkList();

        internal void Add(Action action) => work.Enqueue(action);

        /// <summary>
        /// Runs on the calling thread until the queue is empty, including work queued by the
        /// actions it runs.
        /// </summary>
        public void Execute()
        {
            while (work.Count > 0) work.Dequeue()();
        }

        public void Cancel() => work.Clear();
    }

    public abstract class DkmDataItem
    {
    }

    public enum DkmDataCreationDisposition { CreateNew, CreateAlways }

    /// <summary>Every engine object carries data items, one per item type.</summary>
    public class DkmDataContainer
    {
        private readonly Dictionary<Type, DkmDataItem> items = new Dictionary<Type, DkmDataItem>();

        public bool IsUnloaded { get; internal set; }

        public T GetDataItem<T>() where T : DkmDataItem
        {
            lock (items) return items.TryGetValue(typeof(T), out DkmDataItem item) ? (T)item : null;
        }

        public void SetDataItem<T>(DkmDataCreationDisposition creationDisposition, T item) where T : DkmDataItem
        {
            lock (items)
            {
                if (creationDisposition == DkmDataCreationDisposition.CreateNew && items.ContainsKey(typeof(T)))
                    throw new InvalidOperationException("a data item of type " + typeof(T).Name + " is already there");
                items[item == null ? typeof(T) : item.GetType()] = item;
            }
        }

        internal void Attach(DkmDataItem item)
        {
            if (item != null) lock (items) items[item.GetType()] = item;
        }
    }

    /// <summary>This process: memory reads come from the module images the engine holds.</summary>
    public class DkmProcess : DkmDataContainer
    {
        private readonly List<(ulong start, int size)> blocks = new List<(ulong, int)>();

        internal void AddBlock(IntPtr start, int size)
        {
            lock (blocks) blocks.Add(((ulong)start, size));
        }

        public int ReadMemory(ulong address, DkmReadMemoryFlags flags, byte[] buffer)
        {
            lock (blocks)
                foreach ((ulong start, int size) in blocks)
                    if (address >= start && address < start + (ulong)size)
                    {
                        int count = (int)Math.Min((ulong)buffer.Length, start + (ulong)size - address);
                        Marshal.Copy((IntPtr)address, buffer, 0, count);
                        return count;
                    }
            throw new InvalidOperationException(string.Format("no memory at 0x{0:X}", address));
        }
    }

    public enum DkmReadMemoryFlags { None }

    public enum DkmModuleMemoryLayout { Unknown, Flat, MemoryPE }

    public class DkmThread : DkmDataContainer
    {
    }

    public class DkmRuntimeInstance : DkmDataContainer
    {
        internal readonly List<DkmModuleInstance> modules = new List<DkmModuleInstance>();

        internal DkmRuntimeInstance(DkmProcess process)
        {
            Process = process;
        }

        public DkmProcess Process { get; }

        public DkmModuleInstance[] GetModuleInstances()
        {
            lock (modules) return modules.ToArray();
        }
    }

    public class DkmModuleInstance : DkmDataContainer
    {
        internal DkmModuleInstance(string name, DkmRuntimeInstance runtimeInstance, ulong baseAddress, uint size, DkmModuleMemoryLayout memoryLayout)
        {
            Name = name;
            RuntimeInstance = runtimeInstance;
            BaseAddress = baseAddress;
            Size = size;
            MemoryLayout = memoryLayout;
        }

        public string Name { get; }
        public DkmRuntimeInstance RuntimeInstance { get; }
        public DkmProcess Process => RuntimeInstance.Process;
        public ulong BaseAddress { get; }
        public uint Size { get; }
        public DkmModuleMemoryLayout MemoryLayout { get; }
    }

    public class DkmEventDescriptorS
    {
    }

    public abstract class DkmInstructionAddress : DkmDataContainer
    {
        internal DkmInstructionAddress(DkmRuntimeInstance runtimeInstance, DkmModuleInstance moduleInstance)
        {
            RuntimeInstance = runtimeInstance;
            ModuleInstance = moduleInstance;
        }

        public DkmRuntimeInstance RuntimeInstance { get; }
        public DkmModuleInstance ModuleInstance { get; }
    }
}
