/*
 * Checks how the enabled setting reaches Settings. ExpressionEvaluatorPackage.mirror reads the
 * user setting through an ISettingsReader and writes or deletes Settings.disabledFile.
 * Settings.enabled takes notice of that file only after 500 ms, and FSHARP_EE_CSHARP switches a
 * child process off. The tests run in the settings collection and read the shared Log.path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using FSharp.ExpressionEvaluator;
using Microsoft.VisualStudio.Utilities.UnifiedSettings;
using Xunit;

namespace FSharp.ExpressionEvaluator.Tests
{
    [Collection("settings")]
    public class PackageTests
    {
        sealed class Reader : ISettingsReader
        {
            /// <summary>
            /// Set by the test before each mirror call; null makes GetValue throw, as a settings
            /// store that cannot be read would.
            /// </summary>
            internal SettingRetrieval<bool> answer;
            public SettingRetrieval<T> GetValue<T>(string moniker, SettingReadOptions readOptions)
            {
                // Any other moniker fails the test, so mirror must ask for exactly this one.
                Assert.Equal("debugging.fsharpExpressionEvaluator.enabled", moniker);
                if (answer == null) throw new InvalidOperationException("no settings store");
                // The double cast hands the bool retrieval back as SettingRetrieval<T>; any T
                // other than bool would fail with InvalidCastException.
                return (SettingRetrieval<T>)(object)answer;
            }
            /// <summary>
            /// Every other member throws NotSupportedException, so calling one fails the test.
            /// </summary>
            public IDisposable SubscribeToChanges(Action<SettingsUpdate> handler, params string[] monikers) => throw new NotSupportedException();
            public SettingRetrieval<IReadOnlyList<T>> GetArray<T>(string moniker, SettingReadOptions readOptions) => throw new NotSupportedException();
            public SettingRetrieval<object> GetValue(string moniker, Type type, SettingReadOptions readOptions) => throw new NotSupportedException();
            public IReadOnlyList<T> GetArrayOrThrow<T>(string moniker) => throw new NotSupportedException();
            public T GetValueOrThrow<T>(string moniker) => throw new NotSupportedException();
            public object GetValueOrThrow(string moniker, Type type) => throw new NotSupportedException();
        }

        [Fact]
        public void The_package_mirrors_the_user_setting_into_the_marker_file()
        {
            // AsyncPackage's constructor needs Visual Studio's COM services (ole32.dll), so the
            // package is made without it, as only mirror is called.
            var package = (ExpressionEvaluatorPackage)RuntimeHelpers.GetUninitializedObject(typeof(ExpressionEvaluatorPackage));
            // A successful read of false disables the evaluator: mirror writes the marker file,
            // and enabled() is false straight after.
            var reader = new Reader { answer = new SettingRetrieval<bool>(SettingRetrievalOutcome.Success, null, false) };
            package.mirror(reader);
            Assert.True(File.Exists(Settings.disabledFile));
            Assert.False(Settings.enabled());

            // A successful true deletes the marker file again.
            reader.answer = new SettingRetrieval<bool>(SettingRetrievalOutcome.Success, null, true);
            package.mirror(reader);
            Assert.False(File.Exists(Settings.disabledFile));
            Assert.True(Settings.enabled());

            // A failed read, and a reader that throws, keep what was mirrored last.
            reader.answer = new SettingRetrieval<bool>(SettingRetrievalOutcome.NotRegistered, "not registered", false);
            package.mirror(reader);
            // With no answer set, GetValue throws; mirror logs this as mirror failed and leaves
            // the file as it was.
            reader.answer = null;
            package.mirror(reader);
            Assert.False(File.Exists(Settings.disabledFile));
            Assert.True(Settings.enabled());
            // The failed read's outcome and message are logged together in this form.
            Assert.Contains("Cannot read 'debugging.fsharpExpressionEvaluator.enabled': NotRegistered. not registered", File.ReadAllText(Log.path));
            Assert.Contains("mirror failed", File.ReadAllText(Log.path));
        }

        [Fact]
        public void The_marker_file_is_polled_at_most_every_500_ms()
        {
            // After setEnabled(true), creating the marker leaves enabled() true until 500 ms have
            // passed; the 600 ms sleep lets the next call see the file.
            Settings.setEnabled(true);
            File.WriteAllText(Settings.disabledFile, "");
            Assert.True(Settings.enabled());
            Thread.Sleep(600);
            Assert.False(Settings.enabled());
            // Deleting the file likewise takes effect only after the next interval.
            File.Delete(Settings.disabledFile);
            Assert.False(Settings.enabled());
            Thread.Sleep(600);
            Assert.True(Settings.enabled());
        }

        [Fact]
        public void FSHARP_EE_CSHARP_switches_off_a_process_without_a_marker_file()
        {
            Settings.setEnabled(true);
            // Child.Run starts the test assembly as a program with the enabled argument and
            // returns what Console.Write printed for the bool, True or False.
            Assert.Equal("True", Child.Run("enabled"));
            Assert.Equal("False", Child.Run("enabled", ("FSHARP_EE_CSHARP", "1")));
        }
    }
}
