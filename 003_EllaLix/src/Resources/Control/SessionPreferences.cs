/*
 * Stores the terminal's session state in Android's default shared preferences for the given
 * context, one key per property, with the property name as the key. Reads are computed properties
 * that query the store each time, so nothing is cached in the instance. Writes come in two shapes:
 * group setters that put several related keys through one editor and commit once, and single-key
 * setters that go through the private guardar overloads. Dates are written as invariant-culture
 * text. fechaProgramacion and fechaExpira are parsed back into DateTime by leerFecha, while
 * fechaInicioTurno and fechaLiderazgo are handed back as the raw stored text.
 */
using System;
using System.Globalization;
using Android.Content;
using Android.Preferences;

namespace EllaLix.Resources.Control
{
    /// <summary>
    /// Session values of the terminal kept in the app's shared preferences: each setter writes
    /// through at once and each property reads the stored value, so a new instance sees what any
    /// other one wrote. Texts default to "", dates are kept as "yyyy-MM-dd HH:mm:ss".
    /// </summary>
    public class SessionPreferences
    {
        /// <summary>
        /// Used both to write and to parse dates, so the two directions must keep this same
        /// pattern; seconds are the finest unit kept.
        /// </summary>
        const string FormatoFecha = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Formats DateTime.MinValue with the pattern, giving "0001-01-01 00:00:00", which is
        /// returned when a date key was never written.
        /// </summary>
        static readonly string FechaVacia = DateTime.MinValue.ToString(FormatoFecha, CultureInfo.InvariantCulture);

        /// <summary>
        /// Default shared preferences of the app, obtained once per instance and used by every
        /// getter and setter.
        /// </summary>
        private ISharedPreferences prefs;

        public SessionPreferences(Context pContext)
        {
            // Every instance built from the same app context resolves to the same preferences
            // file, which is why instances see each other's writes.
            prefs = PreferenceManager.GetDefaultSharedPreferences(pContext);
        }

        // Terminal
        public string imei => prefs.GetString("imei", "");
        public int numeroTerminalLocal => prefs.GetInt("numeroTerminalLocal", 0);
        public string tipoTerminal => prefs.GetString("tipoTerminal", "");
        public bool imprimeTerminal => prefs.GetBoolean("imprimeTerminal", false);
        public bool lectorBanda => prefs.GetBoolean("lectorBanda", false);
        /// <summary>
        /// The only boolean here that defaults to true, so before setIniciarSistema is first called
        /// this reads as true.
        /// </summary>
        public bool iniciarSistema => prefs.GetBoolean("iniciarSistema", true);
        public bool modoCalibracion => prefs.GetBoolean("modoCalibracion", false);
        public string ipWebService => prefs.GetString("ipWebService", "");
        public string printerBluetooth => prefs.GetString("printerBluetooth", "");
        public string ipImpresoraWIFI => prefs.GetString("ipImpresoraWIFI", "");
        public string usuario => prefs.GetString("usuario", "");
        public string clave => prefs.GetString("clave", "");

        // Estación
        public int idEstacion => prefs.GetInt("idEstacion", 0);
        public string nombreEstacion => prefs.GetString("nombreEstacion", "");
        public string direccion => prefs.GetString("direccion", "");
        public string telefono => prefs.GetString("telefono", "");
        public string nit => prefs.GetString("nit", "");
        public string calificacionDian => prefs.GetString("calificacionDian", "");
        public string idControladorEDS => prefs.GetString("idControladorEDS", "");
        public string modulosActivos => prefs.GetString("modulosActivos", "");
        public string idBandera => prefs.GetString("idBandera", "");
        public int valorMillaLifeMiles => prefs.GetInt("valorMillaLifeMiles", 0);
        public int minutosPosVenta => prefs.GetInt("minutosPosVenta", 0);
        public string macVeederRoot => prefs.GetString("macVeederRoot", "");
        public string identificadores => prefs.GetString("identificadores", "");
        public string encabezadoRecibo => prefs.GetString("encabezadoRecibo", "");
        public string pieDePaginaRecibo => prefs.GetString("pieDePaginaRecibo", "");
        public string mqttURL => prefs.GetString("mqttURL", "");
        public string mqttUser => prefs.GetString("mqttUser", "");
        public string mqttPass => prefs.GetString("mqttPass", "");
        public bool mqttEsSSL => prefs.GetBoolean("mqttEsSSL", false);
        public string horasCorte => prefs.GetString("horasCorte", "");
        public bool cerrarTurnoEnCorte => prefs.GetBoolean("cerrarTurnoEnCorte", false);
        /// <summary>
        /// Kept as free text with no date parsing; setHoraCorteRealizado writes it and no group
        /// setter touches it.
        /// </summary>
        public string horaCorteRealizado => prefs.GetString("horaCorteRealizado", "");
        /// <summary>
        /// Reads 0 until setLiderazgo stores a terminal number.
        /// </summary>
        public int liderComunicacion => prefs.GetInt("liderComunicacion", 0);
        /// <summary>
        /// Returned as stored text, not parsed; an unset value comes back as the text of
        /// FechaVacia.
        /// </summary>
        public string fechaLiderazgo => prefs.GetString("fechaLiderazgo", FechaVacia);

