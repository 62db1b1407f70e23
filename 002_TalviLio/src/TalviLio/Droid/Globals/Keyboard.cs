using System.Timers;
using Android.App;
using Android.Content;
using Android.Views.InputMethods;

namespace TalviLio.Droid.Globals
{
	/// <summary>
	/// Debounces soft-keyboard show and hide requests: each set restarts a one-shot 20 ms timer,
	/// and when it fires only the latest requested state is applied to the focused view on the UI
	/// thread.
	/// </summary>
	public static class Keyboard
	{
		#region Public Properties
		public static bool Show
		{
			set
			{
				ShowValue = value;
				if (KbdTimer == null)
				{
					KbdTimer = new Timer(20)
					{
						AutoReset = false
					};

					KbdTimer.Elapsed += (o, o1) => DoKbd(ShowValue);
				}

				// Restarting here collapses rapid toggles into a single action.
				KbdTimer.Stop();
				KbdTimer.Start();
			}
		}

		public static bool Hide
		{
			set { Show = !value; }
		}
		#endregion Public Properties

		#region Private Methods
		private static void DoKbd(bool show)
		{
			MainActivity Activity = MainActivity.Instance;

			Activity.RunOnUiThread(() =>
			{
				// Without a focused view the request is dropped.
				var view = Activity.Window?.CurrentFocus;

				if (view != null)
				{
					InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
					if (show)
						imm?.ShowSoftInput(view, ShowFlags.Implicit);
					else
						imm?.HideSoftInputFromWindow(view.WindowToken, 0);
				}
			});
		}
		#endregion Private Methods

		#region Private Fields
		/// <summary>
		/// Volatile because the timer thread reads it.
		/// </summary>
		private static volatile bool ShowValue;

		private static Timer KbdTimer;
		#endregion Private Fields
	}
}
