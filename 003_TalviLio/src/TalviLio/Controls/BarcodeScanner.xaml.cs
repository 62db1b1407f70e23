/*
 * Wraps a barcode text entry and a ZXing camera scan in one Xamarin.Forms view. The constructor
 * takes the view model from the XAML root's binding context, links it back to this control, and
 * gives it a delegate that runs a camera scan and returns the decoded text or an empty string.
 * Bindable properties push enabled state, scanning state, placeholder text and placeholder colour
 * down to the entry and the view model. Focus is held on the entry: losing focus schedules a
 * refocus, and gaining focus hides the on-screen keyboard.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Mobile;
using ViewModel = XamlViewModel.Xamarin.ViewModelBase;

namespace TalviLio.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class
        BarcodeScanner : ContentView, BarcodeInterface.IBarcodeScanner
    {
        /// <summary>
        /// Static, so every BarcodeScanner instance shares one MobileBarcodeScanner, created on
        /// first access through Scanner.
        /// </summary>
        private static MobileBarcodeScanner _Scanner;
        private static MobileBarcodeScanner Scanner => _Scanner ?? (_Scanner = new MobileBarcodeScanner());

        private readonly BarcodeScannerViewModel Model;

        public BarcodeScanner()
        {
            InitializeComponent();
            // The cast requires the XAML root's binding context to be a BarcodeScannerViewModel;
            // any other type throws here during construction.
            var M = (BarcodeScannerViewModel)Root.BindingContext;
            Model = M;
            M.Owner = this;
            M.ExecuteZXingScanner = async () =>
            {
                // Continual reacquirement of focus
                var Tm = new System.Timers.Timer(5000) { AutoReset = true };
                // Elapsed is raised by System.Timers.Timer off the UI thread, so the autofocus
                // call goes through ViewModel.Dispatcher, repeating every 5000 ms for as long as
                // the scan runs.
                Tm.Elapsed += (_, _) =>
                {
                    ViewModel.Dispatcher(() => { Scanner.AutoFocus(); });
                };
                try
                {
                    Tm.Start();
                    var options = new MobileBarcodeScanningOptions
                    {
                        AutoRotate = true,
                        DisableAutofocus = false,
                        TryHarder = true
                    };
                    // A cancelled scan gives a null result, which becomes an empty string, so
                    // callers see "" for both cancellation and no text.
                    return (await Scanner.Scan(options))?.Text ?? "";
                }
                catch (Exception)
                {
                    // Any exception also yields "", so a failed scan looks the same to the view
                    // model as a cancelled one.
                    return "";
                }
                finally
                {
                    // Disposing in finally stops the refocus timer on every exit path, including
                    // the exception path.
                    Tm.Dispose();
                }
            };
            // Whenever the entry loses focus, focus is requested again after 500 ms.
            BarcodeEntry.Unfocused += (_, _) => { FocusDelayed(500); };
            BarcodeEntry.Focused += (_, _) => { Globals.Keyboard.Show = false; };
        }

        void FocusEntry()
        {
            if (IsEnabled && !BarcodeEntry.IsFocused)
            {
                BarcodeEntry.Focus();
                Globals.Keyboard.Show = false;
            }
        }

        void FocusDelayed(int delay = 500)
        {
            // The same checks run again inside FocusEntry after the delay, since the control may
            // be disabled or refocused while waiting.
            if ( ! IsEnabled || BarcodeEntry.IsFocused) return;
            Utils.Tasks.RunVoid(delay, () =>
            {
                ViewModel.Dispatcher(FocusEntry);
            });
        }

        bool BarcodeInterface.IBarcodeScanner.Focus()
        {
            FocusEntry();
            return true;
        }

        /// <summary>
        /// Both this method and the explicit interface Focus route to FocusEntry and return true
        /// whether or not focus actually moved.
        /// </summary>
        public bool Focus() { FocusEntry(); return true; }


        public static readonly BindableProperty IsEnabledProperty =
            BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(BarcodeScanner), defaultValue: false,
                defaultBindingMode: BindingMode.OneWay, propertyChanged: IsEnabledPropertyChanged);

        /// <summary>
        /// This IsEnabled hides VisualElement.IsEnabled, so the handler also sets the base property
        /// through a cast and keeps the entry and the view model's DisableScanning in step.
        /// </summary>
        private static void IsEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not BarcodeScanner s) return;
            if (newValue is not bool v)  return;
            // DisableScanning is the inverse: enabling sets it false, disabling sets it true.
            s.Model.DisableScanning = ! v;
            ((VisualElement)s).IsEnabled = v;
            s.BarcodeEntry.IsEnabled = v;
            // Unlike FocusEntry, this focuses directly without hiding the keyboard.
            if (v) s.BarcodeEntry.Focus();
        }

        public bool IsEnabled
        {
            get => (bool)GetValue(IsEnabledProperty);
            set => SetValue(IsEnabledProperty, value);
        }

        public static readonly BindableProperty ScanningProperty =
            BindableProperty.Create("Scanning", typeof(bool), typeof(BarcodeScanner), defaultValue: false,
                BindingMode.TwoWay, propertyChanged: ScanningPropertyChanged);

        /// <summary>
        /// Set only for the duration of a change, so if writing Model.Scanning flows back into this
        /// property through the two-way binding, the nested callback returns at once instead of
        /// looping.
        /// </summary>
        private bool InScanningChange;
        private static void ScanningPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not BarcodeScanner s) return;
            if (s.InScanningChange) return;    // Guard against repeated update of 'Scanning'
            if (newValue is not bool v) return;
            s.InScanningChange = true;
            s.Model.Scanning = v;
            s.InScanningChange = false;
        }
        public bool Scanning
        {
            get => (bool)GetValue(ScanningProperty);
            set => SetValue(ScanningProperty, value);
        }

        /// <summary>
        /// There is no change callback; Barcode moves only through its two-way binding.
        /// </summary>
        public static readonly BindableProperty BarcodeProperty =
            BindableProperty.Create(
                nameof(Barcode),
                typeof(string),
                typeof(BarcodeScanner),
                "",
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: null);
        public string Barcode
        {
            get => (string)GetValue(BarcodeProperty);
            set => SetValue(BarcodeProperty, value);
        }

        public static readonly
        BindableProperty PlaceholderProperty =
            BindableProperty.Create(
                nameof(Placeholder),
                typeof(string),
                typeof(BarcodeScanner),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: PlaceholderPropertyChanged);

        private static void PlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeScanner s &&
                newValue is string txt)
                s.BarcodeEntry.Placeholder = txt;
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public static readonly
        BindableProperty PlaceholderTextColorProperty =
            BindableProperty.Create(
                nameof(PlaceholderTextColor),
                typeof(Color),
                typeof(BarcodeScanner),
                defaultValue: Color.Black,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: PlaceholderTextColorPropertyChanged);

        private static void PlaceholderTextColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeScanner s && newValue is Color c)
                s.BarcodeEntry.PlaceholderColor = c;
        }

        public Color PlaceholderTextColor
        {
            get => (Color)GetValue(PlaceholderTextColorProperty);
            set => SetValue(PlaceholderTextColorProperty, value);
        }

        public Action<string> OnBarcode { get; set; }

        /// <summary>
        /// The setter discards its value, so ScannerView always returns this control.
        /// </summary>
        public ContentView ScannerView { get => this; set { } }
        public void Dispose() { }
    }
}
