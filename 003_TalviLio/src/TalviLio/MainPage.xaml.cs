/*
 * Drives the main page's screen switching: the constructor wires the view model's Show delegate to
 * fade between the sign-in, returns and lost-internet views, and its InitUpdates delegate to start
 * update checks that flip the update flags. Show records the previous and current state, and
 * ShowHide records the previous and current view before awaiting the fade, so the
 * internet-restored case can return to whichever view was showing before the outage.
 */
using System;
using System.Threading.Tasks;
using Transitions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TalviLio
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainPage : ContentPage
	{
        private Views.MainPageViewModel Model;
        public static MainPage Instance { get; private set; }

        // Defautl values
        private Views.MainPageViewModel.STATE PreviousState = Views.MainPageViewModel.STATE.SIGN_IN;
        private Views.MainPageViewModel.STATE CurrentState = Views.MainPageViewModel.STATE.SIGN_IN;
        /// <summary>
        /// PreviousView and CurrentView start null, so the connectivity cases fall back to SignIn
        /// until a first transition has run.
        /// </summary>
        private View PreviousView, CurrentView;
        public MainPage()
        {
            Instance = this;
            InitializeComponent();

            Views.MainPageViewModel M = Model = (Views.MainPageViewModel)Root.BindingContext;
            M.Show = (async state =>
            {
                PreviousState = CurrentState;
                CurrentState = state;
                switch (state)
                {
                    case Views.MainPageViewModel.STATE.SIGN_IN:
                        await ShowHide(Returns, SignIn);
                        break;
                    case Views.MainPageViewModel.STATE.RETURNS:
                        await ShowHide(SignIn, Returns);
                        // Focus is set only after the awaited fade completes.
                        Returns.ReturnId.Focus();
                        break;
                    case Views.MainPageViewModel.STATE.NO_INTERNET:
                        await ShowHide(CurrentView ?? SignIn, LostInternet);
                        break;
                    case Views.MainPageViewModel.STATE.INTERNET:
                        // Entering NO_INTERNET made PreviousView the view shown before
                        // LostInternet, so this restores it.
                        await ShowHide(LostInternet, PreviousView ?? SignIn);
                        break;
                }
            });

            M.InitUpdates = () =>
            {
                AppUpdater.Updates.Init("TalviLio", 100, "com.welritra.talvilio.apk", () =>
                {
                    M.UpdateAvailable = true;
                    M.UpdateNotAvailable = false;
                }, 60);
            };
        }

        private async Task ShowHide(View fromView, View toView)
        {
            PreviousView = CurrentView;
            CurrentView = toView;
            await Root.RaiseAndFade(fromView, toView, 1);
        }
	}
}
