using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TalviLio
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class App : Application
	{
		public App()
		{
			InitializeComponent();

			// The styles' StaticResources look up the colours above, so they are merged after them.
			Resources.MergedDictionaries.Add(new global::Resources.Styles.Components());
			MainPage = new MainPage();
		}
	}
}
