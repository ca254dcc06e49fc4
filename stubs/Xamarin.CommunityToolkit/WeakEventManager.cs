// Stands in for Xamarin.CommunityToolkit.Helpers WeakEventManager<TEventArgs> and DelegateWeakEventManager: handlers
// are kept by event name through a weak reference to their target, so a subscriber can still be collected.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Xamarin.CommunityToolkit.Helpers
{
    public class DelegateWeakEventManager
    {
        readonly Dictionary<string, List<(WeakReference Target, MethodInfo Method)>> handlers = new Dictionary<string, List<(WeakReference, MethodInfo)>>();

        /// <summary>
        /// A null handler or empty event name is not checked here, whereas the toolkit's manager
        /// throws ArgumentNullException for either.
        /// </summary>
        public void AddEventHandler(Delegate handler, [CallerMemberName] string eventName = "")
        {
            lock (handlers)
            {
                if (!handlers.TryGetValue(eventName, out var list))
                    handlers[eventName] = list = new List<(WeakReference, MethodInfo)>();
                list.Add((handler.Target == null ? null : new WeakReference(handler.Target), handler.Method));
            }
        }

        public void RemoveEventHandler(Delegate handler, [CallerMemberName] string eventName = "")
        {
            lock (handlers)
                if (handlers.TryGetValue(eventName, out var list))
                    list.RemoveAll(h => h.Method == handler.Method && h.Target?.Target == handler.Target);
        }

        public void RaiseEvent(object sender, object eventArgs, string eventName) => Raise(eventName, sender, eventArgs);

        internal void Raise(string eventName, params object[] args)
        {
            List<(WeakReference Target, MethodInfo Method)> live;
            lock (handlers)
            {
                if (!handlers.TryGetValue(eventName, out var list))
                    return;
                list.RemoveAll(h => h.Target != null && !h.Target.IsAlive);
                live = new List<(WeakReference, MethodInfo)>(list);
            }
            foreach (var (target, method) in live)
            {
                var instance = target?.Target;
                if (target == null || instance != null)
                    method.Invoke(instance, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
        }
    }

    public class WeakEventManager<TEventArgs>
    {
        readonly DelegateWeakEventManager manager = new DelegateWeakEventManager();

        public void AddEventHandler(Action<TEventArgs> handler, [CallerMemberName] string eventName = "") => manager.AddEventHandler(handler, eventName);

        public void RemoveEventHandler(Action<TEventArgs> handler, [CallerMemberName] string eventName = "") => manager.RemoveEventHandler(handler, eventName);

        public void HandleEvent(TEventArgs eventArgs, string eventName) => manager.Raise(eventName, eventArgs);
    }
}
