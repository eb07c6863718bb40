/*
 * Lets the user pick a fuel-sale position from up to twelve buttons whose labels come from the
 * comma-separated position list in SessionPreferences. OnCreate runs FindViews, HandleEvents and
 * BindData in that order, so the button fields exist before handlers are attached and before the
 * buttons are shown, labelled and enabled. Each click parses its button's text as the local
 * position number and routes it by the IdModuloSKY extra: "FIDTE" goes to the loyalty path,
 * anything else to the normal sale path. Both paths look the position up in the local database
 * and, on success, store dispenser data in the shared preferences, set a programming timestamp and
 * move to the next screen. Back, the toolbar's up arrow and some errors return to
 * MenuHomeActivity, and volume keys are swallowed.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Widget;
using EllaLix.Resources.Control;
using System;
using System.Threading;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace EllaLix
{
	[Activity(Label = "PosicionV2Activity", ScreenOrientation = ScreenOrientation.Portrait)]
	public class PosicionV2Activity : AppCompatActivity
	{
		/// <summary>
		/// Keys that DispatchKeyEvent consumes before the base class sees them, so volume up and
		/// down do nothing on this screen.
		/// </summary>
		private readonly IList<Android.Views.Keycode> _blockedKeys = new List<Android.Views.Keycode>() { Android.Views.Keycode.VolumeDown, Android.Views.Keycode.VolumeUp };
		/// <summary>
		/// Twelve fixed slots for positions; asignarBotonesAPosiciones fills them in order from the
		/// preference list, and a slot with no list entry stays Gone.
		/// </summary>
		Button ButtonPos1;
		Button ButtonPos2;
		Button ButtonPos3;
		Button ButtonPos4;
		Button ButtonPos5;
		Button ButtonPos6;
		Button ButtonPos7;
		Button ButtonPos8;
		Button ButtonPos9;
		Button ButtonPos10;
		Button ButtonPos11;
		Button ButtonPos12;
		/// <summary>
		/// Dispenser id of the last looked-up position; cleared in BindData and set by both
		/// selection paths before their null check.
		/// </summary>
		string idDispensador;
		
		Android.Support.V7.Widget.Toolbar Toolbar;
		SessionPreferences vgPreferencias;
		/// <summary>
		/// Intent extra read in BindData; the exact value "FIDTE" sends clicks to
		/// SeleccionarPosicionFidelizacion, and any other value, null included, sends them to
		/// SeleccionarPosicion.
		/// </summary>
		string IdModuloSKY;


		//*************************************************************************************
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// The layout must be set before FindViews, because FindViewById searches the view tree
			// this call creates.
			SetContentView(Resource.Layout.activity_posicionv2);

			// Create your application here
			FindViews();
			// HandleEvents and BindData both dereference the button fields, so they must follow
			// FindViews; BindData also needs Toolbar for SetSupportActionBar.
			HandleEvents();
			BindData();
		}

		//*************************************************************************************
		protected override void OnDestroy()
		{
			base.OnDestroy();
			
		}

		//*************************************************************************************
		//*************************************************************************************
		private void BindData()
		{
			// Created first in BindData, since asignarBotonesAPosiciones and both selection paths
			// read from it.
			vgPreferencias = new SessionPreferences(this);
			idDispensador = "";
			
			// The title, subtitle and up-button calls below act on the toolbar registered here, so
			// this call must come before them.
			SetSupportActionBar(Toolbar);
			//Titulo de la barra de menu
			SupportActionBar.Title = "Venta Combustible Paso 2 de 5";
			SupportActionBar.Subtitle = "Posición";

			//habilita la accion de ir hacia atras.
			SupportActionBar.SetDisplayHomeAsUpEnabled(true);
			// The up arrow enabled here arrives in OnOptionsItemSelected as
			// Android.Resource.Id.Home, which returns to MenuHomeActivity.
			SupportActionBar.SetHomeButtonEnabled(true);

			IdModuloSKY = Intent.GetStringExtra("IdModuloSKY");

			// Shows and labels the buttons; habilitarBotonesTodos below then enables all twelve,
			// but Gone buttons cannot be tapped, so only listed positions respond.
			asignarBotonesAPosiciones();

			//habilita botones de las posiciones
			habilitarBotonesTodos(true);
		}
		
		//*************************************************************************************
		private void habilitarBotonesTodos(Boolean pHabilitar)
		{
			// Sets all twelve regardless of visibility; SeleccionarPosicion calls it with false
			// before doing work and with true on each exit that keeps this screen open.
			ButtonPos1.Enabled = pHabilitar;
			ButtonPos2.Enabled = pHabilitar;
			ButtonPos3.Enabled = pHabilitar;
			ButtonPos4.Enabled = pHabilitar;
			ButtonPos5.Enabled = pHabilitar;
			ButtonPos6.Enabled = pHabilitar;
			ButtonPos7.Enabled = pHabilitar;
			ButtonPos8.Enabled = pHabilitar;
			ButtonPos9.Enabled = pHabilitar;
			ButtonPos10.Enabled = pHabilitar;
			ButtonPos11.Enabled = pHabilitar;
			ButtonPos12.Enabled = pHabilitar;
		}

		//*************************************************************************************
		private void asignarBotonesAPosiciones()
		{
			//lista de posiciones
			int i;
			string[] arrayPosiciones;

			// Every slot is hidden first, so slots beyond the list length stay hidden and no
			// layout labels are left showing.
			ButtonPos1.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos2.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos3.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos4.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos5.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos6.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos7.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos8.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos9.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos10.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos11.Visibility = Android.Views.ViewStates.Gone;
			ButtonPos12.Visibility = Android.Views.ViewStates.Gone;
			
			// Example: listaPosiciones "3,4,7" splits into three entries, so buttons 1 to 3 become
			// visible labelled "3", "4" and "7"; entries past the twelfth have no button and are
			// ignored. An empty string splits into one empty entry, which shows button 1 with no
			// label.
			arrayPosiciones = vgPreferencias.listaPosiciones.Split(',');

			// The loop index is 1-based to match the button numbers, so entry i - 1 goes to button
			// i.
			for (i = 1; i <= arrayPosiciones.Length; i++)
			{
				if (i == 1)
				{
					ButtonPos1.Visibility = Android.Views.ViewStates.Visible;
					// This text is later parsed by Int32.Parse in the click handler, so each list
					// entry must be an integer; surrounding spaces, as in "3, 4", are accepted by
					// Int32.Parse.
					ButtonPos1.Text = arrayPosiciones[i - 1];
				}
				if (i == 2)
				{
					ButtonPos2.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos2.Text = arrayPosiciones[i - 1];
				}
				if (i == 3)
				{
					ButtonPos3.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos3.Text = arrayPosiciones[i - 1];
				}
				if (i == 4)
				{
					ButtonPos4.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos4.Text = arrayPosiciones[i - 1];
				}
				if (i == 5)
				{
					ButtonPos5.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos5.Text = arrayPosiciones[i - 1];
				}
				if (i == 6)
				{
					ButtonPos6.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos6.Text = arrayPosiciones[i - 1];
				}
				if (i == 7)
				{
					ButtonPos7.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos7.Text = arrayPosiciones[i - 1];
				}
				if (i == 8)
				{
					ButtonPos8.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos8.Text = arrayPosiciones[i - 1];
				}
				if (i == 9)
				{
					ButtonPos9.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos9.Text = arrayPosiciones[i - 1];
				}
				if (i == 10)
				{
					ButtonPos10.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos10.Text = arrayPosiciones[i - 1];
				}
				if (i == 11)
				{
					ButtonPos11.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos11.Text = arrayPosiciones[i - 1];
				}
				if (i == 12)
				{
					ButtonPos12.Visibility = Android.Views.ViewStates.Visible;
					ButtonPos12.Text = arrayPosiciones[i - 1];
				}
			}
		}
		//*************************************************************************************
		//VISTAS
		//*************************************************************************************
		void FindViews()
		{
			// Ids buttonPos1 to buttonPos12 and toolbar must exist in activity_posicionv2; a
			// missing id leaves its field null and the later calls on it throw.
			ButtonPos1 = FindViewById<Button>(Resource.Id.buttonPos1);
			ButtonPos2 = FindViewById<Button>(Resource.Id.buttonPos2);
			ButtonPos3 = FindViewById<Button>(Resource.Id.buttonPos3);
			ButtonPos4 = FindViewById<Button>(Resource.Id.buttonPos4);
			ButtonPos5 = FindViewById<Button>(Resource.Id.buttonPos5);
			ButtonPos6 = FindViewById<Button>(Resource.Id.buttonPos6);
			ButtonPos7 = FindViewById<Button>(Resource.Id.buttonPos7);
			ButtonPos8 = FindViewById<Button>(Resource.Id.buttonPos8);
			ButtonPos9 = FindViewById<Button>(Resource.Id.buttonPos9);
			ButtonPos10 = FindViewById<Button>(Resource.Id.buttonPos10);
			ButtonPos11 = FindViewById<Button>(Resource.Id.buttonPos11);
			ButtonPos12 = FindViewById<Button>(Resource.Id.buttonPos12);
			
			Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
		}


		//*************************************************************************************
		//manejadores de eventos
		//*************************************************************************************
		void HandleEvents()
		{
			//agregagos las opciones de cada boton
			ButtonPos1.Click += ButtonPos1_Click;
			// Each handler is attached once, from OnCreate; attaching again would run the
			// selection twice per tap.
			ButtonPos2.Click += ButtonPos2_Click;
			ButtonPos3.Click += ButtonPos3_Click;
			ButtonPos4.Click += ButtonPos4_Click;
			ButtonPos5.Click += ButtonPos5_Click;
			ButtonPos6.Click += ButtonPos6_Click;
			ButtonPos7.Click += ButtonPos7_Click;
			ButtonPos8.Click += ButtonPos8_Click;
			ButtonPos9.Click += ButtonPos9_Click;
			ButtonPos10.Click += ButtonPos10_Click;
			ButtonPos11.Click += ButtonPos11_Click;
			ButtonPos12.Click += ButtonPos12_Click;

		}

		//*************************************************************************************
		private void SeleccionarBotonPosicion(int pNumeroPosicionLocal)
		{
			// Exact, case-sensitive string comparison; a missing extra leaves IdModuloSKY null,
			// which takes the normal sale path.
			if (IdModuloSKY == "FIDTE")
			{
				SeleccionarPosicionFidelizacion(pNumeroPosicionLocal);
			}
			else
			{
				SeleccionarPosicion(pNumeroPosicionLocal);
			}
		}
		//*************************************************************************************
		private void ButtonPos1_Click(object sender, EventArgs e)
        {
			int numPosicion;
			// The visible label is the local position number: with list "3,4,7", tapping the first
			// button passes 3, not 1.
			numPosicion = Int32.Parse(ButtonPos1.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos2_Click(object sender, EventArgs e)
		{
			int numPosicion;
			// Same as ButtonPos1_Click for the second slot; each handler reads its own button's
			// text rather than the sender.
			numPosicion = Int32.Parse(ButtonPos2.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos3_Click(object sender, EventArgs e)
		{
			int numPosicion;
			numPosicion = Int32.Parse(ButtonPos3.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos4_Click(object sender, EventArgs e)
		{
			int numPosicion;
			numPosicion = Int32.Parse(ButtonPos4.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos5_Click(object sender, EventArgs e)
		{
			int numPosicion;
			numPosicion = Int32.Parse(ButtonPos5.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos6_Click(object sender, EventArgs e)
		{
			int numPosicion;
			numPosicion = Int32.Parse(ButtonPos6.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos7_Click(object sender, EventArgs e)
		{
			int numPosicion;
			numPosicion = Int32.Parse(ButtonPos7.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos8_Click(object sender, EventArgs e)
		{
			int numPosicion;
			numPosicion = Int32.Parse(ButtonPos8.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos9_Click(object sender, EventArgs e)
		{
			int numPosicion;
			numPosicion = Int32.Parse(ButtonPos9.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos10_Click(object sender, EventArgs e)
		{
			int numPosicion;
			numPosicion = Int32.Parse(ButtonPos10.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos11_Click(object sender, EventArgs e)
		{
			int numPosicion;
			numPosicion = Int32.Parse(ButtonPos11.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		private void ButtonPos12_Click(object sender, EventArgs e)
		{
			int numPosicion;
			numPosicion = Int32.Parse(ButtonPos12.Text);
			this.SeleccionarBotonPosicion(numPosicion);
		}
		//*************************************************************************************
		//FUNCIONES
		//*************************************************************************************
		private void SeleccionarPosicion(int pNumeroPosicionLocal)
		{
			string msg;
			try
			{
				//desactiva todos los botones
				this.habilitarBotonesTodos(false);

				msg = "";

				// The buttons were just disabled so no other position can be tapped while this
				// runs; each exit that keeps the screen (unassigned position, exception) enables
				// them again, and the other exits finish the activity. The database file name
				// comes from a string resource and is passed to EstacionBL as its path.
				string dbPath = this.Resources.GetString(Resource.String.localDbName);

				Resources.Control.EstacionBL estacionBL = new Resources.Control.EstacionBL(dbPath);
				// Maps the local position number from the button to a Posicion record whose
				// idDispensador, idPosicion and numeroPosicionLocal are used below.
				Resources.Model.Posicion regPosicion = estacionBL.traerPosicionLocal(pNumeroPosicionLocal);

				//guarda el id del dispensador
				idDispensador = regPosicion.idDispensador;

				//este es por si la estación no posee identificador de dispensador
				if (regPosicion.idDispensador == null)
				{
					// The buttons are re-enabled before returning so the user can choose another
					// position.
					msg = "La posicion de tanqueo no esta asignada al usuario";

					//muestra un mensaje de error
					RunOnUiThread(() => Toast.MakeText(this, msg, ToastLength.Short).Show());
					this.habilitarBotonesTodos(true);

					//sale del metodo
					return;
				}

				// MQTT connection settings and the device imei all come from the session
				// preferences.
				Resources.Control.DispensadorBL dispensadorBL = new Resources.Control.DispensadorBL(vgPreferencias.mqttURL, vgPreferencias.mqttUser, vgPreferencias.mqttPass, vgPreferencias.imei, vgPreferencias.mqttEsSSL);
				string result = "";

				//se limpian las variables del dispensador, para evitar datos sucios
				result = dispensadorBL.limpiaVariablesDispensador(regPosicion.idDispensador, vgPreferencias.idEstacion.ToString());

				// An empty result means the clean-up succeeded; any other string is taken as the
				// error text to show.
				if (result == "")
				{
					//guarda los datos del dispensador 
					vgPreferencias.setDispensadorPosicion(regPosicion.idDispensador, regPosicion.idPosicion, regPosicion.numeroPosicionLocal);

					//actualiza la fecha para que la venta se pueda hacer en el dispensador
					DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
					// Rebuilding from the Now parts drops the milliseconds: 10:15:30.742 becomes
					// 10:15:30.000.
					vgPreferencias.setFechaProgramacion(dt, false);//el 1 es para uno con IP flotante

					//cambia de pantalla a selección de productos
					StartActivity(typeof(ProductoActivity));
					// Finish removes this screen, so Back from ProductoActivity does not return
					// here.
					Finish();
				}
				else
				{
					//muestra un mensaje de error
					msg = result;
					// The dispenser's error text is shown and the user is sent home rather than
					// back to the position buttons.
					RunOnUiThread(() => Toast.MakeText(this, msg, ToastLength.Short).Show());

					//cambia de pantalla a inicio
					Intent i = new Intent(this, typeof(MenuHomeActivity));
					this.StartActivity(i);
					this.Finish();
				}
			}
			catch (Exception ex)
			{
				// Any exception, from the lookup or the clean-up call, is shown as a toast and the
				// buttons are enabled again so the selection can be retried.
				RunOnUiThread(() => Toast.MakeText(this, ex.Message, ToastLength.Short).Show());
				this.habilitarBotonesTodos(true);
			}
		}
		//*************************************************************************************
		private void SeleccionarPosicionFidelizacion(int pNumeroPosicionLocal)
		{
			string msg;
			try
			{
				msg = "";

				// Same lookup as SeleccionarPosicion, but the buttons are not disabled first and
				// limpiaVariablesDispensador is not called.
				string dbPath = this.Resources.GetString(Resource.String.localDbName);

				Resources.Control.EstacionBL estacionBL = new Resources.Control.EstacionBL(dbPath);
				Resources.Model.Posicion regPosicion = estacionBL.traerPosicionLocal(pNumeroPosicionLocal);

				//guarda el id del dispensador
				idDispensador = regPosicion.idDispensador;


				//este es por si la estación no posee identificador de dispensador
				if (regPosicion.idDispensador == null)
				{
					// Returns with the buttons still enabled, since this path never disabled them.
					msg = "La posicion de tanqueo no esta asignada al usuario";

					//muestra un mensaje de error
					RunOnUiThread(() => Toast.MakeText(this, msg, ToastLength.Short).Show());

					//sale del metodo
					return;
				}

				// On this path dispensadorBL is used only for the remote clock update when the
				// controller is "SKY".
				Resources.Control.DispensadorBL dispensadorBL = new Resources.Control.DispensadorBL(vgPreferencias.mqttURL, vgPreferencias.mqttUser, vgPreferencias.mqttPass, vgPreferencias.imei, vgPreferencias.mqttEsSSL);
				//*************************************
				//guarda los datos del dispensador 
				vgPreferencias.setDispensadorPosicion(regPosicion.idDispensador, regPosicion.idPosicion, regPosicion.numeroPosicionLocal);

				//actualiza la fecha para que la venta se pueda hacer en el dispensador
				DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
				//se resta de tiempo para que pueda aprobarse la venta en el dispensador por el tiempo de respuesta del SKY
				dt = dt.AddSeconds(-5);
				// Example: with Now at 10:15:30.742 the stored time is 10:15:25.000, the
				// milliseconds dropped and five seconds taken off.
				vgPreferencias.setFechaProgramacion(dt, false);//el 1 es para uno con IP flotante
				if (vgPreferencias.idControladorEDS == "SKY")
				{

					//actualiza la fecha del SKY remotamente 
					DateTime dtSKY = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
					// The SKY clock gets the current time without the five-second offset; the
					// dispenser id is read back from preferences after setDispensadorPosicion has
					// run above.
					dispensadorBL.cambiarFechaHora(vgPreferencias.idDispensador, dtSKY, vgPreferencias.idEstacion.ToString());
				}
				//*************************************
				//esta creacion del thread corrige el error del loader
				ProgressDialog progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true, false);
				// The next activity is started and this one finished from the new thread; only
				// dismissing the dialog is posted back to the UI thread.
				new Thread(delegate ()
				{
					StartActivity(typeof(TipoIdentificacionFidelizacionActivity));
					this.Finish();

					//again use RunOnUiThread to ensure this runs on the correct thread
					RunOnUiThread(() => { progressDialog.Dismiss(); });


				}).Start();

			}
			catch (Exception ex)
			{
				// An exception here only shows a toast; the buttons were never disabled on this
				// path, so nothing needs re-enabling.
				RunOnUiThread(() => Toast.MakeText(this, ex.Message, ToastLength.Short).Show());
			}
		}
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// Home is the up arrow enabled in BindData; it goes to MenuHomeActivity and finishes
			// this screen, while other items fall through to the base class.
			if (item.ItemId == Android.Resource.Id.Home)
			{
				Intent i = new Intent(this, typeof(MenuHomeActivity));
				this.StartActivity(i);
				this.Finish();

				return true;
			}
			return base.OnOptionsItemSelected(item);
		}
		public override void OnBackPressed()
		{
			// Base is not called, so the default back behaviour is replaced by an explicit jump to
			// MenuHomeActivity.
			Intent i = new Intent(this, typeof(MenuHomeActivity));
			this.StartActivity(i);
			this.Finish();
		}
		public override void OnWindowFocusChanged(bool hasFocus)
		{
			base.OnWindowFocusChanged(hasFocus);

			// When the window loses focus, a close-system-dialogs broadcast is sent so that system
			// dialogs covering the screen are dismissed.
			if (!hasFocus)
			{
				// Close every kind of system dialog
				Intent closeDialog = new Intent(Intent.ActionCloseSystemDialogs);
				SendBroadcast(closeDialog);
			}
		}
		public override bool DispatchKeyEvent(KeyEvent e)
		{
			// Returning true marks the event handled, so volume keys never reach
			// base.DispatchKeyEvent; all other keys pass through unchanged.
			if (_blockedKeys.Contains(e.KeyCode))
			{
				return true;
			}
			return base.DispatchKeyEvent(e);
		}

		//*************************************************************************************
	}
}
