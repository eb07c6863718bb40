// Stand-in for ZXing.Net.Mobile's camera scanner: "scanning" gives the code in ELLALIX_CODIGO_ESCANEADO (no code: the scan is cancelled).
using System;
using System.Text;
using System.Threading.Tasks;

namespace ZXing.Mobile
{
    /// <summary>
    /// Unlike the library, this scanner opens no camera and never reads its options or overlay
    /// texts. A code it returns is always tagged PDF_417.
    /// </summary>
    public class MobileBarcodeScanningOptions
    {
        public bool UseNativeScanning { get; set; }
        public int InitialDelayBeforeAnalyzingFrames { get; set; }
        public int DelayBetweenAnalyzingFrames { get; set; }
    }

    public abstract class MobileBarcodeScannerBase
    {
        public bool UseCustomOverlay { get; set; }
        public string TopText { get; set; }
        public string BottomText { get; set; }

        public abstract Task<Result> Scan(MobileBarcodeScanningOptions options);
    }

    public class MobileBarcodeScanner : MobileBarcodeScannerBase
    {
        public static void Initialize(Android.App.Application app)
        {
        }

        public override Task<Result> Scan(MobileBarcodeScanningOptions options)
        {
            string codigo = Environment.GetEnvironmentVariable("ELLALIX_CODIGO_ESCANEADO");
            if (string.IsNullOrEmpty(codigo)) return Task.FromResult<Result>(null);
            return Task.FromResult(new Result(codigo, Encoding.UTF8.GetBytes(codigo), null, BarcodeFormat.PDF_417));
        }
    }
}
