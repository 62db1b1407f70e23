/*
 * Parses the Android release string into cached major, minor and build numbers, and converts
 * between pixels and density-independent units using the main activity's display density. Version
 * fills the cache, and the numeric properties read that cache on first use.
 */
using System;
using Android.Util;


namespace TalviLio.Droid
{
	public static class AndroidGlobals
	{
		#region Public Classes
		public static class Android
		{
			public static string Version
			{
				get
				{
					string Ver = global::Android.OS.Build.VERSION.Release;

					if (Ver != null)
					{
						// For "8.1.0" this gives major 8 and minor 1; for "13" the minor defaults
						// to 0, and build simply copies the major.
						string[] Versions = Ver.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
						_MajorVersion = int.Parse(Versions[0]);
						_MinorVersion = Versions.Length > 1 ? int.Parse(Versions[1]) : 0;
						_Build = _MajorVersion;

						return Ver;
					}
					return "";
				} 
			}

			public static int MajorVersion
			{
				get
				{
					// A null release string leaves every cached field at -1.
					if (_MajorVersion == -1)
						_ = Version;

					return _MajorVersion;
				}
			}

			public static int MinorVersion
			{
				get
				{
					if (_MinorVersion == -1)
						_ = Version;

					return _MinorVersion;
				}
			}

			public static int Build
			{
				get
				{
					if (_Build == -1)
						_ = Version;

					return _Build;
				}
			}

			public static int VersionAsInt
			{
				get
				{
					// Example: 8.1 gives 801, and the result is cached once computed.
					if (AsInt == -1)
						AsInt = MajorVersion * 100 + MinorVersion;

					return AsInt;
				}
			}
			#endregion Public Classes

			#region Public Methods
			public static int ConvertPixelsToDp(float pixelValue)
			{
				DisplayMetrics metrics = MainActivity.Instance.Resources?.DisplayMetrics;
				if (metrics == null)
					return 1;

				// The cast truncates toward zero: 301 px at density 2.0 gives 150.
				var dp = (int)((pixelValue) / metrics.Density);
				return dp;
			}

			public static int ConvertDpToPixels(float pixelValue)
			{
				DisplayMetrics metrics = MainActivity.Instance.Resources?.DisplayMetrics;
				if (metrics == null)
					return 1;

				var px = (int)((pixelValue) * metrics.Density);
				return px;
			}
			#endregion Public Methods

			#region Private Fields
			private static int _MajorVersion = -1;
			private static int _MinorVersion = -1;
			private static int _Build = -1;

			private static int AsInt = -1;
			#endregion Private Fields
		}
	}
}
