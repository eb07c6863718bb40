// Stand-in for the Android platform: what the screen shows and what a user does on it (used by the console host), plus preferences and system services.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;

namespace AndroidStandIn
{
    public static class Pantalla
    {
        internal static void Cambio(View vista) { }

        public static IEnumerable<View> Vistas(View raiz)
        {
            if (raiz == null) yield break;
            yield return raiz;
            if (raiz is ViewGroup g)
                foreach (var h in g.hijos.ToList())
                    foreach (var v in Vistas(h)) yield return v;
        }

        public static string NombreId(View vista)
            => vista.nombreId ?? (vista.Id != -1 ? RecursosApp.Nombre("Id", vista.Id) ?? vista.Id.ToString(CultureInfo.InvariantCulture) : null);

        static bool Visible(View v)
        {
            for (var x = v; x != null; x = x.padre) if (x.Visibility != ViewStates.Visible) return false;
            return true;
        }

        static string Textos(View v) => string.Join(" | ", Vistas(v).OfType<TextView>().Select(t => t.Text).Where(t => !string.IsNullOrEmpty(t)));

        /// <summary>One line per view: id name, type, text, state.</summary>
        public static string Describir(View v)
        {
            var estado = new List<string>();
            if (v.Visibility == ViewStates.Gone) estado.Add("oculta");
            else if (v.Visibility == ViewStates.Invisible) estado.Add("invisible");
            else if (!Visible(v)) estado.Add("dentro de oculta");
            if (!v.Enabled) estado.Add("deshabilitada");
            if (v is CompoundButton cb) estado.Add(cb.Checked ? "marcada" : "sin marcar");
            if (v is RadioGroup rg) estado.Add("elegida=" + (rg.CheckedRadioButtonId == -1 ? "ninguna" : NombreId(rg.FindViewById(rg.CheckedRadioButtonId)) ?? rg.CheckedRadioButtonId.ToString()));
            string linea = (NombreId(v) ?? "-") + "  " + v.GetType().Name;
            if (v is TextView tv) linea += "  \"" + tv.Text.Replace("\r", "\\r").Replace("\n", "\\n") + "\"" + (string.IsNullOrEmpty(tv.Text) && tv.Hint != null ? " (pista: " + tv.Hint + ")" : "");
            if (v is ImageView iv && iv.Recurso != 0) estado.Add("imagen=" + (RecursosApp.Nombre("Drawable", iv.Recurso) ?? iv.Recurso.ToString()));
            if (v is Android.Support.V7.Widget.Toolbar tb && tb.barra != null && tb.barra.MuestraArriba) estado.Add("con botón arriba");
            if (estado.Count > 0) linea += "  [" + string.Join(", ", estado) + "]";
            if (v is AdapterView av && av.AdaptadorBase != null)
            {
                var a = av.AdaptadorBase;
                for (int i = 0; i < a.Count; i++)
                    linea += "\n      " + (i == av.SelectedItemPosition && v is AbsSpinner ? "*" : " ") + i + ") " + Textos(a.GetView(i, null, av as ViewGroup));
            }
            if (v is RecyclerView rv)
            {
                int i = 0;
                foreach (var fila in rv.Filas()) linea += "\n       " + i++ + ") " + Textos(fila.ItemView);
            }
            return linea;
        }

        /// <summary>The current screen: title, the views with an id or a text, the open dialogs, the menu.</summary>
        public static IList<string> Listar(Activity actividad)
        {
            var lineas = new List<string>();
            if (actividad == null) { lineas.Add("(no hay actividad)"); return lineas; }
            lineas.Add("== " + actividad.GetType().Name + (actividad.TituloMostrado != null ? ": " + actividad.TituloMostrado : ""));
            foreach (var v in Vistas(actividad.contenido))
            {
                if (v.padre is AdapterView) continue;
                if (NombreId(v) == null && !(v is TextView t && !string.IsNullOrEmpty(t.Text))) continue;
                lineas.Add("  " + Describir(v));
            }
            if (actividad.menu != null && actividad.menu.elementos.Count > 0)
                lineas.Add("  menú: " + string.Join(", ", actividad.menu.elementos.Select(m => m.Titulo)));
            lock (actividad.dialogos)
                foreach (var d in actividad.dialogos.Where(d => d.Mostrando))
                    lineas.Add("  " + DescribirDialogo(d));
            return lineas;
        }

