// Stand-in for the Z90 terminal's device: answers the Java classes of its SDK that the app uses — the printer appends to a file, the card and contactless readers hand over the tracks and tags the host gives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AndroidStandIn;
using Java.Interop;

namespace Z90
{
    /// <summary>
    /// Keeps the simulated terminal's state: whether it is powered and in print mode, every reader
    /// built with a Context, one pending swipe and one pending tag. A swipe is passed to
    /// Plataforma.EnUi and goes to the last connected reader that has listeners. If there is none,
    /// it waits until a later connect() calls EntregarPistas. Each swipe and each tag is handed out
    /// only once, and a tag read with nothing pending gives an empty string. Text reaches the
    /// printer file only after mPosPowerOn and mPosEnterPrint, and close() on a reader in print
    /// mode ends print mode and sends the EXIT status to its listeners.
    /// </summary>
    public static class Dispositivo
    {
        static readonly object cerrojo = new object();
        static bool registrado;
        static string pistasPendientes;
        static string tagPendiente;

        internal static bool Encendida;
        internal static bool Imprimiendo;
        internal static readonly List<ObjetoJava> Lectores = new List<ObjetoJava>();

        internal static ClaseJava ClaseEvento, ClaseEstadoImpresion;

        /// <summary>The printer's paper: $ELLALIX_DATA/z90-impresora.txt.</summary>
        public static string ArchivoImpresora => Path.Combine(Plataforma.CarpetaDatos, "z90-impresora.txt");

        /// <summary>Registers the SDK's Java classes with the Java stand-in; the host calls it once at start.</summary>
        public static void Registrar()
        {
            lock (cerrojo)
            {
                if (registrado) return;
                registrado = true;
            }
            var swipe = new ClaseSwipeHandler();
            var emv = new ClaseEMVHandler(swipe);
            ClaseEvento = new ClaseSwipeEvent();
            ClaseEstadoImpresion = new ClasePrintStatus();
            foreach (var clase in new ClaseJava[] { swipe, emv, new ClaseMposHandler(emv), new ClaseSettings(), ClaseEvento, ClaseEstadoImpresion, new ClaseDatos("com/brivovo/emv/EMVResponse") })
                MaquinaJava.RegistrarClase(clase);
        }

        /// <summary>A card is swiped: its raw tracks (e.g. "%B4000…^NOMBRE^2512…?;4000…=2512…?") go to the connected reader's listeners, or to the next reader that connects.</summary>
        public static void DeslizarTarjeta(string pistas)
        {
            lock (cerrojo) pistasPendientes = pistas;
            Plataforma.EnUi(EntregarPistas);
        }

        /// <summary>A tag is held over the contactless reader: the next nfcCardNo() reads its UID.</summary>
        public static void AcercarTag(string uid)
        {
            lock (cerrojo) tagPendiente = uid;
        }

        internal static string LeerTag()
        {
            lock (cerrojo)
            {
                string uid = tagPendiente ?? "";
                tagPendiente = null;
                return uid;
            }
        }

        internal static void EntregarPistas()
        {
            ObjetoJava lector;
            string pistas;
            lock (cerrojo)
            {
                lector = Lectores.LastOrDefault(l => (bool)l.Campos["conectado"] && Oyentes(l).Count > 0);
                if (lector == null || pistasPendientes == null) return;
                pistas = pistasPendientes;
                pistasPendientes = null;
            }
            lector.Campos["pistas"] = pistas;
            Avisar(lector, "onReadData", "(Lcom/brivovo/SwipeEvent;)V", Evento(lector, "TYPE_READDATA", pistas));
        }

        internal static List<object> Oyentes(ObjetoJava lector) => (List<object>)lector.Campos["oyentes"];

        internal static ObjetoJava Evento(ObjetoJava fuente, string tipo, string valor)
        {
            var evento = new ObjetoJava(ClaseEvento);
            evento.Campos["fuente"] = fuente;
            evento.Campos["tipo"] = ClaseEvento.CamposEstaticos[tipo];
            evento.Campos["valor"] = valor;
            return evento;
        }

        /// <summary>Calls the method on every SwipeListener of the reader.</summary>
        internal static void Avisar(ObjetoJava lector, string metodo, string firma, object argumento)
        {
            foreach (object oyente in Oyentes(lector).ToList())
                MaquinaJava.Llamar(MaquinaJava.Handle(oyente), metodo, firma, argumento);
        }

        internal static void Imprimir(string texto)
        {
            lock (cerrojo) File.AppendAllText(ArchivoImpresora, texto);
        }

