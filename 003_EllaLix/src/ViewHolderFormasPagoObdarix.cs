/*
 * Caches the views of one payment-method row in a RecyclerView: the payment method, amount and
 * authorization number text views, plus the layout around the number. Each is looked up once in
 * the constructor from the row view that is passed in.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.Res;
using EllaLix.Resources.Model;


namespace EllaLix
{
    public class ViewHolderFormasPagoObdarix : RecyclerView.ViewHolder
    {
        public TextView textViewFormaPago { get; private set; }
        public TextView textViewMonto { get; private set; }
        public TextView textViewNumAut { get; private set; }

        /// <summary>
        /// Container of the authorization number, exposed so the whole block and not only its text
        /// view can be reached through the holder.
        /// </summary>
        public LinearLayout linearLayoutNumAut { get; private set; }
        public ViewHolderFormasPagoObdarix(View itemView) : base(itemView)
        {
            textViewFormaPago = itemView.FindViewById<TextView>(Resource.Id.textViewFormaPago);
            textViewMonto = itemView.FindViewById<TextView>(Resource.Id.textViewMonto);
            textViewNumAut = itemView.FindViewById<TextView>(Resource.Id.textViewNumAut);
            linearLayoutNumAut = itemView.FindViewById<LinearLayout>(Resource.Id.linearLayoutNumAut);
        }
    }
}
