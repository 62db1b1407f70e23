/*
 * Hosts the Xamarin.Forms app on Android and connects platform hooks for back key, keyboard,
 * orientation and sounds to the shared Globals. At startup it asks for camera, storage and
 * package-install permissions in turn. DispatchKeyEvent debounces Back and turns shoulder buttons
 * and printable characters into Globals.Keyboard events before falling back to the base handler.
 * OnCreate also gives AppUpdater two callbacks: one writes a downloaded package into the public
 * Downloads folder through GetFile, and the other starts the system installer on that same file.
 * OnPause and OnResume keep the Paused flag that the install-sources wait loop polls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Timers;
using System.IO;

using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

using Xamarin.Essentials;
using static TalviLio.Droid.AndroidGlobals;
using AndroidX.Core.Content;
using AppUpdater;

namespace TalviLio.Droid
{
    [Activity(
        Label = "Parcel Returns",
        Icon = "@mipmap/icon",
        Theme = "@style/SplashScreen",
        MainLauncher = true,
        AlwaysRetainTaskState = true,
        LaunchMode = LaunchMode.SingleTask,
        ClearTaskOnLaunch = true,
        ScreenOrientation = ScreenOrientation.Portrait,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden)
    ]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        /// <summary>
        /// Static and shared by all instances; null means Back is accepted, and it stays non-null
        /// for 500 ms after an accepted press.
        /// </summary>
        private static System.Timers.Timer BackDebounceTimer;
        /// <summary>
        /// Written on the UI thread by OnPause and OnResume, and polled from a worker thread in
        /// OnCreate to notice the return from the settings screen.
        /// </summary>
        bool Paused = false;
        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (e != null)
            {
                if (e.KeyCode == Keycode.Back)
                {
                    // Back is forwarded only when the shared flag allows it and no timer is
                    // pending, so a second press within 500 ms is dropped.
                    if (global::Globals.BackButton.AllowBackButton && BackDebounceTimer == null)
                    {
                        BackDebounceTimer = new System.Timers.Timer(500);
                        // Elapsed fires on a thread-pool thread; disposing the timer and nulling
                        // the field re-enables Back.
                        BackDebounceTimer.Elapsed += (_, _) => { BackDebounceTimer.Dispose(); BackDebounceTimer = null; };
                        BackDebounceTimer.Start();
                        global::Globals.BackButton.OnBackKey?.Invoke();
                    }
                    // Back is consumed even when it was ignored, so the base activity never runs
                    // its own back navigation.
                    return true;
                }

                // Only key-down events are translated; key-up events go straight to the base
                // dispatcher.
                if (e.Action == KeyEventActions.Down)
                {
                    global::Globals.Keyboard.BUTTON? button = null;
                    switch (e.KeyCode)
                    {
                        case Keycode.ButtonL1: button = global::Globals.Keyboard.BUTTON.UP; break;
                        case Keycode.ButtonR1: button = global::Globals.Keyboard.BUTTON.DOWN; break;
                        default:
                            // Non-character keys give 0, and the ' '..'~' range keeps printable
                            // ASCII only: 'a' (97) is raised, while Enter ('\n', 10) is not.
                            char key = (char)e.GetUnicodeChar(e.MetaState);
                            if (key >= ' ' && key <= '~')
                            {
                                global::Globals.Keyboard.OnKeyPressData data = new() { Key = key };
                                global::Globals.Keyboard._OnKeyPress.Raise(this, data);
                                // A subscriber that sets Handled stops the event here, so the base
                                // dispatcher never sees it.
                                if (data.Handled)
                                    return false;
                            }
                            break;
                    }

                    if (button != null)
                    {
                        global::Globals.Keyboard.OnButtonPressData data = new() { Button = button.Value };
                        global::Globals.Keyboard._OnButtonPress.Raise(this, data);
                        if (data.Handled)
                            return false;
                    }
                }
            }
            return base.DispatchKeyEvent(e);
        }

        /// <summary>
        /// Set first thing in OnCreate; the orientation callback dereferences it.
        /// </summary>
        public static MainActivity Instance { get; private set; }

        protected override void OnPause()
        {
            Paused = true;
            base.OnPause();
        }

        protected override void OnResume()
        {
            Paused = false;
            base.OnResume();
        }

        /// <summary>
        /// async void: the permission chain below runs after OnCreate has returned to Android,
        /// while the updater callbacks are only assigned once that chain has finished.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            Instance = this;
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);

            Globals.Sounds.Init();
            Orientation.Init();
            global::Globals.Keyboard.ShowHide = (show) => { Globals.Keyboard.Show = show; };
            LoadApplication(new App());

            int MajorVersion = AndroidGlobals.Android.MajorVersion;

            // The requests are nested: storage is asked only once camera is granted, and install
            // handling only once storage is granted; a denial shows the exit dialog and the chain
            // stops.
            await RequestPermissionAsync<Permissions.Camera>("Camera", async () =>
            {
                await RequestPermissionAsync<ReadWriteStoragePermission>("Read/Write Storage", async () =>
                {
                    if (MajorVersion >= 8)
                    {
                        // From Android 8 the right to install packages is granted per app on a
                        // settings page, so the user is sent there for this package.
                        if (PackageManager != null && !PackageManager.CanRequestPackageInstalls())
                        {
                            Intent settingsIntent = new Intent(Android.Provider.Settings.ActionManageUnknownAppSources);
                            settingsIntent.SetData(Android.Net.Uri.Parse("package:" + PackageName));
                            StartActivity(settingsIntent);

                            // The worker waits for the activity to pause (the settings page
                            // covering it) and then to resume, polling once a second, and then
                            // checks the setting again.
                            bool allowed = await Task.Run(() =>
                            {
                                while (!Paused)
                                    Thread.Sleep(1000);
                                while (Paused)
                                    Thread.Sleep(1000);
                                return PackageManager.CanRequestPackageInstalls();
                            });
                            if (!allowed)
                                ShowErrorDialogue("Install Packages");
                        }
                    }
                    else if (MajorVersion == 7)
                    {
                        // On Android 7 the install permission goes through the normal runtime
                        // request instead.
                        await RequestPermissionAsync<InstallPackages>("Install Packages");
                    }
                });
            });

            // Any existing file with the same name is replaced. Errors are only written to the
            // console, so the updater is not told that the save failed.
            AppUpdater.Updates.OnSaveUpdate = (filename, size, bytes) =>
            {
                try
                {
                    string fullname = GetFile(filename).AbsolutePath;
                    File.Delete(fullname);
                    File.WriteAllBytes(fullname, bytes);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            };
            AppUpdater.Updates.OnRunUpdate = (filename) =>
            {
                try
                {
                    Java.IO.File sourceLocation = GetFile(filename);

                    if (sourceLocation.Exists())
                    {
                        Intent intent;
                        Android.Net.Uri resultIntent;

                        // From Android 7 a file must be shared through a content URI from the
                        // FileProvider with this authority; older versions use ActionView with a
                        // plain file URI.
                        if (MajorVersion >= 7)
                        {
                            intent = new(Intent.ActionInstallPackage);
                            resultIntent = FileProvider.GetUriForFile(this, "com.welritra.fileprovider", sourceLocation);
                        }
                        else
                        {
                            intent = new Intent(Intent.ActionView);
                            resultIntent = Android.Net.Uri.FromFile(sourceLocation);
                        }
                        intent.SetDataAndType(resultIntent, "application/vnd.android.package-archive");
                        // The grant flags let the installer open the content URI; NewTask starts
                        // it as a separate task.
                        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.GrantReadUriPermission | ActivityFlags.GrantWriteUriPermission);
                        StartActivity(intent);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            };

            // Checks first and requests only when the permission is missing; the granted
            // continuation runs only when the final status is Granted.
            async Task RequestPermissionAsync<T>(string text, Func<Task> granted = null) where T : Permissions.BasePermission, new()
            {
                PermissionStatus status = await Permissions.CheckStatusAsync<T>();
                if (status != PermissionStatus.Granted)
                {
                    status = await Permissions.RequestAsync<T>();
                    if (status != PermissionStatus.Granted)
                        ShowErrorDialogue(text);
                }
                if (granted != null && status == PermissionStatus.Granted)
                    await granted();
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Passing results to Xamarin.Essentials lets the awaited Permissions.RequestAsync
            // calls complete.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
        private void ShowErrorDialogue(string text)
        {
            var builder = new AlertDialog.Builder(this);
            builder.SetTitle("Cannot continue");
            builder.SetMessage($"Unable to continue without {text} permission.");
            // Pressing Ok closes the activity and exits the whole application, so a denied
            // permission ends the session.
            builder.SetPositiveButton("Ok", (_, _) => { Finish(); global::Globals.Application.ExitApplication(); });
            AlertDialog alert = builder.Create();
            alert?.Show();
        }
        /// <summary>
        /// Custom permission types for Xamarin.Essentials; every entry is marked as a runtime
        /// permission, so it goes through the request dialog.
        /// </summary>
        public class InstallPackages : Permissions.BasePlatformPermission
        {
            public override (string androidPermission, bool isRuntime)[] RequiredPermissions => new List<(string androidPermission, bool isRuntime)>
            {
                ("android.permission.REQUEST_INSTALL_PACKAGES", true),
            }.ToArray();
        }
        public class ReadWriteStoragePermission : Permissions.BasePlatformPermission
        {
            public override (string androidPermission, bool isRuntime)[] RequiredPermissions => new List<(string androidPermission, bool isRuntime)>
            {
                ("android.permission.READ_EXTERNAL_STORAGE", true),
                ("android.permission.WRITE_EXTERNAL_STORAGE", true)
            }.ToArray();
        }

        /// <summary>
        /// Both updater callbacks resolve names through this, so the saved file and the installed
        /// file share one path under the public Downloads folder.
        /// </summary>
        internal static Java.IO.File GetFile(string filename)
        {
            var downloadsDir = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads);
            return new Java.IO.File(downloadsDir, filename);
        }
    }

    public class Orientation
    {
        internal static void Init()
        {
            // Maps the shared enum to Android values; anything other than portrait or landscape
            // becomes Unspecified, which leaves the choice to the system.
            global::Globals.Orientation.ChangeOrientation = (orientation) =>
            {
                MainActivity activity = MainActivity.Instance;
                activity.RequestedOrientation = orientation switch
                {
                    global::Globals.Orientation.ORIENTATION.PORTRAIT => ScreenOrientation.Portrait,
                    global::Globals.Orientation.ORIENTATION.LANDSCAPE => ScreenOrientation.Landscape,
                    _ => ScreenOrientation.Unspecified
                };
            };
        }
    }
}
