using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Timers;
using System.Windows.Input;
using System.Xml.Linq;

namespace XamlViewModel
{
	/// <summary>
	/// Keeps a view model's property values by name, raises PropertyChanged, runs the methods that
	/// depend on a property, makes the commands and keeps the [Setting] properties.
	/// </summary>
	public abstract class XamlViewModelBase : INotifyPropertyChanged
	{
		#region Attributes
		/// <summary>
		/// Runs the method at once after the named property changes.
		/// </summary>
		[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
		public class DependsUponAttribute : Attribute
		{
			public string Name { get; }
			public virtual int Delay => 0;
			public DependsUponAttribute(string name) => Name = name;
		}

		/// <summary>
		/// Runs the method 250 ms after the last change of the named property.
		/// </summary>
		public class DependsUpon250Attribute : DependsUponAttribute
		{
			public override int Delay => 250;
			public DependsUpon250Attribute(string name) : base(name) { }
		}

		/// <summary>
		/// Runs the method 350 ms after the last change of the named property.
		/// </summary>
		public class DependsUpon350Attribute : DependsUponAttribute
		{
			public override int Delay => 350;
			public DependsUpon350Attribute(string name) : base(name) { }
		}

		/// <summary>
		/// The property is read back when the view model is made and written by SaveSettings.
		/// </summary>
		[AttributeUsage(AttributeTargets.Property)]
		public class SettingAttribute : Attribute { }
		#endregion Attributes

		#region Public Properties
		public const string PRODUCT_NAME = "TalviLio";

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// One command per name; its Execute calls the view model's public Execute_name().
		/// </summary>
		public CommandTable Commands { get; }

		public class CommandTable
		{
			private readonly XamlViewModelBase Owner;
			private readonly Dictionary<string, ICommand> Made = new Dictionary<string, ICommand>();

			internal CommandTable(XamlViewModelBase owner) => Owner = owner;

			public ICommand this[string name]
			{
				get
				{
					lock (Made)
					{
						if (!Made.TryGetValue(name, out ICommand command))
						{
							MethodInfo method = Owner.GetType().GetMethod("Execute_" + name, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null)
								?? throw new MissingMethodException(Owner.GetType().Name, "Execute_" + name);
							Made[name] = command = new Command(() => method.Invoke(Owner, null));
						}
						return command;
					}
				}
			}

			private class Command : ICommand
			{
				private readonly Action Run;
				public Command(Action run) => Run = run;
				public event EventHandler CanExecuteChanged;
				public bool CanExecute(object parameter) => true;
				public void Execute(object parameter) => Run();
			}
		}
		#endregion Public Properties

		#region Protected Members
		protected abstract string ProductName { get; }

		protected bool IsInDesignMode { get; set; }

		/// <summary>
		/// Runs an action later on the main thread. The first dispatcher set also queues
		/// OnInitialised, which so runs once the most derived constructor has finished.
		/// </summary>
		protected Action<Action> Dispatcher
		{
			get => _Dispatcher;
			set
			{
				_Dispatcher = value;
				if (!Initialised && value != null && !IsInDesignMode)
				{
					Initialised = true;
					value(OnInitialised);
				}
			}
		}

		protected virtual void OnInitialised() { }

		protected XamlViewModelBase()
		{
			Commands = new CommandTable(this);
			LoadSettings();
		}

		protected T Get<T>(Expression<Func<T>> property, T defaultValue)
		{
			string name = NameOf(property);
			lock (Values)
			{
				if (Values.TryGetValue(name, out object value))
					return (T)value;
				Values[name] = defaultValue;
				return defaultValue;
			}
		}

		protected void Set<T>(Expression<Func<T>> property, T value)
		{
			string name = NameOf(property);
			lock (Values)
			{
				if (Values.TryGetValue(name, out object old) && EqualityComparer<T>.Default.Equals((T)old, value))
					return;
				Values[name] = value;
			}
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

			foreach ((MethodInfo method, DependsUponAttribute depends) in Dependents(GetType()).Where(d => d.Item2.Name == name))
			{
				if (depends.Delay == 0)
					method.Invoke(this, null);
				else
					RunLater(method, depends.Delay);
			}
		}

		protected void SaveSettings()
		{
			var settings = new XElement("Settings", SettingProperties().Select(p => new XElement(p.Name, Convert.ToString(p.GetValue(this), CultureInfo.InvariantCulture))));
			Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
			settings.Save(SettingsFile);
		}
		#endregion Protected Members

		#region Private Members
		private readonly Dictionary<string, object> Values = new Dictionary<string, object>();
		private readonly Dictionary<MethodInfo, Timer> LateCalls = new Dictionary<MethodInfo, Timer>();
		private static readonly Dictionary<Type, List<(MethodInfo, DependsUponAttribute)>> DependentsOfType = new Dictionary<Type, List<(MethodInfo, DependsUponAttribute)>>();
		private Action<Action> _Dispatcher;
		private bool Initialised;

		private string SettingsFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ProductName, GetType().FullName + ".xml");

		private static string NameOf<T>(Expression<Func<T>> property)
		{
			Expression body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
			return ((MemberExpression)body).Member.Name;
		}

		private static List<(MethodInfo, DependsUponAttribute)> Dependents(Type type)
		{
			lock (DependentsOfType)
			{
				if (!DependentsOfType.TryGetValue(type, out var found))
					DependentsOfType[type] = found = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
						.SelectMany(m => m.GetCustomAttributes<DependsUponAttribute>(true).Select(a => (m, a))).ToList();
				return found;
			}
		}

		/// <summary>
		/// Calls the method through Dispatcher once the delay has passed since the last request.
		/// </summary>
		private void RunLater(MethodInfo method, int delay)
		{
			lock (LateCalls)
			{
				if (!LateCalls.TryGetValue(method, out Timer timer))
				{
					LateCalls[method] = timer = new Timer(delay) { AutoReset = false };
					timer.Elapsed += (_, _) => (Dispatcher ?? (a => a()))(() => method.Invoke(this, null));
				}
				timer.Stop();
				timer.Start();
			}
		}

		private IEnumerable<PropertyInfo> SettingProperties() =>
			GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Where(p => p.IsDefined(typeof(SettingAttribute), true));

		private void LoadSettings()
		{
			if (!File.Exists(SettingsFile))
				return;
			XElement settings = XElement.Load(SettingsFile);
			foreach (PropertyInfo property in SettingProperties())
			{
				XElement value = settings.Element(property.Name);
				if (value != null)
					Values[property.Name] = Convert.ChangeType(value.Value, property.PropertyType, CultureInfo.InvariantCulture);
			}
		}
		#endregion Private Members
	}
}
