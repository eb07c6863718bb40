// Stand-in for the Android platform: the "device" itself — UI thread, activity stack, services, receivers, settings, output.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;

namespace AndroidStandIn
{
    public static class Plataforma
    {
        // ---- Host settings (environment variables) ----

        static string Ajuste(string nombre, string omision)
        {
            string valor = System.Environment.GetEnvironmentVariable(nombre);
            return string.IsNullOrEmpty(valor) ? omision : valor;
        }

        /// <summary>
        /// App's data folder (preferences, Bluetooth printer files, external storage): ELLALIX_DATA, by default
        /// MyDocuments/EllaLix — the folder where DAOHelper keeps the database ($HOME/EllaLix on Mono).
        /// </summary>
        public static string CarpetaDatos
        {
            get
            {
                string carpeta = Path.GetFullPath(Ajuste("ELLALIX_DATA", Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "EllaLix")));
                Directory.CreateDirectory(carpeta);
                return carpeta;
            }
        }

        /// <summary>Resources folder (layout, values, menu...). ELLALIX_RES, default Resources beside the program.</summary>
        public static string CarpetaRecursos => Ajuste("ELLALIX_RES", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources"));
        public static string AndroidId => Ajuste("ELLALIX_ANDROID_ID", "0123456789abcdef");
        public static int WifiRssi => int.Parse(Ajuste("ELLALIX_WIFI_RSSI", "-55"));
        public static string VersionApp => Ajuste("ELLALIX_VERSION", "1.0");
        /// <summary>The package of 003_EllaLix/AndroidManifest.xml.</summary>
        public const string NombrePaquete = "com.ellalix.sky";
        public static bool HayRed => Ajuste("ELLALIX_NETWORK", "1") != "0";
        public static bool BluetoothActivo => Ajuste("ELLALIX_BT", "1") != "0";
        /// <summary>Paired Bluetooth devices: "name=address;name=address". ELLALIX_BT_PAIRED.</summary>
        public static string DispositivosEmparejados => Ajuste("ELLALIX_BT_PAIRED", "Impresora=00:11:22:33:44:55");

        // ---- Output ----

        static readonly object cerrojoSalida = new object();

        public static void Mostrar(string texto)
        {
            lock (cerrojoSalida) Console.WriteLine(texto);
        }

        // ---- The UI thread ----

        static BlockingCollection<Action> cola;
        static Thread hiloUi;

        public static bool EnHiloUi => hiloUi == null || Thread.CurrentThread == hiloUi;

        /// <summary>Makes the calling thread the UI thread and runs its loop, starting with alIniciar, until Detener().</summary>
        public static void EjecutarBucle(Action alIniciar)
        {
            cola = new BlockingCollection<Action>();
            hiloUi = Thread.CurrentThread;
            cola.Add(alIniciar);
            foreach (var accion in cola.GetConsumingEnumerable())
            {
                try { accion(); }
                catch (Exception e) { Mostrar("[excepción no controlada] " + e); }
            }
        }

        public static void Detener() { try { cola?.CompleteAdding(); } catch (ObjectDisposedException) { } }

        /// <summary>Queues the action on the UI thread (runs it at once when no loop runs, as in tests).</summary>
        public static void Publicar(Action accion)
        {
            if (cola == null || hiloUi == null) { accion(); return; }
            try { cola.Add(accion); } catch (InvalidOperationException) { }
        }

        public static void EnUi(Action accion)
        {
            if (EnHiloUi) accion(); else Publicar(accion);
        }

        /// <summary>Runs the action on the UI thread and waits for it (for the host's commands).</summary>
        public static void Esperar(Action accion)
        {
            if (EnHiloUi) { accion(); return; }
            using (var hecho = new ManualResetEventSlim())
            {
                try { cola.Add(() => { try { accion(); } finally { hecho.Set(); } }); }
                catch (InvalidOperationException) { return; }
                hecho.Wait();
            }
        }

        public static void TerminarProceso(int codigo)
        {
            Mostrar("[proceso] la app termina su proceso (" + codigo + ")");
            // With no UI loop running, as in tests, the call only prints.
            if (hiloUi != null) Detener();
        }

        // ---- The app ----

        static Assembly ensambladoApp;

        public static Assembly EnsambladoApp
        {
            get
            {
                if (ensambladoApp == null)
                    ensambladoApp = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetType(a.GetName().Name + ".Resource") != null);
                return ensambladoApp;
            }
            set { ensambladoApp = value; }
        }

        /// <summary>The app's types (those that load).</summary>
        public static IEnumerable<Type> TiposApp
        {
            get
            {
                try { return EnsambladoApp?.GetTypes() ?? new Type[0]; }
                catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
            }
        }

        public static readonly Application Aplicacion = new Application();

        // ---- Activities ----

        static readonly List<Activity> pila = new List<Activity>();

        public static Activity ActividadActual { get { lock (pila) return pila.LastOrDefault(); } }

