/*
 * Sends a receipt text from an intent to whichever printer the stored session settings select: the
 * terminal's built-in printer, a network printer over TCP, or a paired Bluetooth printer. Each
 * OnCreate shows a progress dialog and does the work on a new background thread, because the
 * Bluetooth calls block. On that thread the branch is chosen from imprimeTerminal,
 * printerBluetooth and tipoTerminal, and the activity finishes once the job is handed off. The
 * Bluetooth path must run findBT, openBT, sendData and closeBT in that order, since each fills the
 * adapter, device, socket and stream fields the next one reads. PrintServiceFEActivity repeats
 * this flow and also sends a QR image on the network path.
 */
using System;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;
using EllaLix.Resources.Control;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using EllaLix.Resources.Model;

namespace EllaLix
{
    /// <summary>
    /// Short-lived activity with no layout that exists only to run one print job and close. Callers
    /// pass the text in the "MensajeImprimir" extra and the number of copies in "Copias".
    /// </summary>
    [Activity(Label = "PrintServiceActivity")]
    public class PrintServiceActivity : Activity
    {
        /// <summary>
        /// Control character used as the first character of the cut and initialise command strings
        /// built in ImprimiWIFI and sendData.
        /// </summary>
        private const char GS = (char)0x1D;

        /// <summary>
        /// Settings object, read once per print, whose values decide which printer path OnCreate
        /// takes.
        /// </summary>
        SessionPreferences vgPreferencias;

        /// <summary>
        /// Receipt text from the intent. ImprimiWIFI overwrites this field with its prefixed and
        /// rewritten version, so the field no longer holds the caller's text after that path runs.
        /// </summary>
        private string MensajeImprimir;
        /// <summary>
        /// Number of copies joined into one job. A value of 0 or less leaves the copy loops empty,
        /// so an empty payload is sent.
        /// </summary>
        private int NumeroCopias;
        BluetoothAdapter mBluetoothAdapter;
        /// <summary>
        /// Bluetooth state shared between the helper methods: findBT sets the adapter, device and
        /// UUID, openBT sets the socket and stream, and sendData and closeBT use them.
        /// </summary>
        BluetoothSocket mmSocket;
        BluetoothDevice mmDevice;
        Android.OS.ParcelUuid UUID;
        Stream mmOutputStream;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            vgPreferencias = new SessionPreferences(this);
            MensajeImprimir = Intent.GetStringExtra("MensajeImprimir");
            // GetIntExtra falls back to 1 when the caller did not supply "Copias".
            NumeroCopias = Intent.GetIntExtra("Copias", 1);