        // Turno
        public int idTurnoLocal => prefs.GetInt("idTurnoLocal", 0);
        public int idIslero => prefs.GetInt("idIslero", 0);
        /// <summary>
        /// Text written by setValoresIniciales in FormatoFecha; callers that need a DateTime must
        /// parse it themselves.
        /// </summary>
        public string fechaInicioTurno => prefs.GetString("fechaInicioTurno", FechaVacia);
        public bool turnoAbierto => prefs.GetBoolean("turnoAbierto", false);
        public bool esAdmin => prefs.GetBoolean("esAdmin", false);
        public string listaPosiciones => prefs.GetString("listaPosiciones", "");

        // Venta en curso
        public string idDispensador => prefs.GetString("idDispensador", "");
        public int idPosicion => prefs.GetInt("idPosicion", 0);
        public int numeroPosicionLocal => prefs.GetInt("numeroPosicionLocal", 0);
        /// <summary>
        /// Parsed through leerFecha, so it is DateTime.MinValue before setFechaProgramacion has
        /// run.
        /// </summary>
        public DateTime fechaProgramacion => leerFecha("fechaProgramacion");
        public bool programacionPosVenta => prefs.GetBoolean("programacionPosVenta", false);
        public string tipoTransaccion => prefs.GetString("tipoTransaccion", "");
        public string formaPago => prefs.GetString("formaPago", "");
        public bool ventaPagoEfectivo => prefs.GetBoolean("ventaPagoEfectivo", false);
        public bool creditoCanastilla => prefs.GetBoolean("creditoCanastilla", false);
        /// <summary>
        /// Stored as a 32-bit float, so large amounts keep about seven significant digits.
        /// </summary>
        public float valorProgramado => prefs.GetFloat("valorProgramado", 0);
        public string tipoProgramacion => prefs.GetString("tipoProgramacion", "");
        public int idGrado => prefs.GetInt("idGrado", 0);
        public int numeroGradoLocal => prefs.GetInt("numeroGradoLocal", 0);
        public float precio => prefs.GetFloat("precio", 0);
        public string horaFelizJson => prefs.GetString("horaFelizJson", "");
        public bool ventaRapida => prefs.GetBoolean("ventaRapida", false);
        public string identificadorWeb => prefs.GetString("identificadorWeb", "");
        public string tipoIdentificador => prefs.GetString("tipoIdentificador", "");

        // Fidelización
        public string idTipoIdentificacionFidelidad => prefs.GetString("idTipoIdentificacionFidelidad", "");
        public string identificacionFidelidad => prefs.GetString("identificacionFidelidad", "");
        public string idTipoSistemaFidelidad => prefs.GetString("idTipoSistemaFidelidad", "");
        public bool acumula => prefs.GetBoolean("acumula", false);
        public bool redime => prefs.GetBoolean("redime", false);
        public int puntajeFidelidad => prefs.GetInt("puntajeFidelidad", 0);
        public string nombreClienteFidelidad => prefs.GetString("nombreClienteFidelidad", "");
        public float puntajeEnDinero => prefs.GetFloat("puntajeEnDinero", 0);
        public int puntajeExpira => prefs.GetInt("puntajeExpira", 0);
        /// <summary>
        /// Parsed through leerFecha; written only by setIdentificacionFidelidad.
        /// </summary>
        public DateTime fechaExpira => leerFecha("fechaExpira");

