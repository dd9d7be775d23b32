/*
 * Looks up a name's display name in an F# map and falls back to the name itself when the entry is
 * missing or empty.
 */
using Microsoft.FSharp.Collections;

namespace DisplayNames
{
    static class DisplayNameLookup
    {
        internal static string ResolveDisplayName(FSharpMap<string, string> displayNames, string name) {
            var fullName = MapModule.TryFind(name, displayNames);
            return fullName != null && !string.IsNullOrEmpty(fullName.Value)
                ? fullName.Value
                : name;
        }
    }
}
