using System;
using System.Collections.Generic;

namespace Utils
{
	/// <summary>
	/// A cache in memory whose entries have a sliding expiry: an entry not read for its span is
	/// gone, and each read starts the span again.
	/// </summary>
	public class MemoryCache<TKey, TValue>
	{
		private readonly Dictionary<TKey, (TValue Value, TimeSpan Span, DateTime Expires)> Entries = new Dictionary<TKey, (TValue, TimeSpan, DateTime)>();

		public (bool, TValue) TryGetValue(TKey key)
		{
			lock (Entries)
			{
				if (Entries.TryGetValue(key, out var entry))
				{
					if (entry.Expires > DateTime.UtcNow)
					{
						Entries[key] = (entry.Value, entry.Span, DateTime.UtcNow + entry.Span);
						return (true, entry.Value);
					}
					Entries.Remove(key);
				}
				return (false, default);
			}
		}

		public void AddSliding(TKey key, TValue value, TimeSpan span)
		{
			lock (Entries)
				Entries[key] = (value, span, DateTime.UtcNow + span);
		}
	}
}
