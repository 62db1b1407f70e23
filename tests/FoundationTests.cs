/*
 * Tests the view-model base and the cache on their own, without a Device. Model makes Dispatcher
 * run each action inline and records every handler call in Calls in order. This lets each test
 * read results straight after a setter, or after sleeping past a debounce.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Utils;
using XamlViewModel;
using Xunit;

namespace Tests
{
	public class FoundationTests
	{
		class Model : XamlViewModelBase
		{
			public readonly List<string> Calls = new List<string>();
			protected override string ProductName => "TalviLioTests";
			/// <summary>
			/// With an inline dispatcher, handlers need no UI thread. AtOnce has run by the time
			/// the setter returns.
			/// </summary>
			public Model() => Dispatcher = action => action();

			public int Count { get => Get(() => Count, 0); set => Set(() => Count, value); }
			public string Text { get => Get(() => Text, ""); set => Set(() => Text, value); }

			[Setting]
			public string Remembered { get => Get(() => Remembered, "none"); set => Set(() => Remembered, value); }

			[DependsUpon(nameof(Count))]
			public void AtOnce() => Calls.Add("at once " + Count);

			[DependsUpon250(nameof(Text))]
			public void Later() => Calls.Add("later " + Text);

			public void Execute_Go() => Calls.Add("go");
			/// <summary>
			/// The new modifier hides the protected base method so the test can call it from
			/// outside.
			/// </summary>
			public new void SaveSettings() => base.SaveSettings();
		}

		[Fact]
		public void SetRaisesPropertyChangedThenRunsDependsUponAtOnceAndOnlyForANewValue()
		{
			var model = new Model();
			var raised = new List<string>();
			model.PropertyChanged += (_, e) => raised.Add(e.PropertyName);
			model.Count = 1;
			// Assigning the same value again raises nothing and skips AtOnce, which leaves one
			// event and one call.
			model.Count = 1;
			Assert.Equal(new[] { "Count" }, raised);
			Assert.Equal(new[] { "at once 1" }, model.Calls);
		}

		[Fact]
		public void ABurstOfChangesRunsDependsUpon250OnceAfterTheWait()
		{
			var model = new Model();
			model.Text = "a";
			Thread.Sleep(100);
			// Changes 100 ms apart keep pushing the run back. Later runs once, 250 ms after "abc",
			// and the 600 ms sleep leaves room past that.
			model.Text = "ab";
			Thread.Sleep(100);
			model.Text = "abc";
			Assert.Empty(model.Calls);
			Thread.Sleep(600);
			Assert.Equal(new[] { "later abc" }, model.Calls);
		}

		[Fact]
		public void ACommandIsMadeOnceAndRunsItsExecuteMethod()
		{
			var model = new Model();
			Assert.Same(model.Commands["Go"], model.Commands["Go"]);
			model.Commands["Go"].Execute(null);
			Assert.Equal(new[] { "go" }, model.Calls);
			// A name with no Execute_ method throws MissingMethodException as soon as it is looked
			// up.
			Assert.Throws<MissingMethodException>(() => model.Commands["Missing"]);
		}

		[Fact]
		public void ASavedSettingIsReadBackByANewViewModel()
		{
			// Keeps the settings file under Device.Home, where the second Model reads it back.
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", System.IO.Path.Combine(Device.Home, "data"));
			new Model { Remembered = "driver" }.SaveSettings();
			Assert.Equal("driver", new Model().Remembered);
		}

		[Fact]
		public void ACacheEntryNotReadForItsSpanIsGoneAndAReadRenewsIt()
		{
			var cache = new MemoryCache<string, string>();
			cache.AddSliding("a", "kept", TimeSpan.FromMilliseconds(600));
			cache.AddSliding("b", "dropped", TimeSpan.FromMilliseconds(600));
			// Each 300 ms read renews "a"'s 600 ms span, so it is still there at 900 ms. "b" is
			// never read, and by then it is 300 ms past its span.
			for (int i = 0; i < 3; i++)
			{
				Thread.Sleep(300);
				Assert.Equal((true, "kept"), cache.TryGetValue("a"));
			}
			Assert.Equal((false, null), cache.TryGetValue("b"));
		}
	}
}
