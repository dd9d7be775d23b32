/*
 * Decides whether the F# evaluator is on, using an empty marker file whose presence means off. A
 * short-lived in-memory cache keeps the file from being checked on every call. setEnabled writes
 * or deletes the marker and refreshes the cache; enabled() rereads the file once the cached answer
 * is 500 ms old.
 */
using System;
using System.IO;

namespace FSharp.ExpressionEvaluator
{
    internal static partial class Settings
    {
        internal static readonly string disabledFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FSharpExpressionEvaluator", "disabled");

        /// <summary>
        /// FSHARP_EE_CSHARP set to exactly "1" turns the evaluator off for the whole process, ahead
        /// of the file and the cache.
        /// </summary>
        internal static readonly bool forcedOff = string.Equals(Environment.GetEnvironmentVariable("FSHARP_EE_CSHARP"), "1");

        internal class Cached
        {
            internal int tick;
            internal bool enabled;

            internal Cached(bool enabled, int tick)
            {
                this.tick = tick;
                this.enabled = enabled;
            }
        }

        internal static Cached cached = null;

        /// <summary>
        /// Mirrors the user setting into the marker file that enabled() polls, and replaces the
        /// cached answer at once.
        /// </summary>
        internal static void setEnabled(bool enabled)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(disabledFile));
            if (enabled)
            {
                File.Delete(disabledFile);
            }
            else
            {
                File.WriteAllBytes(disabledFile, new byte[0]);
            }
            cached = new Cached(enabled, Environment.TickCount);
        }

        internal static bool enabled()
        {
            if (forcedOff)
            {
                return false;
            }

            // poll this file, giving the possibility to switch off without restarting VS
            var now = Environment.TickCount;
            // Read once into a local so the age check and the returned answer come from the same
            // Cached object. For example, if the answer was cached at tick 1000, a call at tick
            // 1400 returns it, while a call at tick 1600 reads the file again.
            var current = cached;
            if (current != null && now - current.tick < 500)
            {
                return current.enabled;
            }

            var enabled = !File.Exists(disabledFile);
            cached = new Cached(enabled, now);
            return enabled;
        }
    }
}
