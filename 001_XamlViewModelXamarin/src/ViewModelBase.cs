/*
 * Adapts the XAML view-model base to Xamarin.Forms, queuing dispatched actions onto the main UI
 * thread and reading design mode from Forms.
 */
using System;
using Xamarin.Forms;

namespace XamlViewModel.Xamarin
{
    public class ViewModelBase : XamlViewModelBase
    {
        protected override string ProductName => PRODUCT_NAME;

        public static void Dispatcher(Action a) => Device.BeginInvokeOnMainThread(a);
        public ViewModelBase()
        {
            IsInDesignMode = DesignMode.IsDesignModeEnabled;
            // The base prefix is needed because the static Dispatcher method here hides the
            // inherited member of the same name.
            base.Dispatcher = Dispatcher;
        }
    }
}
