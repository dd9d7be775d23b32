/*
 * Reads the CLI parts of a PE image through a caller-supplied read function that takes a byte
 * offset and a count and returns that many bytes. cliResources walks the DOS header, PE header,
 * optional header and section table, then returns the resources RVA from the CLI header paired
 * with an RVA-to-offset converter. readResource and readMethodIL use that record or converter to
 * find their bytes, so cliResources must run first. The converter closes over the isLoadedImage
 * flag and the section list, so every later lookup reuses the layout parsed once.
 */
namespace FSharp.ExpressionEvaluator
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Core.CompilerServices;
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class PeImage
    {
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
        internal sealed class CliResources
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int ResourcesRvaValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpFunc<int, int> ToImageOffsetValue;
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            internal int ResourcesRva
            {
                [DebuggerNonUserCode]
                get
                {
                    return ResourcesRvaValue;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            internal FSharpFunc<int, int> ToImageOffset
            {
                [DebuggerNonUserCode]
                get
                {
                    return ToImageOffsetValue;
                }
            }
            internal CliResources(int resourcesRva, FSharpFunc<int, int> toImageOffset)
            {
                ResourcesRvaValue = resourcesRva;
                ToImageOffsetValue = toImageOffset;
            }
            public override string ToString()
            {
                // %+A prints the record in F# structured format, including field names.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CliResources, string>>(new PrintfFormat<FSharpFunc<CliResources, string>, Unit, string, string, CliResources>("%+A")).Invoke(this);
            }
        }
        [Serializable]
        internal sealed class SectionOffsetConverter : FSharpFunc<int, int>
        {
            public bool isLoadedImage;
            public FSharpList<SectionHeader<int, int, int>> sections;
            [DebuggerNonUserCode]
            internal SectionOffsetConverter(bool isLoadedImage, FSharpList<SectionHeader<int, int, int>> sections)
            {
                this.isLoadedImage = isLoadedImage;
                this.sections = sections;
            }
            public override int Invoke(int rva)
            {
                return PeImage.RvaToFileOffset(isLoadedImage, sections, rva);
            }
        }
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        internal static CliResources cliResources(FSharpFunc<int, FSharpFunc<int, byte[]>> read, bool isLoadedImage)
        {
            // The first 64 bytes are the DOS header; its int at offset 60 gives where the PE
            // signature starts.
            byte[] dosHeader = FSharpFunc<int, int>.InvokeFast<byte[]>(read, 0, 64);
            if (BitConverter.ToUInt16(dosHeader, 0) != 0x5A4D)
            {
                throw new Exception("missing MZ signature");
            }
            int peOffset = BitConverter.ToInt32(dosHeader, 60);
            // 24 bytes cover the 4-byte signature plus the 20-byte COFF file header, which puts
            // the section count at 6 and the optional header size at 20.
            byte[] fileHeader = FSharpFunc<int, int>.InvokeFast<byte[]>(read, peOffset, 24);
            if (BitConverter.ToInt32(fileHeader, 0) != 0x4550)
            {
                throw new Exception("missing PE signature");
            }
            int sectionCount = BitConverter.ToUInt16(fileHeader, 6);
            int optionalHeaderSize = BitConverter.ToUInt16(fileHeader, 20);
            byte[] optionalHeader = FSharpFunc<int, int>.InvokeFast<byte[]>(read, peOffset + 24, optionalHeaderSize);
            int magic = BitConverter.ToUInt16(optionalHeader, 0);
            int dataDirectoriesOffset;
            // 0x10B is PE32 and 0x20B is PE32+; the wider 64-bit fields of PE32+ push the data
            // directories 16 bytes further.
            if (magic == 0x10B)
            {
                dataDirectoriesOffset = 96;
            }
            else if (magic == 0x20B)
            {
                dataDirectoriesOffset = 112;
            }
            else
            {
                throw new Exception("unknown optional header magic 0x" + string.Format(CultureInfo.InvariantCulture, "{0:X}", magic));
            }
            // Each data directory entry is 8 bytes, so +112 reaches entry 14, the CLI header; for
            // PE32 that is byte 208 of the optional header. Zero means no CLI header, which is
            // rejected once the sections are parsed.
            int cliHeaderRva = BitConverter.ToInt32(optionalHeader, dataDirectoriesOffset + 112);
            // Section headers are 40 bytes each and follow the optional header directly; within
            // each, VirtualSize is at 8, VirtualAddress at 12 and PointerToRawData at 20.
            byte[] sectionTable = FSharpFunc<int, int>.InvokeFast<byte[]>(read, peOffset + 24 + optionalHeaderSize, sectionCount * 40);
            ListCollector<SectionHeader<int, int, int>> collector = default(ListCollector<SectionHeader<int, int, int>>);
            // ListCollector keeps the sections in table order, which decides which match TryFind
            // returns first.
            for (int index = 0; index < sectionCount; index++)
            {
                int entry = index * 40;
                int virtualAddress = BitConverter.ToInt32(sectionTable, entry + 12);
                int virtualSize = BitConverter.ToInt32(sectionTable, entry + 8);
                collector.Add(new SectionHeader<int, int, int>(BitConverter.ToInt32(sectionTable, entry + 20), virtualAddress, virtualSize));
            }
            FSharpList<SectionHeader<int, int, int>> sections = collector.Close();

            FSharpFunc<int, int> toImageOffset = new SectionOffsetConverter(isLoadedImage, sections);
            if (cliHeaderRva == 0)
            {
                throw new Exception("not a managed image");
            }
            // The int at byte 24 of the CLI header is the RVA of the resources directory.
            byte[] cliHeader = FSharpFunc<int, int>.InvokeFast<byte[]>(read, RvaToFileOffset(isLoadedImage, sections, cliHeaderRva), 72);
            return new CliResources(BitConverter.ToInt32(cliHeader, 24), toImageOffset);
        }
        [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        internal static byte[] readMethodIL(FSharpFunc<int, FSharpFunc<int, byte[]>> read, FSharpFunc<int, int> toImageOffset, int rva)
        {
            int offset = toImageOffset.Invoke(rva);
            int header = ArrayModule.Head<byte>(FSharpFunc<int, int>.InvokeFast<byte[]>(read, offset, 1));
            switch (header & 3)
            {
                // Tiny header: the upper six bits hold the code size and the code follows the
                // single byte, e.g. 0x1A gives 26 & 3 = 2 and 26 >> 2 = 6 bytes read from offset +
                // 1.
                case 2:
                    return FSharpFunc<int, int>.InvokeFast<byte[]>(read, offset + 1, header >> 2);
                // Fat header: the high nibble of byte 1 is the header size in 4-byte units (3
                // gives 12 bytes) and the int at 4 is the code size.
                case 3:
                    byte[] fatHeader = FSharpFunc<int, int>.InvokeFast<byte[]>(read, offset, 12);
                    return FSharpFunc<int, int>.InvokeFast<byte[]>(read, offset + (fatHeader[1] >> 4) * 4, BitConverter.ToInt32(fatHeader, 4));
                default:
                    throw new Exception("unknown method header 0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", header));
            }
        }
        /// <summary>
        /// A manifest resource is a uint32 length followed by its bytes, at its offset from the
        /// start of the CLI resources directory.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        internal static byte[] readResource(FSharpFunc<int, FSharpFunc<int, byte[]>> read, CliResources cli, int offset)
        {
            // offset is relative to the resources directory, so it is added to ResourcesRva before
            // converting to an image offset.
            int at = cli.ToImageOffset.Invoke(cli.ResourcesRva + offset);
            int length = BitConverter.ToInt32(FSharpFunc<int, int>.InvokeFast<byte[]>(read, at, 4), 0);
            return FSharpFunc<int, int>.InvokeFast<byte[]>(read, at + 4, length);
        }
        /// <summary>
        /// The section fields the reader needs, as an anonymous record orders them.
        /// </summary>
        [Serializable]
        internal sealed class SectionHeader<A, B, C>
        {
            internal A PointerToRawData { get; }
            internal B VirtualAddress { get; }
            internal C VirtualSize { get; }
            internal SectionHeader(A pointerToRawData, B virtualAddress, C virtualSize)
            {
                PointerToRawData = pointerToRawData;
                VirtualAddress = virtualAddress;
                VirtualSize = virtualSize;
            }
        }
        [Serializable]
        internal sealed class SectionRvaMatcher : FSharpFunc<SectionHeader<int, int, int>, bool>
        {
            public int rva;
            [DebuggerNonUserCode]
            internal SectionRvaMatcher(int rva)
            {
                this.rva = rva;
            }
            public override bool Invoke(SectionHeader<int, int, int> s)
            {
                var start = s.VirtualAddress;
                if (start <= rva)
                {
                    return rva < s.VirtualAddress + s.VirtualSize;
                }
                return false;
            }
        }
        /// <summary>
        /// Maps an RVA to a byte offset for read. For a file on disk the first section holding the
        /// rva supplies the shift, e.g. VirtualAddress 0x2000, PointerToRawData 0x400 and rva
        /// 0x2050 give 0x2050 - 0x2000 + 0x400 = 0x450; an rva in no section throws.
        /// </summary>
        internal static int RvaToFileOffset(bool isLoadedImage, FSharpList<SectionHeader<int, int, int>> sections, int rva)
        {
            // A loaded image is laid out by RVA, so the sections are not consulted.
            if (isLoadedImage)
            {
                return rva;
            }
            FSharpOption<SectionHeader<int, int, int>> section = ListModule.TryFind<SectionHeader<int, int, int>>(new SectionRvaMatcher(rva), sections);
            if (section != null)
            {
                SectionHeader<int, int, int> header = section.Value;
                return rva - header.VirtualAddress + header.PointerToRawData;
            }
            throw new Exception("RVA 0x" + string.Format(CultureInfo.InvariantCulture, "{0:X}", rva) + " is outside every section");
        }
    }
}
