// Plays Visual Studio for ExpressionEvaluatorPackage: creates it, initialises it through its public initialisation
// interface with the settings stand-in, and shows the marker file follow the setting.
using System;
using System.IO;
using System.Reflection;
using FSharp.ExpressionEvaluator;
using Microsoft.VisualStudio.Shell.Interop;

namespace Host
{
    internal static class Package
    {
        private static readonly string marker = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FSharpExpressionEvaluator", "disabled");

        internal static SettingsStandIn Start(string moniker, bool enabled)
        {
            SettingsStandIn settings = new SettingsStandIn(moniker, enabled);
            Console.WriteLine("package: setting " + moniker + " = " + (enabled ? "true" : "false"));
            try
            {
                ExpressionEvaluatorPackage package = new ExpressionEvaluatorPackage();
                IVsTask task = ((IAsyncLoadablePackageInitialize)package).Initialize(ServiceProviderStandIn.Create(settings), null, null);
                task.Wait();
                Console.WriteLine("package: initialised through IAsyncLoadablePackageInitialize");
                Console.WriteLine("package: marker file " + marker + (File.Exists(marker) ? " is there (evaluator off)" : " is not there (evaluator on)"));
                return settings;
            }
            catch (Exception e)
            {
                // Outside Visual Studio, AsyncPackage's constructor already asks ThreadHelper.JoinableTaskContext, which
                // looks for Visual Studio's global service provider through ole32.dll (CoRegisterMessageFilter).
                Console.WriteLine("package: Visual Studio's package base class cannot be created outside Visual Studio: " + e.GetType().FullName + ": " + e.Message.Split('\n')[0].Trim());
                string[] stack = (e.StackTrace ?? "").Split('\n');
                foreach (string line in stack)
                    if (line.Contains("AsyncPackage..ctor") || line.Contains("CoRegisterMessageFilter")) Console.WriteLine("package:   " + line.Trim());
            }
            Console.WriteLine("package: not initialised, so nothing mirrors the setting; marker file " + marker + (File.Exists(marker) ? " is there (evaluator off)" : " is not there (evaluator on)"));
            return null;
        }

        internal static void Flip(SettingsStandIn settings, string moniker, bool enabled)
        {
            Console.WriteLine();
            Console.WriteLine("package: the user sets " + moniker + " = " + (enabled ? "true" : "false"));
            settings.Set(moniker, enabled);
            Console.WriteLine("package: marker file " + marker + (File.Exists(marker) ? " is there (evaluator off)" : " is not there (evaluator on)"));
        }
    }

    /// <summary>Visual Studio's async service provider, which the package would ask for the Unified Settings manager; outside
    /// Visual Studio the package's constructor fails first, so nothing asks it, and a call only says what it was asked.</summary>
    public class ServiceProviderStandIn : DispatchProxy
    {
        private SettingsStandIn settings;

        internal static Microsoft.VisualStudio.Shell.Interop.COMAsyncServiceProvider.IAsyncServiceProvider Create(SettingsStandIn settings)
        {
            Microsoft.VisualStudio.Shell.Interop.COMAsyncServiceProvider.IAsyncServiceProvider proxy = DispatchProxy.Create<Microsoft.VisualStudio.Shell.Interop.COMAsyncServiceProvider.IAsyncServiceProvider, ServiceProviderStandIn>();
            ((ServiceProviderStandIn)(object)proxy).settings = settings;
            return proxy;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
            => throw new NotSupportedException("the service provider stand-in was asked " + targetMethod.Name + " for " + args[0]);
    }
}
