/*
 * Binds a list of ProductoCanastilla to the rows of an Android list view. The indexer, Count and
 * GetItemId read straight from the list the caller passed in. GetView fills either a recycled row
 * or a newly inflated row with the product at that position.
 */
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Views;
using Android.Widget;
using EllaLix.Resources.Model;

namespace EllaLix.Adapters
{
    /// <summary>
    /// Lists the shop products of ProductosCanastillaActivity, one ProductoCanastillaItem row each:
    /// name, description and price.
    /// </summary>
    public class ProductosCanastillaListAdapter : BaseAdapter<ProductoCanastilla>
    {
        private readonly Activity vgContexto;
        /// <summary>
        /// The caller's list is held by reference, and the list view's positions index it directly.
        /// </summary>
        private readonly List<ProductoCanastilla> vgProductos;

        public ProductosCanastillaListAdapter(Activity pContexto, List<ProductoCanastilla> pProductos)
        {
            vgContexto = pContexto;
            vgProductos = pProductos;
        }

        public override ProductoCanastilla this[int position] => vgProductos[position];

        public override int Count => vgProductos.Count;

        /// <summary>
        /// Row ids are the products' IdProducto, so two products with the same id give the same row
        /// id.
        /// </summary>
        public override long GetItemId(int position) => vgProductos[position].IdProducto;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses the row the list view offers. Otherwise it inflates a new one without
            // attaching it to parent, because the list view adds the row itself.
            View vista = convertView ?? vgContexto.LayoutInflater.Inflate(Resource.Layout.ProductoCanastillaItem, parent, false);
            ProductoCanastilla producto = vgProductos[position];

            vista.FindViewById<TextView>(Resource.Id.TextViewNombreProducto).Text = producto.Nombre;
            vista.FindViewById<TextView>(Resource.Id.TextViewDescripcionProducto).Text = producto.Descripcion;
            // N0 with the invariant culture rounds to whole units and groups thousands with
            // commas, so 1234567 shows as "$1,234,567".
            vista.FindViewById<TextView>(Resource.Id.TextViewPrecioProducto).Text = "$" + producto.Precio.ToString("N0", CultureInfo.InvariantCulture);
            return vista;
        }
    }
}
