// Stand-in for Xamarin.Essentials' Android part (the package served has none): Platform and
// Permissions. Android grants every permission asked for but those named, comma separated, in
// the environment variable ANDROID_DENIED (CAMERA or android.permission.CAMERA).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content.PM;

namespace Xamarin.Essentials
{
	public enum PermissionStatus { Unknown, Denied, Disabled, Granted, Restricted }

	public static class Platform
	{
		static Android.App.Activity Activity;
		static readonly HashSet<string> Granted = new HashSet<string>();
		static readonly Dictionary<int, TaskCompletionSource<PermissionStatus>> Requests = new Dictionary<int, TaskCompletionSource<PermissionStatus>>();

		public static void Init(Android.App.Activity activity, Android.OS.Bundle bundle) => Activity = activity;

		internal static bool Denied(string permission) =>
			(Environment.GetEnvironmentVariable("ANDROID_DENIED") ?? "").Split(',').Select(d => d.Trim()).Any(d => d != "" && (permission == d || permission.EndsWith("." + d)));

		internal static bool IsGranted(string permission) => Granted.Contains(permission);

		/// <summary>
		/// Android asks the user, then hands the answers to the activity, which hands them here.
		/// </summary>
		internal static Task<PermissionStatus> Request(string[] permissions)
		{
			var request = new TaskCompletionSource<PermissionStatus>();
			int code = Requests.Count + 1;
			Requests[code] = request;
			Permission[] results = permissions.Select(p => Denied(p) ? Permission.Denied : Permission.Granted).ToArray();
			Android.Host.Print("permission asked: " + string.Join(", ", permissions) + " -> " + string.Join(", ", results));
			Android.MainThread.Post(() => Activity.OnRequestPermissionsResult(code, permissions, results));
			return request.Task;
		}

		public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
		{
			for (int i = 0; i < permissions.Length; i++)
				if (grantResults[i] == Permission.Granted)
					Granted.Add(permissions[i]);
			if (Requests.TryGetValue(requestCode, out var request))
				request.TrySetResult(grantResults.All(r => r == Permission.Granted) ? PermissionStatus.Granted : PermissionStatus.Denied);
		}
	}

	public static class Permissions
	{
		public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() => new TPermission().CheckStatusAsync();

		public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() => new TPermission().RequestAsync();

		public abstract class BasePermission
		{
			public abstract Task<PermissionStatus> CheckStatusAsync();
			public abstract Task<PermissionStatus> RequestAsync();
		}

		public class BasePlatformPermission : BasePermission
		{
			public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions => new (string, bool)[0];

			string[] Names => RequiredPermissions.Select(p => p.androidPermission).ToArray();

			/// <summary>
			/// Xamarin.Essentials asks the device, gives Denied for a runtime permission that is
			/// not granted, and skips any permission whose isRuntime is false. This stub ignores
			/// isRuntime and gives Unknown for any permission that an earlier request in this
			/// process did not grant.
			/// </summary>
			public override Task<PermissionStatus> CheckStatusAsync() =>
				Task.FromResult(Names.All(Platform.IsGranted) ? PermissionStatus.Granted : PermissionStatus.Unknown);

			/// <summary>
			/// Xamarin.Essentials throws a PermissionException for a permission that is not
			/// declared in the Android manifest, while this stub reads no manifest.
			/// </summary>
			public override Task<PermissionStatus> RequestAsync() =>
				Names.All(Platform.IsGranted) ? Task.FromResult(PermissionStatus.Granted) : Platform.Request(Names);
		}

		public class Camera : BasePlatformPermission
		{
			public override (string androidPermission, bool isRuntime)[] RequiredPermissions => new[] { ("android.permission.CAMERA", true) };
		}
	}
}