        public static string DescribirDialogo(Dialog d)
        {
            string texto = (d is ProgressDialog ? "[progreso] " : "[diálogo] ") + (d.titulo ?? (d.vistaTitulo != null ? Textos(d.vistaTitulo) : ""));
            if (d.mensaje != null) texto += " — " + d.mensaje;
            if (d.vista != null) texto += " — " + Textos(d.vista);
            if (d.elementos != null) texto += "  elementos: " + string.Join("  ", d.elementos.Select((e, i) => i + ") " + e));
            var nombres = new Dictionary<int, string> { { AlertDialog.ButtonPositive, "positivo" }, { AlertDialog.ButtonNegative, "negativo" }, { AlertDialog.ButtonNeutral, "neutro" } };
            if (d.botones.Count > 0) texto += "  botones: " + string.Join("  ", d.botones.OrderBy(b => -b.Key).Select(b => nombres[b.Key] + "=" + b.Value.Item1));
            return texto;
        }

        /// <summary>Finds a view of the current activity (or of its open dialog) by its id name.</summary>
        public static View Buscar(Activity actividad, string nombre)
        {
            if (actividad == null) return null;
            var todas = Vistas(actividad.contenido).ToList();
            lock (actividad.dialogos) foreach (var d in actividad.dialogos) { todas.AddRange(Vistas(d.vista)); todas.AddRange(Vistas(d.vistaTitulo)); }
            return todas.FirstOrDefault(v => NombreId(v) == nombre) ?? todas.FirstOrDefault(v => string.Equals(NombreId(v), nombre, StringComparison.OrdinalIgnoreCase));
        }

        static void Usable(View v)
        {
            if (!Visible(v)) throw new InvalidOperationException("la vista no se ve");
            if (!v.Enabled) throw new InvalidOperationException("la vista está deshabilitada");
        }

        static void Interaccion() => Plataforma.ActividadActual?.OnUserInteraction();

        public static void Escribir(View v, string texto)
        {
            Usable(v);
            if (!(v is EditText et)) throw new InvalidOperationException("no es un campo de texto");
            Interaccion();
            et.Text = texto;
        }

        /// <summary>A key on the view; Del not taken by a KeyPress handler deletes the last character, as the soft keyboard does.</summary>
        public static void Tecla(View v, Keycode tecla)
        {
            Usable(v);
            Interaccion();
            if (v.LanzarTecla(tecla)) return;
            // This removes the last character whatever the cursor position, while a device deletes
            // at the cursor.
            if (tecla == Keycode.Del && v is EditText et && et.Text.Length > 0) et.Text = et.Text.Substring(0, et.Text.Length - 1);
        }

        public static void Pulsar(View v)
        {
            Usable(v);
            Interaccion();
            v.PerformClick();
        }

        public static void Marcar(View v, bool marcar)
        {
            Usable(v);
            if (!(v is CompoundButton cb)) throw new InvalidOperationException("no es una casilla");
            Interaccion();
            if (cb.Checked != marcar) v.PerformClick();
        }

        /// <summary>Chooses item n (or the item with that text) of a spinner, list, radio group or recycler view.</summary>
        public static void Elegir(View v, string cual)
        {
            Usable(v);
            Interaccion();
            if (v is RadioGroup rg)
            {
                var botones = rg.hijos.OfType<RadioButton>().ToList();
                var b = int.TryParse(cual, out int n) && n >= 0 && n < botones.Count ? botones[n] : botones.FirstOrDefault(x => x.Text == cual || NombreId(x) == cual);
                if (b == null) throw new InvalidOperationException("no hay esa opción");
                Pulsar(b);
                return;
            }
            if (v is RecyclerView rv)
            {
                var filas = rv.Filas();
                int i = Indice(cual, filas.Count, k => Textos(filas[k].ItemView));
                filas[i].ItemView.PerformClick();
                return;
            }
            if (!(v is AdapterView av) || av.AdaptadorBase == null) throw new InvalidOperationException("no es una lista con adaptador");
            var a = av.AdaptadorBase;
            int pos = Indice(cual, a.Count, k => Textos(a.GetView(k, null, av)));
            if (av is AbsSpinner) av.SetSelection(pos); else av.LanzarClic(pos);
        }

