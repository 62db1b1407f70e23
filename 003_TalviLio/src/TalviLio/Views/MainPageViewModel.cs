/*
 * Keeps two opposite sign-in flags in step and tracks connectivity for the main page. A repeating
 * five-second timer, plus one immediate call at initialisation, pings the service. When the result
 * differs from the last known state, Show receives INTERNET or NO_INTERNET through Dispatcher, and
 * each completed ping is broadcast on a static weak event. Show and InitUpdates must be assigned
 * before signing in or a connectivity change invokes them.
 */
using System;
using System.Linq;
using IdsRemoteService;
using System.Windows.Input;
using WeakEvent;
using Transitions;
using XamlViewModel.Xamarin;
using Xamarin.Forms;


namespace TalviLio.Views
{
  internal class MainPageViewModel : XamlViewModel.Xamarin.ViewModelBase
  {
    /// <summary>
    /// Set while either sign-in handler runs, so the flag one handler writes cannot re-enter the
    /// other and bounce back.
    /// </summary>
    private bool InSignInChange;
    
    public bool SignedIn
    {
      get => this.Get(() => SignedIn, false);
      set => this.Set(() => this.SignedIn, value);
    }
    
    public bool NotSignedIn
    {
      get => this.Get(() => NotSignedIn, true);
      set => this.Set(() => this.NotSignedIn, value);
    }
    
    
    public enum STATE {SIGN_IN, RETURNS, NO_INTERNET, INTERNET}
    
    public Action InitUpdates;
    
    public Action<STATE> Show;

    System.Timers.Timer PingTimer;

    /// <summary>
    /// Because this starts true, a first ping that succeeds shows nothing and only a failed one
    /// switches the page to NO_INTERNET.
    /// </summary>
    private bool OnLine = true;     // We assume we have internet on startup

    /// <summary>
    /// 1 while a ping is in flight, 0 otherwise; swapped atomically because timer ticks arrive on
    /// thread-pool threads.
    /// </summary>
    private int Pinging;

    
    protected override void OnInitialised()
    {
      base.OnInitialised();

      this.PingTimer = new System.Timers.Timer(5000) { AutoReset = true };
      this.PingTimer.Elapsed += this.OnPingTimerOnElapsed;
      this.PingTimer.Start();
      // Pings at once instead of waiting five seconds; the handler ignores its null arguments.
      this.OnPingTimerOnElapsed(this, null);
    }
    
    
    [DependsUpon(nameof(SignedIn))]
    public void WhenSignInChanged()
    {
      if (InSignInChange == false)
      {
        this.InSignInChange = true;

        var on = this.SignedIn;
        this.NotSignedIn = !on;
        
        // Signing out only clears the mirror flag; signing in also shows RETURNS and starts
        // updates.
        if (on)
        {          
          this.Show(STATE.RETURNS);
          this.InitUpdates();
        }

        this.InSignInChange = false;
      }
    }
    
    [DependsUpon(nameof(NotSignedIn))]
    public void WhenNotSignInChanged()
    {
      if (InSignInChange == false)
      {
        this.InSignInChange = true;

        this.SignedIn = !this.NotSignedIn;

        this.InSignInChange = false;
      }
    }

    //---------------------------------------------------
    public static MainPageViewModel Instance { get; private set; } = null;
    
    public MainPageViewModel()
    {
      // Each construction replaces Instance, so it holds the most recently created view model.
      Instance = this;
    }
    
    //------------------------------------------------------------
    // Update available icon
    
    public string CurrentVersion { get => this.Get(() => this.CurrentVersion, TalviLio.CurrentVersion.VERSION_NUMBER); set => this.Set(() => this.CurrentVersion, value); }

    
    public bool UpdateAvailable { get => this.Get(() => UpdateAvailable, false); set => this.Set(() => this.UpdateAvailable, value); }

    public bool UpdateNotAvailable { get => this.Get(() => UpdateNotAvailable, true); set => this.Set(() => this.UpdateNotAvailable, value); }

    public ICommand OnUpdateAvailableButtonClick => this.Commands[nameof(this.OnUpdateAvailableButtonClick)];
    public void Execute_OnUpdateAvailableButtonClick()
    {
      AppUpdater.Updates.RunUpdate();
    }

    //---------------------------------------------------
    private static readonly WeakEventSource<bool> _OnPing = new WeakEventSource<bool>();
    /// <summary>
    ///   Raised when we get a ping status from the service
    /// </summary>
    public static event EventHandler<bool> OnPing
    {
      add { _OnPing.Subscribe(value); }
      remove { _OnPing.Unsubscribe(value); }
    }
    
    private async void OnPingTimerOnElapsed(object sender, System.Timers.ElapsedEventArgs elapsedEventArgs)
    {
      // A tick that comes while a ping is still pending is skipped, so pings never overlap.
      if (System.Threading.Interlocked.Exchange(ref this.Pinging, 1) == 1)
        return;
      bool On = await Service.Client.PingAsync();
      if (On != this.OnLine)
      {
        this.OnLine = On;
        Dispatcher(() => this.Show(On ? MainPageViewModel.STATE.INTERNET : MainPageViewModel.STATE.NO_INTERNET));
      }
      // Released before OnPing is raised, so subscribers never delay the next tick's ping.
      this.Pinging = 0;
      _OnPing.Raise(this, On);
    }
  }
}
