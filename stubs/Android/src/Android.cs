// Stand-in for Android itself (Mono.Android), not to be had here: only the members the app's
// Android project calls. The device behind them is the console of Host.cs.
using System;
using System.Linq;
using System.Reflection;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool AlwaysRetainTaskState { get; set; }
		public Content.PM.LaunchMode LaunchMode { get; set; }
		public bool ClearTaskOnLaunch { get; set; }
		public Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	public class Activity : Content.Context
	{
		Content.PM.ScreenOrientation _RequestedOrientation = Content.PM.ScreenOrientation.Portrait;

		public Views.Window Window { get; } = new Views.Window();
		public Content.Res.Resources Resources { get; } = new Content.Res.Resources();
		public Content.PM.PackageManager PackageManager { get; } = new Content.PM.PackageManager();
		public string PackageName => "com.welritra.talvilio";

		public Content.PM.ScreenOrientation RequestedOrientation
		{
			get => _RequestedOrientation;
			set { _RequestedOrientation = value; Host.Print("orientation: " + value); }
		}

		protected virtual void OnCreate(OS.Bundle savedInstanceState) { }
		protected virtual void OnPause() { }
		protected virtual void OnResume() { }
		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Content.PM.Permission[] grantResults) { }

		/// <summary>
		/// What Android does with a key no one handled: it goes to the focused field.
		/// </summary>
		public virtual bool DispatchKeyEvent(Views.KeyEvent e) => Host.KeyToFocusedView(e);

		public void RunOnUiThread(Action action) => MainThread.Post(action);

		/// <summary>
		/// Only the input method name gives a service in this stub; any other name gives null,
		/// whereas Android returns its system services for many names.
		/// </summary>
		public object GetSystemService(string name) => name == InputMethodService ? new Views.InputMethods.InputMethodManager() : null;

		/// <summary>
		/// Another activity comes to the front and this one is paused until the user comes back.
		/// </summary>
		public void StartActivity(Content.Intent intent)
		{
			Host.Print($"activity started: action {intent.Action}, data {intent.Data}, type {intent.Type}, flags {intent.Flags}");
			OnPause();
			MainThread.Post(OnResume);
		}

		/// <summary>
		/// This stub only prints a line, while Android closes the activity and takes it off the
		/// screen.
		/// </summary>
		public void Finish() => Host.Print("activity finished");

		// The host is Android: it alone starts the lifecycle.
		internal void Create(OS.Bundle bundle) => OnCreate(bundle);
		internal void Resume() => OnResume();
	}

	public class AlertDialog
	{
		string Title, Message, Positive;
		EventHandler<Content.DialogClickEventArgs> OnPositive;

		public void Show()
		{
			Host.OpenDialog($"dialog: {Title}: {Message}", new[] { Positive }, answer => OnPositive?.Invoke(this, new Content.DialogClickEventArgs()));
		}

		public class Builder
		{
			readonly AlertDialog Dialog = new AlertDialog();
			public Builder(Content.Context context) { }
			public Builder SetTitle(string title) { Dialog.Title = title; return this; }
			public Builder SetMessage(string message) { Dialog.Message = message; return this; }
			public Builder SetPositiveButton(string text, EventHandler<Content.DialogClickEventArgs> handler) { Dialog.Positive = text; Dialog.OnPositive = handler; return this; }
			public AlertDialog Create() => Dialog;
		}
	}
}

namespace Android.Content
{
	public class Context
	{
		public const string InputMethodService = "input_method";
	}

	public class DialogClickEventArgs : EventArgs { }

	[Flags]
	public enum ActivityFlags { GrantReadUriPermission = 1, GrantWriteUriPermission = 2, NewTask = 0x10000000 }

	public class Intent
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionInstallPackage = "android.intent.action.INSTALL_PACKAGE";

		public string Action { get; }
		public Net.Uri Data { get; private set; }
		public string Type { get; private set; }
		public ActivityFlags Flags { get; private set; }

		public Intent(string action) => Action = action;
		public Intent SetData(Net.Uri data) { Data = data; return this; }
		public Intent SetDataAndType(Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode { Multiple, SingleTop, SingleTask, SingleInstance }
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }
	[Flags]
	public enum ConfigChanges { Keyboard = 0x10, KeyboardHidden = 0x20, Orientation = 0x80, ScreenSize = 0x400 }
	public enum Permission { Denied = -1, Granted = 0 }

	public class PackageManager
	{
		public bool CanRequestPackageInstalls() => !Xamarin.Essentials.Platform.Denied("android.permission.REQUEST_INSTALL_PACKAGES");
	}
}

namespace Android.Content.Res
{
	public class Resources
	{
		public Util.DisplayMetrics DisplayMetrics { get; } = new Util.DisplayMetrics();
	}
}

namespace Android.Util
{
	public class DisplayMetrics
	{
		/// <summary>
		/// A fixed density of 2 here, whereas Android reports the device's own density.
		/// </summary>
		public float Density { get; set; } = 2f;
	}
}

