/*
 * Runs a card-swipe screen on a serial-port stripe reader and hands the swiped card back to
 * whichever screen started it. OnCreate opens the reader and registers the activity as its swipe
 * listener. OnReadData receives the swipe, releases the reader and returns the tracks.
 * OnBackPressed releases the reader and returns Canceled. Every other listener event is ignored.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

using Com.Brivovo;
using Com.Brivovo.Enums;
using Com.Brivovo.Mpos;

namespace EllaLix
{
    /// <summary>
    /// Stripe reader of the Z90 (Brivovo SDK, 004_Com): waits for a swipe and returns Ok with
    /// "result" (the raw tracks, e.g. "%…^…^…?;…=…?") and "track2" (the account number that
    /// starts track 2, digits only). Back cancels.
    /// </summary>
    [Activity(Label = "MagneticCardPosZ90Activity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MagneticCardPosZ90Activity : Activity, ISwipeListener
    {
        MposHandler handler;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_magneticcardposz90);

            handler = new MposHandler(this);
            // 115200 is the baud rate passed to the SDK along with the device path.
            handler.SetParameters("/dev/ttyS2", 115200);// serial-port
            handler.AddSwipeListener(this);
            // Connect is skipped when the handler already reports a connection.
            if (!handler.IsConnected)
                handler.Connect();
        }

        public void OnReadData(SwipeEvent swipeEvent)
        {
            string pistas = swipeEvent.Value ?? "";
            // Only the leading run of digits is kept, so "123456=2512…" gives "123456"; with no
            // track 2 or no leading digits it gives "".
            string track2 = Regex.Match(handler.Track2Data ?? "", "^\\d+").Value;

            // The listener is removed and the port closed before the result is built, so no second
            // swipe reaches a finishing activity.
            handler.RemoveSwipeListener(this);
            handler.Close();

            Intent intent = new Intent();
            intent.PutExtra("result", pistas);
            intent.PutExtra("track2", track2);
            // SetResult and Finish are posted to the UI thread from the SDK callback.
            RunOnUiThread(() =>
            {
                SetResult(Result.Ok, intent);
                Finish();
            });
        }

        /// <summary>
        /// Base is not called; this sets its own Canceled result and closes the reader first.
        /// </summary>
        public override void OnBackPressed()
        {
            handler.RemoveSwipeListener(this);
            handler.Close();
            SetResult(Result.Canceled);
            Finish();
        }

        /// <summary>
        /// These ISwipeListener members are required by the interface and deliberately do nothing.
        /// </summary>
        public void OnCardDetect(CardDetected p0)
        {
        }

        public void OnConnected(SwipeEvent p0)
        {
        }

        public void OnDisconnected(SwipeEvent p0)
        {
        }

        public void OnEmvStatus(EmvStatus p0)
        {
        }

        public void OnParseData(SwipeEvent p0)
        {
        }

        public void OnPermission(SwipeEvent p0)
        {
        }

        public void OnPrintStatus(PrintStatus p0)
        {
        }

        public void OnStarted(SwipeEvent p0)
        {
        }

        public void OnStopped(SwipeEvent p0)
        {
        }
    }
}
