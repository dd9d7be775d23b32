// Plays Visual Studio for the package: the settings stand-in (Unified Settings manager and reader) and the
// package's initialisation through its public interface.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.VisualStudio.Utilities.UnifiedSettings;

namespace Host
{
    /// <summary>A stand-in for Visual Studio's Unified Settings: one boolean setting, changed by Set, with subscribers told.</summary>
    internal sealed class SettingsStandIn
    {
        /// <summary>
        /// Holds the boolean for each moniker. The constructor seeds one, and GetValue reports any
        /// other moniker as not registered, with false.
        /// </summary>
        private readonly Dictionary<string, bool> values = new Dictionary<string, bool>();
        private readonly List<(Action<SettingsUpdate> handler, string[] monikers)> subscribers = new List<(Action<SettingsUpdate>, string[])>();

        public SettingsStandIn(string moniker, bool value) => values[moniker] = value;

        public ISettingsManager Manager => Proxy<ISettingsManager>.Create(this);

        public void Set(string moniker, bool value)
        {
            values[moniker] = value;
            // Notifies over a copy of the list, so a handler that disposes its subscription
            // mid-loop does not break the loop. Only handlers whose monikers include the changed
            // one are called, even when the value is unchanged, and each gets Guid.Empty and just
            // that moniker.
            foreach ((Action<SettingsUpdate> handler, string[] monikers) in subscribers.ToArray())
                if (Array.IndexOf(monikers, moniker) >= 0) handler(new SettingsUpdate(Guid.Empty, new HashSet<string> { moniker }));
        }

        internal object Call(MethodInfo method, object[] args)
        {
            // Proxied calls of both the manager and the reader arrive here by method name, so the
            // two interfaces share this one switch.
            switch (method.Name)
            {
                case "GetReader":
                    return Proxy<ISettingsReader>.Create(this);
                // Only GetValue<bool> is answered; a GetValue for any other type falls to default
                // and throws.
                case "GetValue" when method.IsGenericMethod && method.GetGenericArguments()[0] == typeof(bool):
                    string moniker = (string)args[0];
                    return values.TryGetValue(moniker, out bool value)
                        ? new SettingRetrieval<bool>(SettingRetrievalOutcome.Success, null, value)
                        : new SettingRetrieval<bool>(SettingRetrievalOutcome.NotRegistered, moniker + " is not registered", false);
                case "SubscribeToChanges":
                    (Action<SettingsUpdate>, string[]) subscriber = ((Action<SettingsUpdate>)args[0], (string[])args[1]);
                    subscribers.Add(subscriber);
                    // Disposing removes the first equal pair of handler and moniker array from the
                    // list.
                    return new Subscription(() => subscribers.Remove(subscriber));
                default:
                    throw new NotSupportedException("the settings stand-in has no " + method.Name);
            }
        }

        private sealed class Subscription : IDisposable
        {
            private readonly Action dispose;
            public Subscription(Action dispose) => this.dispose = dispose;
            public void Dispose() => dispose();
        }
    }

    /// <summary>Answers an interface's calls through the settings stand-in.</summary>
    public class Proxy<T> : DispatchProxy
    {
        private SettingsStandIn owner;

        internal static T Create(SettingsStandIn owner)
        {
            // DispatchProxy builds the proxy instance itself, so the owner can only be set
            // afterwards, through a cast to the proxy class.
            T proxy = DispatchProxy.Create<T, Proxy<T>>();
            ((Proxy<T>)(object)proxy).owner = owner;
            return proxy;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args) => owner.Call(targetMethod, args);
    }
}
