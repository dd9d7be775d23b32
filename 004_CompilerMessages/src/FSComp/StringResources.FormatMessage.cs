namespace FSComp
{
    internal partial class StringResources
    {
        /// <summary>Both halves of the catalogue read the one message table.</summary>
        internal static string FormatMessage(string key, params object[] args) => global::StringResources.FormatMessage(key, args);
    }
}
