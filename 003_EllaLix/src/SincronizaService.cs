/*
 * Runs a database synchronization once as soon as the service first starts, then every five
 * minutes on a System.Timers.Timer until the service is destroyed. Each run reads the session
 * preferences again and builds a SincronizadorBL from the local database path and the MQTT and
 * station settings. It then calls iniciaSincronizacion. Failures are only logged, so the timer
 * keeps going. OnStartCommand creates the timer and OnDestroy stops it.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using EllaLix.Resources.Control;

namespace EllaLix
{
    /// <summary>
    /// Background service started by MainActivity: every few minutes it sends what the local
    /// database holds unsynchronized to the web service (SincronizadorBL).
    /// </summary>
    [Service]
    public class SincronizaService : Service
    {
        private SessionPreferences vgPreferencias;
        private System.Timers.Timer timerSincronizacion;

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            base.OnStartCommand(intent, flags, startId);

            // Repeated starts reach this method again, and the null check keeps one timer and one
            // immediate run per service instance.
            if (timerSincronizacion == null)
            {
                timerSincronizacion = new System.Timers.Timer();
                // 300000 ms is 5 minutes, and the timer repeats because AutoReset keeps its
                // default value.
                timerSincronizacion.Interval = 300000;
                timerSincronizacion.Elapsed += (sender, e) => SincronizarBaseDatos();
                timerSincronizacion.Start();
                // The timer's first tick comes only after a full interval, so this extra thread
                // syncs at once instead of waiting 5 minutes.
                new Thread(new ThreadStart(SincronizarBaseDatos)).Start();
            }
            // Sticky asks Android to recreate the service after it is killed, and the new instance
            // creates its timer again here.
            return StartCommandResult.Sticky;
        }

        private void SincronizarBaseDatos()
        {
            try
            {
                // Preferences are rebuilt on every run, so settings changed in the app take effect
                // from the next cycle.
                vgPreferencias = new SessionPreferences(this);
                string vlRutaLocalBD = this.Resources.GetString(Resource.String.RutaBD);
                SincronizadorBL vlSincronizadorBL = new SincronizadorBL(vlRutaLocalBD,
                                                                        vgPreferencias.mqttURL,
                                                                        vgPreferencias.mqttUser,
                                                                        vgPreferencias.mqttPass,
                                                                        vgPreferencias.idEstacion,
                                                                        vgPreferencias.listaPosiciones,
                                                                        vgPreferencias.numeroTerminalLocal,
                                                                        vgPreferencias.imei,
                                                                        vgPreferencias.mqttEsSSL,
                                                                        vgPreferencias.cerrarTurnoEnCorte);
                vlSincronizadorBL.iniciaSincronizacion(false, vgPreferencias.idControladorEDS, vgPreferencias.ipWebService);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("SincronizaService", ex.Message);
            }
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override void OnDestroy()
        {
            if (timerSincronizacion != null)
            {
                timerSincronizacion.Stop();
            }
            base.OnDestroy();
        }
    }
}
