// Stand-in for the Android platform: Android.Widget (widgets keep text, checked and selection state; adapters make rows).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public class Toast : Java.Lang.Object
    {
        readonly string texto;
        Toast(string texto) { this.texto = texto; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.Resources.GetString(resId));
        /// <summary>
        /// Passes the prefixed text to Plataforma.Mostrar instead of showing a popup, and the
        /// duration given to MakeText is ignored.
        /// </summary>
        public virtual void Show() => AndroidStandIn.Plataforma.Mostrar("[toast] " + texto);
    }

    public class TextView : View
    {
        string texto = "";
        readonly List<ITextWatcher> observadores = new List<ITextWatcher>();

        public TextView(Context context) : base(context) { }

        public string Text
        {
            get => texto;
            set
            {
                string anterior = texto;
                string nuevo = value ?? "";
                var antes = new AndroidStandIn.Editable(anterior);
                foreach (var o in observadores.ToList()) o.BeforeTextChanged(antes, 0, anterior.Length, nuevo.Length);
                texto = nuevo;
                var editable = new AndroidStandIn.Editable(nuevo);
                foreach (var o in observadores.ToList()) o.OnTextChanged(editable, 0, anterior.Length, nuevo.Length);
                TextChanged?.Invoke(this, new TextChangedEventArgs(nuevo, 0, anterior.Length, nuevo.Length));
                foreach (var o in observadores.ToList()) o.AfterTextChanged(editable);
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
                AndroidStandIn.Pantalla.Cambio(this);
            }
        }

        public Java.Lang.ICharSequence TextFormatted { get => new AndroidStandIn.Editable(texto); set => Text = value?.ToString(); }
        public string Hint { get; set; }
        public virtual float TextSize { get; set; }
        public virtual GravityFlags Gravity { get; set; }
        public virtual InputTypes InputType { get; set; }
        public virtual bool ShowSoftInputOnFocus { get; set; } = true;

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public virtual void AddTextChangedListener(ITextWatcher watcher) => observadores.Add(watcher);
        public virtual void RemoveTextChangedListener(ITextWatcher watcher) => observadores.Remove(watcher);
        public virtual void SetTextColor(Color color) { }
        public virtual void SetTypeface(Typeface tf, TypefaceStyle style) { }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public int SelectionStart { get; private set; }
        public virtual void SetSelection(int index)
        {
            if (index < 0 || index > Text.Length) throw new Java.Lang.IndexOutOfBoundsException("setSelection " + index + " out of bounds");
            SelectionStart = index;
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public abstract class CompoundButton : Button
    {
        bool marcado;
        protected CompoundButton(Context context) : base(context) { }

        public virtual bool Checked
        {
            get => marcado;
            set
            {
                if (marcado == value) return;
                marcado = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                (padre as RadioGroup)?.HijoMarcado(this);
                AndroidStandIn.Pantalla.Cambio(this);
            }
        }

        public virtual void Toggle() => Checked = !Checked;
        public override bool PerformClick() { Toggle(); return base.PerformClick(); }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton { public CheckBox(Context context) : base(context) { } }
    public class Switch : CompoundButton { public Switch(Context context) : base(context) { } }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public override void Toggle() { if (!Checked) Checked = true; }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        internal int Recurso { get; private set; }
        public virtual void SetImageResource(int resId) => Recurso = resId;
        public virtual void SetScaleType(ScaleType scaleType) { }

        public sealed class ScaleType : Java.Lang.Object
        {
            ScaleType() { }
            public static ScaleType CenterInside { get; } = new ScaleType();
            public static ScaleType Center { get; } = new ScaleType();
            public static ScaleType FitCenter { get; } = new ScaleType();
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public virtual Orientation Orientation { get; set; }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public float Weight { get; set; }
        }
    }

    public class RadioGroup : LinearLayout
    {
        int marcado = -1;
        public RadioGroup(Context context) : base(context) { }
        public virtual int CheckedRadioButtonId => marcado;

        public void Check(int id)
        {
            var boton = FindViewById(id) as RadioButton;
            // For an id that names no RadioButton, -1 included, only CheckedRadioButtonId changes
            // and CheckedChange is raised, with the checked button left as it is; Android's check
            // unchecks the current button first.
            if (boton != null) boton.Checked = true; else Cambiar(id);
        }

        public void ClearCheck() { foreach (var r in hijos.OfType<RadioButton>()) r.Checked = false; Cambiar(-1); }

        internal void HijoMarcado(CompoundButton boton)
        {
            if (!boton.Checked) return;
            foreach (var r in hijos.OfType<RadioButton>().Where(r => r != boton)) r.Checked = false;
            Cambiar(boton.Id);
        }

        void Cambiar(int id)
        {
            if (marcado == id) return;
            marcado = id;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(id));
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId) { CheckedId = checkedId; }
            public int CheckedId { get; }
        }
    }

    // ---- Adapters ----

    public interface IAdapter : Android.Runtime.IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter { }
    public interface ISpinnerAdapter : IAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        internal event Action Cambio;
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        public virtual void NotifyDataSetChanged() => Cambio?.Invoke();
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => AndroidStandIn.Conversion.AObjeto(this[position]);
    }

    public class ArrayAdapter : BaseAdapter
    {
        protected readonly Context contexto;
        protected readonly int recurso;
        internal int recursoDesplegable;
        protected readonly List<object> elementos;

        public ArrayAdapter(Context context, int textViewResourceId, System.Collections.IList objects)
        {
            contexto = context;
            recurso = textViewResourceId;
            // Items are copied into a growable list, so Add and Clear work even for an adapter
            // made from an array or by CreateFromResource; Android's ArrayAdapter over an array
            // throws UnsupportedOperationException for them.
            elementos = objects.Cast<object>().ToList();
        }

        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId)
            => new ArrayAdapter(context, textViewResId, context.Resources.GetStringArray(textArrayResId));

        public override int Count => elementos.Count;
        public override Java.Lang.Object GetItem(int position) => AndroidStandIn.Conversion.AObjeto(elementos[position]);
        public override long GetItemId(int position) => position;
        /// <summary>
        /// The stored drop-down layout is never read: GetDropDownView inflates the main layout,
        /// where Android's ArrayAdapter uses this one.
        /// </summary>
        public virtual void SetDropDownViewResource(int resource) => recursoDesplegable = resource;

        public virtual void Add(Java.Lang.Object @object) { elementos.Add(@object); NotifyDataSetChanged(); }
        public virtual void Clear() { elementos.Clear(); NotifyDataSetChanged(); }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var vista = convertView ?? AndroidStandIn.Inflador.Inflar(contexto, recurso);
            // When the row is not a TextView, the first TextView found under it takes the text;
            // Android's ArrayAdapter, with no field id, throws IllegalStateException instead.
            var texto = vista as TextView ?? AndroidStandIn.Pantalla.Vistas(vista).OfType<TextView>().FirstOrDefault();
            if (texto != null) texto.Text = elementos[position]?.ToString();
            return vista;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId, new List<T>()) { }
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId, objects.ToList()) { }
        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId, objects) { }
        public new T GetItem(int position) => (T)elementos[position];
        public void Add(T @object) { elementos.Add(@object); NotifyDataSetChanged(); }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        public int SelectedItemPosition { get; protected set; } = -1;
        public Java.Lang.Object SelectedItem => SelectedItemPosition >= 0 ? GetItemAtPosition(SelectedItemPosition) : null;

        internal abstract IAdapter AdaptadorBase { get; }

        public virtual Java.Lang.Object GetItemAtPosition(int position) => AdaptadorBase?.GetItem(position);

        public virtual void SetSelection(int position)
        {
            if (SelectedItemPosition == position) return;
            // Listeners hear of the new position at once, inside this call; on Android the
            // ItemSelected callback comes later, after layout.
            SelectedItemPosition = position;
            LanzarSeleccion(position);
        }

        internal void LanzarSeleccion(int position)
        {
            // The event's View is a fresh row from GetView with no convertView, not the row on
            // screen as on Android.
            var vista = AdaptadorBase?.GetView(position, null, this);
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, vista, position, AdaptadorBase?.GetItemId(position) ?? position));
        }

        internal void LanzarClic(int position)
        {
            var vista = AdaptadorBase?.GetView(position, null, this);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, vista, position, AdaptadorBase?.GetItemId(position) ?? position));
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        T adaptador;
        protected AdapterView(Context context) : base(context) { }

        public virtual T Adapter
        {
            get => adaptador;
            set
            {
                adaptador = value;
                AlCambiarAdaptador();
                AndroidStandIn.Pantalla.Cambio(this);
            }
        }

        internal override IAdapter AdaptadorBase => adaptador;
        internal virtual void AlCambiarAdaptador() { }
    }

    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        protected AbsListView(Context context) : base(context) { }
        public virtual bool FastScrollEnabled { get; set; }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
    }

    public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
    {
        protected AbsSpinner(Context context) : base(context) { }

        // As on Android, a spinner given a non-empty adapter selects its first item, and says so after the current work.
        internal override void AlCambiarAdaptador()
        {
            SelectedItemPosition = Adapter != null && Adapter.Count > 0 ? 0 : -1;
            if (SelectedItemPosition == 0)
                AndroidStandIn.Plataforma.Publicar(() => { if (SelectedItemPosition >= 0) LanzarSeleccion(SelectedItemPosition); });
        }
    }

    public class Spinner : AbsSpinner
    {
        public Spinner(Context context) : base(context) { }
    }
}
