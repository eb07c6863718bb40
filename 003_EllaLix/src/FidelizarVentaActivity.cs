/*
 * Android screen that shows the FidelizarVenta layout with its toolbar set as the action bar,
 * titled "Fidelizar Venta", with an up arrow that closes the screen. OnCreate loads the layout,
 * then finds the views, then sets up the toolbar, and that order is required.
 */
using Android.App;
using Android.Content;
using Android.Support.V7.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Text;
using Plugin.Connectivity;
using Newtonsoft.Json;
using IOTMensajes;
using Android.Views;

namespace EllaLix
{
    [Activity(Label = "Inicio", Icon = "@drawable/Icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class FidelizarVentaActivity : AppCompatActivity
    {
        /// <summary>
        /// Set by FindViews and read by BindData.
        /// </summary>
        Android.Support.V7.Widget.Toolbar Toolbar;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Must come before FindViews, because FindViewById searches this layout.
            SetContentView(Resource.Layout.FidelizarVenta);

            // Must run before BindData, because BindData hands the Toolbar field to
            // SetSupportActionBar.
            FindViews();
            HandleEvents();
            BindData();
        }
        private void BindData()
        {
            SetSupportActionBar(Toolbar);
            SupportActionBar.Title = "Fidelizar Venta";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
        }
        private void FindViews()
        {
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
        }
        private void HandleEvents()
        {
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home is the id sent by the up arrow enabled in BindData; Finish closes this activity
            // and returns to the previous screen.
            if (item.ItemId == Android.Resource.Id.Home)//Header Configuration
            {
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
