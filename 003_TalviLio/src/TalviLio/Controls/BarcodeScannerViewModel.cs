/*
 * Queues barcodes from typed entry or a camera scanner and hands them, one at a time and in order,
 * to the owning control. Each barcode is trimmed, and blank values are dropped. Non-blank values
 * go into a queue shared by every instance. One background worker drains the queue, setting
 * Owner.Barcode on the dispatcher for each entry. Changes to Scanning are mirrored into
 * DisableScanning and Owner.Scanning.
 */
using System.Linq.Expressions;

using System.Windows.Input;

using System;

using Xamarin.Forms;


namespace TalviLio.Controls
{

  using System.Threading.Tasks;
  using Utils;
  using XamlViewModel;
  using XamlViewModel.Xamarin;

  public class BarcodeScannerViewModel : ViewModelBase
  {

    /// <summary>
    /// Static, so every instance feeds one queue, and a single worker serves them all; every access
    /// is made under a lock on the queue.
    /// </summary>
    static readonly System.Collections.Generic.LinkedList<string> BarcodeFifo = new System.Collections.Generic.LinkedList<string>();

    void UpdateFifo(string barcode)
    {
      Globals.Keyboard.Show = false;
      lock (BarcodeFifo)
      {
        BarcodeFifo.AddLast(barcode);
        // A worker starts only when the queue goes from empty to one entry, so at most one worker
        // runs at a time.
        if (BarcodeFifo.Count == 1)
        {
          Tasks.RunVoid
          (
            () =>
            {
              try
              {
                for (; ; )
                {
                  string BCode;
                  lock (BarcodeFifo)
                  {
                    if (BarcodeFifo.Count == 0)
                      return;
                    // The barcode stays queued until it is dispatched, so a barcode added
                    // meanwhile finds the queue not empty and starts no second worker.
                    BCode = BarcodeFifo.First.Value;
                  }
                  Dispatcher
                  (
                    () =>
                    {
                      Owner.Barcode = BCode;
                    }
                  );
                  // Removing only after dispatch keeps the entry counted while it is handed over,
                  // so an empty queue means no worker is running.
                  lock (BarcodeFifo)
                    BarcodeFifo.RemoveFirst();
                }
              }
              catch
              {
                // Clearing the queue on failure means the next barcode finds it empty again and
                // starts a fresh worker.
                lock (BarcodeFifo)
                {
                  BarcodeFifo.Clear();
                }
                throw;
              }
            }
          );
        }
      }
    }


    public BarcodeScanner Owner;

    public ICommand OnAccept => Commands[nameof(OnAccept)];

    public void Execute_OnAccept() => UpdateFifo();

    public System.Func<Task<string>> ExecuteZXingScanner;


    public ICommand ZXingScanner => Commands[nameof(ZXingScanner)];
    public async void Execute_ZXingScanner()
    {
      // The camera scanner is used only while Scanning is on and a scanner function has been
      // supplied.
      if (ExecuteZXingScanner != null && Scanning)
      {
        Barcode = await ExecuteZXingScanner();
      }
    }



    public bool Scanning
    {
      get { return Get((Expression<Func<bool>>)(() => Scanning), false); }
      set { Set((Expression<Func<bool>>)(() => Scanning), value); }
    }


    bool InScanningChange;


    [DependsUpon(nameof(Scanning))]
    public void WhenScanningChanges()
    {
      // This flag stops the method from re-entering itself while it updates the other properties.
      if (!InScanningChange)
      {
        InScanningChange = true;
        var Value = Scanning;
        DisableScanning = !Value;
        Owner.Scanning = Value;
        InScanningChange = false;
      }
    }


    public bool DisableScanning
    {
      get { return Get((Expression<Func<bool>>)(() => DisableScanning), true); }
      set { Set((Expression<Func<bool>>)(() => DisableScanning), value); }
    }


    public string Barcode
    {
      get { return Get((Expression<Func<string>>)(() => Barcode), ""); }
      set { Set((Expression<Func<string>>)(() => Barcode), value); }
    }


    [DependsUpon350(nameof(Barcode))]
    public void WhenBarcodeChanges() => UpdateFifo();


    void UpdateFifo()
    {
      // For example, " 123 " is queued as "123"; a blank entry queues nothing, but Barcode is
      // still reset to empty.
      var Value = Barcode.Trim();
      if (Value.IsNotNullOrWhiteSpace())
        UpdateFifo(Value);
      Barcode = "";
    }


  }  // BarcodeScannerViewModel


}  // Controls