        static int Indice(string cual, int cuantos, Func<int, string> texto)
        {
            if (int.TryParse(cual, out int n) && n >= 0 && n < cuantos) return n;
            for (int i = 0; i < cuantos; i++) if (texto(i) == cual) return i;
            throw new InvalidOperationException("no hay ese elemento");
        }

        public static Dialog DialogoAbierto(Activity actividad)
        {
            if (actividad == null) return null;
            lock (actividad.dialogos) return actividad.dialogos.LastOrDefault(d => d.Mostrando);
        }

        /// <summary>Presses "positivo", "negativo", "neutro", a button's text, or chooses item n of the open dialog.</summary>
        public static void PulsarDialogo(Dialog d, string cual)
        {
            var nombres = new Dictionary<string, int> { { "positivo", AlertDialog.ButtonPositive }, { "negativo", AlertDialog.ButtonNegative }, { "neutro", AlertDialog.ButtonNeutral } };
            Interaccion();
            if (nombres.TryGetValue(cual, out int boton)) { d.Pulsar(boton); return; }
            var porTexto = d.botones.FirstOrDefault(b => b.Value.Item1 == cual);
            if (porTexto.Value != null) { d.Pulsar(porTexto.Key); return; }
            if (d.elementos != null) { d.Pulsar(Indice(cual, d.elementos.Length, i => d.elementos[i])); return; }
            throw new InvalidOperationException("el diálogo no tiene ese botón");
        }

