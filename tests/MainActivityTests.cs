/*
 * Exercises MainActivity on the Android host in two ways. Some tests run the host program as its
 * own process through Device.RunProgram with a script. Others start the app in this process and
 * work on Host.Activity and the Globals helpers directly. Press sends a key-down on the main
 * thread and returns whether the activity handled it. Several tests put shared hooks, handlers or
 * display density back before they end, because these outlive the test.
 */
using System;
using System.Collections.Generic;
using Android;
using Android.Views;
using TalviLio.Droid;
using Xunit;

namespace Tests
{
	/// <summary>
	/// MainActivity on the Android stand-in: start, permissions, hardware keys, soft keyboard and
	/// the Android helpers.
	/// </summary>
	[Collection("IDS")]
	public class MainActivityTests : IDisposable
	{
		readonly Device Device;
		public MainActivityTests(IdsServerFixture ids) => Device = new Device(ids);
		public void Dispose() => Device.Dispose();

		/// <summary>
		/// Only a Down action is sent. The result is DispatchKeyEvent's own bool, read through
		/// MainThread.Invoke.
		/// </summary>
		static bool Press(Keycode code, char unicode = '\0') =>
			MainThread.Invoke(() => Host.Activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, code, unicode)));

		[Fact]
		public void OnCreateAsksThePermissionsAndShowsSignIn()
		{
			// A separate process runs start-up from scratch, including the permission requests. An
			// empty ANDROID_DENIED grants each request.
			string output = Device.RunProgram("screen\n");
			Assert.Contains("permission asked: android.permission.CAMERA -> Granted", output);
			Assert.Contains("permission asked: android.permission.READ_EXTERNAL_STORAGE, android.permission.WRITE_EXTERNAL_STORAGE -> Granted, Granted", output);
			Assert.Contains("button [Sign In]", output);
		}

		[Fact]
		public void ARefusedPermissionEndsTheAppAfterItsDialog()
		{
			// A denied CAMERA request ends the app once its dialog is answered: the output closes
			// with the activity finishing and the app exiting.
			string output = Device.RunProgram("screen\nanswer Ok\n", denied: "CAMERA");
			Assert.Contains("permission asked: android.permission.CAMERA -> Denied", output);
			Assert.Contains("dialog: Cannot continue: Unable to continue without Camera permission. [Ok]", output);
			Assert.EndsWith("> answer Ok\nactivity finished\napp exited\n", output);
		}

		[Fact]
		public void BackIsSwallowedUnlessAllowedAndThenCallsOnBackKeyOncePer500Ms()
		{
			Device.Start();
			int calls = 0;
			Globals.BackButton.OnBackKey = () => calls++;
			// With back not allowed, the key is still reported as handled and OnBackKey is not
			// called.
			Globals.BackButton.AllowBackButton = false;
			Assert.True(Press(Keycode.Back));
			Assert.Equal(0, calls);

			Globals.BackButton.AllowBackButton = true;
			// Two presses in a row fall within 500 ms and count once. After a 600 ms wait the next
			// press counts, which makes 2.
			Press(Keycode.Back);
			Press(Keycode.Back);
			Assert.Equal(1, calls);
			Device.Run("wait 600");
			Press(Keycode.Back);
			// Reset before the assert so a failure does not leave back allowed for later tests.
			Globals.BackButton.AllowBackButton = false;
			Assert.Equal(2, calls);
		}

		[Fact]
		public void L1AndR1RaiseButtonEventsAndAHandledKeyDoesNotReachTheField()
		{
			Device.Start();
			var buttons = new List<Globals.Keyboard.BUTTON>();
			var keys = new List<char>();
			EventHandler<Globals.Keyboard.OnButtonPressData> onButton = (_, e) => buttons.Add(e.Button);
			// Only 'X' is marked handled, so the handler sees all three keys but the field keeps
			// "ab".
			EventHandler<Globals.Keyboard.OnKeyPressData> onKey = (_, e) => { keys.Add(e.Key); e.Handled = e.Key == 'X'; };
			Globals.Keyboard.OnButtonPress += onButton;
			Globals.Keyboard.OnKeyPress += onKey;
			try
			{
				// l1 gives BUTTON.UP and r1 gives BUTTON.DOWN. The empty type command puts focus
				// on the user-name field before the keys arrive.
				Device.Run("key l1", "key r1", "type Enter User Name. ", "keys aXb");
				Assert.Equal(new[] { Globals.Keyboard.BUTTON.UP, Globals.Keyboard.BUTTON.DOWN }, buttons.ToArray());
				Assert.Equal("aXb", new string(keys.ToArray()));
				Assert.Contains("entry [Enter User Name.]: ab (focused)", Device.Run("screen"));
			}
			finally
			{
				// Removed in finally because the Globals.Keyboard events outlive this test.
				Globals.Keyboard.OnButtonPress -= onButton;
				Globals.Keyboard.OnKeyPress -= onKey;
			}
		}

		[Fact]
		public void ShowingAndHidingTheKeyboardReachTheFocusedView()
		{
			Device.Start();
			// Typing into the password field focuses it, so show and hide reach that view. Each
			// wait lets the change be printed.
			Device.Run("type Enter Password x");
			Globals.Keyboard.Show = true;
			Assert.Contains("soft keyboard shown", Device.Run("wait 100"));
			Globals.Keyboard.Show = false;
			Assert.Contains("soft keyboard hidden", Device.Run("wait 100"));
		}

		[Fact]
		public void AndroidVersionAndDensityConversions()
		{
			Device.Start();
			// Release can be set in place. A one-part release gives a minor version of 0.
			Android.OS.Build.VERSION.Release = "12";
			Assert.Equal("12", AndroidGlobals.Android.Version);
			Assert.Equal((12, 0), (AndroidGlobals.Android.MajorVersion, AndroidGlobals.Android.MinorVersion));
			Android.OS.Build.VERSION.Release = "8.1.0";
			Assert.Equal("8.1.0", AndroidGlobals.Android.Version);
			Assert.Equal((8, 1), (AndroidGlobals.Android.MajorVersion, AndroidGlobals.Android.MinorVersion));
			Assert.Equal(801, AndroidGlobals.Android.VersionAsInt); // before 12's 1200

			MainActivity.Instance.Resources.DisplayMetrics.Density = 2f;
			// At density 2, 101 px is 50.5 dp and comes back as 50.
			Assert.Equal(50, AndroidGlobals.Android.ConvertPixelsToDp(101));
			MainActivity.Instance.Resources.DisplayMetrics.Density = 2.75f;
			// 10 dp at 2.75 is 27.5 px and comes back as 27. With 50.5 giving 50 above, this shows
			// fractions are dropped rather than rounded.
			Assert.Equal(27, AndroidGlobals.Android.ConvertDpToPixels(10));
			// Put back to 2 because MainActivity.Instance is shared by later tests.
			MainActivity.Instance.Resources.DisplayMetrics.Density = 2f;
		}
	}
}
