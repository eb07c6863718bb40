/*
 * Opens the Z90 reader over a serial port and polls it on a background thread every half second
 * for a contactless card number. The first number found is returned to the calling activity. The
 * volatile flag leyendo is shared by the poll loop, devolver and Back. Clearing it stops the
 * polling and makes devolver drop a result that arrives late. The handler is closed on both the
 * result path and the cancel path.
 */
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using Com.Brivovo;
using Com.Brivovo.Mpos;

namespace EllaLix
{
    /// <summary>
    /// RF-ID reader of the Z90 (Brivovo SDK, 004_Com): the contactless reader is asked for the
    /// card number until a tag is held over it. The tag goes back to the caller as "result";
    /// Back cancels.
    /// </summary>
    [Activity(Label = "RfIdPosZ90Activity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RfIdPosZ90Activity : Activity
    {
        Settings settings;
        MposHandler handler;
        volatile bool leyendo;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_rfidposz90);

            handler = new MposHandler(this);
            handler.SetParameters("/dev/ttyS2", 115200);// serial-port
            settings = new Settings(handler);
            // The reader is powered on before any connection is attempted.
            settings.MPosPowerOn();
            if (!handler.IsConnected)
                handler.Connect();

            leyendo = true;
            new Thread(new ThreadStart(delegate
            {
                while (leyendo)
                {
                    string tag = settings.NfcCardNo();
                    if (!string.IsNullOrEmpty(tag))
                    {
                        // SetResult and Finish run on the UI thread; the poll thread returns after
                        // the first tag, so only one result is queued.
                        RunOnUiThread(() => devolver(tag));
                        return;
                    }
                    Thread.Sleep(500);
                }
            })).Start();
        }

        private void devolver(string pTag)
        {
            // If Back already cleared the flag, a queued tag is dropped, so the canceled result is
            // not replaced and the handler is not closed twice.
            if (!leyendo)
                return;
            leyendo = false;
            handler.Close();

            Intent intent = new Intent();
            intent.PutExtra("result", pTag);
            SetResult(Result.Ok, intent);
            Finish();
        }

        public override void OnBackPressed()
        {
            // Cleared first so the poll loop stops at its next check and devolver ignores a read
            // that was already in progress.
            leyendo = false;
            handler.Close();
            SetResult(Result.Canceled);
            Finish();
        }
    }
}