        internal static void IniciarActividad(Context origen, Intent intent, int codigoSolicitud)
        {
            Type tipo = intent.TipoComponente;
            if (tipo == null || !typeof(Activity).IsAssignableFrom(tipo))
            {
                Mostrar("[intent sin destino en la app] " + intent);
                // Android would throw ActivityNotFoundException from startActivity here. This only
                // prints a line and, when a result was requested, gives the caller Canceled.
                if (codigoSolicitud >= 0 && origen is Activity solicitante)
                    Publicar(() => solicitante.EntregarResultado(codigoSolicitud, Result.Canceled, null));
                return;
            }
            Publicar(() =>
            {
                var anterior = ActividadActual;
                var actividad = (Activity)Activator.CreateInstance(tipo);
                actividad.Intent = intent;
                actividad.solicitante = codigoSolicitud >= 0 ? origen as Activity : null;
                actividad.codigoSolicitud = codigoSolicitud;
                // The covered activity is only paused, never stopped, whereas Android also calls
                // onStop on it once the new one covers it.
                if (anterior != null && anterior.reanudada) anterior.Pausar();
                lock (pila) pila.Add(actividad);
                Mostrar("[actividad] " + tipo.Name);
                actividad.Crear();
                if (actividad.IsFinishing) return;
                actividad.Iniciar();
                actividad.Reanudar();
            });
        }

        internal static void TerminarActividad(Activity actividad)
        {
            Publicar(() =>
            {
                bool eraActual;
                lock (pila)
                {
                    if (!pila.Contains(actividad)) return;
                    eraActual = pila.LastOrDefault() == actividad;
                    pila.Remove(actividad);
                }
                if (actividad.reanudada) actividad.Pausar();
                actividad.Detener();
                actividad.Destruir();
                Mostrar("[actividad cerrada] " + actividad.GetType().Name);
                if (actividad.solicitante != null)
                    actividad.solicitante.EntregarResultado(actividad.codigoSolicitud, actividad.codigoResultado, actividad.datosResultado);
                var siguiente = ActividadActual;
                if (eraActual && siguiente != null && !siguiente.IsFinishing && !siguiente.reanudada)
                {
                    Mostrar("[actividad] " + siguiente.GetType().Name);
                    siguiente.Reanudar();
                }
                if (ActividadActual == null) Mostrar("[sin actividades]");
            });
        }

        // ---- Services ----

        static readonly Dictionary<Type, Service> servicios = new Dictionary<Type, Service>();
        static int siguienteInicio;

        public static IEnumerable<Service> ServiciosActivos { get { lock (servicios) return servicios.Values.ToList(); } }

        internal static ComponentName IniciarServicio(Context origen, Intent intent)
        {
            Type tipo = intent.TipoComponente;
            if (tipo == null || !typeof(Service).IsAssignableFrom(tipo))
            {
                Mostrar("[servicio sin destino en la app] " + intent);
                return null;
            }
            Publicar(() =>
            {
                Service servicio;
                bool nuevo;
                lock (servicios)
                {
                    nuevo = !servicios.TryGetValue(tipo, out servicio);
                    if (nuevo) { servicio = (Service)Activator.CreateInstance(tipo); servicios[tipo] = servicio; }
                }
                if (nuevo) { Mostrar("[servicio] " + tipo.Name); servicio.OnCreate(); }
                servicio.OnStartCommand(intent, 0, Interlocked.Increment(ref siguienteInicio));
            });
            return new ComponentName(NombrePaquete, tipo.FullName);
        }

        internal static void DetenerServicio(Service servicio)
        {
            Publicar(() =>
            {
                lock (servicios)
                {
                    if (!servicios.TryGetValue(servicio.GetType(), out var s) || s != servicio) return;
                    servicios.Remove(servicio.GetType());
                }
                Mostrar("[servicio detenido] " + servicio.GetType().Name);
                servicio.OnDestroy();
            });
        }

        // ---- Broadcasts ----

        internal class Registro
        {
            public BroadcastReceiver Receptor;
            public IntentFilter Filtro;
            public Context Contexto;
        }

        static readonly List<Registro> receptoresGlobales = new List<Registro>();

        internal static void Registrar(List<Registro> lista, Context contexto, BroadcastReceiver receptor, IntentFilter filtro)
        {
            lock (lista) lista.Add(new Registro { Receptor = receptor, Filtro = filtro, Contexto = contexto });
        }

        internal static void Desregistrar(List<Registro> lista, BroadcastReceiver receptor)
        {
            lock (lista) lista.RemoveAll(r => r.Receptor == receptor);
        }

        /// <summary>Delivers the intent to the receivers registered for its action, on the UI thread; returns whether any matched.</summary>
        internal static bool Difundir(List<Registro> lista, Intent intent)
        {
            List<Registro> destino;
            lock (lista) destino = lista.Where(r => r.Filtro.Coincide(intent)).ToList();
            foreach (var r in destino)
                Publicar(() => r.Receptor.OnReceive(r.Contexto, intent));
            return destino.Count > 0;
        }

        internal static void RegistrarGlobal(Context contexto, BroadcastReceiver receptor, IntentFilter filtro) => Registrar(receptoresGlobales, contexto, receptor, filtro);
        internal static void DesregistrarGlobal(BroadcastReceiver receptor) => Desregistrar(receptoresGlobales, receptor);
        internal static bool DifundirGlobal(Intent intent) => Difundir(receptoresGlobales, intent);

    }
}
