// Stand-in for the Android platform: Android.Views (views keep their state and raise the events the app binds).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17 }

    [Flags]
    public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 256, LayoutHideNavigation = 512, LayoutFullscreen = 1024, Immersive = 2048, ImmersiveSticky = 4096 }

    [Flags]
    public enum StatusBarVisibility { Visible = 0, Hidden = 1 }

    [Flags]
    public enum WindowManagerFlags { KeepScreenOn = 128, Fullscreen = 1024 }

    public enum Keycode { Unknown = 0, Back = 4, VolumeUp = 24, VolumeDown = 25, Enter = 66, Del = 67 }

    public enum KeyEventActions { Down = 0, Up = 1 }

    public abstract class InputEvent : Java.Lang.Object { }

    public class KeyEvent : InputEvent
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public virtual Keycode KeyCode { get; }
    }

    public class View : Java.Lang.Object
    {
        internal readonly Context contexto;
        internal string nombreId;
        internal ViewGroup padre;
        ViewStates visibilidad = ViewStates.Visible;
        bool habilitado = true;

        public View(Context context) { contexto = context; }

        public Context Context => contexto;
        public virtual int Id { get; set; } = -1;
        public Java.Lang.Object Tag { get; set; }
        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
        public virtual StatusBarVisibility SystemUiVisibility { get; set; }
        public IViewParent Parent => padre;

        public virtual ViewStates Visibility
        {
            get => visibilidad;
            set { if (visibilidad != value) { visibilidad = value; AndroidStandIn.Pantalla.Cambio(this); } }
        }

        public virtual bool Enabled
        {
            get => habilitado;
            set { if (habilitado != value) { habilitado = value; AndroidStandIn.Pantalla.Cambio(this); } }
        }

        public event EventHandler Click;
        public event EventHandler<KeyEventArgs> KeyPress;

        public virtual bool PerformClick()
        {
            if (Click == null) return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Raises KeyPress; returns whether a handler took the key.</summary>
        internal bool LanzarTecla(Keycode codigo)
        {
            if (KeyPress == null) return false;
            var e = new KeyEventArgs(false, codigo, new KeyEvent(KeyEventActions.Down, codigo));
            KeyPress(this, e);
            return e.Handled;
        }

        /// <summary>
        /// These three keep no state here, so padding and background can't be read back as they can
        /// on Android.
        /// </summary>
        public virtual void SetBackgroundColor(Color color) { }
        public virtual void SetPadding(int left, int top, int right, int bottom) { }
        public virtual void Layout(int l, int t, int r, int b) { }
        /// <summary>
        /// Returns true without moving focus; Android returns false when the view cannot take
        /// focus.
        /// </summary>
        public virtual bool RequestFocus() => true;

        public View FindViewById(int id) => Buscar(id);
        public T FindViewById<T>(int id) where T : View => (T)Buscar(id);

        /// <summary>
        /// A view whose Id is still the default -1 matches a search for -1 here; Android's
        /// findViewById returns null for NO_ID (-1).
        /// </summary>
        internal virtual View Buscar(int id) => Id == id ? this : null;

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
            public bool Handled { get; set; }
            public Keycode KeyCode { get; }
            public KeyEvent Event { get; }
        }
    }

    public interface IViewParent { }

    public abstract class ViewGroup : View, IViewParent
    {
        internal readonly List<View> hijos = new List<View>();

        protected ViewGroup(Context context) : base(context) { }

        public int ChildCount => hijos.Count;
        public View GetChildAt(int index) => index >= 0 && index < hijos.Count ? hijos[index] : null;

        public virtual void AddView(View child)
        {
            // A child that already has a parent is taken without leaving the old parent's list;
            // Android throws IllegalStateException for it.
            child.padre = this;
            hijos.Add(child);
            AndroidStandIn.Pantalla.Cambio(this);
        }

        public virtual void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child);
        }

        /// <summary>
        /// Removed children keep their Parent here; Android clears it.
        /// </summary>
        public virtual void RemoveAllViews() { hijos.Clear(); AndroidStandIn.Pantalla.Cambio(this); }
        public virtual void RemoveView(View view) { hijos.Remove(view); AndroidStandIn.Pantalla.Cambio(this); }

        internal override View Buscar(int id)
        {
            if (Id == id) return this;
            foreach (var h in hijos)
            {
                var v = h.Buscar(id);
                if (v != null) return v;
            }
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public virtual void SetMargins(int left, int top, int right, int bottom) { }
        }
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public float ScreenBrightness { get; set; } = -1f;
        public WindowManagerFlags Flags { get; set; }

        public int CopyFrom(WindowManagerLayoutParams o)
        {
            ScreenBrightness = o.ScreenBrightness;
            Flags = o.Flags;
            // Always returns 0 here; Android returns a mask of the fields that changed.
            return 0;
        }
    }

    public class Window : Java.Lang.Object
    {
        WindowManagerLayoutParams atributos = new WindowManagerLayoutParams();
        internal readonly View decor;

        internal Window(Context context) { decor = new AndroidStandIn.Contenedor(context); }

        public virtual View DecorView => decor;

        public virtual WindowManagerLayoutParams Attributes
        {
            get => atributos;
            set
            {
                if (value.ScreenBrightness != atributos.ScreenBrightness)
                    AndroidStandIn.Plataforma.Mostrar("[pantalla] brillo " + (value.ScreenBrightness < 0 ? "automático" : value.ScreenBrightness.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                atributos = value;
            }
        }

        public virtual void AddFlags(WindowManagerFlags flags) => atributos.Flags |= flags;
        public virtual void ClearFlags(WindowManagerFlags flags) => atributos.Flags &= ~flags;
    }

    public interface IMenuItem : Android.Runtime.IJavaObject
    {
        int ItemId { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
    }

    public interface IMenu : Android.Runtime.IJavaObject
    {
        int Size();
        IMenuItem GetItem(int index);
        IMenuItem Add(string title);
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem FindItem(int id);
        void Clear();
    }

    public class MenuInflater : Java.Lang.Object
    {
        readonly Context contexto;
        internal MenuInflater(Context context) { contexto = context; }
        public virtual void Inflate(int menuRes, IMenu menu) => AndroidStandIn.Inflador.InflarMenu(contexto, menuRes, menu);
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context contexto;
        internal LayoutInflater(Context context) { contexto = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public Context Context => contexto;

        public virtual View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var vista = AndroidStandIn.Inflador.Inflar(contexto, resource);
            if (root != null && attachToRoot) { root.AddView(vista); return root; }
            return vista;
        }
    }
}

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object { internal InputMethodManager() { } }
}
