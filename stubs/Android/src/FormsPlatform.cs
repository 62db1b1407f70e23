// Stand-in for Xamarin.Forms' Android platform (not served here): Forms.Init installs the
// platform services (the main thread and its queue, timers, a ticker so that animations run,
// named sizes, RuntimePlatform "Android"), and FormsAppCompatActivity.LoadApplication shows the
// application on the device of Host.cs. No native views are made.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Android
{
	/// <summary>
	/// The app's main (UI) thread: runs what is posted to it, in order, with a
	/// SynchronizationContext so that awaits come back to it.
	/// </summary>
	public static class MainThread
	{
		static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
		static Thread Thread;
		internal static DateTime LastWork = DateTime.UtcNow;

		public static bool IsCurrent => Thread.CurrentThread == Thread;
		internal static bool IsIdle => Queue.Count == 0 && DateTime.UtcNow - LastWork > TimeSpan.FromMilliseconds(500);

		public static void Post(Action action) => Queue.Add(action);

		public static void Start()
		{
			lock (Queue)
			{
				if (Thread != null)
					return;
				Thread = new Thread(() =>
				{
					SynchronizationContext.SetSynchronizationContext(new Context());
					foreach (Action action in Queue.GetConsumingEnumerable())
					{
						try { action(); }
						catch (Exception ex) { Host.Print("exception on the main thread: " + ex); }
						LastWork = DateTime.UtcNow;
					}
				}) { IsBackground = true, Name = "main" };
				Thread.Start();
			}
		}

		/// <summary>
		/// Runs the function on the main thread and waits for its result.
		/// </summary>
		public static T Invoke<T>(Func<T> function)
		{
			if (IsCurrent)
				return function();
			var done = new TaskCompletionSource<T>();
			Post(() =>
			{
				try { done.SetResult(function()); }
				catch (Exception ex) { done.SetException(ex); }
			});
			return done.Task.GetAwaiter().GetResult();
		}

		class Context : SynchronizationContext
		{
			public override void Post(SendOrPostCallback d, object state) => MainThread.Post(() => d(state));
			public override void Send(SendOrPostCallback d, object state) => Invoke(() => { d(state); return 0; });
		}
	}
}

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static void Init(global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
		{
			global::Android.MainThread.Start();
			Device.PlatformServices = new Platform.Android.PlatformServices();
			Device.Info = new Platform.Android.ScreenInfo();
			Device.SetIdiom(TargetIdiom.Phone);
			Ticker.SetDefault(new Platform.Android.FormsTicker());
			DependencyService.Register<ISystemResourcesProvider, Platform.Android.SystemResources>();
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : global::Android.App.Activity
	{
		protected void LoadApplication(Application application) => global::Android.Host.Show(application);
	}

	class PlatformServices : IPlatformServices
	{
		public bool IsInvokeRequired => !global::Android.MainThread.IsCurrent;
		public OSAppTheme RequestedTheme => OSAppTheme.Light;
		public string RuntimePlatform => Device.Android;

		public void BeginInvokeOnMainThread(Action action) => global::Android.MainThread.Post(action);
		public Ticker CreateTicker() => new FormsTicker();
		public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
		public string GetHash(string input) => string.Concat(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
		public string GetMD5Hash(string input) => GetHash(input);
		public Color GetNamedColor(string name) => Color.Default;
		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 40));
		public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Task.FromResult<Stream>(new System.Net.WebClient().OpenRead(uri));
		public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
		public void OpenUriAction(Uri uri) => global::Android.Host.Print("activity started: action android.intent.action.VIEW, data " + uri);
		public void QuitApplication() => Environment.Exit(0);

		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size)
			{
				case NamedSize.Micro: return 10;
				case NamedSize.Small: case NamedSize.Caption: return 12;
				case NamedSize.Medium: case NamedSize.Body: case NamedSize.Subtitle: return 16;
				case NamedSize.Large: return 22;
				case NamedSize.Title: return 24;
				case NamedSize.Header: return 96;
				default: return 14;
			}
		}

		/// <summary>
		/// Runs the callback on the main thread every interval while it returns true.
		/// </summary>
		public void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			Timer timer = null;
			timer = new Timer(_ => global::Android.MainThread.Post(() =>
			{
				if (!callback())
					timer.Dispose();
			}), null, interval, interval);
		}
	}

	/// <summary>
	/// Ticks every 16 ms on the main thread while an animation runs.
	/// </summary>
	class FormsTicker : Ticker
	{
		Timer Timer;
		protected override void EnableTimer() => Timer = new Timer(_ => global::Android.MainThread.Post(() => SendSignals(-1)), null, 16, 16);
		protected override void DisableTimer() { Timer?.Dispose(); Timer = null; }
	}

	class ScreenInfo : DeviceInfo
	{
		public override Size PixelScreenSize => new Size(720, 1280);
		public override Size ScaledScreenSize => new Size(360, 640);
		public override double ScalingFactor => 2;
	}

	class SystemResources : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources() => new ResourceDictionary();
	}
}
