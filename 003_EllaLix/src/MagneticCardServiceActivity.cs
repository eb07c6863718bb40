/*
 * Relays a magnetic card read between a caller and a reader chosen by the terminal type stored in
 * session preferences. On create, it either answers at once with empty result and track2 extras,
 * or starts a reader for a result with request code 2. When that reader returns Ok,
 * OnActivityResult copies its result and track2 extras back to the caller and finishes.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Content;
using EllaLix.Resources.Control;

namespace EllaLix
{
    [Activity(Label = "MagneticCardServiceActivity")]
    public class MagneticCardServiceActivity : AppCompatActivity
    {
        /// <summary>
        /// Created in OnCreate; its tipoTerminal value picks the branch below.
        /// </summary>
        SessionPreferences vgPreferencias;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            vgPreferencias = new SessionPreferences(this);

            // The S8, A90 and PDA3505 branches each return Ok with both extras empty and finish
            // without reading a card.
            if (vgPreferencias.tipoTerminal == "S8")
            {
                Intent intent = new Intent();
                intent.PutExtra("result", "");
                intent.PutExtra("track2", "");
                SetResult(Result.Ok, intent);
                Finish();
            }
            else if (vgPreferencias.tipoTerminal == "A90")
            {
                Intent intent = new Intent();
                intent.PutExtra("result", "");
                intent.PutExtra("track2", "");
                SetResult(Result.Ok, intent);
                Finish();
            }
            else if (vgPreferencias.tipoTerminal == "PDA3505")
            {
                Intent intent = new Intent();
                intent.PutExtra("result", "");
                intent.PutExtra("track2", "");
                SetResult(Result.Ok, intent);
                Finish();
            }
            else if (vgPreferencias.tipoTerminal == "Z90")
            {
                Intent intent = new Intent(this, typeof(MagneticCardPosZ90Activity));
                // OnActivityResult does not check request code 2; it handles every Ok result the
                // same way.
                StartActivityForResult(intent, 2);
            }
            else if (vgPreferencias.tipoTerminal == "Z90-4G")
            {
                Intent intent = new Intent();
                // The system resolves the reader from this action and the text/plain type rather
                // than from a class in this app.
                intent.SetAction("com.pritalio.posservice.MAGNETICZ904G");
                intent.SetType("text/plain");
                StartActivityForResult(intent, 2);
            }
        }
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == Result.Ok)
            {
                string resultado = data.GetStringExtra("result");
                string track2 = data.GetStringExtra("track2");

                // Only result is replaced with an empty string; track2 is passed on as returned,
                // even when null.
                if (resultado == null)
                {
                    resultado = "";
                }

                Intent intent = new Intent();
                intent.PutExtra("result", resultado);
                intent.PutExtra("track2", track2);

                SetResult(Result.Ok, intent);
                Finish();
            }
        }


        protected override void OnDestroy()
        {
            base.OnDestroy();


        }
    }
}