            // The dialog is dismissed at the end of the background thread on every branch,
            // including the ones that have already called Finish.
            var progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true);
            //ya que los métodos de impresión bluetooth toman mas del tiempo permitido del hilo de UI se inicia un nuevo hilo para que se ejecuten alli 
            new Thread(new ThreadStart(delegate
            {
                // When the terminal is set not to print, no branch runs and the thread only
                // dismisses the dialog. The activity stays open in that case.
                if (vgPreferencias.imprimeTerminal)
                {
                    // "Local" or an empty setting means the terminal's own printer. The terminal
                    // model then chooses how the text is handed over.
                    if (vgPreferencias.printerBluetooth == "Local" || vgPreferencias.printerBluetooth == "")
                    {
                        // An S8 terminal has no action here, so nothing is printed and the
                        // activity is not finished.
                        if (vgPreferencias.tipoTerminal == "S8")
                        {
                        }
                        else if (vgPreferencias.tipoTerminal == "A90")
                        {
                            // The A90, PDA3505 and Z90-4G models receive the text through an
                            // implicit intent with a model-specific action and the standard text
                            // extra. Two newlines are appended so the paper feeds past the last
                            // line. Of these three, only the A90 branch does not finish this
                            // activity.
                            Intent intent = new Intent();
                            intent.SetAction("com.pritalio.posservice.PRINTA90");
                            intent.PutExtra("android.intent.extra.TEXT", MensajeImprimir + "\n\n");
                            intent.SetType("text/plain");
                            StartActivity(intent);
                        }
                        else if (vgPreferencias.tipoTerminal == "PDA3505")
                        {
                            Intent intent = new Intent();
                            intent.SetAction("com.pritalio.posservice.PRINTPDA3505");
                            intent.PutExtra("android.intent.extra.TEXT", MensajeImprimir + "\n\n");
                            intent.SetType("text/plain");
                            StartActivity(intent);
                            this.Finish();
                        }
                        else if (vgPreferencias.tipoTerminal == "Z90")
                        {
                            // The Z90 model uses an in-app activity instead of an implicit intent.
                            // The text goes under a different extra key, "MensajeImprimirVenta".
                            var intPrintZ90 = new Intent(this, typeof(PrintPOSZ90Activity));
                            intPrintZ90.PutExtra("MensajeImprimirVenta", MensajeImprimir + "\n\n");
                            StartActivity(intPrintZ90);
                            this.Finish();
                        }
                        else if (vgPreferencias.tipoTerminal == "Z90-4G")
                        {
                            Intent intent = new Intent();
                            intent.SetAction("com.pritalio.posservice.PRINTZ904G");
                            intent.PutExtra("android.intent.extra.TEXT", MensajeImprimir + "\n\n");
                            intent.SetType("text/plain");
                            StartActivity(intent);
                            this.Finish();
                        }
                    }
                    else if (vgPreferencias.printerBluetooth == "WIFI")
                    {
                        // ImprimiWIFI reports its own errors by toast. The activity is finished
                        // whether or not the send succeeded.
                        ImprimiWIFI();
                        this.Finish();
                    }
                    else
                    {
                        // Any other printerBluetooth value is taken as the Bluetooth address of a
                        // paired printer, which findBT matches against each bonded device's
                        // Address.
                        try
                        {
                            // Each step runs only if the one before it returned true. sendData and
                            // closeBT are therefore skipped when the device lookup or the
                            // connection fails.
                            if (findBT())
                            {
                                if (openBT())
                                {
                                    sendData();
                                    closeBT();
                                }
                            }
                            // Finish is posted to the UI thread whatever the result. When openBT
                            // has already started ImpresionConfigActivity after a failed
                            // connection, this only closes the current activity.
                            RunOnUiThread(() =>
                            {
                                this.Finish();
                            });
                        }
                        catch (Exception ex)
                        {
                            // Any exception escaping the Bluetooth steps is only logged. The
                            // activity is then not finished here, and the dialog is still
                            // dismissed below.
                            Log.Error("PrintServiceActivity Error", ex.Message);
                        }
                    }

                }

                // Runs on every path, so the progress dialog never outlives the background work.
                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                });
            })).Start();
        }

        /// <summary>
        /// Opens a TCP connection to the configured IP, builds all copies into one UTF-8 payload
        /// and sends it in a single call. Any failure, from a bad address to a refused connection,
        /// ends in the same "check the IP" toast.
        /// </summary>
        private void ImprimiWIFI()
        {
            // "0" and the empty string both mean no printer IP has been set. The user is told, and
            // nothing is sent.
            if (vgPreferencias.ipImpresoraWIFI == "0" || vgPreferencias.ipImpresoraWIFI == "")
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Verifique la IP de la impresora", ToastLength.Short).Show();
                });
                return;
            }
            try
            {
                // IPAddress.Parse throws FormatException on a malformed address. The catch below
                // turns that into the same toast as a failed connection.
                IPAddress ip = IPAddress.Parse(vgPreferencias.ipImpresoraWIFI);
                Socket printerSocket = new Socket(ip.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                // The port is fixed at 9100. Only the address comes from settings.
                IPEndPoint remoteEP = new IPEndPoint(ip, 9100);
                printerSocket.Connect(remoteEP);

                //Añadimos el encabezado del mensaje.
                string Encab = "";
                Encab += "" + (char)27 + (char)97 + (char)0;
                // A three-character control prefix is added once, before any copies, so only the
                // first copy in the payload carries it.
                MensajeImprimir = Encab + MensajeImprimir;

                // Command strings are put in front of and after every copy inside the loop below.
                string cmdCut = "" + GS + (char)86 + (char)65 + (char)0;
                string cmdInicializa = "" + GS + "L" + (char)64 + "" + (char)0 + "" + (char)0;
                // A space is inserted after every newline, so each following line begins with one
                // space. For example, "A\nB" becomes "A\n B".
                MensajeImprimir = MensajeImprimir.Replace("\n", "\n ");
                string mensaje = "";
                // Copies are joined into one string so the printer gets a single job. With
                // NumeroCopias = 2 the payload is init + text + "\n" + cut + "\n\n", followed by
                // the same block built from the relabelled text.
                for (int i = 1; i <= NumeroCopias; i++)
                {
                    if (i != 1)
                    {
                        // From the second copy on, every run of 24 spaces is replaced by a
                        // 24-character copy label, so the line width stays the same. Because the
                        // field is reassigned, copies 3 and later reuse the already relabelled
                        // text.
                        MensajeImprimir = MensajeImprimir.Replace("                        ", "C O P I A   R E C I B O ");
                    }
                    mensaje = mensaje + cmdInicializa + MensajeImprimir + "\n" + cmdCut + "\n\n";
                }
                // UTF-8 turns non-ASCII characters such as accented letters into two or more
                // bytes. For example, "ó" becomes 2 bytes.
                byte[] datos = Encoding.UTF8.GetBytes(mensaje);

                // Poll with a 1-microsecond timeout returns true if data is waiting or the peer
                // has closed. Up to 2048 pending bytes are then read and discarded before the job
                // is sent.
                if (printerSocket.Poll(1, SelectMode.SelectRead))
                {
                    byte[] buffer = new byte[2048];
                    printerSocket.Receive(buffer);
                }
                // Envio de datos al printerSocket
                printerSocket.Send(datos, datos.Length, SocketFlags.None);

                // The socket is shut down in both directions and then closed. It is opened again
                // for every print job.
                printerSocket.Shutdown(SocketShutdown.Both);
                printerSocket.Close();
            }
            catch
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Verifique la IP de la impresora", ToastLength.Short).Show();
                });
            }
            
        }

        /// <summary>
        /// Returns false only when an exception is thrown. If no bonded device matches the
        /// configured address, it still returns true and leaves mmDevice as it was, so openBT
        /// starts with no device set.
        /// </summary>
        bool findBT()
        {
            bool successfulConect = true;
            try
            {
                // DefaultAdapter is null on hardware without Bluetooth.
                mBluetoothAdapter = BluetoothAdapter.DefaultAdapter;
                if (mBluetoothAdapter == null)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Adaptador bluetooth no encontrado", ToastLength.Short).Show();
                    });
                }
                // The enable request is posted to the UI thread. This method carries on without
                // waiting for the user's answer, so BondedDevices is read while the adapter may
                // still be off.
                if (!mBluetoothAdapter.IsEnabled)
                {
                    RunOnUiThread(() =>
                    {
                        Intent enableBluetooth = new
                  Intent(BluetoothAdapter.ActionRequestEnable);
                        StartActivityForResult(enableBluetooth, 0);
                    });

                }
                // Only devices already paired with the terminal are searched. The printer is never
                // discovered here.
                var pairedDevices = mBluetoothAdapter.BondedDevices.ToList();

                if (pairedDevices.Count > 0)
                {
                    foreach (BluetoothDevice device in pairedDevices)
                    {
                        // The setting is compared to the hardware address with an exact,
                        // case-sensitive string match, so a differently cased address will not
                        // match.
                        if (device.Address.Equals(vgPreferencias.printerBluetooth))
                        {
                            // The first service UUID the device reports is used for the RFCOMM
                            // socket created in openBT.
                            UUID = device.GetUuids().ElementAt(0);
                            mmDevice = device;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
                
                successfulConect = false;
            }
            return successfulConect;
        }

        /// <summary>
        /// Creates the RFCOMM socket, connects it and takes its output stream. Failures in socket
        /// creation or in getting the stream are only reported; a failed Connect returns false at
        /// once, and any other exception reaching the outer catch makes the result false.
        /// </summary>
        bool openBT()
        {
           
            bool successfulConect = true;

            try
            {
                try
                {
                    mmSocket = mmDevice.CreateRfcommSocketToServiceRecord(UUID.Uuid);
                }
                catch (Exception e)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "No fue posible conectarse a la impresora. Verifique la configuración.", ToastLength.Short).Show();
                    });
                    Log.Error("PrintServiceActivity Error", "Socket's create() method failed", e.Message);
                }

                // An active discovery scan slows down RFCOMM connections, so it is cancelled
                // before Connect.
                mBluetoothAdapter.CancelDiscovery();

                try
                {
                    // Connect blocks until the link is made or fails. This is one reason the whole
                    // job runs off the UI thread.
                    mmSocket.Connect();
                }
                catch (Exception)
                {
                    try
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "No fue posible conectarse a la impresora. Verifique la configuración.", ToastLength.Short).Show();
                        });
                        // After a failed connection the socket is closed and the user is taken to
                        // the printer configuration screen. This activity is finished there, on
                        // the UI thread.
                        mmSocket.Close();
                        RunOnUiThread(() =>
                        {
                            Intent intent = new Intent(this, typeof(ImpresionConfigActivity));
                            StartActivity(intent);
                            this.Finish();
                        });



                    }
                    catch (Exception e1)
                    {
                        Log.Error("PrintServiceActivity Error", "Could not close the client socket", e1.Message);
                    }
                    // Returning false stops OnCreate from calling sendData and closeBT.
                    return false;
                }

                try
                {
                    mmOutputStream = mmSocket.OutputStream;
                }
                catch (Exception e)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "No fue posible enviarle información a la impresora. Verifique la configuración.", ToastLength.Short).Show();
                    });
                    Log.Error("PrintServiceActivity Error", "Error occurred when creating output stream", e.Message);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
                successfulConect = false;
            }

            return successfulConect;
        }

        /// <summary>
        /// Builds the payload from MensajeImprimir and writes it to the Bluetooth stream in one
        /// call. It uses a local copy, so the field itself is not changed.
        /// </summary>
        void sendData()
        {
            // Four newlines and a space are appended to feed paper past the last line before the
            // text is rewritten.
            string temp = MensajeImprimir + "\n\n\n\n ";
            try
            {
                string cmdCut = "" + GS + (char)86 + (char)65 + (char)0;
                string cmdInicializa = "" + GS + "L" + (char)64 + "" + (char)0 + "" + (char)0;
                // Only printers whose Bluetooth name starts with "Printer0" get the initialise,
                // cut and header control codes. Every other device gets plain text with empty
                // command strings.
                if (!mmDevice.Name.StartsWith("Printer0"))
                {
                    cmdInicializa = "";
                    cmdCut = "";
                }

                if (mmDevice.Name.StartsWith("Printer0"))
                {
                    //Añadimos el encabezado
                    string Encab = "";
                    Encab += "" + (char)27 + (char)97 + (char)0;
                    temp = Encab + temp;
                }
                // A space is inserted after every newline, as in ImprimiWIFI. The trailing
                // "\n\n\n\n " therefore gains four more spaces.
                temp = temp.Replace("\n", "\n ");

                string mensaje = "";
                // Builds the copies the same way as ImprimiWIFI. For a printer without "Printer0"
                // in its name, each block is just the text, "\n" and "\n\n", because the command
                // strings are empty.
                for (int i = 1; i <= NumeroCopias; i++)
                {
                    if (i != 1)
                    {
                        temp = temp.Replace("                        ", "C O P I A   R E C I B O ");
                    }
                    mensaje = mensaje + cmdInicializa + temp + "\n" + cmdCut + "\n\n";
                }
                byte[] buffer = Encoding.UTF8.GetBytes(mensaje);
                // A single Write sends the whole multi-copy payload. The "Fin de impresión" toast
                // is shown once that call returns.
                mmOutputStream.Write(buffer, 0, buffer.Length);

                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fin de impresión", ToastLength.Short).Show();
                });



            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Closes the stream before the socket. Errors are only logged, because the job has already
        /// been sent by this point.
        /// </summary>
        void closeBT()
        {
            try
            {
                mmOutputStream.Close();
                mmSocket.Close();
            }
            catch (Exception ex)
            {
                Log.Error("PrintServiceActivity Error", "Error occurred when closing bluetooth conn", ex.Message);
            }
        }
    }

    /// <summary>
    /// Same print flow as PrintServiceActivity, plus a QR image passed as raw bytes in the "Qr"
    /// extra. Only the network path sends that image; the built-in and Bluetooth paths print the
    /// text alone.
    /// </summary>
    [Activity(Label = "PrintServiceFEActivity")]
    public class PrintServiceFEActivity : Activity
    {
        private const char GS = (char)0x1D;

        SessionPreferences vgPreferencias;

        private string MensajeImprimir;
        /// <summary>
        /// Raw image bytes that ImprimiWIFI sends after the text, split into chunks.
        /// </summary>
        private byte[] ByteArrayQr;
        private int NumeroCopias;
        BluetoothAdapter mBluetoothAdapter;
        BluetoothSocket mmSocket;
        BluetoothDevice mmDevice;
        Android.OS.ParcelUuid UUID;
        Stream mmOutputStream;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            vgPreferencias = new SessionPreferences(this);
            MensajeImprimir = Intent.GetStringExtra("MensajeImprimir");
            // The "Qr" extra is not checked here. Without it, ImprimiWIFI fails at ToList and
            // shows the IP toast after the text has already been sent.
            ByteArrayQr = Intent.GetByteArrayExtra("Qr");
            NumeroCopias = Intent.GetIntExtra("Copias", 1);
            var progressDialog = ProgressDialog.Show(this, "Ejecutando", "Por favor espere un momento ...", true);
            //ya que los métodos de impresión bluetooth toman mas del tiempo permitido del hilo de UI se inicia un nuevo hilo para que se ejecuten alli 
            new Thread(new ThreadStart(delegate
            {
                if (vgPreferencias.imprimeTerminal)
                {
                    if (vgPreferencias.printerBluetooth == "Local" || vgPreferencias.printerBluetooth == "")
                    {
                        if (vgPreferencias.tipoTerminal == "S8")
                        {
                        }
                        else if (vgPreferencias.tipoTerminal == "A90")
                        {
                            Intent intent = new Intent();
                            intent.SetAction("com.pritalio.posservice.PRINTA90");
                            intent.PutExtra("android.intent.extra.TEXT", MensajeImprimir + "\n\n");
                            intent.SetType("text/plain");
                            StartActivity(intent);
                        }
                        else if (vgPreferencias.tipoTerminal == "PDA3505")
                        {
                            Intent intent = new Intent();
                            intent.SetAction("com.pritalio.posservice.PRINTPDA3505");
                            intent.PutExtra("android.intent.extra.TEXT", MensajeImprimir + "\n\n");
                            intent.SetType("text/plain");
                            StartActivity(intent);
                            this.Finish();
                        }
                        else if (vgPreferencias.tipoTerminal == "Z90")
                        {
                            var intPrintZ90 = new Intent(this, typeof(PrintPOSZ90Activity));
                            intPrintZ90.PutExtra("MensajeImprimirVenta", MensajeImprimir + "\n\n");
                            StartActivity(intPrintZ90);
                            this.Finish();
                        }
                        else if (vgPreferencias.tipoTerminal == "Z90-4G")
                        {
                            Intent intent = new Intent();
                            intent.SetAction("com.pritalio.posservice.PRINTZ904G");
                            intent.PutExtra("android.intent.extra.TEXT", MensajeImprimir + "\n\n");
                            intent.SetType("text/plain");
                            StartActivity(intent);
                            this.Finish();
                        }
                    }
                    else if (vgPreferencias.printerBluetooth == "WIFI")
                    {
                        // The only branch in this activity that uses ByteArrayQr.
                        ImprimiWIFI();
                        this.Finish();
                    }
                    else
                    {
                        try
                        {
                            if (findBT())
                            {
                                if (openBT())
                                {
                                    sendData();
                                    closeBT();
                                }
                            }
                            RunOnUiThread(() =>
                            {
                                this.Finish();
                            });
                        }
                        catch (Exception ex)
                        {
                            Log.Error("PrintServiceActivity Error", ex.Message);
                        }
                    }
                }
                RunOnUiThread(() =>
                {
                    progressDialog.Dismiss();
                });
            })).Start();
        }

        /// <summary>
        /// Sends the text first, then the QR image, then a feed and closing bytes, each with its
        /// own Send call on one socket. Unlike PrintServiceActivity, no cut command follows each
        /// copy.
        /// </summary>
        private void ImprimiWIFI()
        {
            if (vgPreferencias.ipImpresoraWIFI == "0" || vgPreferencias.ipImpresoraWIFI == "")
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Verifique la IP de la impresora", ToastLength.Short).Show();
                });
                return;
            }
            try
            {
                IPAddress ip = IPAddress.Parse(vgPreferencias.ipImpresoraWIFI);
                Socket printerSocket = new Socket(ip.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint remoteEP = new IPEndPoint(ip, 9100);
                printerSocket.Connect(remoteEP);
                string Encab = "";
                Encab += "" + (char)27 + (char)97 + (char)0;
                MensajeImprimir = Encab + MensajeImprimir;

                string cmdCut = "" + GS + (char)86 + (char)65 + (char)0;
                string cmdInicializa = "" + GS + "L" + (char)64 + "" + (char)0 + "" + (char)0;
                MensajeImprimir = MensajeImprimir.Replace("\n", "\n ");
                string mensaje = "";
                for (int i = 1; i <= NumeroCopias; i++)
                {
                    if (i != 1)
                    {
                        MensajeImprimir = MensajeImprimir.Replace("                        ", "C O P I A   R E C I B O ");
                    }
                    // Each copy ends with only a newline, so all copies run together before the
                    // image.
                    mensaje = mensaje + cmdInicializa + MensajeImprimir + "\n";
                }
                byte[] datos = Encoding.UTF8.GetBytes(mensaje);

                // Any bytes waiting from the printer are read and thrown away before the text is
                // sent, as in PrintServiceActivity.
                if (printerSocket.Poll(1, SelectMode.SelectRead))
                {
                    byte[] buffer = new byte[2048];
                    printerSocket.Receive(buffer);
                }

                // Envio de datos al printerSocket
                printerSocket.Send(datos, datos.Length, SocketFlags.None);
                //imprimir qr
                List<byte> DatosImprimir = new List<byte>();
                // A fixed eight-byte command prefix is sent in its own Send call, just before the
                // image data.
                DatosImprimir.Add(0x1D);
                DatosImprimir.Add(0x76);
                DatosImprimir.Add(0x30);
                DatosImprimir.Add(0x00);
                DatosImprimir.Add(0x3E);
                DatosImprimir.Add(0x00);
                DatosImprimir.Add(0xF0);
                DatosImprimir.Add(0x01);
                printerSocket.Send(DatosImprimir.ToArray());
                // The image is sent in chunks of 3800 bytes. For example, 8000 bytes go out as
                // 3800, 3800 and then the last 400 in the Send after the loop.
                List<byte> list = ByteArrayQr.ToList();
                List<byte> listaParcial = new List<byte>();
                int contador = 0;
                foreach (byte dato in list)
                {
                    contador++;
                    // The counter resets after every 3800th byte, so each full chunk holds exactly
                    // 3800 bytes.
                    if (contador == 3800)
                    {
                        listaParcial.Add(dato);
                        printerSocket.Send(listaParcial.ToArray());
                        listaParcial.Clear();
                        contador = 0;
                    }
                    else
                    {
                        listaParcial.Add(dato);
                    }
                }
                // Sends whatever is left over. When the image length is an exact multiple of 3800,
                // this sends an empty array.
                printerSocket.Send(listaParcial.ToArray());


                // A three-byte command is sent after the image. The fixed five-byte sequence that
                // follows closes the job.
                List<byte> FeedPapelPrint = new List<byte>();
                FeedPapelPrint.Add(0x1B);
                FeedPapelPrint.Add(0x64);
                FeedPapelPrint.Add(0x05);
                printerSocket.Send(FeedPapelPrint.ToArray());
                byte[] imprimirqr = { 0x0A, 0x0A, 0x1D, 0x56, 0x01 };
                printerSocket.Send(imprimirqr);
                printerSocket.Shutdown(SocketShutdown.Both);
                printerSocket.Close();
            }
            catch
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Verifique la IP de la impresora", ToastLength.Short).Show();
                });
            }
            
        }

        /// <summary>
        /// Same lookup as PrintServiceActivity.findBT. It returns false only on an exception,
        /// including when no bonded device matches the configured address.
        /// </summary>
        bool findBT()
        {
            bool successfulConect = true;
            try
            {
                mBluetoothAdapter = BluetoothAdapter.DefaultAdapter;
                if (mBluetoothAdapter == null)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Adaptador bluetooth no encontrado", ToastLength.Short).Show();
                    });
                }
                if (!mBluetoothAdapter.IsEnabled)
                {
                    RunOnUiThread(() =>
                    {
                        Intent enableBluetooth = new Intent(BluetoothAdapter.ActionRequestEnable);
                        StartActivityForResult(enableBluetooth, 0);
                    });

                }
                var pairedDevices = mBluetoothAdapter.BondedDevices.ToList();

                if (pairedDevices.Count > 0)
                {
                    foreach (BluetoothDevice device in pairedDevices)
                    {
                        if (device.Address.Equals(vgPreferencias.printerBluetooth))
                        {
                            UUID = device.GetUuids().ElementAt(0);
                            mmDevice = device;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
                successfulConect = false;
            }
            return successfulConect;
        }

        /// <summary>
        /// Same connection steps as PrintServiceActivity.openBT, including moving to
        /// ImpresionConfigActivity and returning false when Connect fails.
        /// </summary>
        bool openBT()
        {

            bool successfulConect = true;

            try
            {
                try
                {
                    mmSocket = mmDevice.CreateRfcommSocketToServiceRecord(UUID.Uuid);
                }
                catch (Exception e)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "No fue posible conectarse a la impresora. Verifique la configuración.", ToastLength.Short).Show();
                    });
                    Log.Error("PrintServiceActivity Error", "Socket's create() method failed", e.Message);
                }

                mBluetoothAdapter.CancelDiscovery();

                try
                {
                    mmSocket.Connect();
                }
                catch (Exception)
                {
                    try
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "No fue posible conectarse a la impresora. Verifique la configuración.", ToastLength.Short).Show();
                        });
                        mmSocket.Close();
                        RunOnUiThread(() =>
                        {
                            Intent intent = new Intent(this, typeof(ImpresionConfigActivity));
                            StartActivity(intent);
                            this.Finish();
                        });



                    }
                    catch (Exception e1)
                    {
                        Log.Error("PrintServiceActivity Error", "Could not close the client socket", e1.Message);
                    }
                    return false;
                }

                try
                {
                    mmOutputStream = mmSocket.OutputStream;
                }
                catch (Exception e)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "No fue posible enviarle información a la impresora. Verifique la configuración.", ToastLength.Short).Show();
                    });
                    Log.Error("PrintServiceActivity Error", "Error occurred when creating output stream", e.Message);
                }
            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
                successfulConect = false;
            }

            return successfulConect;
        }

        /// <summary>
        /// Same payload as PrintServiceActivity.sendData. The QR bytes are not sent over Bluetooth.
        /// </summary>
        void sendData()
        {
            string temp = MensajeImprimir + "\n\n\n\n ";
            try
            {
                string cmdCut = "" + GS + (char)86 + (char)65 + (char)0;
                string cmdInicializa = "" + GS + "L" + (char)64 + "" + (char)0 + "" + (char)0;
                if (!mmDevice.Name.StartsWith("Printer0"))
                {
                    cmdInicializa = "";
                    cmdCut = "";
                }

                if (mmDevice.Name.StartsWith("Printer0"))
                {
                    string Encab = "";
                    Encab += "" + (char)27 + (char)97 + (char)0;
                    temp = Encab + temp;
                }

                temp = temp.Replace("\n", "\n ");

                string mensaje = "";
                for (int i = 1; i <= NumeroCopias; i++)
                {
                    if (i != 1)
                    {
                        temp = temp.Replace("                        ", "C O P I A   R E C I B O ");
                    }
                    mensaje = mensaje + cmdInicializa + temp + "\n" + cmdCut + "\n\n";
                }
                byte[] buffer = Encoding.UTF8.GetBytes(mensaje);
                mmOutputStream.Write(buffer, 0, buffer.Length);

                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fin de impresión", ToastLength.Short).Show();
                });



            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                });
            }
        }

        /// <summary>
        /// Closes the stream, then the socket, and only logs any error.
        /// </summary>
        void closeBT()
        {
            try
            {
                mmOutputStream.Close();
                mmSocket.Close();
            }
            catch (Exception ex)
            {
                Log.Error("PrintServiceActivity Error", "Error occurred when closing bluetooth conn", ex.Message);
            }
        }
    }
}
