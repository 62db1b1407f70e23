// Stand-in for ZXing.Net.Mobile's camera scanner (not served here; the camera is the device's):
// Scan decodes the picture that the Android stand-in's camera sees, with ZXing.Net.
using System.Drawing;
using System.Threading.Tasks;

namespace ZXing.Mobile
{
	public class MobileBarcodeScanningOptions
	{
		public bool AutoRotate { get; set; }
		public bool DisableAutofocus { get; set; }
		public bool TryHarder { get; set; }
	}

	public class MobileBarcodeScanner
	{
		/// <summary>
		/// The barcode in the picture the camera sees, or null when there is none.
		/// </summary>
		public Task<Result> Scan(MobileBarcodeScanningOptions options) => Task.Run(() =>
		{
			string picture = Android.Hardware.Camera.Picture;
			if (picture == null)
				return null;
			using (var bitmap = (Bitmap)Image.FromFile(picture))
			{
				var reader = new BarcodeReader { AutoRotate = options.AutoRotate };
				reader.Options.TryHarder = options.TryHarder;
				return reader.Decode(bitmap);
			}
		});

		public void AutoFocus() { }
	}
}
