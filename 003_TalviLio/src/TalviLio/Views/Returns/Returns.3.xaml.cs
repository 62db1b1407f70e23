/*
 * Helpers for the returns page: dialog wrappers that return focus to the ReturnId control once the
 * dialog closes, and a code-built row template for pieces whose background colour follows
 * IsScanned.
 */
using System;
using System.Threading.Tasks;
using TalviLio.Controls;
using Xamarin.Forms;

namespace TalviLio.Views.Returns
{
	public partial class Returns
	{
		async Task ShowErrorAndFocus(string text)
		{
			await Dialogs.ErrorDialog.Execute(text, true);

			// Focus is set only after the awaited dialog returns, so ReturnId regains focus once
			// the dialog is gone.
			ReturnId.Focus();
		}

		async Task<bool> ConfirmAndFocus(string text)
		{
			var result = await Dialogs.ConfirmDialog.Execute(text);

			// Focus is restored whichever answer was chosen, before that answer is handed back.
			ReturnId.Focus();

			return result;
		}

		DataTemplate CreatePieceTemplate()
		{
			// The factory runs for each row, so every row gets its own grid and labels.
			return new DataTemplate(() =>
			{
				var grid = new Grid();
				grid.SetBinding(VisualElement.BackgroundColorProperty, new Binding("IsScanned", converter: FindConverter("BoolScannedColorConvertor")));
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

				var barcode = new Label { FontSize = 22 };
				Grid.SetRow(barcode, 0);
				barcode.SetBinding(Label.TextProperty, "Barcode");
				// A dynamic resource keeps the colour linked to the resource key, so replacing
				// that resource recolours rows already shown.
				barcode.SetDynamicResource(Label.TextColorProperty, "PieceTextColor");
				grid.Children.Add(barcode);

				var tripId = new Label { FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)) };
				Grid.SetRow(tripId, 1);
				tripId.SetBinding(Label.TextProperty, "TripId");
				grid.Children.Add(tripId);

				var separator = new BoxView
				{
					HorizontalOptions = LayoutOptions.FillAndExpand,
					Margin = new Thickness(0),
					HeightRequest = 1
				};
				Grid.SetRow(separator, 2);
				separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "Separator");
				grid.Children.Add(separator);

				return grid;
			});
		}

		IValueConverter FindConverter(string key)
		{
			// The page's own resources are checked first, so a page-level converter overrides an
			// application-level one with the same key.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return (IValueConverter)value;

			return (IValueConverter)Application.Current.Resources[key];
		}
	}
}
