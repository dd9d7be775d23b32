/*
 * Provides a file logger for the expression evaluator, configured through environment variables.
 * The log path comes from FSHARP_EE_LOG, or else a fixed file under local application data. The
 * switches for verbose output, full names and call tracing are each read lazily from their own
 * variable on first use. The first AppendLine in the process creates the directory, rolls an
 * oversized file over and writes a start line before its own line. TracedCall records, by numeric
 * id, whether a traced call completed or returned while still pending.
 */
using System;
using System.Globalization;
using System.IO;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace FSharp.ExpressionEvaluator
{
    internal static partial class Log
    {
        /// <summary>
        /// Read once during class initialization, so changing the variable later has no effect on
        /// this process.
        /// </summary>
        static readonly string configuredPathValue = Environment.GetEnvironmentVariable("FSHARP_EE_LOG");

        /// <summary>
        /// An unset or empty FSHARP_EE_LOG falls back to
        /// LocalApplicationData\FSharpExpressionEvaluator\ee.log.
        /// </summary>
        static readonly string pathValue = string.IsNullOrEmpty(configuredPathValue)
            ? Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FSharpExpressionEvaluator"), "ee.log")
            : configuredPathValue;

        /// <summary>
        /// A single shared object that gate hands out for callers to lock on.
        /// </summary>
        static readonly object gateValue = new object();

        /// <summary>
        /// AppendLine sets this before doing its setup, so a failure during setup is not retried on
        /// the next write.
        /// </summary>
        static bool checkedSizeValue = false;

        static readonly Lazy<string> processTagValue = LazyExtensions.Create<string>(ProcessTag.Instance);

        static readonly Lazy<bool> isVerboseValue = LazyExtensions.Create<bool>(IsVerbose.Instance);

        static readonly Lazy<bool> fullNamesValue = LazyExtensions.Create<bool>(FullNames.Instance);

        static readonly Lazy<bool> isTracingValue = LazyExtensions.Create<bool>(IsTracing.Instance);

        /// <summary>
        /// The same Lazy instance as isTracingValue, so tracing and isTracing always agree and the
        /// variable is read only once.
        /// </summary>
        static readonly Lazy<bool> tracingValue = isTracingValue;

        /// <summary>
        /// A shared disposable that does nothing, returned when tracing is off so callers can
        /// always dispose what they get.
        /// </summary>
        static readonly IDisposable noCallValue = new NoCall();

        /// <summary>
        /// Starts at 0 and can be read and written through nextCall, with no locking of its own.
        /// </summary>
        static int nextCallValue = 0;

        internal static string path
        {
            get
            {
                return pathValue;
            }
        }

        internal static string configuredPath
        {
            get
            {
                return configuredPathValue;
            }
        }

        /// returns true if a file rolled over
        internal static bool rollOver(string file, long limit)
        {
            FileInfo info = new FileInfo(file);
            // Example: with a limit of 4194304, a 5,000,000-byte file moves to file.1 and the
            // method returns true; a missing file, or one at or below the limit, is left alone and
            // the method returns false.
            if (info.Exists && info.Length > limit)
            {
                string roll = file + ".1";
                // Deleting first matters because File.Move throws if the target exists, and
                // File.Delete does nothing when roll is absent.
                File.Delete(roll);
                File.Move(file, roll);
                return true;
            }
            return false;
        }

        internal static object gate
        {
            get
            {
                return gateValue;
            }
        }

        internal static bool checkedSize
        {
            get
            {
                return checkedSizeValue;
            }
            set
            {
                checkedSizeValue = value;
            }
        }

        internal static Lazy<string> processTag
        {
            get
            {
                return processTagValue;
            }
        }

        internal static Lazy<bool> isVerbose
        {
            get
            {
                return isVerboseValue;
            }
        }

        internal static void verbose(string source, FSharpFunc<Unit, string> message)
        {
            // The message is a function, so it is built only when verbose logging is on; any
            // exception from building or writing it is swallowed, so a logging failure never
            // reaches the caller.
            if (isVerbose.Value)
            {
                try
                {
                    write(source, message.Invoke(null));
                }
                catch (Exception)
                {
                }
            }
        }

        internal static Lazy<bool> fullNames
        {
            get
            {
                return fullNamesValue;
            }
        }

        internal static Lazy<bool> isTracing
        {
            get
            {
                return isTracingValue;
            }
        }

        internal static Lazy<bool> tracing
        {
            get
            {
                return tracingValue;
            }
        }

        internal static IDisposable noCall
        {
            get
            {
                return noCallValue;
            }
        }

        internal static int nextCall
        {
            get
            {
                return nextCallValue;
            }
            set
            {
                nextCallValue = value;
            }
        }

        [Serializable]
        internal sealed class HashStep : OptimizedClosures.FSharpFunc<uint, char, uint>
        {
            internal static readonly HashStep Instance = new HashStep();

            internal HashStep()
            {
            }

            public override uint Invoke(uint h, char c)
            {
                // Folds one character into the hash with an XOR followed by a multiply; uint
                // arithmetic is unchecked by default, so the product wraps modulo 2^32.
                return (h ^ c) * 16777619u;
            }
        }

        [Serializable]
        internal sealed class ProcessTag : FSharpFunc<Unit, string>
        {
            internal static readonly ProcessTag Instance = new ProcessTag();

            internal ProcessTag()
            {
            }

            public override string Invoke(Unit unitVar)
            {
                System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                string architecture;
                if (Environment.Is64BitProcess)
                {
                    architecture = "x64";
                }
                else
                {
                    architecture = "x86";
                }
                // Example: a 64-bit process named host with id 1234 produces host:1234:x64.
                return string.Concat(new string[]
                {
                    currentProcess.ProcessName,
                    ":",
                    currentProcess.Id.ToString(CultureInfo.InvariantCulture),
                    ":",
                    architecture
                });
            }
        }

        [Serializable]
        internal sealed class AppendLine : FSharpFunc<Unit, Unit>
        {
            /// <summary>
            /// Both values are captured when the closure is built; now is used only for the start
            /// line.
            /// </summary>
            public DateTime now;
            public string line;

            internal AppendLine(DateTime now, string line)
            {
                this.now = now;
                this.line = line;
            }

            public override Unit Invoke(Unit unitVar0)
            {
                // One-time setup runs on the first call only; every later call just appends its
                // line.
                if (!Log.checkedSize)
                {
                    Log.checkedSize = true;
                    Directory.CreateDirectory(Path.GetDirectoryName(Log.path));
                    try
                    {
                        // The limit of 4194304 bytes is 4 MiB; rollover errors are ignored so that
                        // an old log that can't be moved doesn't stop logging.
                        Log.rollOver(Log.path, 4194304L);
                    }
                    catch (Exception)
                    {
                    }
                    // The start line is written after the rollover, so it begins whichever file is
                    // now current.
                    Log.append(Log.path, Log.startLine(now));
                }
                Log.append(Log.path, line);
                // F# unit is represented as null in C#.
                return null;
            }
        }

        [Serializable]
        internal sealed class IsVerbose : FSharpFunc<Unit, bool>
        {
            internal static readonly IsVerbose Instance = new IsVerbose();

            internal IsVerbose()
            {
            }

            public override bool Invoke(Unit unitVar)
            {
                // Only the exact string "1" turns this switch on; values such as "true" or " 1"
                // leave it off, and the same rule holds for the other two switches.
                return string.Equals(Environment.GetEnvironmentVariable("FSHARP_EE_LOG_VERBOSE"), "1");
            }
        }

        [Serializable]
        internal sealed class FullNames : FSharpFunc<Unit, bool>
        {
            internal static readonly FullNames Instance = new FullNames();

            internal FullNames()
            {
            }

            public override bool Invoke(Unit unitVar)
            {
                return string.Equals(Environment.GetEnvironmentVariable("FSHARP_EE_LOG_FULL_NAMES"), "1");
            }
        }

        [Serializable]
        internal sealed class IsTracing : FSharpFunc<Unit, bool>
        {
            internal static readonly IsTracing Instance = new IsTracing();

            internal IsTracing()
            {
            }

            public override bool Invoke(Unit unitVar)
            {
                return string.Equals(Environment.GetEnvironmentVariable("FSHARP_EE_TRACE"), "1");
            }
        }

        [Serializable]
        internal sealed class NoCall : IDisposable
        {
            /// <summary>
            /// Does nothing, so disposing it any number of times has no effect.
            /// </summary>
            void IDisposable.Dispose()
            {
            }
        }

        [Serializable]
        internal class TracedCall : IDisposable
        {
            internal string source;

            internal int id;

            /// <summary>
            /// Set by Completed; Dispose reads it to tell a call whose routine has already run from
            /// one that is still pending.
            /// </summary>
            internal bool completed;

            internal void Completed()
            {
                // The flag is set before logging, so a Dispose that comes afterward writes
                // nothing.
                completed = true;
                if (Log.tracing.Value)
                {
                    Log.write(source, "#" + id.ToString(CultureInfo.InvariantCulture) + " completed (thread " + thread().ToString(CultureInfo.InvariantCulture) + ")");
                }
            }

            void IDisposable.Dispose()
            {
                // Logs only when the call is disposed before its completion routine has run,
                // meaning the call returned with its result still pending.
                if (Log.tracing.Value && !completed)
                {
                    Log.write(source, "#" + id.ToString(CultureInfo.InvariantCulture) + " returned, pending (thread " + thread().ToString(CultureInfo.InvariantCulture) + ")");
                }
            }

            internal int thread()
            {
                // The managed thread id is logged so that completion and return messages can be
                // matched to their threads.
                return System.Threading.Thread.CurrentThread.ManagedThreadId;
            }
        }
    }
}
