/*
 * Prints a receipt text on a built-in printer reached through a serial port, using the MposHandler
 * and Settings classes, and closes right after. All the work runs synchronously in OnCreate:
 * connect, enter print mode, print the text and two line feeds, then close the handler and finish.
 * The activity registers itself as swipe and EMV listener, but only OnPrintStatus and OnConnected
 * contain code.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content.PM;
using Android.OS;

using Com.Brivovo;
using Com.Brivovo.Emv;
using Com.Brivovo.Enums;
using Com.Brivovo.Mpos;
using System.Threading;

namespace EllaLix
{
	[Activity(Label = "PrintPOSZ90Activity", ScreenOrientation = ScreenOrientation.Portrait)]
	public class PrintPOSZ90Activity : Activity, ISwipeListener, IEMVListener
	{
		Settings settings;
		MposHandler handler;


		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			string MensajeImprimirVenta = Intent.GetStringExtra("MensajeImprimirVenta");

			handler = new MposHandler(this);
			handler.SetParameters("/dev/ttyS2", 115200);// serial-port
			settings = new Settings(handler);
			handler.ShowLog = true;
			handler.ShowAPDU = true;
			handler.AddSwipeListener(this);
			handler.AddEMVListener(this);
			settings.MPosPowerOn();
			// Both branches end in Connect; when the handler reports no connection it is closed
			// first.
			if (handler.IsConnected)
				handler.Connect();
			else
			{
				handler.Close();
				handler.Connect();
			}

			bool bRespuesta = settings.MPosEnterPrint();
			settings.MPosPrintFontSwitch(Settings.MposPrintFontNew);
			settings.MPosPrnStr(MensajeImprimirVenta);
			settings.MPosPrintTextSize(Settings.MposPrintTextNormal);
			settings.MPosPrnStr("\n\n");
			// Closing and finishing run as soon as the print calls return, all on the UI thread.
			handler.Close();
			Finish();
		}

		public void OnCardDetect(CardDetected p0)
		{

		}

		public void OnConfirmData()
		{
		}

		public void OnConnected(SwipeEvent p0)
		{
			string s = settings.ReadVersion();
		}

		public void OnDisconnected(SwipeEvent p0)
		{
		}

		public void OnEmvStatus(EmvStatus p0)
		{
		}

		public void OnParseData(SwipeEvent p0)
		{
		}

		public void OnPermission(SwipeEvent p0)
		{
		}

		public void OnPrintStatus(PrintStatus p0)
		{
			// On the Exit print status the callback pauses 200 ms; other statuses are ignored.
			if (PrintStatus.Exit.Equals(p0))
			{
				try
				{
					Thread.Sleep(200);
				}
				catch (Java.Lang.InterruptedException e)
				{
					e.PrintStackTrace();
				}
			}
		}

		public bool OnReadData()
		{
			return false;
		}

		public void OnReadData(SwipeEvent swipeEvent)
		{
		}

		public string OnReadPin(int p0, int p1)
		{
			return "";
		}

		public void OnReversalData()
		{
		}

		public int OnSelectApp(IList<string> p0)
		{
			return 0;
		}

		public void OnStarted(SwipeEvent p0)
		{
		}

		public void OnStopped(SwipeEvent p0)
		{
		}

		public EMVResponse OnSubmitData()
		{
			return new EMVResponse();
		}
	}

}