        /// <summary>Back: a cancelable dialog closes, else the key goes to the activity.</summary>
        public static void Atras(Activity actividad)
        {
            var d = DialogoAbierto(actividad);
            Interaccion();
            if (d != null) { if (d.cancelable) d.Dismiss(); return; }
            // Up is dispatched only when Down is not handled, whereas a device delivers both
            // events.
            if (!actividad.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.Back))) actividad.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.Back));
        }

        /// <summary>Chooses an options-menu item by its title or position, or "up" (the toolbar's up button: Android.Resource.Id.Home).</summary>
        public static void Menu(Activity actividad, string cual)
        {
            Interaccion();
            actividad.PrepararMenu();
            IMenuItem item = cual == "up" ? new MenuItem(Android.Resource.Id.Home, "up")
                : (IMenuItem)actividad.menu.elementos.FirstOrDefault(m => m.Titulo == cual || (int.TryParse(cual, out int n) && actividad.menu.elementos.IndexOf(m) == n));
            if (item == null) throw new InvalidOperationException("el menú no tiene ese elemento");
            actividad.OnOptionsItemSelected(item);
        }

        /// <summary>Starts the app: the activity named, or the one marked MainLauncher.</summary>
        public static void Lanzar(System.Reflection.Assembly app, string actividad)
        {
            Plataforma.EnsambladoApp = app;
            var tipos = Plataforma.TiposApp.Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            var tipo = actividad != null
                ? tipos.FirstOrDefault(t => t.Name == actividad || t.FullName == actividad) ?? throw new ArgumentException("no hay actividad " + actividad)
                : tipos.FirstOrDefault(t => t.GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().Any(a => a.MainLauncher)) ?? throw new ArgumentException("ninguna actividad es MainLauncher");
            var intent = new Intent(Plataforma.Aplicacion, tipo);
            if (actividad == null) { intent.SetAction(Intent.ActionMain); intent.AddCategory(Intent.CategoryLauncher); }
            Plataforma.Aplicacion.StartActivity(intent);
        }
    }

    // SharedPreferences kept in <data>/shared_prefs/<name>.xml.
    sealed class Preferencias : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, Preferencias> abiertas = new Dictionary<string, Preferencias>();
        readonly string archivo;
        readonly Dictionary<string, object> valores = new Dictionary<string, object>();

        public static ISharedPreferences Abrir(string nombre)
        {
            lock (abiertas)
            {
                if (!abiertas.TryGetValue(nombre, out var p)) abiertas[nombre] = p = new Preferencias(nombre);
                return p;
            }
        }

        Preferencias(string nombre)
        {
            string dir = Path.Combine(Plataforma.CarpetaDatos, "shared_prefs");
            Directory.CreateDirectory(dir);
            archivo = Path.Combine(dir, nombre + ".xml");
            if (!File.Exists(archivo)) return;
            foreach (var e in XDocument.Load(archivo).Root.Elements())
            {
                string clave = (string)e.Attribute("name"), v = (string)e.Attribute("value");
                switch (e.Name.LocalName)
                {
                    case "string": valores[clave] = e.Value; break;
                    case "int": valores[clave] = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "long": valores[clave] = long.Parse(v, CultureInfo.InvariantCulture); break;
                    case "float": valores[clave] = float.Parse(v, CultureInfo.InvariantCulture); break;
                    case "boolean": valores[clave] = bool.Parse(v); break;
                }
            }
        }

        T Leer<T>(string clave, T omision)
        {
            lock (valores)
            {
                if (!valores.TryGetValue(clave, out var v)) return omision;
                if (v is T t) return t;
                throw new Java.Lang.ClassCastException(v.GetType().Name + " cannot be cast to " + typeof(T).Name);
            }
        }

        public bool Contains(string key) { lock (valores) return valores.ContainsKey(key); }
        public IDictionary<string, object> All { get { lock (valores) return new Dictionary<string, object>(valores); } }
        public bool GetBoolean(string key, bool defValue) => Leer(key, defValue);
        public float GetFloat(string key, float defValue) => Leer(key, defValue);
        public int GetInt(string key, int defValue) => Leer(key, defValue);
        public long GetLong(string key, long defValue) => Leer(key, defValue);
        public string GetString(string key, string defValue) => Leer(key, defValue);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Guardar(Dictionary<string, object> cambios, List<string> quitar, bool limpiar)
        {
            lock (valores)
            {
                if (limpiar) valores.Clear();
                foreach (var q in quitar) valores.Remove(q);
                foreach (var c in cambios) valores[c.Key] = c.Value;
                var raiz = new XElement("map", valores.Select(kv =>
                    kv.Value is string s ? new XElement("string", new XAttribute("name", kv.Key), s)
                    : new XElement(kv.Value is int ? "int" : kv.Value is long ? "long" : kv.Value is float ? "float" : "boolean",
                        new XAttribute("name", kv.Key), new XAttribute("value", Convert.ToString(kv.Value, CultureInfo.InvariantCulture).ToLowerInvariant()))));
                new XDocument(raiz).Save(archivo);
            }
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly Preferencias p;
            readonly Dictionary<string, object> cambios = new Dictionary<string, object>();
            readonly List<string> quitar = new List<string>();
            bool limpiar;
            public Editor(Preferencias p) { this.p = p; }
            ISharedPreferencesEditor Poner(string k, object v) { cambios[k] = v; return this; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Poner(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Poner(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Poner(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Poner(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) { if (value == null) { quitar.Add(key); return this; } return Poner(key, value); }
            public ISharedPreferencesEditor Remove(string key) { quitar.Add(key); return this; }
            public ISharedPreferencesEditor Clear() { limpiar = true; return this; }
            /// <summary>
            /// Saving writes the XML file synchronously and then reports true, while Android
            /// returns false when the write fails. Here a failed save throws instead.
            /// </summary>
            public bool Commit() { p.Guardar(cambios, quitar, limpiar); return true; }
            /// <summary>
            /// Apply writes to disk synchronously here, while Android updates memory at once and
            /// writes the file in the background.
            /// </summary>
            public void Apply() => Commit();
        }
    }

    static class Servicios
    {
        static readonly Dictionary<string, Java.Lang.Object> unicos = new Dictionary<string, Java.Lang.Object>();

        public static Java.Lang.Object Obtener(Context contexto, string nombre)
        {
            if (nombre == Context.LayoutInflaterService) return LayoutInflater.From(contexto);
            lock (unicos)
            {
                if (unicos.TryGetValue(nombre, out var s)) return s;
                switch (nombre)
                {
                    case Context.ActivityService: s = new ActivityManager(); break;
                    case Context.AlarmService: s = new AlarmManager(); break;
                    case Context.BluetoothService: s = new Android.Bluetooth.BluetoothManager(); break;
                    case Context.ConnectivityService: s = new Android.Net.ConnectivityManager(); break;
                    case Context.DevicePolicyService: s = new Android.App.Admin.DevicePolicyManager(); break;
                    case Context.NotificationService: s = new NotificationManager(); break;
                    case Context.WifiService: s = new Android.Net.Wifi.WifiManager(); break;
                    case Context.PowerService: s = new Android.OS.PowerManager(); break;
                    case Context.InputMethodService: s = new Android.Views.InputMethods.InputMethodManager(); break;
                    default: return null;
                }
                return unicos[nombre] = s;
            }
        }
    }
}
