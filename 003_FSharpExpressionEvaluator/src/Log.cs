/*
 * Appends timestamped lines to one log file, with rotation, exception fingerprints and call
 * tracing. Every message goes through write, which formats the line and runs a LogLineWriter under
 * the gate lock. The first write of the process creates the folder, rotates an oversized file and
 * writes a start line before any message. Switches such as verbose output and tracing come from
 * environment variables, read once on first use through lazily evaluated F# closures. Logging
 * errors are swallowed so callers never fail because of the log.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace FSharp.ExpressionEvaluator
{
    internal static partial class Log
    {
        internal static readonly string EnvironmentLogPathOverride = Environment.GetEnvironmentVariable("FSHARP_EE_LOG");

        /// <summary>
        /// A non-empty FSHARP_EE_LOG wins; an empty value counts as unset and falls back to ee.log
        /// under the local application data folder.
        /// </summary>
        internal static readonly string path =
            EnvironmentLogPathOverride != null && EnvironmentLogPathOverride.Length > 0
                ? EnvironmentLogPathOverride
                : Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                            "FSharpExpressionEvaluator"), "ee.log");

        /// <summary>
        /// Rotates only once the file exceeds limit bytes: the previous archive is deleted and the
        /// current file becomes file.1, so at most two files exist. Returns whether it rotated; a
        /// missing file, or one exactly at the limit, is left alone.
        /// </summary>
        internal static bool rollOver(string file, long limit)
        {
            var fi = new FileInfo(file);
            if (fi.Exists && fi.Length > limit)
            {
                var archive = file + ".1";
                File.Delete(archive);  // keep up to one old file
                File.Move(file, archive);
                return true;
            }
            return false;
        }

        internal static readonly object gate = new object();

        // initialize the log file once per process or/and rotate the log
        internal static bool checkedSize = false;

        /// <summary>
        /// Computed on first use and then reused for every start line.
        /// </summary>
        internal static readonly Lazy<string> processTag = LazyExtensions.Create<string>(ProcessTagFactory.Instance);

        /// <summary>
        /// Reads FSHARP_EE_LOG_VERBOSE once; only the exact value "1" turns verbose logging on.
        /// </summary>
        internal static readonly Lazy<bool> isVerbose = LazyExtensions.Create<bool>(VerboseFlagReader.Instance);

        /// <summary>
        /// Takes the message as a function so the text is only built when verbose logging is on; an
        /// exception while building it drops the line.
        /// </summary>
        internal static void verbose(string source, FSharpFunc<Unit, string> message)
        {
            if (isVerbose.Value)
            {
                try
                {
                    write(source, message.Invoke(null));
                }
                catch
                {
                    // never trust foreign ToString
                }
            }
        }

        internal static readonly Lazy<bool> fullNames = LazyExtensions.Create<bool>(FullNamesFlagReader.Instance);

        internal static readonly Lazy<bool> isTracing = LazyExtensions.Create<bool>(TraceFlagReader.Instance);

        internal static readonly Lazy<bool> tracing = isTracing;

        internal static readonly IDisposable noCall = new NoOpDisposable();

        /// <summary>
        /// Last trace id handed out; trace increments it atomically, so ids start at 1 and are
        /// unique within the process.
        /// </summary>
        internal static int nextCall = 0;

        /// <summary>
        /// The line that opens each process's log: the time and the process tag.
        /// </summary>
        internal static string startLine(DateTime now)
        {
            return "---- " + now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + processTag.Value + " ----";
        }

        internal static void append(string file, string line)
        {
            File.AppendAllText(file, line + Environment.NewLine);
        }

        /// <summary>
        /// Writing a log line never throws to its caller.
        /// </summary>
        internal static void write(string source, string message)
        {
            try
            {
                var now = DateTime.Now;
                // Time of day in 24-hour form with milliseconds, then the source tag and the
                // message, e.g. "14:05:09.042 PK F# EE enabled: True".
                var line = now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + source + " " + message;
                lock (gate)
                {
                    new LogLineWriter(now, line).Invoke(null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The FNV-1a hash of the exception's text tags the line, so the same failure can be found
        /// again across lines and processes.
        /// </summary>
        internal static void exn(string source, string what, Exception e)
        {
            var text = e.ToString();
            // 2166136261 and 16777619 are the 32-bit FNV offset basis and prime. The hash runs
            // over every char of the full exception text, stack trace included, and prints as
            // eight lowercase hex digits.
            var hash = 2166136261u;
            foreach (var c in text)
            {
                hash = Fnv1aHashStep.Instance.Invoke(hash, c);
            }
            write(source, what + " failed [" + hash.ToString("x8", CultureInfo.InvariantCulture) + "]: " + text);
        }

        /// <summary>
        /// Logs the start of a call with a fresh id and the current thread, whether or not tracing
        /// is on, and returns the object that logs its end.
        /// </summary>
        internal static TracedCall trace(string source, string what)
        {
            var id = Interlocked.Increment(ref nextCall);
            write(source, "#" + id.ToString(CultureInfo.InvariantCulture) + " " + what + " (thread " + Thread.CurrentThread.ManagedThreadId.ToString(CultureInfo.InvariantCulture) + ")");
            return new TracedCall(source, id);
        }

        [Serializable]
        internal sealed class Fnv1aHashStep : OptimizedClosures.FSharpFunc<uint, char, uint>
        {
            internal static readonly Fnv1aHashStep Instance = new Fnv1aHashStep();

            public override uint Invoke(uint h, char c)
            {
                // XORs the whole 16-bit char into the hash, not its separate bytes, then
                // multiplies with wraparound so the result stays in 32 bits.
                return unchecked((h ^ c) * 16777619u);
            }
        }

        [Serializable]
        internal sealed class ProcessTagFactory : FSharpFunc<Unit, string>
        {
            internal static readonly ProcessTagFactory Instance = new ProcessTagFactory();

            public override string Invoke(Unit unitVar)
            {
                var p = Process.GetCurrentProcess();
                var arch = Environment.Is64BitProcess ? "x64" : "x86";
                // Gives, for example, name:1234:x64, so lines from several processes sharing the
                // file can be told apart.
                return p.ProcessName + ":" + p.Id.ToString(CultureInfo.InvariantCulture) + ":" + arch;
            }
        }

        [Serializable]
        internal sealed class LogLineWriter : FSharpFunc<Unit, Unit>
        {
            public DateTime now;
            public string line;

            internal LogLineWriter(DateTime now, string line)
            {
                this.now = now;
                this.line = line;
            }

            public override Unit Invoke(Unit unitVar0)
            {
                // checkedSize is only read and set inside the gate lock, so this setup runs once
                // per process even with concurrent writers.
                if (!checkedSize)
                {
                    checkedSize = true;
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    // A failed rotation is ignored and the log keeps growing in place rather than
                    // losing the message.
                    try
                    {
                        // 4 MiB: a file of 4,194,305 bytes or more is rotated at the first write
                        // of a process.
                        rollOver(path, 4L * 1024L * 1024L);
                    }
                    catch
                    {
                    }
                    append(path, startLine(now));
                }

                append(path, line);
                return null;
            }
        }

        [Serializable]
        internal sealed class VerboseFlagReader : FSharpFunc<Unit, bool>
        {
            internal static readonly VerboseFlagReader Instance = new VerboseFlagReader();

            public override bool Invoke(Unit unitVar)
            {
                return string.Equals(Environment.GetEnvironmentVariable("FSHARP_EE_LOG_VERBOSE"), "1");
            }
        }

        [Serializable]
        internal sealed class FullNamesFlagReader : FSharpFunc<Unit, bool>
        {
            internal static readonly FullNamesFlagReader Instance = new FullNamesFlagReader();

            public override bool Invoke(Unit unitVar)
            {
                return string.Equals(Environment.GetEnvironmentVariable("FSHARP_EE_LOG_FULL_NAMES"), "1");
            }
        }

        [Serializable]
        internal sealed class TraceFlagReader : FSharpFunc<Unit, bool>
        {
            internal static readonly TraceFlagReader Instance = new TraceFlagReader();

            public override bool Invoke(Unit unitVar)
            {
                return string.Equals(Environment.GetEnvironmentVariable("FSHARP_EE_TRACE"), "1");
            }
        }

        [Serializable]
        internal sealed class NoOpDisposable : IDisposable
        {
            void IDisposable.Dispose()
            {
            }
        }

        [Serializable]
        internal class TracedCall : IDisposable
        {
            internal string source;
            internal int id;
            internal bool completed;

            internal TracedCall(string source, int id)
            {
                this.source = source;
                this.id = id;
            }

            internal int thread()
            {
                return Thread.CurrentThread.ManagedThreadId;
            }

            internal void Completed()
            {
                completed = true;
                if (tracing.Value)
                {
                    write(source, "#" + id.ToString(CultureInfo.InvariantCulture) + " completed (thread " + thread().ToString(CultureInfo.InvariantCulture) + ")");
                }
            }

            void IDisposable.Dispose()
            {
                if (tracing.Value && !completed)
                {
                    write(source, "#" + id.ToString(CultureInfo.InvariantCulture) + " returned, pending (thread " + thread().ToString(CultureInfo.InvariantCulture) + ")");
                }
            }
        }
    }
}
