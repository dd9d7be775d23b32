/*
 * Holds three shared values that the static constructor sets once: a token-map set whose five
 * definition maps start empty, and two functions that each take a byte array and return an
 * optional result.
 */
namespace StartupCode.Compiler {
  using System;
  using System.Collections.Immutable;
  using System.Reflection.Metadata;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;
  
  
  /// <summary>This class contains compiled baseline support helpers for hot-reload extraction.</summary>
  internal static class HotReloadBaseline {
    
    /// <summary>
    /// Its maps are keyed by type, method, field, property and event definition keys, hold int
    /// values, and start empty.
    /// </summary>
    internal static readonly FSharp.Compiler.HotReloadBaseline.BaselineTokenMaps TokenMaps;
    
    /// <summary>
    /// The result is an option, so callers must handle None as well as Some snapshot.
    /// </summary>
    internal static readonly Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Core.FSharpOption<FSharp.Compiler.CodeGen.ILBaselineReader.MetadataSnapshot>> MetadataSnapshotReader;
    
    /// <summary>
    /// Has the same shape as the snapshot reader but yields an optional Guid.
    /// </summary>
    internal static readonly Microsoft.FSharp.Core.FSharpFunc<byte[], Microsoft.FSharp.Core.FSharpOption<Guid>> MvidReader;
    
    static HotReloadBaseline() {
      TokenMaps = new FSharp.Compiler.HotReloadBaseline.BaselineTokenMaps(
        MapModule.Empty<FSharp.Compiler.HotReloadBaseline.TypeDefinitionKey, int>(),
        MapModule.Empty<FSharp.Compiler.HotReloadBaseline.MethodDefinitionKey, int>(),
        MapModule.Empty<FSharp.Compiler.HotReloadBaseline.FieldDefinitionKey, int>(),
        MapModule.Empty<FSharp.Compiler.HotReloadBaseline.PropertyDefinitionKey, int>(),
        MapModule.Empty<FSharp.Compiler.HotReloadBaseline.EventDefinitionKey, int>());
      // Both readers are assigned shared Instance values rather than new function objects.
      MetadataSnapshotReader = FSharp.Compiler.HotReloadBaseline.ReadMetadataSnapshot.Instance;
      MvidReader = FSharp.Compiler.HotReloadBaseline.ReadModuleMvid.Instance;
    }
  }
}