        /// <summary>
        /// Writes the terminal's four identity values in a single commit, so readers see either all
        /// of them or none.
        /// </summary>
        public void setValoresInicialesTerminal(int pNumeroTerminalLocal, string pTipoTerminal, bool pImprimeTerminal, bool pLectorBanda)
        {
            // One editor collects all the puts; nothing reaches the store until Commit runs.
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutInt("numeroTerminalLocal", pNumeroTerminalLocal);
            // Null texts are stored as "", so the getter's "" default and an explicit null look
            // the same.
            editor.PutString("tipoTerminal", pTipoTerminal ?? "");
            editor.PutBoolean("imprimeTerminal", pImprimeTerminal);
            editor.PutBoolean("lectorBanda", pLectorBanda);
            // Commit writes synchronously and returns a success flag, which is ignored here.
            editor.Commit();
        }

        /// <summary>
        /// Loads every station setting in one commit. It leaves liderComunicacion, fechaLiderazgo
        /// and horaCorteRealizado untouched, so those keep their previous values across reloads.
        /// </summary>
        public void setValoresInicialesEstacion(int pIdEstacion, string pNombreEstacion, string pDireccion, string pTelefono, string pNit, string pMqttURL,
            string pMqttUser, string pMqttPass, string pImei, string pCalificacionDian, string pIdControladorEDS, string pModulosActivos, string pIdBandera,
            int pValorMillaLifeMiles, bool pMqttEsSSL, string pHorasCorte, bool pCerrarTurnoEnCorte, int pMinutosPosVenta, string pMacVeederRoot,
            string pIdentificadores, string pEncabezadoRecibo, string pPieDePaginaRecibo)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutInt("idEstacion", pIdEstacion);
            editor.PutString("nombreEstacion", pNombreEstacion ?? "");
            editor.PutString("direccion", pDireccion ?? "");
            editor.PutString("telefono", pTelefono ?? "");
            editor.PutString("nit", pNit ?? "");
            editor.PutString("mqttURL", pMqttURL ?? "");
            editor.PutString("mqttUser", pMqttUser ?? "");
            editor.PutString("mqttPass", pMqttPass ?? "");
            // The imei key is written here together with the station values, not by
            // setValoresInicialesTerminal.
            editor.PutString("imei", pImei ?? "");
            editor.PutString("calificacionDian", pCalificacionDian ?? "");
            editor.PutString("idControladorEDS", pIdControladorEDS ?? "");
            editor.PutString("modulosActivos", pModulosActivos ?? "");
            editor.PutString("idBandera", pIdBandera ?? "");
            editor.PutInt("valorMillaLifeMiles", pValorMillaLifeMiles);
            editor.PutBoolean("mqttEsSSL", pMqttEsSSL);
            editor.PutString("horasCorte", pHorasCorte ?? "");
            editor.PutBoolean("cerrarTurnoEnCorte", pCerrarTurnoEnCorte);
            editor.PutInt("minutosPosVenta", pMinutosPosVenta);
            editor.PutString("macVeederRoot", pMacVeederRoot ?? "");
            editor.PutString("identificadores", pIdentificadores ?? "");
            editor.PutString("encabezadoRecibo", pEncabezadoRecibo ?? "");
            editor.PutString("pieDePaginaRecibo", pPieDePaginaRecibo ?? "");
            editor.Commit();
        }

