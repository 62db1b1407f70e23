using System.Threading.Tasks;
using Xamarin.Forms;

namespace Transitions
{
	public static class TransitionExtensions
	{
		/// <summary>
		/// Fades fromView out and hides it, then shows toView on top of its siblings and fades it
		/// in; each half takes half the given seconds.
		/// </summary>
		public static async Task RaiseAndFade(this Layout layout, View fromView, View toView, double seconds)
		{
			uint half = (uint)(seconds * 500);
			await fromView.FadeTo(0, half);
			fromView.IsVisible = false;
			toView.Opacity = 0;
			toView.IsVisible = true;
			(toView.Parent as Layout ?? layout).RaiseChild(toView);
			await toView.FadeTo(1, half);
		}
	}
}
