/*
 * Holds the category button of one RecyclerView row, found once when the holder is created so that
 * binding code can reuse it instead of searching the row's views again.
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

namespace EllaLix
{
    public class ViewHolderCategorias : RecyclerView.ViewHolder
    {
        public Button buttonCategoria { get; private set; }
        public ViewHolderCategorias(View itemView) : base(itemView)
        {
            buttonCategoria = itemView.FindViewById<Button>(Resource.Id.buttonCategoria);
        }
    }
}
