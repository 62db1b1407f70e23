/*
 * Connects the returns screen's view to its view model. The constructor takes the model from
 * Root's binding context and assigns callbacks that let the model show or hide overlay panels,
 * move focus, and raise error or confirm prompts. Each overlay is shown by making it visible,
 * raising it above its siblings and fading it in. It is hidden by fading it out and raising Root
 * back to the top. While the signature overlay is open, the global layout orientation is switched
 * to landscape.
 */
using TalviLio.Controls;
using TalviLio.ViewModels.Common;
using TalviLio.ViewModels.Returns;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TalviLio.Views.Returns
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Returns : ContentView
    {
        public Returns()
        {
            InitializeComponent();

            // This cast requires Root's binding context to be a ReturnsViewModel once
            // InitializeComponent has run, so it must stay after that call.
            ReturnsViewModel M = (ReturnsViewModel)Root.BindingContext;

            M.OnFocusReturnId = () =>
            {
                ReturnId.Focus();
            };

            Signature.OnCancel = () =>
            {
                Signature.Clear();

                M.ShowSignature(false);
            };

            Signature.OnOk = (SignatureResult signature) =>
            {
                M.Signature = signature;

                M.ShowSignature(false);
            };

            M.ShowPodAndSign = (show) =>
            {
                if (show)
                {
                    PodAndSign.IsVisible = true;
                    RaiseChild(PodAndSign);
                    PodAndSign.FadeTo(1, 500, Easing.CubicIn);

                    // The UserName focus is deferred through Utils.Tasks.RunVoid and then
                    // marshalled back onto the main thread, because focus changes are UI
                    // operations.
                    Utils.Tasks.RunVoid(100, () =>
                    {
                        this.Dispatcher.BeginInvokeOnMainThread(() =>
                        {
                            UserName.Focus();
                        });
                    });

                    // Any earlier signature is wiped each time the panel opens.
                    Signature.Clear();
                }
                else
                {
                    PodAndSign.FadeTo(0, 500, Easing.CubicOut);
                    RaiseChild(Root);
                    // FadeTo is not awaited, so the panel becomes invisible at once rather than
                    // after the 500 ms fade.
                    PodAndSign.IsVisible = false;
                }
            };

            M.ShowSignature = (show) =>
            {
                if (show)
                {
                    Signature.IsVisible = true;
                    RaiseChild(Signature);
                    Globals.Orientation.LayoutDirection = Globals.Orientation.ORIENTATION.LANDSCAPE;
                    Signature.FadeTo(1, 500, Easing.CubicIn);
                }
                else
                {
                    Signature.FadeTo(0, 500, Easing.CubicOut);
                    RaiseChild(Root);
                    Globals.Orientation.LayoutDirection = Globals.Orientation.ORIENTATION.PORTRAIT;
                    Signature.IsVisible = false;
                }
            };

            M.ShowScanner = (show) =>
            {
                if (show)
                {
                    Scanner.IsVisible = true;
                    RaiseChild(Scanner);
                    Scanner.FadeTo(1, 500, Easing.CubicIn);
                    BarcodeScanner.Focus();
                }
                else
                {
                    Scanner.FadeTo(0, 500, Easing.CubicOut);
                    RaiseChild(Root);
                    Scanner.IsVisible = false;
                }
            };

            // When entry in ReturnId completes, the view model's ReturnIdCompleted is called.
            ReturnId.Completed += (_, _) =>
            {
                M.ReturnIdCompleted();
            };


            M.OnBadReturnId = async () =>
            {
                await ShowErrorAndFocus("Return Id must be exactly 10 digits");
            };

            M.OnNoShipmentsFound = async () =>
            {
                await ShowErrorAndFocus("No Shipments Found ");
            };

            // The confirmation's result is returned to the view model through this callback.
            M.OnConfirmExitApplication = async () =>
            {
                return await ConfirmAndFocus("ExitApplication");
            };
        }
    }
}
