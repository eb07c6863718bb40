/*
 * Sends the user to the next vehicle-identification step according to the transaction type stored
 * in SessionPreferences. The EFEC, PLACA and CEDUL types go straight to
 * SolicitaAutorizacionActivity. IBUT, TAG, and BANDA without a stripe reader open
 * LeerIbuttonActivity. BANDA with a reader, and RF-ID, launch a reader activity for a result while
 * a progress dialog shows. OnActivityResult then saves the identifier that was read and moves on
 * to authorization. Any other type starts nothing and leaves this activity open.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using System;
using System.Text.RegularExpressions;
using EllaLix.Resources.Control;
using Android.Content;

namespace EllaLix
{
    [Activity(Label = "IdentificarVehiculoActivity", ScreenOrientation = ScreenOrientation.Landscape)]
    public class IdentificarVehiculoActivity : Activity
    {
        /// <summary>
        /// Set in OnCreate and read again in OnActivityResult, which relies on it already holding
        /// the session.
        /// </summary>
        private SessionPreferences vgPreferencias;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            vgPreferencias = new SessionPreferences(this);
            if (vgPreferencias.tipoTransaccion == "EFEC" || 
                vgPreferencias.tipoTransaccion == "PLACA" || 
                vgPreferencias.tipoTransaccion == "CEDUL")
            {
                StartActivity(typeof(SolicitaAutorizacionActivity));
                Finish();
            }
            else if (vgPreferencias.tipoTransaccion == "IBUT" || vgPreferencias.tipoTransaccion == "TAG")
            {
                StartActivity(typeof(LeerIbuttonActivity));
                Finish();
            }
            else if (vgPreferencias.tipoTransaccion == "BANDA" && !vgPreferencias.lectorBanda)
            {
                StartActivity(typeof(LeerIbuttonActivity));
                Finish();
            }
            else if (vgPreferencias.tipoTransaccion == "BANDA" && vgPreferencias.lectorBanda)
            {
                // The dialog is indeterminate and cannot be cancelled, so the user has to wait
                // until the thread dismisses it.
                var progress = Android.App.ProgressDialog.Show(
                    this,
                    "Ejecutando",
                    "Por favor espere un momento ...",
                    true,
                    false);

                // The reader activity is started from a worker thread, and the dialog is dismissed
                // through RunOnUiThread because dialogs must be touched on the UI thread.
                new System.Threading.Thread(new System.Threading.ThreadStart(delegate
                {
                    Intent myIntent = new Intent(this, typeof(MagneticCardServiceActivity));
                    StartActivityForResult(myIntent, 1);

                    RunOnUiThread(() => { progress.Dismiss(); });
                })).Start();
            }
            else if (vgPreferencias.tipoTransaccion == "RF-ID")
            {
                var progress = Android.App.ProgressDialog.Show(
                    this,
                    "Ejecutando",
                    "Por favor espere un momento ...",
                    true,
                    false);

                new System.Threading.Thread(new System.Threading.ThreadStart(delegate
                {
                    Intent myIntent;
                    // Only the exact value "Z90" selects RfIdPosZ90Activity; every other terminal
                    // type falls through to RfIdPosU8000Activity.
                    if (vgPreferencias.tipoTerminal == "Z90")
                    {
                        myIntent = new Intent(this, typeof(RfIdPosZ90Activity));
                    }
                    else
                    {
                        myIntent = new Intent(this, typeof(RfIdPosU8000Activity));
                    }
                    
                    StartActivityForResult(myIntent, 1);


                    RunOnUiThread(() => { progress.Dismiss(); });
                })).Start();
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // A result other than Ok, such as a cancelled read, triggers no navigation and leaves
            // this activity on screen.
            if (resultCode == Result.Ok)
            {
                string result = data.GetStringExtra("result");

                // A missing track2 becomes an empty string, which then fails the digits-only
                // check, so nothing is stored.
                string track2 = data.GetStringExtra("track2") ?? "";

                if (vgPreferencias.tipoTransaccion == "BANDA")
                {
                    String input = track2;
                    bool MatchFound = false;
                    // The whole track must be one or more digits; for example "123456" matches,
                    // while "1234=56" or "" does not and leaves the activity open.
                    Regex r = new Regex("^\\d+$"); //Identifica números
                    MatchFound = r.Match(input).Success;

                    if (MatchFound)
                    {
                        //Identificar vehiculo en servidor colector
                        vgPreferencias.setIdentificadorWeb(input, "BANDA");

                        StartActivity(typeof(SolicitaAutorizacionActivity));
                        Finish();
                    }
                }
                else if (vgPreferencias.tipoTransaccion == "RF-ID")
                {
                    // Unlike the stripe path, the RF-ID "result" extra is stored without any
                    // format check.
                    vgPreferencias.setIdentificadorWeb(result, "RF-ID");
                    StartActivity(typeof(SolicitaAutorizacionActivity));
                    Finish();
                }
            }
        }
    }
}
