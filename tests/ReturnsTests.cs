/*
 * Runs the Returns screen end to end, after a sign-in in each test's constructor. It covers
 * entering a return id, scanning parcels by keys or camera, accepting, finalising with a name and
 * signature, cancelling and exiting. Parcels are listed as barcode and trip id, with a colour that
 * shows whether they were scanned. Afterwards the server's trips are read back to check what was
 * written. The constructor restarts the shared server, so trips changed in one test start over in
 * the next.
 */
using System;
using System.Linq;
using IdsRemoteService;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The Returns screen through Returns and ReturnsViewModel as MainPage joins them.
	/// </summary>
	[Collection("IDS")]
	public class ReturnsTests : IDisposable
	{
		readonly Device Device;
		public ReturnsTests(IdsServerFixture ids)
		{
			Device = new Device(ids);
			Device.SignIn();
		}
		public void Dispose() => Device.Dispose();

		[Fact]
		public void AReturnIdMustBeTenDigitsAndHaveShipments()
		{
			// The keys command types into the focused entry and its trailing \n submits. Five
			// digits fail the length rule.
			Assert.Contains("alert: Error: Return Id must be exactly 10 digits [OK]", Device.Run("keys 12345\\n"));
			// Ten characters that are not all digits fail the same rule.
			Assert.Contains("alert: Error: Return Id must be exactly 10 digits [OK]", Device.Run("answer OK", "type Enter Return Id 12345abcde", "enter Enter Return Id"));
			// A well-formed id with no trips on the server gives the no-shipments alert. After OK,
			// the id stays in the focused field.
			Assert.Contains("alert: Error: No Shipments Found  [OK]", Device.RunUntil("alert:", "answer OK", "type Enter Return Id 9999999999", "enter Enter Return Id"));
			Device.Run("answer OK");
			Assert.Contains("entry [Enter Return Id]: 9999999999 (focused)", Device.Run("screen"));
		}

		[Fact]
		public void AScannedReturnIdShowsTheParcelsTheCompanyAndTheScanner()
		{
			Device.RunUntil("label: Scan Item", "keys 1234567890\\n");
			string screen = Device.Run("screen");
			// The header shows the pallet's address, then all three parcels unscanned, Finalise
			// disabled and the scan entry focused.
			Assert.Contains("label: Harbour Fashion Ltd\nlabel: 12 Quay Street, Auckland\nitem: PX0001 | T1001 [UnScannedColor]\nitem: PX0002 | T1002 [UnScannedColor]\nitem: PX0003 | T1003 [UnScannedColor]\nbutton [Finalise] (disabled)\nbutton [Cancel]\nlabel: Scan Item\nentry []:  (focused)", screen);
			Assert.DoesNotContain("Exit Application", screen);
		}

		[Fact]
		public void KeyedBarcodesMarkTheirParcelsAndAnUnknownOnePlaysTheBadScanSound()
		{
			Device.OpenReturn();
			Assert.Contains("button [Accept] (disabled)", Device.Run("screen"));
			// A barcode that matches no parcel plays BadScan, and RunUntil waits for that sound
			// line.
			Assert.Contains("sound: BadScan", Device.RunUntil("sound:", "keys ZZ9999"));
			Device.RunUntil("T1002 [ScannedColor]", "keys PX0002");
			string screen = Device.Run("screen");
			// A known barcode colours its parcel as scanned, selects it and enables Accept.
			Assert.Contains("item: PX0001 | T1001 [UnScannedColor]\nitem: PX0002 | T1002 [ScannedColor] (selected)", screen);
			Assert.Contains("button [Accept]\n", screen);

			screen = Device.Run("tap Accept", "screen");
			// Accept enables Finalise and leaves scanning, so the Scan Item label is gone.
			Assert.Contains("button [Finalise]\n", screen);
			Assert.DoesNotContain("Scan Item", screen);
		}

		[Fact]
		public void TheCameraScansABarcodeIntoTheReturn()
		{
			Device.OpenReturn();
			// The camera command loads an image for the scanner, and tapping the shown name scans
			// it. The path is relative to the test's working folder.
			Device.RunUntil("T1003 [ScannedColor]", "camera ../../../../stubs/ZXing.Mobile/samples/PX0003.png", "tap barcode.png");
			Assert.Contains("item: PX0003 | T1003 [ScannedColor] (selected)", Device.Run("screen"));
		}

		[Fact]
		public void FinaliseTakesANameAndASignatureAndMarksTheScannedTripsPickedUp()
		{
			Device.OpenReturn();
			Device.RunUntil("T1001 [ScannedColor]", "keys PX0001");
			Device.RunUntil("T1003 [ScannedColor]", "keys PX0003");
			Device.Run("tap Accept", "tap Finalise");
			// A name alone is not enough, so Finalise stays disabled until a signature is added.
			Assert.Contains("button [Finalise] (disabled)", Device.Run("type Your Name Jane Doe", "screen"));

			// Sign turns the screen to landscape. OK with no strokes stays on the pad. After a
			// stroke, OK turns back to portrait.
			Assert.Contains("orientation: Landscape", Device.Run("tap Sign"));
			Assert.DoesNotContain("orientation", Device.Run("tap OK"));
			Assert.Contains("orientation: Portrait", Device.Run("sign 10,10 20,30", "tap OK"));
			Assert.Contains("button [Sign]\nbutton [Finalise]\n", Device.Run("screen"));
			// A name made only of spaces disables Finalise again.
			Assert.Contains("button [Sign]\nbutton [Finalise] (disabled)", Device.Run("type Your Name  ", "screen"));

			Device.RunUntil("IDS: trip T1003", "type Your Name Jane Doe", "tap Finalise");
			Assert.Contains("entry [Enter Return Id]:  (focused)\nbutton [Exit Application]", Device.Run("screen"));
			Service.Client.Login("driver", "secret");
			var trips = Service.Client.FindTripsByPallet(Service.METRO, "1234567890");
			// Only the first and third trips, the accepted ones, change. The second keeps status 2
			// and an empty pod name, and the first holds the points exactly as they were signed.
			Assert.Equal(new[] { 4, 2, 4 }, trips.Select(t => t.status));
			Assert.Equal(new[] { "Jane Doe", "", "Jane Doe" }, trips.Select(t => t.podName));
			Assert.Equal("10,10 20,30", trips[0].signature);
		}

		[Fact]
		public void ARefusedUpdateKeepsTheReturnForAnotherTry()
		{
			Device.OpenReturn();
			Device.RunUntil("T1001 [ScannedColor]", "keys PX0001");
			Device.Run("tap Accept", "tap Finalise", "type Your Name Jane Doe", "tap Sign", "sign 1,1 2,2", "tap OK");
			// The app shares Service.Client, so this failed login makes its update be refused.
			Service.Client.Login("driver", "wrong");
			Assert.Contains("alert: Error: Trip T1001 could not be updated [OK]", Device.RunUntil("alert:", "tap Finalise"));
			Service.Client.Login("driver", "secret");
			// After the alert the form keeps the name, so Finalise works again once the client has
			// signed back in.
			Assert.Contains("entry [Your Name]: Jane Doe", Device.Run("answer OK", "screen"));
			Assert.Contains("IDS: trip T1001 updated: status PICKED_UP, pod name Jane Doe", Device.RunUntil("IDS: trip T1001", "tap Finalise"));
		}

		[Fact]
		public void CancelDropsTheReturn()
		{
			Device.OpenReturn();
			Device.RunUntil("T1001 [ScannedColor]", "keys PX0001");
			// Cancel after Accept drops the parcels and the address and returns to an empty,
			// focused id entry.
			Device.Run("tap Accept", "tap Cancel");
			string screen = Device.Run("screen");
			Assert.Contains("entry [Enter Return Id]:  (focused)\nbutton [Exit Application]", screen);
			Assert.DoesNotContain("item:", screen);
			Assert.DoesNotContain("Harbour", screen);
		}

		[Fact]
		public void ExitAsksAndEndsTheAppOnlyOnYes()
		{
			// Run as its own process so that Yes can end the program. The 5 s wait covers the
			// sign-in answer.
			string output = Device.RunProgram("type Enter User Name. driver\ntype Enter Password secret\ntap Sign In\nwait 5000\ntap Exit Application\nanswer No\nscreen\ntap Exit Application\nanswer Yes\nscreen\n");
			Assert.Contains("alert: Confirm: Exit Application [Yes] [No]", output);
			Assert.Contains("sound: Alert1", output);
			// With the echoed screen commands removed, the screen dump follows No directly, so the
			// app kept running.
			Assert.Contains("> answer No\n--- screen ---", output.Replace("> screen\n", ""));
			// Yes ends the program at once, so the last screen command never runs.
			Assert.EndsWith("> answer Yes\napp exited\n", output);
		}
	}
}