namespace Android.OS
{
	public class Bundle { }

	public static class Build
	{
		public static class VERSION
		{
			public static string Release { get; set; } = "8.1.0";
		}
	}

	public static class Environment
	{
		public static string DirectoryDownloads = "Download";

		/// <summary>
		/// A real folder on this machine stands for the device's shared storage.
		/// </summary>
		public static Java.IO.File GetExternalStoragePublicDirectory(string type)
		{
			string root = System.Environment.GetEnvironmentVariable("ANDROID_STORAGE") ?? System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "android-storage");
			return new Java.IO.File(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(root, type)).FullName);
		}
	}
}

namespace Android.Net
{
	public class Uri
	{
		readonly string Text;
		Uri(string text) => Text = text;
		public static Uri Parse(string text) => new Uri(text);
		public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);
		public override string ToString() => Text;
	}
}

namespace Android.Provider
{
	public static class Settings
	{
		public const string ActionManageUnknownAppSources = "android.settings.MANAGE_UNKNOWN_APP_SOURCES";
	}
}

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public static class ResourceIdManager
	{
		public static void UpdateIdValues() { }
	}
}

namespace Android.Media
{
	public class MediaPlayer
	{
		readonly string Name;
		MediaPlayer(string name) => Name = name;

		/// <summary>
		/// Finds the raw resource's name by its id in the app's Resource class.
		/// </summary>
		public static MediaPlayer Create(Content.Context context, int resid)
		{
			FieldInfo field = context.GetType().Assembly.GetTypes().Where(t => t.Name == "Raw" && t.DeclaringType?.Name == "Resource")
				.SelectMany(t => t.GetFields()).FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == resid);
			return field == null ? null : new MediaPlayer(field.Name);
		}

		/// <summary>
		/// Always false in this stub, unlike Android, where it is true while the sound plays.
		/// </summary>
		public bool IsPlaying => false;
		public void Start() => Host.Print("sound: " + Name);
		/// <summary>
		/// Does nothing in this stub; Android frees the player's resources.
		/// </summary>
		public void Release() { }
	}
}

namespace Android.Views
{
	public enum KeyEventActions { Down = 0, Up = 1 }
	public enum Keycode { Unknown = 0, Back = 4, Enter = 66, ButtonL1 = 102, ButtonR1 = 103 }
	[Flags]
	public enum MetaKeyStates { None = 0, ShiftOn = 1 }

	public class KeyEvent
	{
		readonly char Unicode;

		public KeyEvent(KeyEventActions action, Keycode code, char unicode = '\0')
		{
			Action = action;
			KeyCode = code;
			Unicode = unicode;
			MetaState = char.IsUpper(unicode) ? MetaKeyStates.ShiftOn : MetaKeyStates.None;
		}

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
		public MetaKeyStates MetaState { get; }
		/// <summary>
		/// The metaState argument is ignored here and the stored character is returned, whereas
		/// Android works out the character for the given meta state.
		/// </summary>
		public int GetUnicodeChar(MetaKeyStates metaState) => Unicode;
	}

	public class View
	{
		public object WindowToken { get; } = new object();
	}

	public class Window
	{
		/// <summary>
		/// The native view behind the focused Forms element, if one has focus.
		/// </summary>
		public View CurrentFocus => Host.Focused == null ? null : new View();
	}
}

namespace Android.Views.InputMethods
{
	public enum HideSoftInputFlags { None = 0 }
	public enum ShowFlags { Implicit = 1 }

	public class InputMethodManager
	{
		public bool HideSoftInputFromWindow(object windowToken, HideSoftInputFlags flags)
		{
			Host.Print("soft keyboard hidden");
			return true;
		}

		public bool ShowSoftInput(View view, ShowFlags flags)
		{
			Host.Print($"soft keyboard shown ({flags})");
			return true;
		}
	}
}

namespace Android.Hardware
{
	/// <summary>
	/// What the camera sees: a picture file given by the console's camera command.
	/// </summary>
	public static class Camera
	{
		public static string Picture { get; set; }
	}
}

namespace Java.IO
{
	public class File
	{
		public File(string path) => AbsolutePath = System.IO.Path.GetFullPath(path);
		public File(File parent, string child) : this(System.IO.Path.Combine(parent.AbsolutePath, child)) { }
		public string AbsolutePath { get; }
		public string Name => System.IO.Path.GetFileName(AbsolutePath);
		public bool Exists() => System.IO.File.Exists(AbsolutePath) || System.IO.Directory.Exists(AbsolutePath);
	}
}

namespace AndroidX.Core.Content
{
	public static class FileProvider
	{
		/// <summary>
		/// The path always uses "downloads" and the file name, whatever folder the file is in,
		/// whereas AndroidX maps the file through the provider's configured paths.
		/// </summary>
		public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file) =>
			Android.Net.Uri.Parse($"content://{authority}/downloads/{System.Uri.EscapeDataString(file.Name)}");
	}
}
