/*
 * Hosts a signature pad and links it to its SignatureViewModel, if the binding context is one. The
 * view model reads the pad's points on demand, and its OK and cancel actions are passed on to this
 * view's OnOk and OnCancel delegates.
 */
namespace TalviLio.Controls
{
  using Xamarin.Forms;
  using Xamarin.Forms.Xaml;
  
  using Utils;

  
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class Signature : ContentView
  {

    public delegate void OnOkEvent(SignatureResult signature);
    public OnOkEvent OnOk;

    public delegate void OnCancelEvent();
    public OnCancelEvent OnCancel;


    public Signature()
    {
      InitializeComponent();
      var ViewModel = Root.BindingContext as SignatureViewModel;
      // With any other binding context nothing is wired, so OnOk and OnCancel are never called.
      if (ViewModel != null)
      {
        ViewModel.OnGetPoints
        =
          () =>
          {
            // The points are read when the view model asks for them, not captured once here.
            return SignaturePad.Points;
          };

        ViewModel.OnOk
        =
          (SignatureResult signature) =>
          {
            OnOk?.Invoke(signature);
          };

        ViewModel.OnCancel
        =
          () =>
          {
            OnCancel?.Invoke();
          };
      }
    }

    public void Clear() => SignaturePad.Clear();
  }
}
