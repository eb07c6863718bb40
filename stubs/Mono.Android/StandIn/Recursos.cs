// Stand-in for the Android platform: the app's resources (generated Resource class ↔ names, values XML, layouts and menus built into views).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace AndroidStandIn
{
    public static class RecursosApp
    {
        static readonly Dictionary<string, Dictionary<int, string>> nombres = new Dictionary<string, Dictionary<int, string>>();
        static readonly Dictionary<string, Dictionary<string, int>> valores = new Dictionary<string, Dictionary<string, int>>();
        static Dictionary<string, object> valoresXml;

        // Reads the constants of the app's generated Resource.<clase> (e.g. Resource.Id, Resource.Layout).
        static void Cargar(string clase)
        {
            lock (nombres)
            {
                if (nombres.ContainsKey(clase)) return;
                var porValor = new Dictionary<int, string>();
                var porNombre = new Dictionary<string, int>();
                var asm = Plataforma.EnsambladoApp;
                if (asm == null) return;
                var tipo = asm.GetType(asm.GetName().Name + ".Resource")?.GetNestedType(clase);
                if (tipo != null)
                    foreach (var f in tipo.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    {
                        int v = (int)f.GetValue(null);
                        porNombre[f.Name] = v;
                        if (!porValor.ContainsKey(v)) porValor[v] = f.Name;
                    }
                nombres[clase] = porValor;
                valores[clase] = porNombre;
            }
        }

        public static string Nombre(string clase, int valor)
        {
            Cargar(clase);
            lock (nombres) return nombres.TryGetValue(clase, out var d) && d.TryGetValue(valor, out var n) ? n : null;
        }

        public static int? Valor(string clase, string nombre)
        {
            Cargar(clase);
            lock (nombres)
            {
                if (!valores.TryGetValue(clase, out var d)) return null;
                if (d.TryGetValue(nombre, out var v)) return v;
                var k = d.Keys.FirstOrDefault(x => string.Equals(x, nombre, StringComparison.OrdinalIgnoreCase));
                return k != null ? d[k] : (int?)null;
            }
        }

        /// <summary>The file Resources/&lt;carpeta&gt;/&lt;nombre&gt;.xml (or .axml), whatever the case of its name.</summary>
        public static string Archivo(string carpeta, string nombre)
        {
            string dir = Path.Combine(Plataforma.CarpetaRecursos, carpeta);
            if (!Directory.Exists(dir)) return null;
            var archivos = Directory.GetFiles(dir).Where(f => string.Equals(Path.GetFileNameWithoutExtension(f), nombre, StringComparison.OrdinalIgnoreCase)).ToList();
            return archivos.FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == nombre) ?? archivos.FirstOrDefault();
        }

        static Dictionary<string, object> Xml()
        {
            lock (nombres)
            {
                if (valoresXml != null) return valoresXml;
                valoresXml = new Dictionary<string, object>();
                // Only the unqualified values folder is read, so values-es and other
                // configuration-qualified folders never apply; Android picks the folder that
                // matches the device configuration.
                string dir = Path.Combine(Plataforma.CarpetaRecursos, "values");
                if (Directory.Exists(dir))
                    foreach (var f in Directory.GetFiles(dir, "*.xml"))
                        foreach (var e in XDocument.Load(f).Root.Elements())
                        {
                            string nombre = (string)e.Attribute("name");
                            if (nombre == null) continue;
                            string tipo = e.Name.LocalName == "item" ? (string)e.Attribute("type") : e.Name.LocalName;
                            if (tipo.EndsWith("-array") || tipo == "array")
                                valoresXml["array/" + nombre] = e.Elements("item").Select(i => Texto(i.Value)).ToArray();
                            else
                                valoresXml[tipo + "/" + nombre] = Texto(e.Value);
                        }
                return valoresXml;
            }
        }

        // As aapt reads a string resource: outer quotes dropped, backslash escapes undone.
        static string Texto(string crudo)
        {
            string s = crudo.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            return s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@").Replace("\\\\", "\\");
        }

        /// <summary>Resolves "@string/x" (or any "@type/x") to its value; other text stays as it is.</summary>
        public static string Resolver(string valor)
        {
            if (valor == null || !valor.StartsWith("@") || !valor.Contains("/")) return valor;
            string clave = valor.Substring(1).Replace("+", "");
            // Framework references such as @android:string/ok come back as raw text here, while
            // Android resolves them to platform resources.
            if (clave.StartsWith("android:")) return valor;
            return Xml().TryGetValue(clave, out var v) && v is string s ? s : valor;
        }

        static object Buscar(string clase, string tipoXml, int id)
        {
            string nombre = Nombre(clase, id) ?? throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            if (Xml().TryGetValue(tipoXml + "/" + nombre, out var v)) return v;
            throw new Android.Content.Res.Resources.NotFoundException(tipoXml + "/" + nombre);
        }

        public static string Texto(int id) => (string)Buscar("String", "string", id);
        public static string[] Lista(int id) => (string[])Buscar("Array", "array", id);
        public static string Valor(string tipoXml, int id) => (string)Buscar(char.ToUpper(tipoXml[0]) + tipoXml.Substring(1), tipoXml, id);
    }

    public static class Inflador
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        public static View Inflar(Context contexto, int layout)
        {
            if (layout == Android.Resource.Layout.SimpleListItem1 || layout == Android.Resource.Layout.SimpleSpinnerItem || layout == Android.Resource.Layout.SimpleSpinnerDropDownItem)
                return new TextView(contexto) { Id = Android.Resource.Id.Text1, nombreId = "text1" };
            string nombre = RecursosApp.Nombre("Layout", layout) ?? throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + layout.ToString("x"));
            return InflarNombre(contexto, nombre);
        }

        static View InflarNombre(Context contexto, string nombre)
        {
            string archivo = RecursosApp.Archivo("layout", nombre) ?? throw new Android.Content.Res.Resources.NotFoundException("layout/" + nombre);
            var raiz = XDocument.Load(archivo).Root;
            // A merge root is wrapped in a new container here, while Android throws an
            // InflateException for merge unless it is given a root to attach to.
            if (raiz.Name.LocalName == "merge")
            {
                var c = new Contenedor(contexto);
                foreach (var h in raiz.Elements()) c.AddView(Crear(contexto, h));
                return c;
            }
            return Crear(contexto, raiz);
        }

        static readonly string[] espacios = { "Android.Widget.", "Android.Views.", "Android.Support.V7.Widget." };
        static readonly string[] sufijos = { "EditText", "CheckBox", "RadioButton", "Button", "TextView", "Spinner", "ListView", "Switch", "ImageView", "Toolbar", "RecyclerView", "RadioGroup", "LinearLayout" };

        static Type TipoDe(XElement e)
        {
            string etiqueta = e.Name.LocalName;
            string simple = etiqueta.Substring(etiqueta.LastIndexOf('.') + 1);
            var asm = typeof(View).Assembly;
            Func<string, Type> buscar = n => espacios.Select(p => asm.GetType(p + n)).FirstOrDefault(t => t != null && typeof(View).IsAssignableFrom(t) && !t.IsAbstract);
            // An unknown or custom tag becomes a platform widget whose name ends the tag, else a
            // plain container or View, where Android instantiates the named class or throws an
            // InflateException.
            var tipo = buscar(simple) ?? sufijos.Where(s => simple.EndsWith(s)).Select(buscar).FirstOrDefault(t => t != null);
            if (tipo == typeof(View)) tipo = null;
            return tipo ?? (e.HasElements ? typeof(Contenedor) : typeof(View));
        }

        static View Crear(Context contexto, XElement e)
        {
            if (e.Name.LocalName == "include")
            {
                string layout = ((string)e.Attribute("layout") ?? "").Split('/').Last();
                var incluida = InflarNombre(contexto, layout);
                AplicarId(incluida, (string)e.Attribute(android + "id"));
                return incluida;
            }
            var vista = (View)Activator.CreateInstance(TipoDe(e), contexto);
            AplicarId(vista, (string)e.Attribute(android + "id"));

            // Only text, hint, toolbar title, visibility, enabled, entries, checked and
            // checkedButton are applied; layout parameters, styles and every other attribute are
            // ignored, unlike Android.
            string texto = (string)e.Attribute(android + "text");
            if (vista is TextView tv)
            {
                if (texto != null) tv.Text = RecursosApp.Resolver(texto);
                string pista = (string)e.Attribute(android + "hint");
                if (pista != null) tv.Hint = RecursosApp.Resolver(pista);
            }
            else if (vista is Android.Support.V7.Widget.Toolbar tb && (string)e.Attribute(Xmlns.app + "title") is string titulo)
                tb.Title = RecursosApp.Resolver(titulo);

            switch ((string)e.Attribute(android + "visibility"))
            {
                case "gone": vista.Visibility = ViewStates.Gone; break;
                case "invisible": vista.Visibility = ViewStates.Invisible; break;
            }
            if ((string)e.Attribute(android + "enabled") == "false") vista.Enabled = false;

            string entradas = (string)e.Attribute(android + "entries");
            if (entradas != null && RecursosApp.Valor("Array", entradas.Split('/').Last()) is int arreglo)
            {
                var adaptador = new ArrayAdapter<string>(contexto, Android.Resource.Layout.SimpleListItem1, contexto.Resources.GetStringArray(arreglo));
                if (vista is Spinner sp) sp.Adapter = adaptador;
                else if (vista is ListView lv) lv.Adapter = adaptador;
            }

            if (vista is ViewGroup grupo)
                foreach (var h in e.Elements())
                    grupo.AddView(Crear(contexto, h));

            if ((string)e.Attribute(android + "checked") == "true" && vista is CompoundButton cb) cb.Checked = true;
            string marcado = (string)e.Attribute(android + "checkedButton");
            if (marcado != null && vista is RadioGroup rg && RecursosApp.Valor("Id", marcado.Split('/').Last()) is int idMarcado) rg.Check(idMarcado);
            return vista;
        }

        static int idGenerado = 0x7f7f0000;

        // A view named in a layout gets the id the generated Resource.Id gives that name.
        static void AplicarId(View vista, string id)
        {
            if (id == null) return;
            string nombre = id.Split('/').Last();
            vista.nombreId = nombre;
            vista.Id = nombre == "home" && id.StartsWith("@android:") ? Android.Resource.Id.Home
                : nombre == "text1" && id.StartsWith("@android:") ? Android.Resource.Id.Text1
                : RecursosApp.Valor("Id", nombre) ?? System.Threading.Interlocked.Increment(ref idGenerado);
        }

        public static void InflarMenu(Context contexto, int menuRes, IMenu menu)
        {
            string nombre = RecursosApp.Nombre("Menu", menuRes) ?? throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + menuRes.ToString("x"));
            string archivo = RecursosApp.Archivo("menu", nombre) ?? throw new Android.Content.Res.Resources.NotFoundException("menu/" + nombre);
            int orden = 0;
            // Items in nested submenus are flattened into this one menu, with icons and
            // showAsAction unread, where Android builds a SubMenu for each nested menu.
            foreach (var item in XDocument.Load(archivo).Root.Descendants().Where(x => x.Name.LocalName == "item"))
            {
                string id = (string)item.Attribute(android + "id");
                int itemId = id == null ? 0 : RecursosApp.Valor("Id", id.Split('/').Last()) ?? 0;
                menu.Add(0, itemId, orden++, RecursosApp.Resolver((string)item.Attribute(android + "title")));
            }
        }
    }

    static class Xmlns
    {
        public static readonly XNamespace app = "http://schemas.android.com/apk/res-auto";
    }

    // A layout container the app does not name by type (RelativeLayout, ScrollView, FrameLayout...).
    public sealed class Contenedor : ViewGroup
    {
        public Contenedor(Context context) : base(context) { }
    }

    public sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal MenuItem(int id, string titulo) { ItemId = id; Titulo = titulo; }
        public int ItemId { get; }
        public string Titulo { get; }
        public Java.Lang.ICharSequence TitleFormatted => new CadenaJava(Titulo ?? "");
    }

    public sealed class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<MenuItem> elementos = new List<MenuItem>();
        public int Size() => elementos.Count;
        public IMenuItem GetItem(int index) => elementos[index];
        public IMenuItem Add(string title) => Add(0, 0, elementos.Count, title);
        /// <summary>
        /// groupId and order are ignored and items keep insertion order, whereas Android sorts
        /// items by order.
        /// </summary>
        public IMenuItem Add(int groupId, int itemId, int order, string title) { var m = new MenuItem(itemId, title); elementos.Add(m); return m; }
        public IMenuItem FindItem(int id) => elementos.FirstOrDefault(m => m.ItemId == id);
        public void Clear() => elementos.Clear();
    }

    public static class Conversion
    {
        public static Java.Lang.Object AObjeto(object valor) => valor == null ? null : valor as Java.Lang.Object ?? new ObjetoNet(valor);
    }

    // A .NET value held where Android hands back a Java object (adapter items).
    public sealed class ObjetoNet : Java.Lang.Object
    {
        public ObjetoNet(object valor) { Valor = valor; }
        public object Valor { get; }
        public override string ToString() => Valor.ToString();
    }
}
