/*
 * Tests Log: roll-over once the file passes 4 MB, verbose and trace lines switched on by
 * environment variables in a child process, and exception lines whose tag repeats for the same
 * failure. Log.path is shared with other tests, so the lines are searched for rather than expected
 * alone.
 */
using System;
using System.IO;
using FSharp.ExpressionEvaluator;
using Microsoft.FSharp.Core;
using Xunit;

namespace FSharp.ExpressionEvaluator.Tests
{
    [Collection("settings")]
    public class LogTests
    {
        [Fact]
        public void A_log_past_4_MB_rolls_over_keeping_one_old_file_and_opens_with_a_start_line()
        {
            // Log.gate is held while the oversized log and an older .1 file are written. Clearing
            // checkedSize makes the next write look at the size again.
            lock (Log.gate)
            {
                File.WriteAllText(Log.path + ".1", "older");
                File.WriteAllText(Log.path, new string('x', 4 * 1024 * 1024 + 1));
                Log.checkedSize = false;
            }
            Log.write("T", "after roll-over");
            // .1 now holds the oversized log in place of "older", so only one old file is kept.
            Assert.Equal(4 * 1024 * 1024 + 1, new FileInfo(Log.path + ".1").Length);
            var lines = File.ReadAllLines(Log.path);
            Assert.StartsWith("---- ", lines[0]);
            Assert.Contains(Log.processTag.Value, lines[0]);
            Assert.EndsWith(" T after roll-over", lines[1]);
        }

        [Fact]
        public void Verbose_and_trace_lines_follow_their_switches()
        {
            var built = false;
            // The message is a function, so nothing is built while verbose logging is off, as it
            // is in this process.
            Log.verbose("T", FSharpFunc<Unit, string>.FromConverter(_ => { built = true; return "x"; }));
            Assert.False(built);
            var log = Path.Combine(Program.Home, "switched.log");
            // Those switches are read once per process, so a child running Program.Main's log
            // branch has them set.
            Child.Run("log", ("FSHARP_EE_LOG", log), ("FSHARP_EE_LOG_VERBOSE", "1"), ("FSHARP_EE_TRACE", "1"));
            var text = File.ReadAllText(log);
            Assert.Contains(" T built", text);
            Assert.Matches(@" T #1 call \(thread \d+\)", text);
            Assert.Matches(@" T #1 returned, pending \(thread \d+\)", text);
        }

        [Fact]
        public void An_exception_is_logged_with_a_tag_that_stays_the_same_for_the_same_failure()
        {
            var e = new InvalidOperationException("boom");
            Log.exn("T", "what", e);
            Log.exn("T", "what", e);
            var lines = Array.FindAll(File.ReadAllLines(Log.path), l => l.Contains(" T what failed ["));
            Assert.Equal(2, lines.Length);
            // Beyond the first 13 characters, the two lines, tag included, must be identical.
            Assert.Equal(lines[0].Substring(13), lines[1].Substring(13));
            Assert.Contains("System.InvalidOperationException: boom", lines[1]);
        }
    }
}