        /// <summary>
        /// Stores the shift state (shift id, attendant, start, open flag, admin flag) together, so
        /// a reader never sees a new shift id beside an old start date.
        /// </summary>
        public void setValoresIniciales(int pIdTurnoLocal, int pIdIslero, DateTime pFechaInicioTurno, bool pTurnoAbierto, bool pEsAdmin)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutInt("idTurnoLocal", pIdTurnoLocal);
            editor.PutInt("idIslero", pIdIslero);
            // Formatting uses the invariant culture, so the stored text parses the same way
            // whatever the device culture. For example, 14:05:09.750 is stored as "…14:05:09", and
            // the milliseconds are lost.
            editor.PutString("fechaInicioTurno", pFechaInicioTurno.ToString(FormatoFecha, CultureInfo.InvariantCulture));
            editor.PutBoolean("turnoAbierto", pTurnoAbierto);
            editor.PutBoolean("esAdmin", pEsAdmin);
            editor.Commit();
        }

        /// <summary>
        /// Replaces all loyalty values of the current customer in one commit; null texts become "".
        /// </summary>
        public void setIdentificacionFidelidad(string pIdTipoIdentificacionFidelidad, string pIdentificacionFidelidad, string pIdTipoSistemaFidelidad, bool pAcumula,
            bool pRedime, int pPuntajeFidelidad, string pNombreClienteFidelidad, float pPuntajeEnDinero, int pPuntajeExpira, DateTime pFechaExpira)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutString("idTipoIdentificacionFidelidad", pIdTipoIdentificacionFidelidad ?? "");
            editor.PutString("identificacionFidelidad", pIdentificacionFidelidad ?? "");
            editor.PutString("idTipoSistemaFidelidad", pIdTipoSistemaFidelidad ?? "");
            editor.PutBoolean("acumula", pAcumula);
            editor.PutBoolean("redime", pRedime);
            editor.PutInt("puntajeFidelidad", pPuntajeFidelidad);
            editor.PutString("nombreClienteFidelidad", pNombreClienteFidelidad ?? "");
            editor.PutFloat("puntajeEnDinero", pPuntajeEnDinero);
            editor.PutInt("puntajeExpira", pPuntajeExpira);
            // Stored as text so that fechaExpira can read it back with leerFecha.
            editor.PutString("fechaExpira", pFechaExpira.ToString(FormatoFecha, CultureInfo.InvariantCulture));
            editor.Commit();
        }

        /// <summary>
        /// Selects the dispenser and position for the sale in progress; the three keys are
        /// committed together.
        /// </summary>
        public void setDispensadorPosicion(string pIdDispensador, int pIdPosicion, int pNumeroPosicionLocal)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutString("idDispensador", pIdDispensador ?? "");
            editor.PutInt("idPosicion", pIdPosicion);
            editor.PutInt("numeroPosicionLocal", pNumeroPosicionLocal);
            editor.Commit();
        }

        /// <summary>
        /// Stores the programming time as text in FormatoFecha, along with the after-sale flag.
        /// </summary>
        public void setFechaProgramacion(DateTime pFechaProgramacion, bool pProgramacionPosVenta)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutString("fechaProgramacion", pFechaProgramacion.ToString(FormatoFecha, CultureInfo.InvariantCulture));
            editor.PutBoolean("programacionPosVenta", pProgramacionPosVenta);
            editor.Commit();
        }

        /// <summary>
        /// Stores the chosen grade, its price and its hora-feliz JSON text as one unit, so the
        /// price always matches the grade it was written with.
        /// </summary>
        public void setGradoPrecio(int pIdGrado, int pNumeroGradoLocal, float pPrecio, string pHoraFelizJson, bool pVentaRapida)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutInt("idGrado", pIdGrado);
            editor.PutInt("numeroGradoLocal", pNumeroGradoLocal);
            editor.PutFloat("precio", pPrecio);
            editor.PutString("horaFelizJson", pHoraFelizJson ?? "");
            editor.PutBoolean("ventaRapida", pVentaRapida);
            editor.Commit();
        }

        /// <summary>
        /// Both values are stored as given, with null mapped to "".
        /// </summary>
        public void setUsuarioClave(string pUsuario, string pClave)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutString("usuario", pUsuario ?? "");
            editor.PutString("clave", pClave ?? "");
            editor.Commit();
        }

        /// <summary>
        /// Stores the web identifier and its type together.
        /// </summary>
        public void setIdentificadorWeb(string pIdentificadorWeb, string pTipoIdentificador)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutString("identificadorWeb", pIdentificadorWeb ?? "");
            editor.PutString("tipoIdentificador", pTipoIdentificador ?? "");
            editor.Commit();
        }

        /// <summary>
        /// Records which terminal number holds the communication leadership and since when;
        /// fechaLiderazgo is kept as formatted text.
        /// </summary>
        public void setLiderazgo(DateTime pFechaLiderazgo, int pNumeroTerminal)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutString("fechaLiderazgo", pFechaLiderazgo.ToString(FormatoFecha, CultureInfo.InvariantCulture));
            editor.PutInt("liderComunicacion", pNumeroTerminal);
            editor.Commit();
        }

        /// <summary>
        /// Single-key setters: each one commits its own key through the matching guardar overload,
        /// so a string null is stored as "".
        /// </summary>
        public void setIniciarSistema(bool pIniciarSistema) => guardar("iniciarSistema", pIniciarSistema);
        public void setModoCalibracion(bool pModoCalibracion) => guardar("modoCalibracion", pModoCalibracion);
        public void setMqttEsSSL(bool pMqttEsSSL) => guardar("mqttEsSSL", pMqttEsSSL);
        public void setCerrarTurnoEnCorte(bool pCerrarTurnoEnCorte) => guardar("cerrarTurnoEnCorte", pCerrarTurnoEnCorte);
        public void setventaPagoEfectivo(bool pVentaPagoEfectivo) => guardar("ventaPagoEfectivo", pVentaPagoEfectivo);
        public void setcreditoCanastilla(bool pCreditoCanastilla) => guardar("creditoCanastilla", pCreditoCanastilla);
        public void setIpWebService(string pIpWebService) => guardar("ipWebService", pIpWebService);
        public void setHorasCorte(string pHorasCorte) => guardar("horasCorte", pHorasCorte);
        public void setHoraCorteRealizado(string pHoraCorteRealizado) => guardar("horaCorteRealizado", pHoraCorteRealizado);
        public void setEncabezadoRecibo(string pEncabezadoRecibo) => guardar("encabezadoRecibo", pEncabezadoRecibo);
        public void setPieDePaginaRecibo(string pPieDePaginaRecibo) => guardar("pieDePaginaRecibo", pPieDePaginaRecibo);
        public void setMqttURL(string pMqttURL) => guardar("mqttURL", pMqttURL);
        public void setMqttUser(string pMqttUser) => guardar("mqttUser", pMqttUser);
        public void setMqttPass(string pMqttPass) => guardar("mqttPass", pMqttPass);
        public void setModulosActivos(string pModulosActivos) => guardar("modulosActivos", pModulosActivos);
        public void setListaPosiciones(string pListaPosiciones) => guardar("listaPosiciones", pListaPosiciones);
        public void setTipoTransaccion(string pTipoTransaccion) => guardar("tipoTransaccion", pTipoTransaccion);
        public void setFormaPago(string pFormaPago) => guardar("formaPago", pFormaPago);
        public void setTipoProgramacion(string pTipoProgramacion) => guardar("tipoProgramacion", pTipoProgramacion);
        public void setPrinterBluetooth(string pPrinterBluetooth) => guardar("printerBluetooth", pPrinterBluetooth);
        public void setIpImpresoraWIFI(string pIpImpresoraWIFI) => guardar("ipImpresoraWIFI", pIpImpresoraWIFI);

        /// <summary>
        /// Written inline because guardar has no float overload.
        /// </summary>
        public void setValorProgramado(float pValorProgramado)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutFloat("valorProgramado", pValorProgramado);
            editor.Commit();
        }

        /// <summary>
        /// Parses a stored date with the exact same pattern and culture used to write it; an absent
        /// key yields DateTime.MinValue through FechaVacia.
        /// </summary>
        private DateTime leerFecha(string pClave)
        {
            // Any stored text that does not match FormatoFecha exactly makes ParseExact throw a
            // FormatException.
            return DateTime.ParseExact(prefs.GetString(pClave, FechaVacia), FormatoFecha, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Commits one string key on its own; null is stored as "".
        /// </summary>
        private void guardar(string pClave, string pValor)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutString(pClave, pValor ?? "");
            editor.Commit();
        }

        /// <summary>
        /// Commits one boolean key on its own.
        /// </summary>
        private void guardar(string pClave, bool pValor)
        {
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutBoolean(pClave, pValor);
            editor.Commit();
        }
    }
}
