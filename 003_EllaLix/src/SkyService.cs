/*
 * Keeps a background Android service connected to an MQTT broker and handles the messages for one
 * station topic. Startup and every reconnection run iniciarServicio on a worker thread. It builds
 * a client, loops in conectarMQTT until the broker answers, subscribes to the station wildcard and
 * goes to the foreground. The iniciandoServicio flag makes pings and reconnect requests stand
 * aside while that runs, and terminarServicio stops them once the service is shutting down. A
 * self-rescheduling 10-second alarm drives pings and the leader-only cut and download checks.
 * Incoming publishes go through Update, which stores packets, elects a leader and forwards some
 * messages to the UI by local broadcast.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Provider;
using Android.Support.V4.Content;
using Java.Util;
using IOTMensajes;
using EllaLix.Resources.Control;
using System.Security.Cryptography.X509Certificates;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Exceptions;
using uPLibrary.Networking.M2Mqtt.Messages;
using System.Text;
using System.Timers;
using System.Threading;
using uPLibrary.Networking.M2Mqtt.Utility;
using IOTMensajes.Utility;
using System.Globalization;
using System.Data;
using uPLibrary.Networking.M2Mqtt.Session;
using Android.Media;
using EllaLix.JSon;
using EllaLix.Resources.Model;

namespace EllaLix
{
    /// <summary>
    /// Only started, never bound (OnBind returns null); it stays alive through the Sticky start
    /// result and the foreground notification set in iniciarServicio.
    /// </summary>
    [Service]
    public class SkyService : Service
    {
        /// <summary>
        /// Session settings read throughout; validarCorte replaces this instance with a fresh one
        /// on every alarm tick.
        /// </summary>
        private SessionPreferences vgPreferencias;
        static readonly string TAG = "X:" + typeof(SkyService).Name;
        static bool hasWifi = false;
        static bool hasMmobile = false;
        /// <summary>
        /// Shared lock that SetLider takes, so HELLO messages handled at the same time cannot
        /// interleave their leadership updates.
        /// </summary>
        public static object locker = new object();
        MqttClient mqttClient;
        /// <summary>
        /// Wildcard topic "EDS/{idEstacion}/#" set in iniciarServicio and reused by
        /// EventUnsubscribed and OnTaskRemoved.
        /// </summary>
        string vlTopic;
        MQTTBroadcastReceiver mReceiver;
        AlarmReceiver mAlarmReceiver;
        private Receiver mReceiverInterfaz;
        private ConnectivityManager mConnMan;
        private WifiManager wifiManager;
        private BluetoothManager _managerBluetooth;
        private BluetoothAdapter _adapterBluetooth;
        private System.Timers.Timer timer;
        /// <summary>
        /// Set by OnDestroy and OnTaskRemoved; once true, reconectarServicio and EventUnsubscribed
        /// stop starting new connections.
        /// </summary>
        private bool terminarServicio;
        /// <summary>
        /// True while iniciarServicio is building the connection; enviarPing and reconectarServicio
        /// skip their work while it is set, so no second start overlaps the first.
        /// </summary>
        private bool iniciandoServicio=false;
        private string vlVersion;
        /// <summary>
        /// Interval in minutes for download requests; validarCorte fires when the current minute is
        /// a multiple of it, so 30 means minutes 0 and 30.
        /// </summary>
        private int vlFrecuenciaTomaDescargues;
        /// <summary>
        /// Last minute a download request was sent, so the 10-second alarm sends only once within a
        /// matching minute.
        /// </summary>
        private int vlMinutoUltimaTomaDescargue;
        /// <summary>
        /// Tanks are read from the local database once, at creation; validarCorte sends one
        /// download request per entry.
        /// </summary>
        private List<Tanque> listaTanques;

        /// <summary>
        /// Registers the three receivers that drive the service: connectivity changes lead to
        /// reconnection, the ping alarm leads to ping plus cut checks, and local UI messages go to
        /// ProcessMessage. It also caches the system managers used later.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();

            terminarServicio = false;
            vgPreferencias = new SessionPreferences(this);
            mReceiver = new MQTTBroadcastReceiver(this);
            // Any connectivity change calls reconectarServicio, which decides for itself whether a
            // reconnection is needed.
            RegisterReceiver(mReceiver, new IntentFilter("android.net.conn.CONNECTIVITY_CHANGE"));
            mAlarmReceiver = new AlarmReceiver(this);
            // This action is the one scheduleNextPing puts in its PendingIntent, so each alarm
            // lands in AlarmReceiver.
            RegisterReceiver(mAlarmReceiver, new IntentFilter("com.ellalix.mqttping"));

            mReceiverInterfaz = new Receiver(this);
            // Registered with LocalBroadcastManager, so only broadcasts sent from inside this app
            // reach ProcessMessage.
            LocalBroadcastManager.GetInstance(this).RegisterReceiver(mReceiverInterfaz, new IntentFilter("com.ellalix.service"));


            mConnMan = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
            wifiManager = (WifiManager)GetSystemService(Context.WifiService);
            _managerBluetooth = (BluetoothManager)GetSystemService(BluetoothService);
            _adapterBluetooth = _managerBluetooth.Adapter;

            
            // The version name only goes into the connection reason shown in the broker status
            // message.
            vlVersion = Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, 0).VersionName.ToString();

            vlFrecuenciaTomaDescargues = 30;
            vlMinutoUltimaTomaDescargue = 0;
            

            //Cargar lista de Tanques para enviar las descargas
            string vlRutaBD = this.Resources.GetString(Resource.String.RutaBD);
            EstacionBL vlEstacionBL = new EstacionBL(vlRutaBD);
            listaTanques = vlEstacionBL.traerTanquesLocal();
        }

        /// <summary>
        /// Starting the connection happens off the calling thread, and the method returns at once.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            base.OnStartCommand(intent, flags, startId);

            vlVersion = Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, 0).VersionName.ToString();

            // conectarMQTT retries until the broker answers, so it runs off the main thread.
            iniciandoServicio = true;
            // The flag is raised before the thread starts, so a ping or connectivity event
            // arriving in between does not start a second connection.
            new Thread(() => iniciarServicio("Inicia Servicio " + vlVersion)).Start();
            // Sticky asks the system to recreate the service after it kills it.
            return StartCommandResult.Sticky;
        }

        /// <summary>
        /// Blocks the calling thread until the shared mqttClient is connected; on each failure it
        /// disables Bluetooth, waits 2 seconds and tries again, with no limit on attempts.
        /// </summary>
        private void conectarMQTT(string pMotivoConexion)
        {
            var attempt = 0;

            while(!mqttClient.IsConnected)
            {
                attempt++;
                try
                {

                    // Each attempt number is shown as a toast through the UI broadcast, so an
                    // endless retry can be seen on screen.
                    informarAPantalla("MostrarToast", "**Intento: " + attempt.ToString());

                    // Client id "Listener" plus the IMEI; QoS 1, no will message, clean session
                    // true and a 30-second keep-alive, so subscriptions are lost on each reconnect
                    // and suscribirse must run again.
                    mqttClient.Connect("Listener" + vgPreferencias.imei, vgPreferencias.mqttUser, vgPreferencias.mqttPass, false, MqttMsgConnect.QOS_LEVEL_AT_LEAST_ONCE, false, string.Empty, string.Empty, true, 30);

                    // Reports the attempt count and reason on this terminal's own topic
                    // "EDS/{idEstacion}/{imei}".
                    mqttClient.Publish("EDS/" + vgPreferencias.idEstacion.ToString() + "/" + vgPreferencias.imei, Encoding.UTF8.GetBytes("Conexion POS - Intento " + attempt.ToString() + " Motivo " + pMotivoConexion));

                   
                }
                catch (MqttConnectionException mce)
                {
                    // Only these two inner messages disable Bluetooth in this branch; other
                    // connection errors just wait and retry.
                    if (mce.InnerException.Message == "Network is unreachable" || mce.InnerException.Message == "Failed to connect server.")
                    {
                        try { _adapterBluetooth.Disable(); }
                        catch { }
                    }

                    Thread.Sleep(2000);
                    continue;
                }
                catch (Exception exg)
                {
                    try { _adapterBluetooth.Disable(); }
                    catch { }

                    Thread.Sleep(2000);
                    continue;
                }
                // Reached only when Connect and Publish both succeed; the catch blocks use
                // continue, so the loop condition decides whether to try again.
                break;
            }
            
        }

        /// <summary>
        /// Timer callback; it only pings, tagging the origin as "Timer" in the log line.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            enviarPing("Timer");

        }
        

        /// <summary>
        /// Schedules one alarm 10 seconds ahead. AlarmReceiver calls this again on every fire, and
        /// that keeps the ping loop going. Request code 0 with UpdateCurrent reuses the same
        /// PendingIntent, so calling it again moves the pending alarm instead of adding a second
        /// one.
        /// </summary>
        private void scheduleNextPing()
        {
            
            Java.Util.Calendar wakeUpTime = Java.Util.Calendar.Instance;
            wakeUpTime.Add(CalendarField.Second, 10);

            Android.App.PendingIntent pendingIntent = PendingIntent.GetBroadcast(this, 0, new Intent("com.ellalix.mqttping"), PendingIntentFlags.UpdateCurrent);
            AlarmManager manager = (AlarmManager)GetSystemService(Context.AlarmService);

            // From API 23 this variant still fires in Doze; API 19 to 22 needs SetExact because
            // plain Set became inexact there; older versions use Set, which is still exact.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)//Android v23+
            {
                manager.SetExactAndAllowWhileIdle(AlarmType.RtcWakeup, wakeUpTime.TimeInMillis, pendingIntent);
            }
            else if (Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat)//Android 19, 20,21,22
            {
                manager.SetExact(AlarmType.RtcWakeup, wakeUpTime.TimeInMillis, pendingIntent);
            }
            else //Android 18 o d18
            {
                manager.Set(AlarmType.RtcWakeup, wakeUpTime.TimeInMillis, pendingIntent);
            }
        }


        /// <summary>
        /// Runs on every alarm tick, but only on the terminal that is communication leader and only
        /// when cerrarTurnoEnCorte is on. It first sends the sales cut when the current minute
        /// matches a cut time not yet done. It then sends tank download requests when a
        /// macVeederRoot value is set.
        /// </summary>
        private void validarCorte()
        {
            // Reloads preferences so that leader changes from SetLider and cut times from RCORT
            // messages are seen.
            vgPreferencias = new SessionPreferences(this);

            //si es lider valida corte, para enviarlo
            if (vgPreferencias.cerrarTurnoEnCorte)
            {
                if (vgPreferencias.liderComunicacion == vgPreferencias.numeroTerminalLocal)
                {
                    // MinValue unless the current hour and minute exactly match a configured cut
                    // time.
                    DateTime vlHoraCorte = traerHoraCorteAEnviar(vgPreferencias.horasCorte);
                    DateTime vlHoraUltimoCorteRealizado = traerHoraCorteRealizado(vgPreferencias.horaCorteRealizado);

                    //Primero valido Corte de ventas
                    if ((vlHoraCorte > DateTime.MinValue) && (vlHoraUltimoCorteRealizado != vlHoraCorte))
                    {
                        bool vlExisteMov = false;
                        DispensadorBL vlDispensadorBL = new DispensadorBL(vgPreferencias.mqttURL, vgPreferencias.mqttUser, vgPreferencias.mqttPass, vgPreferencias.imei, vgPreferencias.mqttEsSSL);
                        //Si tiene Veeder root envia el "mensaje" para pedir avances de bombas
                        if (vgPreferencias.macVeederRoot != "")
                        {
                            // The return value says whether there was activity in the period; with
                            // no macVeederRoot value, activity is assumed so the cut is still
                            // recorded.
                            vlExisteMov=vlDispensadorBL.solicitarLecturasVeederRoot(vgPreferencias.macVeederRoot, vgPreferencias.idEstacion,vlHoraCorte);
                        }
                        else
                        {   //Si no tiene veeder root entonces procede a guardar corte 
                            vlExisteMov = true;
                        }

                        //actualizo en memoria la hora en la que se realizo el corte
                        vgPreferencias.setHoraCorteRealizado(vlHoraCorte.ToString("HH:mm"));
                        
                        //si hubo movimientos en el periodo que tene que perdirse el corte se actualiza la hora en la que se realizo
                        if (vlExisteMov)
                        {
                            vlHoraUltimoCorteRealizado = vlHoraCorte;
                            //mando a la central la hora en la que terminamos de enviar el corte
                            vlDispensadorBL.enviarHoraUltimoCorteRealizado(vgPreferencias.macVeederRoot, vgPreferencias.idEstacion, vlHoraUltimoCorteRealizado);
                        }
                        
                    }

                    //Valido si tiene veeder root, en caso de tener envia el mensaje para tomar las descargas
                    if (vgPreferencias.macVeederRoot != "")
                    {
                        int vlMinutoActual = DateTime.Now.Minute;

                        //si el minuto actual es multiplo de la frecuencia de toma de descargues entonces manda
                        if ((vlMinutoActual % vlFrecuenciaTomaDescargues == 0) && (vlMinutoUltimaTomaDescargue != vlMinutoActual))
                        {
                            vlMinutoUltimaTomaDescargue = vlMinutoActual;

                            bool vlSePudoSolicitarAvancesTanque = false;
                            DispensadorBL vlDispensadorBL = new DispensadorBL(vgPreferencias.mqttURL, vgPreferencias.mqttUser, vgPreferencias.mqttPass, vgPreferencias.imei, vgPreferencias.mqttEsSSL);

                            // The 250 ms pauses space the per-tank publishes; this all runs on the
                            // alarm receiver's thread, so each tank adds that delay there.
                            Thread.Sleep(250);

                            //envio para cada tanque la solicitud de avance con Veeder Root
                            foreach (var vlTanque in listaTanques)
                            {
                                vlSePudoSolicitarAvancesTanque = vlDispensadorBL.enviarSolicitudDescarguesVeederRoot(vgPreferencias.macVeederRoot, vgPreferencias.idEstacion, vlTanque.numeroTanqueVeederRoot);
                                Thread.Sleep(250);
                            }
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Returns today's matching cut time, placed on 2010-01-01, when the current hour and
        /// minute equal one of the configured cuts, and MinValue otherwise. Text with no ';' is
        /// read as a JSON list of day-and-time entries. Text containing ';' is read as
        /// "HH:mm;HH:mm". Example: "06:00;14:00;22:00" at 14:00:37 returns 2010-01-01 14:00.
        /// </summary>
        public DateTime traerHoraCorteAEnviar(string pHorasCorte)
        {
            // Seconds are set to zero and the date is fixed, so only the hour and minute take part
            // in the equality checks below.
            DateTime vlHoraActual = new DateTime(2010, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, 0);


            DateTime vlResultado=DateTime.MinValue;

            // Blank or whitespace-only input means no cuts are configured.
            if (pHorasCorte.Trim() == "")
            {
                return vlResultado;
            }

            List<CortesEstacion> vlCortesEstacionLista = new List<CortesEstacion>();

            if (!string.IsNullOrEmpty(pHorasCorte) && !pHorasCorte.Contains(";"))
            {
                vlCortesEstacionLista = JsonService.DeserializeJSon<List<CortesEstacion>>(pHorasCorte);
            }

            // An empty JSON list also falls through to the ';' parsing branch.
            if (vlCortesEstacionLista.Count > 0)
            {
                DateTime vlDiaActual = DateTime.Now;
                List<DateTime> vlListaCortesPorDiaSemana = new List<DateTime>();
                DateTime vlHoraBase = new DateTime(2010, 1, 1);

                foreach (CortesEstacion item in vlCortesEstacionLista)
                {
                    // DayOfWeek casts to 0 for Sunday up to 6 for Saturday, so each entry's Dia
                    // must use that numbering to match.
                    if ((int)vlDiaActual.DayOfWeek == item.Dia)
                        vlListaCortesPorDiaSemana.Add(vlHoraBase+item.Hora);
                }

                vlListaCortesPorDiaSemana.Sort((a, b) => a.CompareTo(b));

                //Compara si es hora de corte
                for (int i = 0; i < vlListaCortesPorDiaSemana.Count; i++)
                {
                    if (vlHoraActual == vlListaCortesPorDiaSemana[i])
                    {
                        vlResultado = vlListaCortesPorDiaSemana[i];
                        break;
                    }
                }
            }
            else
            {
                string[] vlHorasCorte = pHorasCorte.Split(';');
                List<DateTime> vlListaHorasCorte = new List<DateTime>();

                for (int i = 0; i < vlHorasCorte.Length; i++)
                {
                    string[] vlHoraMinuto = vlHorasCorte[i].Split(':');
                    // Each piece must hold "H:m" with numeric parts; Int32.Parse throws on
                    // anything else, and the exception leaves this method.
                    DateTime vlHoraCorte = new DateTime(2010, 1, 1, Int32.Parse(vlHoraMinuto[0]), Int32.Parse(vlHoraMinuto[1]), 0);
                    vlListaHorasCorte.Add(vlHoraCorte);
                }

                //Reorganiza el arreglo de menor hora a mayor hora
                vlListaHorasCorte.Sort((a, b) => a.CompareTo(b));

                //Compara si es hora de corte
                for (int i = 0; i < vlListaHorasCorte.Count; i++)
                {
                    if (vlHoraActual == vlListaHorasCorte[i])
                    {
                        vlResultado = vlListaHorasCorte[i];
                        break;
                    }
                }
            }


            return vlResultado;
        }


        /// <summary>
        /// Turns a stored "HH:mm" into a DateTime on the 2010-01-01 base date, so it compares with
        /// traerHoraCorteAEnviar's result. An empty string splits into one part and yields
        /// MinValue.
        /// </summary>
        private DateTime traerHoraCorteRealizado(string pHoraCorteRealizado)
        {
            DateTime vlResultado;
            string[] vlHoraMinuto = pHoraCorteRealizado.Split(':');

            if (vlHoraMinuto.Length < 2)
            {
                return DateTime.MinValue;
            }

            vlResultado = new DateTime(2010, 1, 1, Int32.Parse(vlHoraMinuto[0]), Int32.Parse(vlHoraMinuto[1]), 0);
            
            return vlResultado;
        }


        /// <summary>
        /// Runs SincronizadorBL on a new thread. Preferences are read when that thread runs, not
        /// when this method is called, and the caller does not wait for it.
        /// </summary>
        private void SincronizarBaseDatos(bool pSincronizaPrecios)
        {
            Thread t = new Thread(new ThreadStart(() =>
            {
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
                vlSincronizadorBL.iniciaSincronizacion(pSincronizaPrecios, vgPreferencias.idControladorEDS, vgPreferencias.ipWebService);
            }));
            t.Start();
            
        }

        /// <summary>
        /// Pings the broker when online and no start is in progress. A null response or any
        /// exception starts a reconnection.
        /// </summary>
        private void enviarPing(string pOrigen)
        {
            Console.WriteLine("** Tiempo de Pin" + pOrigen);

           

            try
            {
                if (isOnline() && !iniciandoServicio)
                {
                    // A null response is treated as a failed ping in the same way as a thrown
                    // exception.
                    MqttMsgPingResp vlRespuesta = mqttClient.Ping();

                    if (vlRespuesta == null)
                    {
                        reconectarServicio("Fallo Ping");
                    }
                }
            }//fin Try
            catch (Exception exm)
            {
                reconectarServicio("Fallo Ping.. " + exm.Message);
            }//fin catch

            Console.WriteLine("** Termino Pin");

        }

        /// <summary>
        /// Starts a fresh iniciarServicio on a new thread, but only if the device is online, no
        /// start is already running and the service is not shutting down. A partial wake lock keeps
        /// the CPU awake while it decides. The lock is released once the thread is launched,
        /// without waiting for the connection.
        /// </summary>
        private void reconectarServicio(string pMotivo)
        {
            PowerManager pm = PowerManager.FromContext(this);
            PowerManager.WakeLock wl = pm.NewWakeLock(WakeLockFlags.Partial, "WayLokTag");
            wl.Acquire();
            informarAPantalla("MostrarToast", pMotivo);

            if (isOnline() && !iniciandoServicio)
            {
                if (terminarServicio)
                {
                    if (wl.IsHeld)
                        wl.Release();
                    return;
                }
                    // Detached now so that closing the old client cannot call back into this
                    // method before iniciarServicio detaches its other handlers.
                    mqttClient.ConnectionClosed -= EventClosed;
                    // Raised before the thread starts, so callers arriving from the alarm,
                    // connectivity or close events in the meantime return without starting another
                    // connection.
                    iniciandoServicio = true;
                    new Thread(() => iniciarServicio(pMotivo)).Start();
            }
            if (wl.IsHeld)
                wl.Release();
        }

        /// <summary>
        /// Sends the topic and message to the UI as a local "com.ellalix.mqtt" broadcast; the topic
        /// "MostrarToast" is used to show pMsg as a toast.
        /// </summary>
        private void informarAPantalla(String pTopic, String pMsg)
        {
            Intent vlIntentBroadcast = new Intent("com.ellalix.mqtt");

            vlIntentBroadcast.PutExtra("topic", pTopic);
            vlIntentBroadcast.PutExtra("msg", pMsg);

            LocalBroadcastManager.GetInstance(this).SendBroadcast(vlIntentBroadcast);
        }

        /// <summary>
        /// Same broadcast shape as informarAPantalla; Update uses it with the "/IDVentaImprimir"
        /// topic and a sale id.
        /// </summary>
        private void informarImprimirVenta(String pTopic, String pMsg)
        {
            Intent vlIntentBroadcast = new Intent("com.ellalix.mqtt");

            vlIntentBroadcast.PutExtra("topic", pTopic);
            vlIntentBroadcast.PutExtra("msg", pMsg);

            LocalBroadcastManager.GetInstance(this).SendBroadcast(vlIntentBroadcast);
        }

        /// <summary>
        /// Builds a fresh connection: it detaches and drops the old client, connects (blocking
        /// until it succeeds), reattaches handlers, subscribes, starts the ping alarm, turns
        /// Bluetooth on if needed, announces itself with HELLO and goes to the foreground. The
        /// finally block clears iniciandoServicio on every exit path, so pings and reconnections
        /// are not blocked for good after a failure.
        /// </summary>
        private void iniciarServicio(string pMotivoInicio)
        {
            iniciandoServicio = true;
            try
            {
            
            // The '#' wildcard covers every subtopic of the station, including this terminal's own
            // topic, so its own HELLO and status publishes come back through EventPublished.
            vlTopic = "EDS/" + vgPreferencias.idEstacion.ToString() + "/#";
            string vlRutaLocalBD = this.Resources.GetString(Resource.String.RutaBD);

            Console.WriteLine("Se va a Conectar a: " + vgPreferencias.mqttURL);

            if (mqttClient != null)
            {
                // Handlers are removed before Disconnect, so closing the old client raises no
                // EventClosed and does not trigger another reconnection.
                mqttClient.MqttMsgPublishReceived -= EventPublished;
                mqttClient.ConnectionClosed -= EventClosed;
                mqttClient.MqttMsgUnsubscribed -= EventUnsubscribed;
                try { if (mqttClient.IsConnected) mqttClient.Disconnect(); }
                catch { }
            }
            
            if (vgPreferencias.mqttEsSSL) 
            { 
                // The SSL path uses the library's default SSL port with TLS 1.2 and no client or
                // CA certificate; the other path uses the constructor's default port.
                mqttClient = new MqttClient(vgPreferencias.mqttURL, MqttSettings.MQTT_BROKER_DEFAULT_SSL_PORT, true, null, null, MqttSslProtocols.TLSv1_2);
            } 
            else 
            { 
                mqttClient = new MqttClient(vgPreferencias.mqttURL);
            }

            conectarMQTT(pMotivoInicio);

            // Handlers are attached only after the connection succeeds, so failed attempts inside
            // conectarMQTT raise no close events here.
            mqttClient.MqttMsgPublishReceived += EventPublished;
            mqttClient.ConnectionClosed += EventClosed;
            mqttClient.MqttMsgUnsubscribed += EventUnsubscribed;

            suscribirse(vlTopic);
            scheduleNextPing();
            
            try
            {
                // Bluetooth is turned back on here after conectarMQTT may have disabled it, unless
                // printerBluetooth is "WIFI".
                if (vgPreferencias.printerBluetooth != "WIFI")
                {
                    _adapterBluetooth.Enable();
                }
            }
            catch {}

            // "HELLO;{numeroTerminalLocal}" reaches every terminal on the station wildcard, and
            // this one as well, where Update passes the number to SetLider.
            mqttClient.Publish("EDS/" + vgPreferencias.idEstacion.ToString() + "/" + vgPreferencias.imei,
                                Encoding.UTF8.GetBytes("HELLO" + ";" + vgPreferencias.numeroTerminalLocal));

            // Android 8 and later require a notification channel before a foreground notification
            // can be posted.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O) //Android 8+
            {
                NotificationChannel vlChan = new NotificationChannel("SkyService_NotificationID", "SkyService Notifications", NotificationImportance.Default);
                vlChan.Description = "Notification channel for messages related to SkyService (created for Android 8.1 and above)";

                NotificationManager vlManager = (NotificationManager)GetSystemService(Context.NotificationService);
                vlManager.CreateNotificationChannel(vlChan);

                PendingIntent vlPendingIntent = PendingIntent.GetActivity(Android.App.Application.Context, 0,
                    new Intent(Android.App.Application.Context, typeof(MainActivity)),
                    PendingIntentFlags.UpdateCurrent);
                int NOTIFICATION_ID = 10000;
                Notification vlNotification = new Notification.Builder(this, vlChan.Id)
                    .SetContentTitle("EllaLix")
                    .SetContentText("Ventas SKY")
                    .SetSmallIcon(Resource.Drawable.skylogo)
                    .SetContentIntent(vlPendingIntent)
                    .SetOngoing(true)
                    .Build();

                // Going to the foreground with an ongoing notification keeps the system from
                // treating the service as a background one it can stop freely.
                StartForeground(NOTIFICATION_ID, vlNotification);
                iniciandoServicio = false;

            }
            else
            {
                PendingIntent vlPendingIntent = PendingIntent.GetActivity(Android.App.Application.Context, 0,
                   new Intent(Android.App.Application.Context, typeof(MainActivity)),
                   PendingIntentFlags.UpdateCurrent);
                int NOTIFICATION_ID = 10000;
                Notification vlNotification = new Notification.Builder(this)
                    .SetContentTitle("EllaLix")
                    .SetContentText("Ventas SKY")
                    .SetSmallIcon(Resource.Drawable.skylogo)
                    .SetContentIntent(vlPendingIntent)
                    .SetOngoing(true)
                    .Build();

                StartForeground(NOTIFICATION_ID, vlNotification);
                iniciandoServicio = false;
            }
            }
            finally
            {
                iniciandoServicio = false;
            }
        }


        // Handles Mqtt message events
        void EventPublished(object sender, MqttMsgPublishEventArgs e)
        {
            PowerManager pm = PowerManager.FromContext(this);
            PowerManager.WakeLock wl = pm.NewWakeLock(WakeLockFlags.Partial, "WayLokTag");
            wl.Acquire();
        
            try
            {
                var message = Encoding.UTF8.GetString(e.Message);

                Console.WriteLine("*** Topic Recibido: " + e.Topic + " *** Mensaje: " + message);

                Update(e.Topic, message);

                if (message == "MenuHomeActivity")
                {
                    if (e.Topic == "EDS/" + vgPreferencias.idEstacion.ToString() + "/" + vgPreferencias.imei)
                    {
                        // Own-topic "MenuHomeActivity" messages restart the 10-second alarm
                        // window; Update reschedules as well for the same message.
                        scheduleNextPing();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.StackTrace);
            }

            if (wl.IsHeld)
                wl.Release();
        }

        /// <summary>
        /// Any loss of the connection goes through the same gated reconnection path as failed
        /// pings.
        /// </summary>
        void EventClosed(object sender, EventArgs e)
        {
            reconectarServicio("EventClosed");
        }

        /// <summary>
        /// On an unsubscribe it reconnects and subscribes again on the calling thread, unless
        /// shutdown has begun. OnTaskRemoved sets terminarServicio before its own Unsubscribe call,
        /// so that unsubscribe is left alone.
        /// </summary>
        void EventUnsubscribed(object sender, MqttMsgUnsubscribedEventArgs e)
        {
            if (terminarServicio)
            {
                return;
            }
            if (mqttClient.IsConnected)
            {
                mqttClient.Disconnect();
            }
            conectarMQTT("Pierde Suscripcion");
            suscribirse(vlTopic);
        }

        /// <summary>
        /// Subscribes to one topic at QoS 1 and reports the result or the exception message on this
        /// terminal's own topic.
        /// </summary>
        public void suscribirse(String topic)
        {
            try
            {

                mqttClient.Subscribe(new String[] {topic}, new byte[] {1});
                mqttClient.Publish("EDS/" + vgPreferencias.idEstacion.ToString() + "/" + vgPreferencias.imei,Encoding.UTF8.GetBytes("Suscrito a " + topic));

            }
            catch (InvalidCastException iex)
            {
                mqttClient.Publish("EDS/" + vgPreferencias.idEstacion.ToString() + "/" + vgPreferencias.imei, Encoding.UTF8.GetBytes("Ex 1: " + iex.Message));
                Console.WriteLine(iex.StackTrace);
            }
            catch (Exception ex)
            {
                mqttClient.Publish("EDS/" + vgPreferencias.idEstacion.ToString() + "/" + vgPreferencias.imei, Encoding.UTF8.GetBytes("Ex 2: " + ex.Message));
                Console.WriteLine(ex.StackTrace);
            }
       }

        /// <summary>
        /// Decides the communication leader from HELLO messages. The first sender wins when none is
        /// set, a lower terminal number takes over while the current leadership is under 30 minutes
        /// old, and any sender takes over once it is older. Example: leader 3 set 10 minutes ago,
        /// so HELLO;2 makes 2 leader and HELLO;5 changes nothing; after 31 minutes, HELLO;5 makes 5
        /// leader.
        /// </summary>
        private void SetLider(int pNumeroTerminalMensaje)
        {
            lock (locker)
            {
                // fechaLiderazgo must be in "yyyy-MM-dd HH:mm:ss"; ParseExact throws otherwise,
                // and the exception reaches EventPublished's catch.
                DateTime vlFechaLiderazgo = DateTime.ParseExact(vgPreferencias.fechaLiderazgo, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

                if (vgPreferencias.liderComunicacion == 0)
                {

                    vgPreferencias.setLiderazgo(DateTime.Now, pNumeroTerminalMensaje);

                }
                else if ((pNumeroTerminalMensaje < vgPreferencias.liderComunicacion) && (vlFechaLiderazgo >= DateTime.Now.AddMinutes(-30)))
                {

                    vgPreferencias.setLiderazgo(DateTime.Now, pNumeroTerminalMensaje);

                }
                else if (vlFechaLiderazgo < DateTime.Now.AddMinutes(-30))
                {

                    vgPreferencias.setLiderazgo(DateTime.Now, pNumeroTerminalMensaje);
                }
            }
        }
        /// <summary>
        /// Sends a message to a handler by its text. The first if/else chain handles packets, UI
        /// events and HELLO. A second, separate chain handles cut replies and UI refresh messages,
        /// so one message can pass through both chains.
        /// </summary>
        public void Update(string pTopic, string pMsg)
        {
            string vlMensaje = pMsg;
            string vlTopicMsg = pTopic;
            string vlRutaLocalBD = this.Resources.GetString(Resource.String.RutaBD);

            Android.Util.Log.Debug("MQTTMensaje", vlMensaje + " " + System.DateTime.UtcNow.ToString());

            String vlHexPos = vgPreferencias.numeroPosicionLocal.ToString("X");


            //Vemos si el mensaje comienza por +R
            if (vlMensaje.StartsWith("AT+RV"))
            {
                // Only the leader stores "AT+RV" packets, so the station database gets them from
                // one terminal.
                if (vgPreferencias.liderComunicacion == vgPreferencias.numeroTerminalLocal)
                {
                    EstacionBL vlEstacionBL = new EstacionBL(vlRutaLocalBD);
                    Mensaje vlMsg = new Mensaje(vlTopicMsg, vlMensaje);

                    int idVentaformat = vlEstacionBL.insertarPaquete(vlMsg,
                                                                     vgPreferencias.numeroTerminalLocal,
                                                                     vgPreferencias.listaPosiciones,
                                                                     DateTime.ParseExact(vgPreferencias.fechaInicioTurno,
                                                                                         "yyyy-MM-dd HH:mm:ss",
                                                                                         CultureInfo.InvariantCulture),
                                                                     vgPreferencias.idIslero,
                                                                     vgPreferencias.mqttURL,
                                                                     vgPreferencias.mqttUser,
                                                                     vgPreferencias.mqttPass,
                                                                     vgPreferencias.idEstacion,
                                                                     vgPreferencias.mqttEsSSL,
                                                                     out int vlidVenta,
                                                                     vgPreferencias.ipWebService,
                                                                     vgPreferencias.cerrarTurnoEnCorte);
                }
            }
            else if (vlMensaje.StartsWith("AT+R"))
            {
                int numeroLocalTerminalPaquete = 0;

                EstacionBL vlEstacionBL = new EstacionBL(vlRutaLocalBD);
                Mensaje vlMsg = new Mensaje(vlTopicMsg, vlMensaje);
                
                numeroLocalTerminalPaquete = vlEstacionBL.insertarPaquete(vlMsg,
                                                                    vgPreferencias.numeroTerminalLocal,
                                                                    vgPreferencias.listaPosiciones,
                                                                    DateTime.ParseExact(vgPreferencias.fechaInicioTurno,
                                                                                        "yyyy-MM-dd HH:mm:ss",
                                                                                        CultureInfo.InvariantCulture),
                                                                    vgPreferencias.idIslero,
                                                                    vgPreferencias.mqttURL,
                                                                    vgPreferencias.mqttUser,
                                                                    vgPreferencias.mqttPass,
                                                                    vgPreferencias.idEstacion,
                                                                    vgPreferencias.mqttEsSSL,
                                                                    out int vlidVenta,
                                                                    vgPreferencias.ipWebService,
                                                                    vgPreferencias.cerrarTurnoEnCorte);




                // insertarPaquete returns the packet's local terminal number and sets vlidVenta; a
                // print request goes out only for "AT+RA" sales that belong to this terminal.
                if ((vlMsg.comando == "AT+RA") && (numeroLocalTerminalPaquete > 0))
                {
                    IOTMensajes.MensajeVenta vlMsgVenta = new IOTMensajes.MensajeVenta(vlMsg);

                    if (vlMsgVenta.numeroTerminalLocal == vgPreferencias.numeroTerminalLocal)
                    {
                        informarImprimirVenta("EDS/" + vgPreferencias.idEstacion.ToString() + "/IDVentaImprimir", vlidVenta.ToString());
                    }
                }

                // Every "AT+R" packet is also passed on to the UI unchanged, after it has been
                // stored.
                Intent vlIntentBroadcast = new Intent("com.ellalix.mqtt");

                vlIntentBroadcast.PutExtra("topic", vlTopicMsg);
                vlIntentBroadcast.PutExtra("msg", vlMensaje);

                LocalBroadcastManager.GetInstance(this).SendBroadcast(vlIntentBroadcast);
            }
            else if (vlMensaje.StartsWith("AT+C1"))
            {
                EstacionBL vlEstacionBL = new EstacionBL(vlRutaLocalBD);
                Mensaje vlMsg = new Mensaje(vlTopicMsg, vlMensaje);

                var p = vlEstacionBL.insertarPaquete(vlMsg,
                                                     vgPreferencias.numeroTerminalLocal,
                                                     vgPreferencias.listaPosiciones,
                                                     DateTime.ParseExact(vgPreferencias.fechaInicioTurno,
                                                                         "yyyy-MM-dd HH:mm:ss",
                                                                         CultureInfo.InvariantCulture),
                                                     vgPreferencias.idIslero,
                                                     vgPreferencias.mqttURL,
                                                     vgPreferencias.mqttUser,
                                                     vgPreferencias.mqttPass,
                                                     vgPreferencias.idEstacion,
                                                     vgPreferencias.mqttEsSSL,
                                                     out int vlidVenta,
                                                     vgPreferencias.ipWebService,
                                                     vgPreferencias.cerrarTurnoEnCorte);


            }
            else if (vlMensaje == "MenuHomeActivity")
            {
                // Only accepted on this terminal's own topic, which is also the topic
                // ProcessMessage requires when it relays the UI button press.
                if (vlTopicMsg == "EDS/" + vgPreferencias.idEstacion.ToString() + "/" + vgPreferencias.imei)
                {
                    //Hace el evento para recibir un mensaje que llego desde la interfaz (normalmente es presionar btn de venta)
                    Intent vlIntentBroadcast = new Intent("com.ellalix.mqtt");

                    vlIntentBroadcast.PutExtra("topic", vlTopicMsg);
                    vlIntentBroadcast.PutExtra("msg", vlMensaje);

                    LocalBroadcastManager.GetInstance(this).SendBroadcast(vlIntentBroadcast);
                        Android.Util.Log.Debug("SkyService", "Llego Msg MenuHomeActivity");
                    //Hace el evento para enviar un ping y mantener vivo el servicio
                    this.scheduleNextPing();
                    enviarPing("BotonVenta");
                    // The acknowledgement goes to the same topic and returns through the wildcard
                    // subscription; it matches none of the branches, so it is not handled again.
                    mqttClient.Publish(vlTopicMsg, Encoding.UTF8.GetBytes("LLEGO MSG A SERVICE"));

                   
                }
            }
            else if (vlMensaje.StartsWith("HELLO;"))
                SetLider(int.Parse(vlMensaje.Substring(6)));

            //mensajes para corte
            if (vlMensaje.Equals("CCORT"))
            {
                //si es lider cuando recibe el msg corte
                if (vgPreferencias.liderComunicacion == vgPreferencias.numeroTerminalLocal)
                {
                    // Answers a "CCORT" query with the last cut done, on the topic named by
                    // macVeederRoot, and only when one is recorded (not MinValue).
                    DateTime vlHoraUltimoCorteRealizado = traerHoraCorteRealizado(vgPreferencias.horaCorteRealizado);
                    //mandamos la hora del ultimo corte realizado
                    if (vlHoraUltimoCorteRealizado > DateTime.MinValue)
                    {
                        mqttClient.Publish("EDS/" + vgPreferencias.idEstacion.ToString() + "/" + vgPreferencias.macVeederRoot, Encoding.UTF8.GetBytes("RCORT;" + vlHoraUltimoCorteRealizado.ToString("HH:mm")));
                    }

                }
            }
            else if (vlMensaje.StartsWith("RCORT"))
            {
                // "RCORT;14:00" leaves "14:00", which becomes the recorded cut, so validarCorte
                // will not send 14:00 again.
                vlMensaje = vlMensaje.Replace("RCORT;", "");
                vgPreferencias.setHoraCorteRealizado(vlMensaje);
            }
            else if (vlMensaje.StartsWith("Actualiza_"))
            {


                Intent vlIntentBroadcast = new Intent("com.ellalix.mqtt");

                vlIntentBroadcast.PutExtra("topic", vlTopicMsg);
                vlIntentBroadcast.PutExtra("msg", vlMensaje);

                LocalBroadcastManager.GetInstance(this).SendBroadcast(vlIntentBroadcast);
            }
            else if (vlMensaje.StartsWith("TEST_MSG"))
            {
                EstacionBL vlEstacionBL = new EstacionBL(vlRutaLocalBD);
                Mensaje vlMsg = new Mensaje(vlTopicMsg, vlMensaje);

                var p = vlEstacionBL.insertarPaquete(vlMsg,
                                                     vgPreferencias.numeroTerminalLocal,
                                                     vgPreferencias.listaPosiciones,
                                                     DateTime.ParseExact(vgPreferencias.fechaInicioTurno,
                                                                         "yyyy-MM-dd HH:mm:ss",
                                                                         CultureInfo.InvariantCulture),
                                                     vgPreferencias.idIslero,
                                                     vgPreferencias.mqttURL,
                                                     vgPreferencias.mqttUser,
                                                     vgPreferencias.mqttPass,
                                                     vgPreferencias.idEstacion,
                                                     vgPreferencias.mqttEsSSL,
                                                     out int vlidVenta,
                                                     vgPreferencias.ipWebService,
                                                     vgPreferencias.cerrarTurnoEnCorte);
            }
        }



        //***** SE Inician metodos Base de servicio ****/
        public override Android.OS.IBinder OnBind(Android.Content.Intent intent)
        {
            return null;
        }
        /// <summary>
        /// Reports "Destruido" to the broker through DispensadorBL first, while preferences and
        /// receivers are still in place, then tears down.
        /// </summary>
        public override void OnDestroy()
        {
            DispensadorBL vlDispensadorBL = new DispensadorBL(vgPreferencias.mqttURL,
                                                                         vgPreferencias.mqttUser,
                                                                         vgPreferencias.mqttPass,
                                                                         vgPreferencias.imei,
                                                                         vgPreferencias.mqttEsSSL
                                                                         );
            string vlRespuesta = vlDispensadorBL.estoyVivo(false, "Destruido", vgPreferencias.imei, vgPreferencias.idEstacion);

            // Set before the client is closed, so close or unsubscribe events raised during
            // teardown do not start a reconnection.
            terminarServicio = true;

            UnregisterReceiver(mReceiver);
            UnregisterReceiver(mAlarmReceiver);
            LocalBroadcastManager.GetInstance(this).UnregisterReceiver(mReceiverInterfaz);

            if (mqttClient != null)
            {
                // Handlers are detached before Disconnect, so EventClosed does not run while the
                // service is being destroyed.
                mqttClient.MqttMsgPublishReceived -= EventPublished;
                mqttClient.ConnectionClosed -= EventClosed;
                mqttClient.MqttMsgUnsubscribed -= EventUnsubscribed;
                try { if (mqttClient.IsConnected) mqttClient.Disconnect(); }
                catch { }
            }

            base.OnDestroy();
        }

        /// <summary>
        /// When the app's task is swiped away it stops listening and the service. terminarServicio
        /// is raised first, so the unsubscribe it causes does not reconnect in EventUnsubscribed.
        /// StopSelf then leads to OnDestroy.
        /// </summary>
        public override void OnTaskRemoved(Intent rootIntent)
        {
            terminarServicio = true;
            string[] topics = new string[] { vlTopic };
            mqttClient.Unsubscribe(topics);

            mqttClient.Disconnect();

            this.StopSelf();
        }
        //***** SE Termina metodos Base de servicio ****/
        private void HandleTimerCallback(object state)
        {
        }

        /// <summary>
        /// True only when there is an active network that is both available and connected; any
        /// exception counts as offline.
        /// </summary>
        private bool isOnline()
        {
            try
            {
                if ((mConnMan.ActiveNetworkInfo != null) &&
                    mConnMan.ActiveNetworkInfo.IsAvailable &&
                    mConnMan.ActiveNetworkInfo.IsConnected)
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Null-safe check on the shared client.
        /// </summary>
        private bool isAlreadyConnected() //is the service connected?
        {
            if (mqttClient == null)
            {
                return false;
            }
            if (mqttClient.IsConnected)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends every connectivity broadcast to reconectarServicio, whose own checks turn off-line
        /// changes and events during a start into no-ops.
        /// </summary>
        internal class MQTTBroadcastReceiver : BroadcastReceiver
        {
            SkyService owner;

            public MQTTBroadcastReceiver(SkyService owner)
            {
                this.owner = owner;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                owner.reconectarServicio("ConnectivityAction");
            }
        }

        /// <summary>
        /// Runs on each 10-second alarm. It pings, arms the next alarm, then runs the leader-only
        /// cut checks. enviarPing catches its own exceptions, so the reschedule is reached after a
        /// failed ping.
        /// </summary>
        internal class AlarmReceiver : BroadcastReceiver
        {
            SkyService owner;

            public AlarmReceiver(SkyService owner)
            {
                this.owner = owner;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                owner.enviarPing("Alarm");
                owner.scheduleNextPing();
                owner.validarCorte();
            }
        }

        /// <summary>
        /// Receives local "com.ellalix.service" broadcasts from the UI and checks the action again
        /// before passing the intent to the service.
        /// </summary>
        internal class Receiver : BroadcastReceiver
        {
            SkyService owner;

            public Receiver(SkyService owner)
            {
                this.owner = owner;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                if (intent.Action != "com.ellalix.service")
                    return;
                owner.ProcessMessage(intent);
            }
        }


        /// <summary>
        /// Starts the same gated reconnection as the connectivity receiver, with "Alarma de Red" as
        /// the reason.
        /// </summary>
        public void ProcessMessageV2()
        {
            reconectarServicio("Alarma de Red");
        }



        /// <summary>
        /// Passes only a "MenuHomeActivity" message on this terminal's own topic to Update; all
        /// other UI broadcasts are dropped. Update answers on "com.ellalix.mqtt", not on the action
        /// this receiver listens to, so forwarding does not loop.
        /// </summary>
        public void ProcessMessage(Intent intent)
        {

            string vlTopicRecibido = intent.GetStringExtra("topic");
            string vlMsgRecibido = intent.GetStringExtra("msg");

            if (vlTopicRecibido == "EDS/" + vgPreferencias.idEstacion.ToString() + "/" + vgPreferencias.imei)
                if (vlMsgRecibido == "MenuHomeActivity")
                {
                    this.Update(vlTopicRecibido, vlMsgRecibido);
                }
        }

    }
}
