// Stand-in for the Android platform's user: a console that starts EllaLix and types, clicks and reads its screens.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Views;
using AndroidStandIn;

namespace EllaLix.Host
{
    static class Program
    {
        const string Ayuda =
@"commands:
  show                     the current screen: each view (id, type, text, state), dialogs, menu
  type <id> <text>         puts the text into an EditText
  key <id> <key>           a key on a view (e.g. Del, Enter)
  click <id>               clicks a view
  choose <id> <n|text>     item n (or with that text) of a spinner, list, radio group or recycler view
  check <id> [on|off]      checks or unchecks a check box / switch / radio button
  press <button|n>         a dialog's button: positivo, negativo, neutro or its text; or item n of a list dialog
  back                     the back key
  menu [<title>|up]        lists the options menu, chooses an item, or the toolbar's up button
  swipe <tracks>           swipes a card with those tracks on the Z90's reader
  tag <uid>                holds a tag with that UID over the Z90's contactless reader
  wait <seconds>           lets the app work for a while
  quit";

        static int Main(string[] args)
        {
            var app = Assembly.Load("EllaLix");
            Z90.Dispositivo.Registrar();
            string inicial = args.FirstOrDefault();
            var lector = new Thread(() => Leer()) { IsBackground = true };
            // Commands are read once the launcher activity is shown: its start is queued on the UI thread before them.
            Plataforma.EjecutarBucle(() =>
            {
                try { Pantalla.Lanzar(app, inicial); }
                finally { Plataforma.Publicar(() => lector.Start()); }
            });
            // Timers and threads the app started must not keep the program alive.
            Environment.Exit(0);
            return 0;
        }

        static void Leer()
        {
            string linea;
            while ((linea = Console.ReadLine()) != null)
            {
                linea = linea.Trim();
                if (linea.Length == 0 || linea.StartsWith("#")) continue;
                string eco = linea;
                Action mostrarEco = () => { if (Console.IsInputRedirected) Plataforma.Mostrar("> " + eco); };
                if (linea == "quit") { salirAlFinal(); Plataforma.Esperar(mostrarEco); break; }
                var partes = linea.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (partes[0] == "wait")
                {
                    Plataforma.Esperar(mostrarEco);
                    Thread.Sleep(TimeSpan.FromSeconds(double.Parse(partes.ElementAtOrDefault(1) ?? "1", System.Globalization.CultureInfo.InvariantCulture)));
                    continue;
                }
                Plataforma.Esperar(() =>
                {
                    mostrarEco();
                    try { Ejecutar(partes); }
                    catch (InvalidOperationException e) { Plataforma.Mostrar("? " + e.Message); }
                    catch (ArgumentException e) { Plataforma.Mostrar("? " + e.Message); }
                });
            }
            salirAlFinal();
            Plataforma.Detener();
        }

        // Quit ends the program even when the app keeps its UI thread busy.
        static void salirAlFinal()
        {
            new Thread(() => { Thread.Sleep(10000); Environment.Exit(0); }) { IsBackground = true }.Start();
        }

        static View Vista(string[] partes)
        {
            if (partes.Length < 2) throw new ArgumentException("falta el id de la vista");
            return Pantalla.Buscar(Plataforma.ActividadActual, partes[1]) ?? throw new ArgumentException("no hay vista " + partes[1] + " en la pantalla");
        }

        static void Ejecutar(string[] partes)
        {
            var actividad = Plataforma.ActividadActual;
            if (actividad == null && partes[0] != "help") throw new InvalidOperationException("no hay actividad");
            switch (partes[0])
            {
                case "show":
                    foreach (var l in Pantalla.Listar(actividad)) Plataforma.Mostrar(l);
                    break;
                case "type":
                    Pantalla.Escribir(Vista(partes), partes.ElementAtOrDefault(2) ?? "");
                    break;
                case "key":
                    Pantalla.Tecla(Vista(partes), (Keycode)Enum.Parse(typeof(Keycode), partes.ElementAtOrDefault(2) ?? "", true));
                    break;
                case "click":
                    Pantalla.Pulsar(Vista(partes));
                    break;
                case "choose":
                    Pantalla.Elegir(Vista(partes), partes.ElementAtOrDefault(2) ?? "0");
                    break;
                case "check":
                    Pantalla.Marcar(Vista(partes), partes.ElementAtOrDefault(2) != "off");
                    break;
                case "press":
                    var dialogo = Pantalla.DialogoAbierto(actividad) ?? throw new InvalidOperationException("no hay diálogo abierto");
                    Pantalla.PulsarDialogo(dialogo, string.Join(" ", partes.Skip(1)));
                    break;
                case "swipe":
                    Z90.Dispositivo.DeslizarTarjeta(string.Join(" ", partes.Skip(1)));
                    break;
                case "tag":
                    Z90.Dispositivo.AcercarTag(partes.ElementAtOrDefault(1) ?? "");
                    break;
                case "back":
                    Pantalla.Atras(actividad);
                    break;
                case "menu":
                    if (partes.Length == 1) Plataforma.Mostrar(Pantalla.Listar(actividad).FirstOrDefault(l => l.TrimStart().StartsWith("menú:")) ?? "(sin menú)");
                    else Pantalla.Menu(actividad, string.Join(" ", partes.Skip(1)));
                    break;
                default:
                    Plataforma.Mostrar(Ayuda);
                    break;
            }
        }
    }
}