        /// <summary>One of the tracks: 1 between '%' and '?', 2 and 3 between ';' and '?'.</summary>
        internal static string Pista(ObjetoJava lector, int numero)
        {
            lector.Campos.TryGetValue("pistas", out object valor);
            string pistas = valor as string;
            if (pistas == null) return null;
            var partes = pistas.Split('?').Select(p => p.Trim()).ToList();
            string buscada = partes.FirstOrDefault(p => p.StartsWith("%"));
            if (numero == 1) return buscada?.Substring(1);
            var conPuntoYComa = partes.Where(p => p.StartsWith(";")).ToList();
            return conPuntoYComa.Count >= numero - 1 ? conPuntoYComa[numero - 2].Substring(1) : null;
        }
    }

    /// <summary>A Java class with no behaviour of its own (data holders built with "()V").</summary>
    class ClaseDatos : ClaseJava
    {
        public ClaseDatos(string nombre) : base(nombre) { }
    }

    /// <summary>com/brivovo/SwipeHandler: the card reader's connection and its listeners.</summary>
    class ClaseSwipeHandler : ClaseJava
    {
        public ClaseSwipeHandler() : base("com/brivovo/SwipeHandler") { }
        protected ClaseSwipeHandler(string nombre, ClaseJava padre) : base(nombre, padre) { }

        public override ObjetoJava Crear(string firma, object[] argumentos)
        {
            if (firma != "(Landroid/content/Context;)V") return base.Crear(firma, argumentos);
            var lector = new ObjetoJava(this);
            lector.Campos["contexto"] = argumentos[0];
            lector.Campos["conectado"] = false;
            lector.Campos["oyentes"] = new List<object>();
            lock (Dispositivo.Lectores) Dispositivo.Lectores.Add(lector);
            return lector;
        }

        public override object Invocar(string id, ObjetoJava este, object[] argumentos)
        {
            switch (id)
            {
                case "setShowLog.(Z)V": este.Campos["log"] = argumentos[0]; return null;
                case "isConnected.()Z": return este.Campos["conectado"];
                case "addSwipeListener.(Lcom/brivovo/SwipeListener;)V":
                    if (argumentos[0] != null && !Dispositivo.Oyentes(este).Contains(argumentos[0])) Dispositivo.Oyentes(este).Add(argumentos[0]);
                    return null;
                case "removeSwipeListener.(Lcom/brivovo/SwipeListener;)V": Dispositivo.Oyentes(este).Remove(argumentos[0]); return null;
                case "close.()V":
                    este.Campos["conectado"] = false;
                    if (Dispositivo.Imprimiendo)
                    {
                        // Leaving print mode ends the print job.
                        Dispositivo.Imprimiendo = false;
                        Dispositivo.Avisar(este, "onPrintStatus", "(Lcom/brivovo/enums/PrintStatus;)V", Dispositivo.ClaseEstadoImpresion.CamposEstaticos["EXIT"]);
                    }
                    return null;
                default: return base.Invocar(id, este, argumentos);
            }
        }
    }

    /// <summary>com/brivovo/emv/EMVHandler: adds the EMV listener.</summary>
    class ClaseEMVHandler : ClaseSwipeHandler
    {
        public ClaseEMVHandler(ClaseJava padre) : base("com/brivovo/emv/EMVHandler", padre) { }
        protected ClaseEMVHandler(string nombre, ClaseJava padre) : base(nombre, padre) { }

        public override object Invocar(string id, ObjetoJava este, object[] argumentos)
        {
            switch (id)
            {
                case "setShowAPDU.(Z)V": este.Campos["apdu"] = argumentos[0]; return null;
                case "addEMVListener.(Lcom/brivovo/emv/EMVListener;)V": este.Campos["oyenteEmv"] = argumentos[0]; return null;
                default: return Padre.Invocar(id, este, argumentos);
            }
        }
    }

    /// <summary>com/brivovo/mpos/MposHandler: the serial link to the terminal's reader and printer.</summary>
    class ClaseMposHandler : ClaseEMVHandler
    {
        public ClaseMposHandler(ClaseJava padre) : base("com/brivovo/mpos/MposHandler", padre) { }

