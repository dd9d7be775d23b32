/*
 * Builds once, at type initialization, a shared AttributeTypes instance and a set of four fully
 * qualified F# compiler attribute names, each made by joining the Microsoft.FSharp.Core namespace
 * with a dot-prefixed type name.
 */
namespace StartupCode.ExpressionEvaluator
{
    using System.Diagnostics;
    using Microsoft.FSharp.Collections;
    using AttributeTypes = FSharp.ExpressionEvaluator.MetadataTypes.AttributeTypes;
    internal static class MetadataTypes
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly AttributeTypes AttributeTypeInfo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpSet<string> CompilerAttributeNames;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int PendingCount;
        static MetadataTypes()
        {
            AttributeTypeInfo = new AttributeTypes();
            // Cons prepends, so the list ends in reverse order; the set ignores order and would
            // collapse any duplicate name.
            FSharpList<string> ls = ListModule.Empty<string>();
            ls = FSharpList<string>.Cons($"{"Microsoft.FSharp.Core"}" + $"{".CompilationSourceNameAttribute"}", ls);
            ls = FSharpList<string>.Cons($"{"Microsoft.FSharp.Core"}" + $"{".CompilationArgumentCountsAttribute"}", ls);
            ls = FSharpList<string>.Cons($"{"Microsoft.FSharp.Core"}" + $"{".CompilationRepresentationAttribute"}", ls);
            ls = FSharpList<string>.Cons($"{"Microsoft.FSharp.Core"}" + $"{".CompilationMappingAttribute"}", ls);
            CompilerAttributeNames = new FSharpSet<string>(ls);
        }
    }
}
