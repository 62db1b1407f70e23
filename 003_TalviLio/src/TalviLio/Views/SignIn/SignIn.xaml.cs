/*
 * Sign-in form: the view puts focus on the user-name field if it is blank, or else on the
 * password, and shows an error dialog when login fails. Its view model enables sign-in once both
 * fields are filled, calls the remote login, and on success saves settings and sets the main
 * page's SignedIn flag.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System.Linq.Expressions;
using System.Windows.Input;
using IdsRemoteService;
using TalviLio.Dialogs;
using Utils;

namespace TalviLio.Views.SignIn {
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class SignIn : ContentView {
    SignInViewModel Model;

    public SignIn() {
      InitializeComponent();
			// Focus is set on the main thread, and a user name of only whitespace counts as blank.
			Tasks.RunVoid(200, () => {
        Dispatcher.BeginInvokeOnMainThread(() => {
          if (UserName.Text.Trim() == "")
            UserName.Focus();
          else
            Password.Focus();
        });
      });
      
      Model = (SignInViewModel)(Root.BindingContext);
      Model.OnSignInError = async () => {
        await (ErrorDialog.Execute("InvalidCredentials", true));
      };
    }
  }

  internal class SignInViewModel : XamlViewModel.Xamarin.ViewModelBase {
    public Action OnSignInError = null;

    public bool EnableSignIn { 
      get => Get(() => EnableSignIn, false);
      set => Set(() => EnableSignIn, value); 
    }

    [Setting]
    public string UserName { 
      get => Get(() => UserName, "");
      set => Set(() => UserName, value); 
    }

    public string Password { 
      get => Get(() => Password, "");
      set => Set(() => Password, value); 
    }

    public ICommand SignInButtonClick => Commands[nameof(SignInButtonClick)];

    [DependsUpon250(nameof(UserName))]
    [DependsUpon250(nameof(Password))]
    public void WhenSignInChanges() {
      // The user name is trimmed but the password is not, so a password of only spaces still
      // enables sign-in.
      EnableSignIn = (Password != "" && UserName.Trim() != "");
    } 

    public async void Execute_SignInButtonClick() {
      bool result = await Service.Client.LoginAsync(UserName, Password);

      // On failure, settings are not saved and SignedIn stays unchanged.
      if (!result) {
        OnSignInError?.Invoke();
        return;
      }

      SaveSettings();
      MainPageViewModel.Instance.SignedIn = true;
    }
  }
}
