namespace TalviLio.ViewModels.Common
{
	/// <summary>
	/// One parcel of the return in the list; the view colours it by IsScanned.
	/// </summary>
	public class TripDisplayEntry : XamlViewModel.Xamarin.ViewModelBase
	{
		public string Barcode { get => Get(() => Barcode, ""); set => Set(() => Barcode, value); }

		public string TripId { get => Get(() => TripId, ""); set => Set(() => TripId, value); }

		public bool IsScanned { get => Get(() => IsScanned, false); set => Set(() => IsScanned, value); }
	}
}
