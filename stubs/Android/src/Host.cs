// Stand-in for the device that runs the app: it starts the launcher activity as Android does
// (OnCreate, then OnResume) and is the screen, touch and keys as a console, one command a line
// on standard input: screen, tap, type, enter, keys, key, sign, camera, answer, wait, quit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Views;
using View = Xamarin.Forms.View;
using Xamarin.Forms;

namespace Android
{
	public static class Host
	{
		static readonly List<(string[] Buttons, Action<string> Answer)> Dialogs = new List<(string[], Action<string>)>();
		static Xamarin.Forms.Application App;
		static bool Quitting;

		public static Activity Activity { get; private set; }
		public static VisualElement Focused { get; private set; }

		public static void Print(string line)
		{
			lock (Dialogs)
				Console.Out.WriteLine(line);
		}

		public static int Main(string[] args)
		{
			AppDomain.CurrentDomain.ProcessExit += (_, _) => { if (!Quitting) Print("app exited"); };
			Launch(Assembly.LoadFrom(args[0]));
			for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";)
				if (line.Trim() != "" && !line.TrimStart().StartsWith("#"))
				{
					Print("> " + line.Trim());
					Run(line.Trim());
				}
			Quitting = true;
			return 0;
		}

		/// <summary>
		/// What Android does to start an app: makes the launcher activity, creates and resumes it.
		/// </summary>
		public static Activity Launch(Assembly app)
		{
			MainThread.Start();
			Type launcher = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			Activity = MainThread.Invoke(() =>
			{
				var activity = (Activity)Activator.CreateInstance(launcher);
				activity.Create(new OS.Bundle());
				activity.Resume();
				return activity;
			});
			WaitIdle();
			return Activity;
		}

		/// <summary>
		/// Runs one console command, then waits until the app is idle. A command that names what
		/// is not (yet) shown or enabled is tried again after each idle wait, for up to 5 s.
		/// </summary>
		public static void Run(string command)
		{
			string[] words = command.Split(new[] { ' ' }, 2);
			string rest = words.Length > 1 ? words[1] : "";
			if (words[0] == "wait")
				Thread.Sleep(int.Parse(rest));
			else
			{
				string missing;
				for (DateTime end = DateTime.UtcNow.AddSeconds(5); (missing = MainThread.Invoke(() => Do(words[0], rest))) != null && DateTime.UtcNow < end;)
					WaitIdle();
				if (missing != null)
					Print(missing);
			}
			WaitIdle();
		}

		public static void WaitIdle()
		{
			for (DateTime end = DateTime.UtcNow.AddSeconds(5); !MainThread.IsIdle && DateTime.UtcNow < end;)
				Thread.Sleep(50);
		}

		/// <summary>
		/// Does one command on the main thread; what it names and does not find is returned.
		/// </summary>
		static string Do(string verb, string rest)
		{
			switch (verb)
			{
				case "screen":
					Print(Screen());
					break;
				case "tap":
					var button = Shown().OfType<View>().LastOrDefault(v => v.IsEnabled && (v is Button b && b.Text == rest || v is ImageButton i && (i.Source as FileImageSource)?.File == rest));
					if (button == null)
						return "no enabled button " + rest;
					((IButtonController)button).SendClicked();
					break;
				case "type":
				case "enter":
					Entry entry = Shown().OfType<Entry>().Where(e => rest == e.Placeholder || rest.StartsWith(e.Placeholder + " ")).OrderBy(e => e.Placeholder.Length).LastOrDefault();
					if (entry == null || !entry.IsEnabled)
						return "no enabled entry for " + rest;
					entry.Focus();
					if (verb == "enter")
						entry.SendCompleted();
					else
						entry.Text = rest.Substring(Math.Min(rest.Length, entry.Placeholder.Length + 1));
					break;
				case "keys":
					foreach (char c in rest.Replace("\\n", "\n"))
						Key(c == '\n' ? Keycode.Enter : Keycode.Unknown, c);
					break;
				case "key":
					Key(rest == "back" ? Keycode.Back : rest == "l1" ? Keycode.ButtonL1 : rest == "r1" ? Keycode.ButtonR1 : throw new ArgumentException("key back|l1|r1"), '\0');
					break;
				case "sign":
					View pad = Shown().OfType<View>().LastOrDefault(v => v.GetType().Name == "SignaturePadView");
					PropertyInfo points = pad?.GetType().GetProperty("Points");
					if (pad == null)
						Print("no signature pad");
					else
						points.SetValue(pad, ((IEnumerable<Point>)points.GetValue(pad)).Concat(rest.Split(' ').Select(p => p.Split(',')).Select(p => new Point(double.Parse(p[0]), double.Parse(p[1])))).ToList());
					break;
				case "camera":
					Hardware.Camera.Picture = Path.GetFullPath(rest);
					Print("camera sees " + rest);
					break;
				case "answer":
					return Answer(rest) ? null : "no open dialog with " + rest;
				default:
					Print("unknown command " + verb);
					break;
			}
			return null;
		}

