using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using EllaLix.Resources.Control;

namespace EllaLix
{
    /// <summary>
    /// Test of the SKY connection, opened by ButtonTest of the login: it sends a heartbeat to the
    /// station's broker, tells whether it arrived, and goes back to the login (MainActivity was
    /// finished when this screen opened).
    /// </summary>
    [Activity(Label = "LoginTestSkyActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class LoginTestSkyActivity : Activity
    {
        private SessionPreferences vgPreferencias;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            vgPreferencias = new SessionPreferences(this);
            DispensadorBL vlDispensador = new DispensadorBL(vgPreferencias.mqttURL, vgPreferencias.mqttUser, vgPreferencias.mqttPass, vgPreferencias.imei, vgPreferencias.mqttEsSSL);
            if (vlDispensador.enviarHeartbeat(vgPreferencias.imei, vgPreferencias.idEstacion.ToString(), "LoginTestSkyActivity"))
            {
                Toast.MakeText(this, "Conexion SKY correcta con el Broker " + vgPreferencias.mqttURL, ToastLength.Long).Show();
            }
            else
            {
                Toast.MakeText(this, "No es posible conectar al Broker " + vgPreferencias.mqttURL + ", valide configuración", ToastLength.Long).Show();
            }

            StartActivity(new Intent(this, typeof(MainActivity)));
            Finish();
        }
    }
}
