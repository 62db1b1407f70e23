using System;
using System.Net;
using System.Threading;
using Xamarin.Forms;

namespace AppUpdater
{
	/// <summary>
	/// Looks for a newer build of the app under the folder or site that UPDATES_URL names:
	/// &lt;UPDATES_URL&gt;/&lt;app name&gt;/version holds the latest version number, and the
	/// package beside it is downloaded and saved when that number is higher than this build's.
	/// </summary>
	public static class Updates
	{
		public static Action<string, long, byte[]> OnSaveUpdate;
		public static Action<string> OnRunUpdate;

		private static Timer CheckTimer;
		private static string FileName;

		/// <summary>
		/// Checks at once and then every interval until an update is found; without UPDATES_URL
		/// it does not check.
		/// </summary>
		public static void Init(string appName, int version, string fileName, Action onAvailable, int intervalSeconds)
		{
			string updates = Environment.GetEnvironmentVariable("UPDATES_URL");
			CheckTimer?.Dispose();
			if (string.IsNullOrEmpty(updates))
				return;

			FileName = fileName;
			string folder = updates.TrimEnd('/') + "/" + appName + "/";
			Timer timer = null;
			CheckTimer = timer = new Timer(_ =>
			{
				if (IsAvailable(folder, version, fileName))
				{
					timer.Dispose();
					Device.BeginInvokeOnMainThread(onAvailable);
				}
			}, null, Timeout.Infinite, Timeout.Infinite);
			timer.Change(0, intervalSeconds * 1000);
		}

		public static void RunUpdate() => OnRunUpdate?.Invoke(FileName);

		private static bool IsAvailable(string folder, int version, string fileName)
		{
			try
			{
				using (var web = new WebClient())
				{
					if (int.Parse(web.DownloadString(folder + "version").Trim()) <= version)
						return false;
					byte[] package = web.DownloadData(folder + fileName);
					OnSaveUpdate?.Invoke(fileName, package.Length, package);
					return true;
				}
			}
			catch (Exception ex) when (ex is WebException || ex is FormatException)
			{
				return false;
			}
		}
	}
}
