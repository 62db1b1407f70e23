using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Android;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// The app started from MainActivity on the Android stand-in, against the IDS stand-in, with
	/// its settings and storage in a folder of its own.
	/// </summary>
	public sealed class Device : IDisposable
	{
		public static readonly string Home = Path.Combine(Path.GetTempPath(), "talvilio-tests-" + Process.GetCurrentProcess().Id);
		public readonly IdsServerFixture Ids;
		readonly StringBuilder Printed = new StringBuilder();

		static Device()
		{
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
			Environment.SetEnvironmentVariable("ANDROID_STORAGE", Path.Combine(Home, "storage"));
			Environment.SetEnvironmentVariable("UPDATES_URL", null);
		}

		public Device(IdsServerFixture ids)
		{
			Ids = ids;
			ids.Restart();
			Console.SetOut(new StringWriter(Printed));
		}

		/// <summary>
		/// Starts the app as Android does and returns what it printed.
		/// </summary>
		public string Start()
		{
			int from = Printed.Length;
			Host.Launch(typeof(TalviLio.Droid.MainActivity).Assembly);
			return Printed.ToString(from, Printed.Length - from);
		}

		/// <summary>
		/// Runs console commands and returns what they printed.
		/// </summary>
		public string Run(params string[] commands)
		{
			int from = Printed.Length;
			foreach (string command in commands)
				Host.Run(command);
			return Printed.ToString(from, Printed.Length - from);
		}

		/// <summary>
		/// Runs console commands, then looks at the screen until what was printed holds the text,
		/// for up to 10 s: IDS answers come off the main thread and can outlast the idle wait.
		/// </summary>
		public string RunUntil(string text, params string[] commands)
		{
			int from = Printed.Length;
			Run(commands);
			for (DateTime end = DateTime.UtcNow.AddSeconds(10); !Printed.ToString(from, Printed.Length - from).Contains(text) && DateTime.UtcNow < end;)
				Run("wait 100", "screen");
			return Printed.ToString(from, Printed.Length - from);
		}

		public string SignIn()
		{
			Start();
			return RunUntil("entry [Enter Return Id]", "type Enter User Name. driver", "type Enter Password secret", "tap Sign In", "wait 1200");
		}

		public string OpenReturn(string id = "1234567890") => RunUntil("label: Scan Item", "type Enter Return Id " + id, "enter Enter Return Id");

		/// <summary>
		/// Runs the host program itself with a script on its standard input.
		/// </summary>
		public static string RunProgram(string script, string denied = "")
		{
			var start = new ProcessStartInfo("mono", "AndroidHost.exe TalviLio.Droid.dll")
			{
				WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				UseShellExecute = false
			};
			start.EnvironmentVariables["ANDROID_DENIED"] = denied;
			start.EnvironmentVariables["IDS_URL"] = IdsRemoteService.Service.Client.Url;
			using (Process program = Process.Start(start))
			{
				program.StandardInput.Write(script);
				program.StandardInput.Close();
				string output = program.StandardOutput.ReadToEnd();
				Assert.True(program.WaitForExit(60000));
				return output;
			}
		}

		public void Dispose() => Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
	}
}
