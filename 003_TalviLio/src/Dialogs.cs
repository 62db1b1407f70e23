using System.Threading.Tasks;
using Xamarin.Forms;

namespace TalviLio.Dialogs
{
	public static class ErrorDialog
	{
		/// <summary>
		/// Shows the text, or the app resource that the text names, until OK is pressed.
		/// </summary>
		public static async Task Execute(string text, bool playSound)
		{
			if (playSound)
				Globals.Sounds.PlayWarningSound?.Invoke();
			await Application.Current.MainPage.DisplayAlert("Error", TextOf(text), TextOf("Ok"));
		}

		internal static string TextOf(string keyOrText) =>
			Application.Current.Resources.TryGetValue(keyOrText, out object value) && value is string text ? text : keyOrText;
	}

	public static class ConfirmDialog
	{
		public static async Task<bool> Execute(string text)
		{
			Globals.Sounds.PlayAlert1Sound?.Invoke();
			return await Application.Current.MainPage.DisplayAlert("Confirm", ErrorDialog.TextOf(text), "Yes", "No");
		}
	}
}
