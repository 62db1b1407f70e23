// Stand-in for the WeakEvent package (not served here): an event source that holds its
// handlers weakly, so a subscriber can be collected while still subscribed.
using System;
using System.Collections.Generic;

namespace WeakEvent
{
	public class WeakEventSource<TEventArgs>
	{
		private readonly List<(WeakReference Target, System.Reflection.MethodInfo Method)> Handlers = new List<(WeakReference, System.Reflection.MethodInfo)>();

		public void Subscribe(EventHandler<TEventArgs> handler)
		{
			lock (Handlers)
				Handlers.Add((handler.Target == null ? null : new WeakReference(handler.Target), handler.Method));
		}

		public void Unsubscribe(EventHandler<TEventArgs> handler)
		{
			lock (Handlers)
			{
				int index = Handlers.FindLastIndex(h => h.Method == handler.Method && h.Target?.Target == handler.Target);
				if (index >= 0)
					Handlers.RemoveAt(index);
			}
		}

		public void Raise(object sender, TEventArgs args)
		{
			List<(WeakReference Target, System.Reflection.MethodInfo Method)> handlers;
			lock (Handlers)
			{
				Handlers.RemoveAll(h => h.Target != null && !h.Target.IsAlive);
				handlers = new List<(WeakReference, System.Reflection.MethodInfo)>(Handlers);
			}
			foreach (var (target, method) in handlers)
			{
				object instance = target?.Target;
				if (target == null || instance != null)
					method.Invoke(instance, new[] { sender, (object)args });
			}
		}
	}
}
