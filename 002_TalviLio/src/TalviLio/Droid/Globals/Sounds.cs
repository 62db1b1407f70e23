/*
 * Plays raw sound resources on a background task, polling every 50 ms until playback ends, then
 * releases the player on the UI thread; Init binds three global sound delegates to these
 * resources.
 */
using System.Threading.Tasks;
using Android.Media;

namespace TalviLio.Droid.Globals
{
	internal static class Sounds
	{
		#region Public Methods
		public static async void PlaySound(int sound, bool killSound)
		{
			// When killSound is true nothing is played.
			if (!killSound)
			{
				await Task.Run(() =>
			   {
				   MediaPlayer Player = MediaPlayer.Create(MainActivity.Instance, sound);

				   if (Player != null)
				   {
					   Player.Start();
					   do
						   System.Threading.Thread.Sleep(50);
					   while (Player.IsPlaying);

					   // Release is skipped if the activity instance is null.
					   MainActivity.Instance?.RunOnUiThread(() =>
					   {
						   Player.Release();
						   Player = null;
					   });
				   }
			   });
			}
		}

		public static void Init()
		{
			global::Globals.Sounds.PlayBadScanSound = () => PlaySound(Resource.Raw.BadScan, false);
			global::Globals.Sounds.PlayAlert1Sound = () => PlaySound(Resource.Raw.Alert1, false);
			global::Globals.Sounds.PlayWarningSound = () => PlaySound(Resource.Raw.Warning, false);
		}
		#endregion Public Methods
	}
}
