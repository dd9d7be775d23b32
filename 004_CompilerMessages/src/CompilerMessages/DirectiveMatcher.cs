/*
 * Builds one shared regex, in the static constructor, for directive lines such as "#name arg ;; //
 * note".
 */
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace CompilerMessages
{
    internal static class DirectiveMatcher
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Regex DirectivePattern;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static int DirectiveCount;

        static DirectiveMatcher()
        {
            // Group 3 repeats, so its Value holds only the last argument; earlier ones are in its
            // Captures collection.
            DirectivePattern = new Regex("( *)#([^\\s/;]+)(?: +([^ \\r\\n/;]+))*(?:;;)?( *)(\\/\\/.*)?$", RegexOptions.CultureInvariant);
        }
    }
}
