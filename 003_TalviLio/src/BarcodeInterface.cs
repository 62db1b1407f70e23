using System;
using Xamarin.Forms;

namespace BarcodeInterface
{
	/// <summary>
	/// A barcode scanner control: a view that takes scanned codes and can take the focus.
	/// </summary>
	public interface IBarcodeScanner : IDisposable
	{
		bool Focus();
		Action<string> OnBarcode { get; set; }
		ContentView ScannerView { get; set; }
	}
}
