using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace TalviLio.Controls
{
	/// <summary>
	/// The points drawn on the signature pad.
	/// </summary>
	public class SignatureResult
	{
		public IReadOnlyList<Point> Points { get; }

		public SignatureResult(IEnumerable<Point> points) => Points = points.ToList();

		/// <summary>
		/// The signature as text for the trip: "x,y" points separated by spaces.
		/// </summary>
		public override string ToString() => string.Join(" ", Points.Select(p => FormattableString.Invariant($"{p.X:0.#},{p.Y:0.#}")));
	}

	public class SignatureViewModel : XamlViewModel.Xamarin.ViewModelBase
	{
		public Func<IEnumerable<Point>> OnGetPoints;
		public Action<SignatureResult> OnOk;
		public Action OnCancel;

		public ICommand OkButtonClick => Commands[nameof(OkButtonClick)];
		public void Execute_OkButtonClick()
		{
			var points = OnGetPoints?.Invoke()?.ToList();
			if (points != null && points.Count > 0)
				OnOk?.Invoke(new SignatureResult(points));
		}

		public ICommand CancelButtonClick => Commands[nameof(CancelButtonClick)];
		public void Execute_CancelButtonClick() => OnCancel?.Invoke();
	}
}
