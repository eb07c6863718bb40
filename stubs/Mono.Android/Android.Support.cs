// Stand-in for the Android platform: the Android Support libraries (V4, V7 AppCompat and Widget, RecyclerView, LocalBroadcastManager).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using AndroidStandIn;

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static Android.Content.PM.Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
    }

    public class FileProvider : Java.Lang.Object
    {
        /// <summary>
        /// The stub joins the authority and the bare file name, ignores context, and checks
        /// nothing; the support FileProvider maps the file through the paths configured for that
        /// authority and throws IllegalArgumentException for a file outside them.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
            => Android.Net.Uri.Parse("content://" + authority + "/" + System.IO.Path.GetFileName(file.Path));
    }

    // Broadcasts inside the process; delivered on the UI thread, as Android does.
    public sealed class LocalBroadcastManager : Java.Lang.Object
    {
        static readonly LocalBroadcastManager unico = new LocalBroadcastManager();
        readonly List<Plataforma.Registro> receptores = new List<Plataforma.Registro>();

        LocalBroadcastManager() { }

        public static LocalBroadcastManager GetInstance(Context context) => unico;
        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => Plataforma.Registrar(receptores, Plataforma.Aplicacion, receiver, filter);
        public void UnregisterReceiver(BroadcastReceiver receiver) => Plataforma.Desregistrar(receptores, receiver);
        public bool SendBroadcast(Intent intent) => Plataforma.Difundir(receptores, intent);
    }
}

namespace Android.Support.V4.Content.Res
{
    public sealed class ResourcesCompat : Java.Lang.Object { }
}

namespace Android.Support.V4.Graphics.Drawable
{
    public sealed class DrawableCompat : Java.Lang.Object { }
}

namespace Android.Support.V4.App
{
    public class ActivityCompat : Android.Support.V4.Content.ContextCompat
    {
        // Every permission is granted at once on this device.
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            // Each result is the current check for that permission and no prompt appears, whereas
            // Android shows a dialog and reports what the user chose.
            var resultados = Array.ConvertAll(permissions, p => activity.CheckSelfPermission(p));
            Plataforma.Publicar(() => activity.OnRequestPermissionsResult(requestCode, permissions, resultados));
        }
    }
}

namespace Android.Support.V7.App
{
    public abstract class ActionBar : Java.Lang.Object
    {
        public virtual string Title { get; set; }
        public virtual string Subtitle { get; set; }
        internal bool MuestraArriba { get; private set; }
        public abstract void SetDisplayHomeAsUpEnabled(bool showHomeAsUp);
        public abstract void SetHomeButtonEnabled(bool enabled);
        public virtual void SetHomeAsUpIndicator(int resId) { }
        public virtual void SetDisplayShowTitleEnabled(bool showTitle) { }

        internal sealed class DeToolbar : ActionBar
        {
            public override void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => MuestraArriba = showHomeAsUp;
            public override void SetHomeButtonEnabled(bool enabled) { }
        }
    }

    public class AppCompatActivity : Activity
    {
        ActionBar barra;

        public virtual ActionBar SupportActionBar => barra;
        public virtual void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            barra = toolbar == null ? null : new ActionBar.DeToolbar();
            if (toolbar != null) toolbar.barra = barra;
        }

        internal override string TituloMostrado => barra?.Title != null ? barra.Title + (barra.Subtitle != null ? " — " + barra.Subtitle : "") : base.TituloMostrado;
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        internal Android.Support.V7.App.ActionBar barra;
        public Toolbar(Context context) : base(context) { }
        public string Title { get; set; }
        public string Subtitle { get; set; }
    }

    public class RecyclerView : ViewGroup
    {
        Adapter adaptador;

        public RecyclerView(Context context) : base(context) { }

        public LayoutManager GetLayoutManager() => gestor;
        LayoutManager gestor;
        public virtual void SetLayoutManager(LayoutManager layout) => gestor = layout;
        public Adapter GetAdapter() => adaptador;
        public virtual void SetAdapter(Adapter adapter) { adaptador = adapter; Pantalla.Cambio(this); }
        public virtual void SetHasFixedSize(bool hasFixedSize) { }

        /// <summary>Rows as the app's adapter makes and binds them (stand-in).</summary>
        internal IList<ViewHolder> Filas()
        {
            var filas = new List<ViewHolder>();
            if (adaptador == null) return filas;
            for (int i = 0; i < adaptador.ItemCount; i++)
            {
                var h = adaptador.OnCreateViewHolder(this, adaptador.GetItemViewType(i));
                h.posicion = i;
                adaptador.OnBindViewHolder(h, i);
                filas.Add(h);
            }
            return filas;
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal event Action Cambio;
            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => -1;
            public void NotifyDataSetChanged() => Cambio?.Invoke();
            /// <summary>
            /// Each Notify method here raises the same whole-set change, whatever the position;
            /// RecyclerView's item notifications rebind and animate only the named items.
            /// </summary>
            public void NotifyItemChanged(int position) => Cambio?.Invoke();
            public void NotifyItemInserted(int position) => Cambio?.Invoke();
            public void NotifyItemRemoved(int position) => Cambio?.Invoke();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            internal int posicion = -1;
            protected ViewHolder(View itemView) { ItemView = itemView; }
            public View ItemView { get; set; }
            public int AdapterPosition => posicion;
            public int LayoutPosition => posicion;
        }

        public abstract class LayoutManager : Java.Lang.Object { }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context) { }
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context) { }
    }
}
