/*
 * Prints a sale receipt text on a paired Bluetooth printer and then closes itself. OnCreate reads
 * the copy count and text from the intent, then findBT picks the bonded device whose address
 * matches the printerBluetooth preference and takes its first service UUID. On a thread-pool
 * thread openBT connects an RFCOMM socket, sendData writes all copies in one UTF-8 buffer and
 * closeBT closes stream and socket, after which Finish is posted to the UI thread. Errors are
 * reported by toasts posted to the UI thread or by log entries.
 */
using System;
using System.Threading;
using System.Linq;
using System.Collections.Generic;
using Android.OS;
using Android.App;
using Android.Widget;
using Android.Util;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Java.IO;
using Java.Util;
using EllaLix.Resources.Control;
using System.Text;


namespace EllaLix
{
	[Activity(Label = "PrintBluetoothActivity", ScreenOrientation = ScreenOrientation.Portrait)]
	public class PrintBluetoothActivity : Activity
	{
		private BluetoothAdapter mBluetoothAdapter;
		private BluetoothSocket mmSocket;
		private BluetoothDevice mmDevice;
		private Android.OS.ParcelUuid UUID;
		private System.IO.Stream mmOutputStream;
		private System.IO.Stream mmInputStream;
		private String MensajeImprimirVenta;
		private int NumeroCopias;

		private byte[] readBuffer;
		private int readBufferPosition;
		private bool stopWorker;
		private SessionPreferences vgPreferencias;

		private const char ESC = '\x1B';
		private const char FS = '\x1C';
		private const char GS = '\x1D';

		//********************************************************************************************
		protected override void OnCreate(Bundle savedInstanceState) //SE EJECUTA DESDE LA VENTANA PRINCPAL
		{
			base.OnCreate(savedInstanceState);

			vgPreferencias = new SessionPreferences(this);

			// Without the extra one copy is printed; a count of zero or less makes the copy loop
			// in sendData add nothing, so an empty buffer is written.
			NumeroCopias = Intent.GetIntExtra("Copias", 1);
			MensajeImprimirVenta = Intent.GetStringExtra("MensajeImprimirVenta");

			//desde PublicarVentaManual desde el background no le funcionaba de verdad el bluetooth, necesitaba el UI del sistema operativo para lanzar el evento
			if (findBT())
			{
				// Connect blocks until the link is up or fails, so open, send and close run off
				// the UI thread; Finish runs whether or not openBT succeeded, and exceptions here
				// are only logged.
				System.Threading.ThreadPool.QueueUserWorkItem(o =>
				{
					try
					{
						if (openBT())
						{
							sendData();
							closeBT();
						}
						RunOnUiThread(() => { Finish(); });
					}
					catch (Exception ex) { Log.Error("PrintBluetoothActivity Error", ex.Message); }
				});
			}
			else
			{
				Finish();
			}
		}

