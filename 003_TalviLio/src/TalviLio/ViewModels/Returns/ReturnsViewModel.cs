/*
 * Drives the Returns screen in three stages. First a return id is checked and its trips fetched.
 * Then the parcels' barcodes are scanned against the list. Finally a name and signature complete
 * the pickup. Trips keeps the server's trip objects, while TripDisplayEntries holds one entry per
 * trip that scanning marks, and completion matches the two by trip id. The view supplies the hooks
 * and follows the property values, and Clear puts every stage back to waiting for a new id.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using IdsRemoteService;
using IdsRemoteService.org.pelravik.jbtest2;
using TalviLio.Controls;
using TalviLio.ViewModels.Common;
using Utils;

namespace TalviLio.ViewModels.Returns
{
	/// <summary>
	/// The Returns screen: a return is looked up by its 10-digit id, its parcels are scanned,
	/// and the proof of pickup (name and signature) marks the scanned trips picked up.
	/// </summary>
	public class ReturnsViewModel : XamlViewModel.Xamarin.ViewModelBase
	{
		#region Hooks the view sets
		/// <summary>
		/// ShowScanner, ShowPodAndSign, ShowSignature and the three Func hooks are called without a
		/// null check, so the view must set them before the step that uses them runs; only
		/// OnFocusReturnId may stay null.
		/// </summary>
		public Action OnFocusReturnId;
		public Action<bool> ShowScanner;
		public Action<bool> ShowPodAndSign;
		public Action<bool> ShowSignature;
		public Func<Task> OnBadReturnId;
		public Func<Task> OnNoShipmentsFound;
		public Func<Task<bool>> OnConfirmExitApplication;
		#endregion Hooks the view sets

		/// <summary>
		/// The trips of the return shown, as the server gave them.
		/// </summary>
		private remoteTrip[] Trips = new remoteTrip[0];

		#region Properties
		public string ReturnId { get => Get(() => ReturnId, ""); set => Set(() => ReturnId, value); }

		public bool ExitVisible { get => Get(() => ExitVisible, true); set => Set(() => ExitVisible, value); }

		public bool ExitNotVisible { get => Get(() => ExitNotVisible, false); set => Set(() => ExitNotVisible, value); }

		/// <summary>
		/// Keeps ExitNotVisible equal to !ExitVisible whenever it runs; the defaults true and false
		/// already agree before any change.
		/// </summary>
		[DependsUpon(nameof(ExitVisible))]
		public void WhenExitVisibleChanges() => ExitNotVisible = !ExitVisible;

		public bool CompanyVisible { get => Get(() => CompanyVisible, false); set => Set(() => CompanyVisible, value); }

		public string CompanyName { get => Get(() => CompanyName, ""); set => Set(() => CompanyName, value); }

		public string CompanyAddress { get => Get(() => CompanyAddress, ""); set => Set(() => CompanyAddress, value); }

		public ObservableCollection<TripDisplayEntry> TripDisplayEntries { get => Get(() => TripDisplayEntries, new ObservableCollection<TripDisplayEntry>()); set => Set(() => TripDisplayEntries, value); }

		public TripDisplayEntry SelectedItem { get => Get(() => SelectedItem, null); set => Set(() => SelectedItem, value); }

		public bool FinalisedEnabled { get => Get(() => FinalisedEnabled, false); set => Set(() => FinalisedEnabled, value); }

		public bool CancelEnabled { get => Get(() => CancelEnabled, false); set => Set(() => CancelEnabled, value); }

		public string Barcode { get => Get(() => Barcode, ""); set => Set(() => Barcode, value); }

		public bool BarcodeScannerEnabled { get => Get(() => BarcodeScannerEnabled, false); set => Set(() => BarcodeScannerEnabled, value); }

		public bool ScanAcceptEnable { get => Get(() => ScanAcceptEnable, false); set => Set(() => ScanAcceptEnable, value); }

		public string UserName { get => Get(() => UserName, ""); set => Set(() => UserName, value); }

		public bool PodAndSignAcceptEnable { get => Get(() => PodAndSignAcceptEnable, false); set => Set(() => PodAndSignAcceptEnable, value); }

		public SignatureResult Signature { get => Get(() => Signature, null); set => Set(() => Signature, value); }

		/// <summary>
		/// A name made only of spaces does not count, and a null Signature counts as unsigned, so
		/// both must be given before the accept is enabled.
		/// </summary>
		[DependsUpon(nameof(UserName))]
		[DependsUpon(nameof(Signature))]
		public void WhenPodChanges() => PodAndSignAcceptEnable = UserName.IsNotNullOrWhiteSpace() && Signature != null;
		#endregion Properties

		#region Return lookup
		public async void ReturnIdCompleted()
		{
			string id = ReturnId.Trim();
			// After trimming, exactly ten characters that are all digits pass: " 0123456789 " is
			// accepted, while "012345678" (nine characters) and "01234567a9" are rejected.
			if (id.Length != 10 || !id.All(char.IsDigit))
			{
				await OnBadReturnId();
				return;
			}

			remoteTrip[] trips = await Service.Client.FindTripsByPalletAsync(Service.METRO, id);
			if (trips.Length == 0)
			{
				await OnNoShipmentsFound();
				return;
			}

			// Trips is replaced only after a non-empty answer, so a bad id or an empty result
			// leaves any return already shown as it was.
			Trips = trips;
			// Each entry copies its trip's barcode and id; the id is what links a scanned entry
			// back to its trip in Execute_OnCompleteReturnButtonClick.
			TripDisplayEntries = new ObservableCollection<TripDisplayEntry>(trips.Select(t => new TripDisplayEntry { Barcode = t.barcode, TripId = t.tripId }));
			(bool found, remoteAddress address) = await Service.Client.GetRemoteAddressAsync(trips[0].pickupAddressId);
			// The company comes only from the first trip's pickup address; when the lookup finds
			// none, a blank name and address are still shown.
			CompanyName = found ? address.companyName : "";
			CompanyAddress = found ? $"{address.street}, {address.city}" : "";
			CompanyVisible = true;
			ExitVisible = false;
			CancelEnabled = true;
			BarcodeScannerEnabled = true;
			ShowScanner(true);
		}

		/// <summary>
		/// Back to waiting for a return, with the focus on the Return Id.
		/// </summary>
		private void Clear()
		{
			// A fresh collection replaces the old one, so the finished return's entries and their
			// IsScanned marks are dropped rather than reused.
			Trips = new remoteTrip[0];
			TripDisplayEntries = new ObservableCollection<TripDisplayEntry>();
			SelectedItem = null;
			ReturnId = "";
			// An empty Barcode makes WhenBarcodeChanges return at once, so this reset marks
			// nothing.
			Barcode = "";
			CompanyVisible = false;
			CompanyName = "";
			CompanyAddress = "";
			FinalisedEnabled = false;
			CancelEnabled = false;
			ScanAcceptEnable = false;
			ExitVisible = true;
			OnFocusReturnId?.Invoke();
		}
		#endregion Return lookup

		#region Scanning
		/// <summary>
		/// A barcode scanned or typed marks the unscanned parcel that has it; one that no parcel
		/// has plays the bad-scan sound.
		/// </summary>
		[DependsUpon(nameof(Barcode))]
		public void WhenBarcodeChanges()
		{
			if (Barcode == "")
				return;
			var parcels = TripDisplayEntries.Where(e => e.Barcode == Barcode).ToList();
			if (parcels.Count == 0)
			{
				Globals.Sounds.PlayBadScanSound?.Invoke();
				return;
			}
			// An unscanned entry with this barcode is preferred, so repeated scans of a code
			// shared by two parcels mark both in turn. Example: with entries A, A, B, the first
			// scan of A marks entry 1, the second marks entry 2, and a third only reselects entry
			// 1.
			TripDisplayEntry parcel = parcels.FirstOrDefault(e => !e.IsScanned) ?? parcels[0];
			parcel.IsScanned = true;
			SelectedItem = parcel;
			// One matching scan is enough to enable accept.
			ScanAcceptEnable = true;
		}

		public ICommand OnScanAcceptButtonClick => Commands[nameof(OnScanAcceptButtonClick)];
		public void Execute_OnScanAcceptButtonClick()
		{
			CloseScanner();
			// Accepting keeps the scanned marks; Finalised then opens the proof-of-pickup step.
			FinalisedEnabled = true;
		}

		public ICommand OnScanCancelButtonClick => Commands[nameof(OnScanCancelButtonClick)];
		public void Execute_OnScanCancelButtonClick()
		{
			CloseScanner();
			// Cancelling the scan drops the whole return, not just the scanner.
			Clear();
		}

		private void CloseScanner()
		{
			BarcodeScannerEnabled = false;
			ShowScanner(false);
		}
		#endregion Scanning

		#region Proof of pickup
		public ICommand OnFinalisedButtonClick => Commands[nameof(OnFinalisedButtonClick)];
		public void Execute_OnFinalisedButtonClick()
		{
			// Emptied each time the panel opens, so no name or signature from an earlier pickup
			// carries over.
			UserName = "";
			Signature = null;
			ShowPodAndSign(true);
		}

		public ICommand OnSignButtonClick => Commands[nameof(OnSignButtonClick)];
		public void Execute_OnSignButtonClick() => ShowSignature(true);

		public ICommand OnCancelPodSign => Commands[nameof(OnCancelPodSign)];
		public void Execute_OnCancelPodSign() => ShowPodAndSign(false);

		/// <summary>
		/// Marks each scanned trip picked up with the name and signature; a refused update keeps
		/// the return for another try.
		/// </summary>
		public ICommand OnCompleteReturnButtonClick => Commands[nameof(OnCompleteReturnButtonClick)];
		public async void Execute_OnCompleteReturnButtonClick()
		{
			// Only trips whose entry was marked scanned are sent; unscanned trips of the return
			// are not updated.
			var scanned = TripDisplayEntries.Where(e => e.IsScanned).Select(e => e.TripId).ToList();
			foreach (remoteTrip trip in Trips.Where(t => scanned.Contains(t.tripId)))
			{
				trip.status = (int)Service.STATUS.PICKED_UP;
				trip.podName = UserName.Trim();
				// The signature travels as text, "x,y" points joined by spaces, for example
				// "12,30.5 14,31".
				trip.signature = Signature.ToString();
				// Trips are sent one at a time. On the first refusal the error is shown and the
				// method returns with the panel and return still open. Trips already changed in
				// memory keep their new values, so a retry sends every scanned trip again,
				// including ones already accepted.
				if (!await Service.Client.UpdateTripAsync(trip))
				{
					await Dialogs.ErrorDialog.Execute($"Trip {trip.tripId} could not be updated", true);
					return;
				}
			}
			ShowPodAndSign(false);
			Clear();
		}
		#endregion Proof of pickup

		public ICommand OnCancelButtonClick => Commands[nameof(OnCancelButtonClick)];
		public void Execute_OnCancelButtonClick() => Clear();

		public ICommand OnApplicationExitButtonClick => Commands[nameof(OnApplicationExitButtonClick)];
		public async void Execute_OnApplicationExitButtonClick()
		{
			// Exits only on a confirmed answer; ExitApplication ends the process with code 0.
			if (await OnConfirmExitApplication())
				Globals.Application.ExitApplication();
		}
	}
}
