/*
 * Keeps the expression evaluator's on/off state in step with a user setting. When the package
 * loads in the background, it fetches the settings manager and copies the setting's current value
 * into Settings once. It then subscribes so that each later change is copied again. mirror is the
 * single path for both the first read and every change; it logs the outcome and never lets a read
 * failure escape. The subscription is held until the package is disposed.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using FSharp.ExpressionEvaluator;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Utilities.UnifiedSettings;
using Task = System.Threading.Tasks.Task;

namespace FSharp.ExpressionEvaluator {
    [System.Serializable]
    [Guid("c11fa5ec-6e38-4966-85ad-c715925ec7a0")]
    [PackageRegistration(UseManagedResourcesOnly = true, AllowsBackgroundLoading = true)]
    [ProvideSettingsManifest]
    [ProvideAutoLoad("{E80EF1CB-6D64-4609-8FAA-FEACFD3BC89F}", PackageAutoLoadFlags.BackgroundLoad)]
    public class ExpressionEvaluatorPackage : AsyncPackage
    {
        /// <summary>
        /// Wraps Log.write as an F# function tagged "PK"; null is the Unit value F# expects back.
        /// </summary>
        internal static FSharpFunc<string, Unit> log = FSharpFunc<string, Unit>.FromConverter(message => { Log.write("PK", message); return null; });

        /// <summary>
        /// Set by InitializeAsync and stays null if initialization never reached the subscribe
        /// step, which is why Dispose checks for null.
        /// </summary>
        internal IDisposable subscription;

        /// <summary>
        /// Mirrors the user setting once, then again on each change of it.
        /// </summary>
        protected override async Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress) {
            var manager = (ISettingsManager)await GetServiceAsync(typeof(ISettingsManager));
            var reader = manager.GetReader();
            mirror(reader);
            // The callback ignores the change payload and rereads the setting through the same
            // reader, so every change goes through mirror.
            subscription = reader.SubscribeToChanges(update => mirror(reader), PackageIdentity.EnabledSetting);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (subscription != null))
                subscription.Dispose();

            base.Dispose(disposing);
        }

        internal void mirror(ISettingsReader reader) {
            try {
                // NoRequirements means a failed or missing read reports a non-success outcome
                // rather than throwing, so both branches must be handled.
                var result = reader.GetValue<bool>(PackageIdentity.EnabledSetting, SettingReadOptions.NoRequirements);
                if (result.Outcome == SettingRetrievalOutcome.Success) {
                    Settings.setEnabled(result.Value);
                    log.Invoke("F# EE enabled: " + result.Value.ToString());
                } else {
                    log.Invoke("Cannot read '" + PackageIdentity.EnabledSetting + "': " + result.Outcome.ToString() + ". " + result.Message);
                }
            } catch (Exception e) {
                Log.exn("PK", nameof(mirror), e);
            }
        }
    }

    internal static class PackageIdentity {
        internal const string Guid = "c11fa5ec-6e38-4966-85ad-c715925ec7a0";

        internal const string EnabledSetting = "debugging.fsharpExpressionEvaluator.enabled";
    }
}
