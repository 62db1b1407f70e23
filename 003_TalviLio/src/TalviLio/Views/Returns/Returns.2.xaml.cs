/*
 * Builds the returns screen in code and binds it to a new ReturnsViewModel. The root
 * AbsoluteLayout stacks four layers in this order: a full-size column with header, trip list and
 * footer buttons; a scan popup; a name-entry popup; and a full-screen signature pad. Every child
 * inherits the view-model as its binding context, so text, visibility, enabled state and button
 * commands all resolve by string property names against it. Captions and colours are dynamic
 * resources looked up by key. The popups and the pad start hidden and stay reachable through
 * fields.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalviLio.Controls;
using TalviLio.ViewModels.Returns;

namespace TalviLio.Views.Returns
{
	public partial class Returns : ContentView
	{
		private FlexLayout Root;
		public Entry ReturnId;
		/// <summary>
		/// Scanner and PodAndSign hold frames from CreatePopup. Those frames start with IsVisible
		/// false and Opacity 0, so both values must change before either popup can be seen.
		/// </summary>
		private Frame Scanner;
		private BarcodeScanner BarcodeScanner;
		private Frame PodAndSign;
		private Entry UserName;
		private Signature Signature;

		/// <summary>
		/// Builds the whole screen in code, so the XAML-generated InitializeComponent is replaced
		/// by this method.
		/// </summary>
		private void InitializeComponent ()
		{
			// Assigning a new dictionary discards any resources set earlier on this view. The
			// converter is then registered under its key so bindings can look it up.
			Resources = new ResourceDictionary ();
			Resources.Add ("BoolScannedColorConvertor", new BoolScannedColorConvertor ());
			Padding = new Thickness (10, 5, 10, 5);

			// The binding context is set here, on the outermost layout. Because Content is set to
			// this layout at the end, every view below inherits the ReturnsViewModel instance.
			var layout = new AbsoluteLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				BindingContext = new ReturnsViewModel ()
			};

			Root = new FlexLayout { Direction = FlexDirection.Column };
			// Proportional flags with bounds (0,0,1,1) make Root fill the whole AbsoluteLayout at
			// any screen size.
			AbsoluteLayout.SetLayoutFlags (Root, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (Root, new Rectangle (0, 0, 1, 1));

			// Header: return id and company details
			var header = new StackLayout ();

			var returnIdRow = new StackLayout { Orientation = StackOrientation.Horizontal };
			returnIdRow.Children.Add (new Label { Text = "Return Id:" });
			var returnIdLabel = new Label ();
			// The label and the entry below both bind to ReturnId. Text typed into the entry
			// therefore also appears in the label.
			returnIdLabel.SetBinding (Label.TextProperty, "ReturnId");
			returnIdLabel.SetDynamicResource (Label.TextColorProperty, "PieceTextColor");
			returnIdRow.Children.Add (returnIdLabel);
			header.Children.Add (returnIdRow);

			ReturnId = new Entry
			{
				Placeholder = "Enter Return Id",
				Keyboard = Keyboard.Numeric,
				ReturnType = ReturnType.Next
			};
			ReturnId.SetBinding (Entry.TextProperty, "ReturnId");
			// The entry shares ExitVisible with the exit button. This ties editing the return id
			// to the state in which exit is offered.
			ReturnId.SetBinding (VisualElement.IsVisibleProperty, "ExitVisible");
			header.Children.Add (ReturnId);

			var company = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
			company.SetBinding (VisualElement.IsVisibleProperty, "CompanyVisible");
			// Each pair of 1-unit lines has a -3 top margin on its second line, which pulls it up
			// against the first. This draws a double rule above the company details and another
			// below them.
			company.Children.Add (CreateLine ("OrangeTextColor", new Thickness (0, 0, 0, 0)));
			company.Children.Add (CreateLine ("OrangeTextColor", new Thickness (0, -3, 0, 0)));

			var companyDetails = new StackLayout ();
			companyDetails.SetDynamicResource (VisualElement.BackgroundColorProperty, "CompanyBackgroundColor");
			var companyName = new Label { FontSize = Device.GetNamedSize (NamedSize.Body, typeof (Label)) };
			companyName.SetBinding (Label.TextProperty, "CompanyName");
			companyName.SetDynamicResource (Label.TextColorProperty, "OrangeTextColor");
			companyDetails.Children.Add (companyName);
			var companyAddress = new Label { FontSize = Device.GetNamedSize (NamedSize.Caption, typeof (Label)) };
			companyAddress.SetBinding (Label.TextProperty, "CompanyAddress");
			companyDetails.Children.Add (companyAddress);
			company.Children.Add (companyDetails);

			company.Children.Add (CreateLine ("OrangeTextColor", new Thickness (0, 0, 0, 0)));
			company.Children.Add (CreateLine ("OrangeTextColor", new Thickness (0, -3, 0, 5)));
			header.Children.Add (company);
			Root.Children.Add (header);

			// Trip entries
			var tripEntries = new CollectionView
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 1,
				SelectionMode = SelectionMode.Single,
				ItemTemplate = CreatePieceTemplate ()
			};
			// In a column FlexLayout, grow 1 hands all leftover height to the list, and the 1-unit
			// height request keeps its own measured height from competing. Together they keep the
			// footer at the bottom while the list scrolls.
			FlexLayout.SetGrow (tripEntries, 1);
			tripEntries.SetBinding (ItemsView.ItemsSourceProperty, "TripDisplayEntries");
			tripEntries.SetBinding (SelectableItemsView.SelectedItemProperty, "SelectedItem");
			Root.Children.Add (tripEntries);

			// Footer buttons
			var footer = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			var exitButton = CreateButton ("ExitApplication", "OnApplicationExitButtonClick", LayoutOptions.FillAndExpand);
			exitButton.SetBinding (VisualElement.IsVisibleProperty, "ExitVisible");
			footer.Children.Add (exitButton);

			var returnButtons = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			// ExitNotVisible is a separate view-model property from ExitVisible. Each group of
			// buttons shows according to its own value.
			returnButtons.SetBinding (VisualElement.IsVisibleProperty, "ExitNotVisible");
			var finaliseButton = CreateButton ("Finalise", "OnFinalisedButtonClick", LayoutOptions.FillAndExpand);
			finaliseButton.SetBinding (VisualElement.IsEnabledProperty, "FinalisedEnabled");
			returnButtons.Children.Add (finaliseButton);
			var cancelButton = CreateButton ("Cancel", "OnCancelButtonClick", LayoutOptions.End);
			cancelButton.SetBinding (VisualElement.IsEnabledProperty, "CancelEnabled");
			returnButtons.Children.Add (cancelButton);
			footer.Children.Add (returnButtons);
			Root.Children.Add (footer);

			layout.Children.Add (Root);

			// Scanner popup
			var scanContent = new FlexLayout
			{
				Direction = FlexDirection.Column,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			scanContent.Children.Add (CreateTitle ("Scan Item"));
			scanContent.Children.Add (CreateLine ("Separator", new Thickness (0, 0, 0, 5)));

			BarcodeScanner = new BarcodeScanner
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness (5, 20, 5, 0)
			};
			// Enabled and Scanning both follow BarcodeScannerEnabled, so the scanner stops
			// scanning whenever it is disabled.
			BarcodeScanner.SetBinding (BarcodeScanner.BarcodeProperty, "Barcode");
			BarcodeScanner.SetBinding (BarcodeScanner.IsEnabledProperty, "BarcodeScannerEnabled");
			BarcodeScanner.SetBinding (BarcodeScanner.ScanningProperty, "BarcodeScannerEnabled");
			scanContent.Children.Add (BarcodeScanner);

			var barcodeLabel = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				FontSize = Device.GetNamedSize (NamedSize.Large, typeof (Label)),
				Margin = new Thickness (10, 10, 0, 0)
			};
			barcodeLabel.SetDynamicResource (Label.TextColorProperty, "PieceTextColor");
			barcodeLabel.SetBinding (Label.TextProperty, "Barcode");
			scanContent.Children.Add (barcodeLabel);
			// The growing spacer takes the free height in the popup column, which pushes the
			// Accept and Cancel row to the bottom.
			scanContent.Children.Add (CreateSpacer ());

			var scanButtons = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			var scanAcceptButton = CreateButton ("Accept", "OnScanAcceptButtonClick", LayoutOptions.FillAndExpand);
			scanAcceptButton.SetBinding (VisualElement.IsEnabledProperty, "ScanAcceptEnable");
			scanButtons.Children.Add (scanAcceptButton);
			scanButtons.Children.Add (CreateButton ("Cancel", "OnScanCancelButtonClick", LayoutOptions.End));
			scanContent.Children.Add (scanButtons);

			// Bounds are proportional: width 0.9 and height 0.3 of the layout, with position 0.5
			// centring it. On a 400x800 layout the popup is 360x240 with its top-left at (20,
			// 280).
			Scanner = CreatePopup (new Rectangle (0.5, 0.5, 0.9, 0.3), scanContent);
			layout.Children.Add (Scanner);

			// Proof of delivery and signature popup
			var signContent = new FlexLayout
			{
				Direction = FlexDirection.Column,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			signContent.Children.Add (CreateTitle ("Enter Your Name"));
			signContent.Children.Add (CreateLine ("Separator", new Thickness (0, 0, 0, 5)));

			var nameRow = new StackLayout { Orientation = StackOrientation.Horizontal };
			UserName = new Entry
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Placeholder = "Your Name"
			};
			UserName.SetBinding (Entry.TextProperty, "UserName");
			nameRow.Children.Add (UserName);
			var signButton = CreateButton ("Sign", "OnSignButtonClick", LayoutOptions.End);
			signButton.Margin = new Thickness (0, 0, 0, 0);
			nameRow.Children.Add (signButton);
			signContent.Children.Add (nameRow);
			signContent.Children.Add (CreateSpacer ());

			var signButtons = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			var completeButton = CreateButton ("Finalise", "OnCompleteReturnButtonClick", LayoutOptions.FillAndExpand);
			completeButton.SetBinding (VisualElement.IsEnabledProperty, "PodAndSignAcceptEnable");
			signButtons.Children.Add (completeButton);
			signButtons.Children.Add (CreateButton ("Cancel", "OnCancelPodSign", LayoutOptions.End));
			signContent.Children.Add (signButtons);

			// With y at 0.2 the popup sits high on the screen. On a 400x800 layout it is 360x224,
			// and its top is (800-224)*0.2 = 115.2.
			PodAndSign = CreatePopup (new Rectangle (0.5, 0.2, 0.9, 0.28), signContent);
			layout.Children.Add (PodAndSign);

			// Signature pad
			Signature = new Signature ();
			AbsoluteLayout.SetLayoutFlags (Signature, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (Signature, new Rectangle (0, 0, 1, 1));
			Signature.IsVisible = false;
			layout.Children.Add (Signature);

			Content = layout;
		}

		/// <summary>
		/// The colour is a dynamic resource rather than a fixed value, so the rule follows any
		/// later change to the resource under that key.
		/// </summary>
		private static BoxView CreateLine (string colorKey, Thickness margin)
		{
			var line = new BoxView
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 1,
				Margin = margin
			};
			line.SetDynamicResource (VisualElement.BackgroundColorProperty, colorKey);
			return line;
		}

		private static Label CreateTitle (string text)
		{
			return new Label
			{
				Text = text,
				HorizontalTextAlignment = TextAlignment.Center,
				FontSize = Device.GetNamedSize (NamedSize.Large, typeof (Label))
			};
		}

		/// <summary>
		/// Growth only takes effect inside a FlexLayout parent; both callers add the spacer to a
		/// column FlexLayout.
		/// </summary>
		private static StackLayout CreateSpacer ()
		{
			var spacer = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
			FlexLayout.SetGrow (spacer, 1);
			return spacer;
		}

		/// <summary>
		/// textKey names a resource, not literal text. The command is a binding path resolved
		/// against the inherited view-model, so a button does nothing until that property exists.
		/// </summary>
		private static Button CreateButton (string textKey, string commandPath, LayoutOptions horizontalOptions)
		{
			var button = new Button { HorizontalOptions = horizontalOptions };
			button.SetDynamicResource (Button.TextProperty, textKey);
			button.SetBinding (Button.CommandProperty, commandPath);
			return button;
		}

		/// <summary>
		/// The outer frame has no padding. The inner frame is inset by a 3-unit margin and has the
		/// same border and background, so the two borders together draw a double outline around the
		/// content.
		/// </summary>
		private static Frame CreatePopup (Rectangle bounds, View content)
		{
			var popup = new Frame
			{
				IsVisible = false,
				Opacity = 0,
				Padding = new Thickness (0),
				Margin = new Thickness (0),
				CornerRadius = 8
			};
			AbsoluteLayout.SetLayoutFlags (popup, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds (popup, bounds);
			popup.SetDynamicResource (Frame.BorderColorProperty, "Separator");
			popup.SetDynamicResource (VisualElement.BackgroundColorProperty, "MenuBackground");

			var inner = new Frame
			{
				Padding = new Thickness (0),
				Margin = new Thickness (3),
				CornerRadius = 8,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			inner.SetDynamicResource (Frame.BorderColorProperty, "Separator");
			inner.SetDynamicResource (VisualElement.BackgroundColorProperty, "MenuBackground");
			inner.Content = content;

			popup.Content = inner;
			return popup;
		}
	}
}