		static void Key(Keycode code, char c)
		{
			Activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, code, c));
			Activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, code, c));
		}

		/// <summary>
		/// Answers the newest open alert or dialog with one of its buttons; false when none is open.
		/// </summary>
		public static bool Answer(string button)
		{
			lock (Dialogs)
			{
				int open = Dialogs.FindLastIndex(d => d.Buttons.Contains(button));
				if (open < 0)
					return false;
				var dialog = Dialogs[open];
				Dialogs.RemoveAt(open);
				MainThread.Post(() => dialog.Answer(button));
				return true;
			}
		}

		internal static void OpenDialog(string text, string[] buttons, Action<string> answer)
		{
			lock (Dialogs)
			{
				Print($"{text} [{string.Join("] [", buttons)}]");
				Dialogs.Add((buttons, answer));
			}
		}

		/// <summary>
		/// Puts the application on the screen: the page is platform enabled, its alerts come here
		/// and every visual element's focus requests are served as a renderer would.
		/// </summary>
		internal static void Show(Xamarin.Forms.Application application)
		{
			App = application;
			application.MainPage.IsPlatformEnabled = true;
			MessagingCenter.Subscribe<Page, Xamarin.Forms.Internals.AlertArguments>(application, Page.AlertSignalName, (page, args) =>
				OpenDialog($"alert: {args.Title}: {args.Message}", new[] { args.Accept, args.Cancel }.Where(b => b != null).ToArray(), answer => args.SetResult(answer == args.Accept)));
			application.DescendantAdded += (_, e) => ServeFocus(e.Element);
			ServeFocus(application.MainPage);
		}

		static void ServeFocus(Element element)
		{
			if (element is VisualElement visual)
			{
				visual.FocusChangeRequested -= OnFocusChangeRequested;
				visual.FocusChangeRequested += OnFocusChangeRequested;
			}
			foreach (Element child in ((IElementController)element).LogicalChildren)
				ServeFocus(child);
		}

		static void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs args)
		{
			var element = (VisualElement)sender;
			if (args.Focus && element.IsEnabled && IsShown(element))
			{
				if (Focused != element)
				{
					VisualElement old = Focused;
					Focused = element;
					old?.SetValue(VisualElement.IsFocusedPropertyKey, false);
					element.SetValue(VisualElement.IsFocusedPropertyKey, true);
				}
				args.Result = true;
			}
			else if (!args.Focus && Focused == element)
			{
				Focused = null;
				element.SetValue(VisualElement.IsFocusedPropertyKey, false);
			}
		}

		/// <summary>
		/// A key that the activity did not handle goes to the focused field.
		/// </summary>
		internal static bool KeyToFocusedView(KeyEvent e)
		{
			if (e.Action != KeyEventActions.Down || !(Focused is Entry entry) || !entry.IsEnabled)
				return false;
			if (e.KeyCode == Keycode.Enter)
				entry.SendCompleted();
			else if (!entry.IsReadOnly && e.GetUnicodeChar(e.MetaState) >= ' ')
				entry.Text += (char)e.GetUnicodeChar(e.MetaState);
			return true;
		}

		static bool IsShown(Element element) =>
			element == App || element != null && !(element is Xamarin.Forms.Application) && (!(element is VisualElement v) || v.IsVisible) && IsShown(element.Parent);

		/// <summary>
		/// The visible elements in drawing order: a later one lies on top of an earlier one.
		/// </summary>
		static IEnumerable<Element> Shown(Element element = null)
		{
			element = element ?? App.MainPage;
			if (element is VisualElement v && !v.IsVisible)
				yield break;
			yield return element;
			foreach (Element child in ((IElementController)element).LogicalChildren)
				foreach (Element shown in Shown(child))
					yield return shown;
		}

		public static string Screen()
		{
			var screen = new StringBuilder("--- screen ---\n");
			foreach (Element element in Shown())
			{
				switch (element)
				{
					case Label label when !string.IsNullOrEmpty(label.Text):
						screen.AppendLine("label: " + label.Text);
						break;
					case Entry entry:
						screen.AppendLine($"entry [{entry.Placeholder}]: {(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}{(entry.IsFocused ? " (focused)" : "")}{(entry.IsEnabled ? "" : " (disabled)")}");
						break;
					case Button button:
						screen.AppendLine($"button [{button.Text}]{(button.IsEnabled ? "" : " (disabled)")}");
						break;
					case ImageButton image:
						screen.AppendLine($"image button [{(image.Source as FileImageSource)?.File}]{(image.IsEnabled ? "" : " (disabled)")}");
						break;
					case CollectionView list:
						foreach (object item in list.ItemsSource ?? new object[0])
						{
							var cell = (View)list.ItemTemplate.CreateContent();
							cell.BindingContext = item;
							string colour = App.Resources.Where(r => r.Value.Equals(cell.BackgroundColor)).Select(r => r.Key).FirstOrDefault();
							screen.AppendLine($"item: {string.Join(" | ", Shown(cell).OfType<Label>().Select(l => l.Text))} [{colour}]{(item == list.SelectedItem ? " (selected)" : "")}");
						}
						break;
					case View pad when pad.GetType().Name == "SignaturePadView":
						screen.AppendLine($"signature pad: {((IEnumerable)pad.GetType().GetProperty("Points").GetValue(pad)).Cast<object>().Count()} points");
						break;
				}
			}
			lock (Dialogs)
				foreach (var dialog in Dialogs)
					screen.AppendLine($"open dialog: [{string.Join("] [", dialog.Buttons)}]");
			return screen.Append("--------------").ToString();
		}
	}
}