        public override object Invocar(string id, ObjetoJava este, object[] argumentos)
        {
            switch (id)
            {
                case "setParameters.(Ljava/lang/String;I)V":
                    este.Campos["puerto"] = argumentos[0];
                    este.Campos["baudios"] = argumentos[1];
                    return null;
                case "connect.()Z":
                    este.Campos["conectado"] = true;
                    Dispositivo.Avisar(este, "onConnected", "(Lcom/brivovo/SwipeEvent;)V", Dispositivo.Evento(este, "TYPE_CONNECTED", ""));
                    Dispositivo.EntregarPistas();
                    return true;
                case "getTrack1Data.()Ljava/lang/String;": return Dispositivo.Pista(este, 1);
                case "getTrack2Data.()Ljava/lang/String;": return Dispositivo.Pista(este, 2);
                case "getTrack3Data.()Ljava/lang/String;": return Dispositivo.Pista(este, 3);
                case "getMagPan.()Ljava/lang/String;": return Dispositivo.Pista(este, 2)?.Split('=')[0];
                default: return Padre.Invocar(id, este, argumentos);
            }
        }
    }

    /// <summary>com/brivovo/Settings: the terminal's commands, here the printer's.</summary>
    class ClaseSettings : ClaseJava
    {
        public ClaseSettings() : base("com/brivovo/Settings")
        {
            CamposEstaticos["MPOS_PRINT_FONT_NEW"] = "FONT_NEW";
            CamposEstaticos["MPOS_PRINT_TEXT_NORMAL"] = "TEXT_NORMAL";
        }

        public override ObjetoJava Crear(string firma, object[] argumentos)
        {
            if (!firma.StartsWith("(Lcom/brivovo/SwipeHandler;")) return base.Crear(firma, argumentos);
            var ajustes = new ObjetoJava(this);
            ajustes.Campos["lector"] = argumentos[0];
            return ajustes;
        }

        public override object Invocar(string id, ObjetoJava este, object[] argumentos)
        {
            switch (id)
            {
                case "mPosPowerOn.()V": Dispositivo.Encendida = true; return null;
                case "mPosEnterPrint.()Z":
                    Dispositivo.Imprimiendo = Dispositivo.Encendida;
                    return Dispositivo.Imprimiendo;
                case "mPosPrintFontSwitch.(Ljava/lang/String;)V": este.Campos["fuente"] = argumentos[0]; return null;
                case "mPosPrintTextSize.(Ljava/lang/String;)V": este.Campos["tamano"] = argumentos[0]; return null;
                case "mPosPrnStr.(Ljava/lang/String;)V":
                    if (Dispositivo.Imprimiendo && argumentos[0] != null) Dispositivo.Imprimir((string)argumentos[0]);
                    return null;
                case "readVersion.()Ljava/lang/String;": return "Z90 stand-in 1.0";
                case "nfcCardNo.()Ljava/lang/String;": return Dispositivo.LeerTag();
                default: return base.Invocar(id, este, argumentos);
            }
        }
    }

    /// <summary>com/brivovo/SwipeEvent: what happened, its source and its text.</summary>
    class ClaseSwipeEvent : ClaseJava
    {
        public ClaseSwipeEvent() : base("com/brivovo/SwipeEvent")
        {
            string[] tipos = { "TYPE_CONNECTED", "TYPE_DISCONNECTED", "TYPE_PARSEDATA", "TYPE_PERMISSION_DENIED", "TYPE_PERMISSION_GRANTED", "TYPE_READDATA", "TYPE_STARTED", "TYPE_STOPPED" };
            for (int i = 0; i < tipos.Length; i++) CamposEstaticos[tipos[i]] = i + 1;
        }

        public override ObjetoJava Crear(string firma, object[] argumentos)
        {
            if (firma != "(Ljava/lang/Object;ILjava/lang/String;)V") return base.Crear(firma, argumentos);
            var evento = new ObjetoJava(this);
            evento.Campos["fuente"] = argumentos[0];
            evento.Campos["tipo"] = argumentos[1];
            evento.Campos["valor"] = argumentos[2];
            return evento;
        }

        public override object Invocar(string id, ObjetoJava este, object[] argumentos)
        {
            switch (id)
            {
                case "getSource.()Ljava/lang/Object;": return este.Campos["fuente"];
                case "getType.()I": return este.Campos["tipo"];
                case "getValue.()Ljava/lang/String;": return este.Campos["valor"];
                default: return base.Invocar(id, este, argumentos);
            }
        }
    }

    /// <summary>com/brivovo/enums/PrintStatus: one Java object per constant.</summary>
    class ClasePrintStatus : ClaseJava
    {
        public ClasePrintStatus() : base("com/brivovo/enums/PrintStatus")
        {
            CamposEstaticos["EXIT"] = new ObjetoJava(this);
        }
    }
}
