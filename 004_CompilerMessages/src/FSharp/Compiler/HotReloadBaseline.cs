/*
 * Declares the shapes a hot-reload baseline is kept in, and two readers of an assembly image. The
 * key classes index the token maps of BaselineTokenMaps, one map per definition kind.
 * ReadMetadataSnapshot and ReadModuleMvid each open the bytes with a PEReader. Each returns None,
 * represented as null, when the image has no metadata or is malformed. MetadataSnapshot holds the
 * metadata bytes taken from the image. RuntimeAsyncFlowSummary pairs a flag with two FreeLocals
 * values, and FreeTypeVars keeps one shared empty FreeLocals.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace FSharp.Compiler.HotReloadBaseline
{
    /// <summary>
    /// Key of TypeTokens. The next four key classes key MethodTokens, FieldTokens, PropertyTokens
    /// and EventTokens in the same way.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    internal sealed class TypeDefinitionKey
    {
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    internal sealed class MethodDefinitionKey
    {
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    internal sealed class FieldDefinitionKey
    {
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    internal sealed class PropertyDefinitionKey
    {
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    internal sealed class EventDefinitionKey
    {
    }

    /// <summary>The metadata tokens of a baseline's definitions, one map per definition kind.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class BaselineTokenMaps
    {
        /// <summary>
        /// Each map sends a definition of one kind to its int metadata token; the key types keep
        /// the five kinds apart.
        /// </summary>
        internal FSharpMap<TypeDefinitionKey, int> TypeTokens;

        internal FSharpMap<MethodDefinitionKey, int> MethodTokens;

        internal FSharpMap<FieldDefinitionKey, int> FieldTokens;

        internal FSharpMap<PropertyDefinitionKey, int> PropertyTokens;

        internal FSharpMap<EventDefinitionKey, int> EventTokens;

        /// <summary>
        /// Takes the maps in the order types, methods, fields, properties, events, and stores each
        /// as given.
        /// </summary>
        internal BaselineTokenMaps(FSharpMap<TypeDefinitionKey, int> typeTokens, FSharpMap<MethodDefinitionKey, int> methodTokens, FSharpMap<FieldDefinitionKey, int> fieldTokens, FSharpMap<PropertyDefinitionKey, int> propertyTokens, FSharpMap<EventDefinitionKey, int> eventTokens)
        {
            this.TypeTokens = typeTokens;
            this.MethodTokens = methodTokens;
            this.FieldTokens = fieldTokens;
            this.PropertyTokens = propertyTokens;
            this.EventTokens = eventTokens;
        }
    }

    /// <summary>Reads the metadata block of an assembly image; None when the bytes hold no metadata.</summary>
    [Serializable]
    internal sealed class ReadMetadataSnapshot : FSharpFunc<byte[], FSharpOption<FSharp.Compiler.CodeGen.ILBaselineReader.MetadataSnapshot>>
    {
        /// <summary>
        /// The reader keeps no state, so one shared instance serves every call.
        /// </summary>
        internal static readonly ReadMetadataSnapshot Instance = new ReadMetadataSnapshot();

        public override FSharpOption<FSharp.Compiler.CodeGen.ILBaselineReader.MetadataSnapshot> Invoke(byte[] bytes)
        {
            try
            {
                // The reader is disposed when the block ends, whichever return is taken.
                using (PEReader reader = new PEReader(ImmutableArray.Create(bytes)))
                {
                    // An image without a metadata block yields None (null) rather than an
                    // exception.
                    if (!reader.HasMetadata)
                        return null;
                    // GetContent copies the metadata block into an ImmutableArray, so the snapshot
                    // stays usable after the reader is disposed.
                    return FSharpOption<FSharp.Compiler.CodeGen.ILBaselineReader.MetadataSnapshot>.Some(new FSharp.Compiler.CodeGen.ILBaselineReader.MetadataSnapshot(reader.GetMetadata().GetContent()));
                }
            }
            catch (BadImageFormatException)
            {
                // Only BadImageFormatException becomes None; any other exception reaches the
                // caller.
                return null;
            }
        }
    }

    /// <summary>Reads the module version id of an assembly image; None when it cannot be read.</summary>
    [Serializable]
    internal sealed class ReadModuleMvid : FSharpFunc<byte[], FSharpOption<Guid>>
    {
        /// <summary>
        /// Shared instance, for the same reason as ReadMetadataSnapshot.Instance.
        /// </summary>
        internal static readonly ReadModuleMvid Instance = new ReadModuleMvid();

        public override FSharpOption<Guid> Invoke(byte[] bytes)
        {
            try
            {
                using (PEReader reader = new PEReader(ImmutableArray.Create(bytes)))
                {
                    // Same check as in ReadMetadataSnapshot: no metadata gives None.
                    if (!reader.HasMetadata)
                        return null;
                    MetadataReader metadata = reader.GetMetadataReader();
                    // The module row holds a handle into the GUID heap, and GetGuid resolves that
                    // handle to the Mvid value.
                    return FSharpOption<Guid>.Some(metadata.GetGuid(metadata.GetModuleDefinition().Mvid));
                }
            }
            catch (BadImageFormatException)
            {
                // A malformed image gives None here, as in ReadMetadataSnapshot.
                return null;
            }
        }
    }
}

namespace FSharp.Compiler.CodeGen
{
    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class ILBaselineReader
    {
        /// <summary>The metadata block of a baseline assembly, as read from its image.</summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        internal sealed class MetadataSnapshot
        {
            /// <summary>
            /// Only the metadata block, not the whole image.
            /// </summary>
            internal ImmutableArray<byte> Metadata;

            internal MetadataSnapshot(ImmutableArray<byte> metadata)
            {
                this.Metadata = metadata;
            }
        }
    }
}

namespace FSharp.Compiler.TypedTreeOps
{
    /// <summary>The local values free in an expression.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    internal sealed class FreeLocals
    {
    }

    [CompilationMapping(SourceConstructFlags.Module)]
    internal static class FreeTypeVars
    {
        /// <summary>
        /// Created once, when FreeTypeVars is initialized, and shared by every reader of the field.
        /// </summary>
        internal static readonly FreeLocals emptyFreeLocals = new FreeLocals();
    }
}

namespace FSharp.Compiler.RuntimeAsyncAnalysis
{
    using FSharp.Compiler.TypedTreeOps;

    /// <summary>What a runtime-async analysis step found: a flag and two sets of free locals.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class RuntimeAsyncFlowSummary
    {
        internal bool Flag;

        internal FreeLocals First;

        internal FreeLocals Second;

        /// <summary>
        /// Stores its arguments in order: the flag, then First, then Second.
        /// </summary>
        internal RuntimeAsyncFlowSummary(bool flag, FreeLocals first, FreeLocals second)
        {
            this.Flag = flag;
            this.First = first;
            this.Second = second;
        }
    }
}
