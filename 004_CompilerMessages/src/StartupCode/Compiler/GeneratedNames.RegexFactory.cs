using System.Text.RegularExpressions;

namespace StartupCode.Compiler
{
    internal static partial class GeneratedNames
    {
        /// <summary>
        /// Builds the regex for names the compiler makes up: a source name followed by '@' and a
        /// line number, e.g. "f@12".
        /// </summary>
        internal static Regex s_generatedNameRegexFactory() => new Regex("@[0-9]+", RegexOptions.CultureInvariant);
    }
}
