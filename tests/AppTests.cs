/*
 * Drives the whole app through the Device console in three flows: signing in, losing and regaining
 * the IDS server, and offering a newer build. Commands are plain text lines such as type, tap and
 * answer, and each assertion matches the printed screen text. Each test builds its own Device,
 * which restarts the shared IDS fixture. Dispose gives the console back. The update tests point
 * UPDATES_URL at a local folder before signing in and clear it right afterwards.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Sign-in, connection and update, through App and MainPage as MainActivity joins them.
	/// </summary>
	[Collection("IDS")]
	public class AppTests : IDisposable
	{
		readonly Device Device;
		/// <summary>
		/// Building the Device restarts the fixture shared by the "IDS" collection, so each test
		/// starts on fresh sample data.
		/// </summary>
		public AppTests(IdsServerFixture ids) => Device = new Device(ids);
		public void Dispose() => Device.Dispose();

		[Fact]
		public void SignInIsEnabledWithBothFieldsRefusesABadUserAndRemembersTheGoodOne()
		{
			Device.Start();
			// Only the user name gets text here because the password command carries no value, so
			// the button must stay disabled.
			Device.Run("type Enter User Name. retired", "type Enter Password ");
			Assert.Contains("button [Sign In] (disabled)", Device.Run("screen"));

			// RunUntil waits for the alert because the IDS answer comes off the main thread. The
			// retired user is refused even with its password, and a warning sound plays with the
			// alert.
			string refused = Device.RunUntil("alert:", "type Enter Password oldpass", "tap Sign In");
			Assert.Contains("alert: Error: Invalid user name or password [OK]", refused);
			Assert.Contains("sound: Warning", refused);
			// Each alert has to be answered before the next tap. A wrong password then gives the
			// same message.
			Assert.Contains("alert: Error: Invalid user name or password", Device.RunUntil("alert:", "answer OK", "type Enter Password wrong", "tap Sign In"));

			// The Return Id entry replaces the sign-in form only once the IDS answer arrives.
			Device.RunUntil("entry [Enter Return Id]", "answer OK", "type Enter User Name. driver", "type Enter Password secret", "tap Sign In");
			string screen = Device.Run("screen");
			Assert.Contains("entry [Enter Return Id]:  (focused)", screen);
			Assert.DoesNotContain("Sign In", screen);

			// A second start uses the same settings folder under Device.Home, so the last user who
			// signed in is filled in.
			Device.Start();
			Assert.Contains("entry [Enter User Name.]: driver", Device.Run("screen"));
		}

		[Fact]
		public void NoInternetCoversTheScreenWhileTheServerIsGoneAndTheViewComesBack()
		{
			Device.Start();
			// The server is stopped without Restart, so the client still names a port where
			// nothing answers. The 6.5 s wait plus up to 10 s in RunUntil gives the app's check
			// time to notice.
			Device.Ids.Server.Stop();
			Device.RunUntil("label: No Internet Connection", "wait 6500");
			string offline = Device.Run("screen");
			Assert.Contains("label: No Internet Connection", offline);
			Assert.DoesNotContain("Sign In", offline);

			// Restart starts a server on a new port and points Service.Client at it, so the next
			// check finds it again.
			Device.Ids.Restart();
			Device.RunUntil("button [Sign In]", "wait 7000");
			string online = Device.Run("screen");
			Assert.DoesNotContain("No Internet Connection", online);
			Assert.Contains("button [Sign In]", online);
		}

		/// <summary>
		/// Lays out a local updates folder under Device.Home with a version file and a package
		/// whose text names the build. It sets UPDATES_URL to the folder as a file URI and returns
		/// the path where the app saves the package in Downloads. For example, 101 gives the text
		/// "build 101".
		/// </summary>
		static string UpdatesFolder(int version)
		{
			string folder = Path.Combine(Device.Home, "updates" + version);
			Directory.CreateDirectory(Path.Combine(folder, "TalviLio"));
			File.WriteAllText(Path.Combine(folder, "TalviLio", "version"), version + "\n");
			File.WriteAllText(Path.Combine(folder, "TalviLio", "com.welritra.talvilio.apk"), "build " + version);
			Environment.SetEnvironmentVariable("UPDATES_URL", new Uri(folder).AbsoluteUri);
			return Path.Combine(Device.Home, "storage", "Download", "com.welritra.talvilio.apk");
		}

		[Fact]
		public void ANewerBuildIsSavedToDownloadsAndItsButtonStartsTheInstaller()
		{
			string saved = UpdatesFolder(101);
			Device.SignIn();
			// Cleared right after sign-in so later tests in the process do not see the folder.
			Environment.SetEnvironmentVariable("UPDATES_URL", null);
			Assert.Contains("button [Update Available]", Device.RunUntil("button [Update Available]"));
			// The saved text proves the folder's package was copied into Downloads.
			Assert.Equal("build 101", File.ReadAllText(saved));
			Assert.Contains("activity started: action android.intent.action.INSTALL_PACKAGE, data content://com.welritra.fileprovider/downloads/com.welritra.talvilio.apk, type application/vnd.android.package-archive",
				Device.Run("tap Update Available"));
		}

		[Fact]
		public void TheSameBuildIsNoUpdate()
		{
			string saved = UpdatesFolder(100);
			// An earlier test may have left a package in Downloads. Deleting it first makes its
			// absence at the end mean that build 100, shown as 1.00, was not downloaded.
			File.Delete(saved);
			Device.SignIn();
			Environment.SetEnvironmentVariable("UPDATES_URL", null);
			string screen = Device.Run("screen");
			Assert.Contains("label: 1.00", screen);
			Assert.DoesNotContain("Update Available", screen);
			Assert.False(File.Exists(saved));
		}
	}
}
