// Stands in for the Visual Studio debugger engine (Concord): a module's file image held in memory, as the engine reads it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.Debugger.Engine
{
    /// <summary>An assembly file copied flat into memory that is never freed, with its metadata and symbols.</summary>
    internal sealed unsafe class ModuleImage
    {
        private static readonly Dictionary<string, ModuleImage> images = new Dictionary<string, ModuleImage>(StringComparer.OrdinalIgnoreCase);

        internal readonly IntPtr Base;
        internal readonly int Size;
        internal readonly IntPtr Metadata;
        internal readonly int MetadataSize;
        internal readonly ModuleImage Symbols;

        private ModuleImage(byte[] bytes, DkmProcess process, bool isImage, string path)
        {
            Size = bytes.Length;
            Base = (IntPtr)NativeMemory.Alloc((nuint)Math.Max(1, bytes.Length));
            Marshal.Copy(bytes, 0, Base, bytes.Length);
            process?.AddBlock(Base, Size);
            if (!isImage) return;
            PEReader pe = new PEReader((byte*)Base, Size, false);
            PEMemoryBlock metadata = pe.GetMetadata();
            Metadata = (IntPtr)metadata.Pointer;
            MetadataSize = metadata.Length;
            string pdb = Path.ChangeExtension(path, ".pdb");
            // Only a portable PDB beside the file, one starting with BSJB, is used. A Windows PDB
            // there gives no symbols, and the embedded PDB is then not searched either. The Visual
            // Studio debugger also reads Windows PDBs.
            if (File.Exists(pdb))
            {
                byte[] pdbBytes = File.ReadAllBytes(pdb);
                if (pdbBytes.Length > 4 && pdbBytes[0] == (byte)'B' && pdbBytes[1] == (byte)'S' && pdbBytes[2] == (byte)'J' && pdbBytes[3] == (byte)'B')
                    Symbols = new ModuleImage(pdbBytes, process, false, null);
                return;
            }
            foreach (DebugDirectoryEntry entry in pe.ReadDebugDirectory())
                if (entry.Type == DebugDirectoryEntryType.EmbeddedPortablePdb)
                {
                    MetadataReader reader = pe.ReadEmbeddedPortablePdbDebugDirectoryData(entry).GetMetadataReader();
                    byte[] pdbBytes = new byte[reader.MetadataLength];
                    Marshal.Copy((IntPtr)reader.MetadataPointer, pdbBytes, 0, pdbBytes.Length);
                    Symbols = new ModuleImage(pdbBytes, process, false, null);
                }
        }

        internal static ModuleImage Of(string path, DkmProcess process)
        {
            lock (images)
            {
                if (!images.TryGetValue(path, out ModuleImage image))
                {
                    image = new ModuleImage(File.ReadAllBytes(path), process, true, path);
                    images[path] = image;
                }
                // An image already held for another engine's process is readable in this one too.
                else process?.AddBlock(image.Base, image.Size);
                return image;
            }
        }
    }
}