		//********************************************************************************************
		bool findBT()
		{
			// result turns false only when an exception is caught.
			bool result = true;
			try
			{
				mBluetoothAdapter = BluetoothAdapter.DefaultAdapter;

				if (mBluetoothAdapter == null)
				{
					Toast.MakeText(this, "Adaptador bluetooth no encontrado", ToastLength.Long).Show();
				}

				if (!mBluetoothAdapter.IsEnabled)
				{
					Intent enableBluetooth = new Intent(BluetoothAdapter.ActionRequestEnable);
					StartActivityForResult(enableBluetooth, 0);
				}

				List<BluetoothDevice> pairedDevices = mBluetoothAdapter.BondedDevices.ToList<BluetoothDevice>();

				if (pairedDevices.Count > 0)
				{
					foreach (BluetoothDevice device in pairedDevices)
					{
						// Exact, case-sensitive string match against the stored printer address;
						// the first matching device wins.
						if (device.Address.Equals(vgPreferencias.printerBluetooth)) //si la impresora es la correcta
						{
							UUID = device.GetUuids().ElementAt(0); //empieza en 0

							mmDevice = device;
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
				result = false;
			}
			return result;
		}

		//**********************************************************************************
		bool openBT()
		{
			bool result = true;
			try
			{
				try
				{
					// The UUID is the first one the device advertised, taken in findBT.
					mmSocket = mmDevice.CreateRfcommSocketToServiceRecord(UUID.Uuid);
				}
				catch (Exception ex)
				{
					Log.Error("PrintBluetoothActivity Error", "Socket's create() method failed", ex.Message);
				}

				// Discovery is cancelled before Connect, since a running discovery slows a
				// connection attempt.
				mBluetoothAdapter.CancelDiscovery();
				try
				{
					RunOnUiThread(() => Toast.MakeText(this, "Iniciando conexión con impresora bluetooth.", ToastLength.Long).Show());
					mmSocket.Connect();
				}
				catch (Exception ex)
				{
					try
					{
						// On a failed connect the user is taken to ImpresionConfigActivity, and
						// the false return tells OnCreate to skip sendData.
						RunOnUiThread(() => Toast.MakeText(this, "No fue posible conectarse a la impresora. Verifique la configuración.", ToastLength.Long).Show());
						mmSocket.Close();
						RunOnUiThread(() => 
						{
							Intent intent = new Intent(this, typeof(ImpresionConfigActivity));
							this.StartActivity(intent);
							Finish();
						});
					}
					catch (Exception Ex2)
					{
						Log.Error("PrintBluetoothActivity Error", "Could not close the client socket", Ex2.Message);
					}
					return false;
				}

				try
				{
					mmOutputStream = mmSocket.OutputStream;
				}
				catch (Exception ex)
				{
					RunOnUiThread(() => Toast.MakeText(this, "No fue posible enviarle información a la impresora. Verifique la configuración.", ToastLength.Long).Show());
					Log.Error("PrintBluetoothActivity Error", "Error occurred when creating output stream", ex.Message);
				}
			}
			catch (Exception ex)
			{
				RunOnUiThread(() => Toast.MakeText(this, ex.Message, ToastLength.Long).Show());
				result = false;
			}
			return result;
		}
		//****************************************************************************
		void sendData()
		{
			try
			{
				string cmdCut = "\x1DVA\x00";
				string cmdInicializa = "\x1D\x4C\x40\x00\x00";

				// Only devices whose name starts with "Printer0" get the init and cut command
				// strings; other printers receive plain text.
				if (!mmDevice.Name.StartsWith("Printer0"))
				{

					cmdInicializa = "";
					cmdCut = "";
				}

				if (mmDevice.Name.StartsWith("Printer0"))
				{
					string cadena_salida = "";
					//Alineación a la izquierda
					cadena_salida += "\x1B\x61\x00";
					MensajeImprimirVenta = cadena_salida + MensajeImprimirVenta;
				}

				// A space is added after every line break: "A\nB" becomes "A\n B".
				MensajeImprimirVenta = MensajeImprimirVenta.Replace("\n", "\n ");

				String imprimir;
				imprimir = "";

				for (int i = 1; i <= NumeroCopias; i++)
				{
					if (i != 1)
					{
						// From the second copy on, each run of 24 spaces becomes the 24-character
						// copy label, keeping line width; the change persists in
						// MensajeImprimirVenta, so copies 3 and later reuse the labelled text.
						MensajeImprimirVenta = MensajeImprimirVenta.Replace("                        ", "C O P I A   R E C I B O ");
					}

					// Each copy is init + text + newline + cut + two blank lines, all concatenated
					// for one write.
					imprimir += cmdInicializa + MensajeImprimirVenta + "\n" + cmdCut + "\n\n";
				}

				// Control characters below 0x80 stay single bytes in UTF-8, while accented letters
				// such as ó become two bytes.
				byte[] buffer = Encoding.UTF8.GetBytes(imprimir);

				mmOutputStream.Write(buffer, 0, buffer.Length);
				RunOnUiThread(() => Toast.MakeText(this, "Fin de impresión", ToastLength.Long).Show());
			}
			catch (Exception ex)
			{
				RunOnUiThread(() => Toast.MakeText(this, ex.Message, ToastLength.Long).Show());
			}
		}
		//*****************************************************************************
		void closeBT()
		{
			try
			{
				// The stream is closed before the socket; any failure is only logged.
				mmOutputStream.Close();
				mmSocket.Close();

			}
			catch (Exception ex) { Log.Error("PrintBluetoothActivity Error", "Error occurred when closing bluetooth conn", ex.Message); }
		}

		//*******************************************************************************

	}
}
