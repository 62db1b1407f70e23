using System;
using WeakEvent;

/// <summary>
/// What the Android project binds for the shared app: sounds, soft keyboard, hardware keys,
/// orientation and the app's end.
/// </summary>
public static class Globals
{
	public static class Sounds
	{
		public static Action PlayBadScanSound;
		public static Action PlayAlert1Sound;
		public static Action PlayWarningSound;
	}

	public static class Keyboard
	{
		public enum BUTTON { UP, DOWN }

		public class OnKeyPressData
		{
			public char Key { get; set; }
			public bool Handled { get; set; }
		}

		public class OnButtonPressData
		{
			public BUTTON Button { get; set; }
			public bool Handled { get; set; }
		}

		public static Action<bool> ShowHide;

		public static bool Show
		{
			set => ShowHide?.Invoke(value);
		}

		public static readonly WeakEventSource<OnKeyPressData> _OnKeyPress = new WeakEventSource<OnKeyPressData>();
		/// <summary>
		///   Raised for a printable hardware key; a handler that sets Handled keeps it from the
		///   focused field.
		/// </summary>
		public static event EventHandler<OnKeyPressData> OnKeyPress
		{
			add { _OnKeyPress.Subscribe(value); }
			remove { _OnKeyPress.Unsubscribe(value); }
		}

		public static readonly WeakEventSource<OnButtonPressData> _OnButtonPress = new WeakEventSource<OnButtonPressData>();
		/// <summary>
		///   Raised for the L1 (UP) and R1 (DOWN) buttons.
		/// </summary>
		public static event EventHandler<OnButtonPressData> OnButtonPress
		{
			add { _OnButtonPress.Subscribe(value); }
			remove { _OnButtonPress.Unsubscribe(value); }
		}
	}

	public static class BackButton
	{
		public static bool AllowBackButton;
		public static Action OnBackKey;
	}

	public static class Orientation
	{
		public enum ORIENTATION { PORTRAIT, LANDSCAPE }

		public static Action<ORIENTATION> ChangeOrientation;

		private static ORIENTATION _LayoutDirection = ORIENTATION.PORTRAIT;
		public static ORIENTATION LayoutDirection
		{
			get => _LayoutDirection;
			set
			{
				_LayoutDirection = value;
				ChangeOrientation?.Invoke(value);
			}
		}
	}

	public static class Application
	{
		public static void ExitApplication() => Environment.Exit(0);
	}
}
