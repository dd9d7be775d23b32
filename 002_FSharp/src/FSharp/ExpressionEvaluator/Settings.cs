/*
 * Decides whether the F# evaluator is active. FSHARP_EE_CSHARP=1 turns it off for the whole
 * process; otherwise it is on unless a file named disabled exists under
 * LocalApplicationData\FSharpExpressionEvaluator. That file check is cached for 500 ms.
 */
using System;
using System.IO;

namespace FSharp.ExpressionEvaluator
{
    internal static partial class Settings
    {
        static readonly string disabledFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FSharpExpressionEvaluator", "disabled");

        static readonly bool isForcedOff = string.Equals(Environment.GetEnvironmentVariable("FSHARP_EE_CSHARP"), "1");

        static Cached cachedState = null;

        internal static string disabledFile
        {
            get
            {
                return disabledFilePath;
            }
        }

        internal static bool forcedOff
        {
            get
            {
                return isForcedOff;
            }
        }

        internal static Cached cached
        {
            get
            {
                return cachedState;
            }
            set
            {
                cachedState = value;
            }
        }

        internal static bool enabled()
        {
            if (forcedOff)
            {
                return false;
            }

            int now = Environment.TickCount;
            // The cache is read once into a local, so the null check and the field reads use the
            // same snapshot even if another thread replaces it.
            Cached current = cached;
            // The int subtraction wraps, so it stays correct when TickCount rolls over; for
            // example, tick 1000 and now 1300 give 300, which is under 500, so the cached answer
            // is reused.
            if (current != null && now - current.tick < 500)
            {
                return current.enabled;
            }

            bool enabled = !File.Exists(disabledFile);
            cached = new Cached(enabled, now);
            return enabled;
        }

        [Serializable]
        internal partial class Cached
        {
            internal int tick;
            internal bool enabled;
        }
    }
}
