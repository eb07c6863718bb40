// Stand-in for the EllaLix web server: the web methods, each doing its work on the Almacen (names and parameters as the app's proxy sends them).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Entidades;
using EllaLix.Resources.Control;

namespace ServidorEllaLix
{
    public class ServicioEllaLix
    {
        private readonly Almacen a;
        private readonly RijndaelSKY rijndael = new RijndaelSKY();

        public ServicioEllaLix(Almacen pAlmacen)
        {
            a = pAlmacen;
        }

        public bool echoT() { return true; }

        #region Estación y terminal

        public RespuestaAutenticaIslero autenticarIslero(MensajeAutenticaIslero mensajeAutenticaIslero)
        {
            var respuesta = new RespuestaAutenticaIslero { msg = "" };
            var islero = a.Isleros.FirstOrDefault(i => i.cedula == mensajeAutenticaIslero.cedulaIslero);
            if (islero == null) respuesta.msg = "El usuario no existe";
            else if (islero.clave != mensajeAutenticaIslero.claveIsero) respuesta.msg = "Clave incorrecta";
            else
            {
                respuesta.autenticado = true;
                respuesta.idEstacion = islero.idEstacion;
                respuesta.idIslero = islero.idIslero;
                respuesta.esAdmin = islero.esAdmin;
            }
            return respuesta;
        }

        public Terminal[] traerTerminal(string imei) { return a.Terminales.Where(t => t.imei == imei && t.Activo).ToArray(); }

        public bool actualizarTerminal(Terminal terminal)
        {
            var local = a.Terminales.FirstOrDefault(t => t.imei == terminal.imei && t.idEstacion == terminal.idEstacion);
            if (local == null) return false;
            local.FechaUltimaActualizacionCreditos = terminal.FechaUltimaActualizacionCreditos;
            return true;
        }

        public Estacion traerEstacion(int idEstacion)
        {
            var estacion = a.Estaciones.FirstOrDefault(e => e.IdEstacion == idEstacion);
            if (estacion == null) throw new Exception("La estación no existe");
            estacion.FechaServidor = DateTime.Now;
            return estacion;
        }

        public EstacionModuloSKY[] traerModulosEstacion(int idEstacion, string idModuloSKY)
        {
            return a.Modulos.Where(m => m.IdEstacion == idEstacion && m.Activo && (string.IsNullOrEmpty(idModuloSKY) || m.IdModuloSKY == idModuloSKY)).ToArray();
        }

        public Dispensador[] traerDispensadoresEstacion(int pIdEstacion, string pImei) { return a.Dispensadores.Where(d => d.idEstacion == pIdEstacion).ToArray(); }
        public Islero[] traerIslerosEstacion(int pIdEstacion) { return a.Isleros.Where(i => i.idEstacion == pIdEstacion).ToArray(); }
        public Tanque[] traerTanquesEstacion(int pIdEstacion) { return a.Tanques.Where(t => t.idEstacion == pIdEstacion).ToArray(); }
        public FormaPago[] traerFormasPago(int idEstacion) { return a.FormasPago.ToArray(); }
        public Datafono[] traerDatafonos(int idEstacion) { return a.Datafonos.Where(d => d.idEstacion == idEstacion).ToArray(); }

        // pPosicionesTurno: "n,n,..." with n = numeroPosicionLocal + 15 * multipo15Posicion.
        public Isla[] traerIslasTurnoAbierto(int pIdEstacion, string pPosicionesTurno)
        {
            var numeros = (pPosicionesTurno ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
            var islas = Posiciones(pIdEstacion).Where(p => numeros.Contains(p.numeroPosicionLocal + 15 * p.multipo15Posicion)).Select(p => p.idIsla).Distinct().ToList();
            return a.Islas.Where(i => i.IdEstacion == pIdEstacion && islas.Contains(i.idIsla)).ToArray();
        }

        #endregion

        #region Combustible: programaciones, ventas, turnos, consignaciones, tanques

        public bool insertarProgramacionVenta(ProgramacionVenta programacionVenta)
        {
            a.Programaciones.Add(programacionVenta);
            return true;
        }

        public RespuestaInsertarVenta insertarVenta(Venta venta) { return registrarVenta(venta, false); }
        public RespuestaInsertarVenta insertarVentaFidelizadaPuntosColombia(Venta venta) { return registrarVenta(venta, true); }

        // One sale per station, local id and start time: a repeated send answers the receipt already given.
        private RespuestaInsertarVenta registrarVenta(Venta venta, bool acumulaPuntos)
        {
            var respuesta = new RespuestaInsertarVenta { errorFidelidad = "" };
            var previa = a.Ventas.FirstOrDefault(v => v.idEstacion == venta.idEstacion && v.idVentaLocal == venta.idVentaLocal && v.fechaInicial == venta.fechaInicial);
            if (previa != null)
            {
                respuesta.recibo = previa.idVenta;
                respuesta.procesado = true;
                return respuesta;
            }
            venta.idVenta = a.Ventas.Count + 1;
            venta.sincronizada = true;
            if (venta.pagosVenta == null) venta.pagosVenta = new List<PagoVenta>();
            a.Ventas.Add(venta);
            var grado = Grados(venta.idEstacion).FirstOrDefault(g => g.idGrado == venta.idGrado);
            var tanque = grado == null ? null : a.Tanques.FirstOrDefault(t => t.idTanque == grado.idTanque);
            if (tanque != null) tanque.volumenTanque -= (double)venta.volumen;
            var autorizacion = a.AutorizacionesCombustible.FirstOrDefault(x => !string.IsNullOrEmpty(venta.numeroAutorizacionOnLine) && x.NumeroAutorizacionOnLine == venta.numeroAutorizacionOnLine);
            var cuenta = autorizacion == null ? null : a.Cuentas.FirstOrDefault(c => c.IdCuenta == autorizacion.IdCuenta);
            if (cuenta != null) cuenta.SaldoActual -= venta.dinero - venta.valorDescuentoCalculado;
            if (acumulaPuntos)
            {
                var cliente = a.ClientesFidelidad.FirstOrDefault(c => c.Documento == venta.identificadorWeb);
                if (cliente == null) respuesta.errorFidelidad = "Cliente no inscrito";
                else
                {
                    respuesta.puntosAcumulados = (int)(venta.dinero / 1000);
                    cliente.Puntos += respuesta.puntosAcumulados;
                }
            }
            respuesta.recibo = venta.idVenta;
            respuesta.procesado = true;
            return respuesta;
        }

        public bool sincronizarPagoVentaCombustible(PagoVentaCombustible pagoVentaCombustible)
        {
            var venta = a.Ventas.FirstOrDefault(v => v.idVenta == pagoVentaCombustible.IdVentaLocal);
            if (venta == null) return false;
            venta.pagosVenta.Add(new PagoVenta { idFormaPago = pagoVentaCombustible.IdFormaPago, referenciaPago = pagoVentaCombustible.Referencia, valor = pagoVentaCombustible.Valor });
            a.PagosCombustible.Add(pagoVentaCombustible);
            return true;
        }

        public bool insertarInformacionAdicionalVenta(Venta venta)
        {
            var servidor = a.Ventas.FirstOrDefault(v => v.idVenta == venta.idVentaLocal && v.idEstacion == venta.idEstacion);
            if (servidor == null) return false;
            servidor.placa = venta.placa;
            servidor.kilometraje = venta.kilometraje;
            return true;
        }

        public bool InsertarDatosFacturaVentaLocal(int recibo, string nombre, string nit, string direccion, int idEstacion)
        {
            var venta = a.Ventas.FirstOrDefault(v => v.idVenta == recibo && v.idEstacion == idEstacion);
            if (venta == null) return false;
            venta.informacionAdicional = nombre + ";" + nit + ";" + direccion;
            return true;
        }

        public int insertarTurno(Turno turno)
        {
            var previo = a.Turnos.FirstOrDefault(t => t.idEstacion == turno.idEstacion && t.idTurnoLocal == turno.idTurnoLocal && t.fechaApertura == turno.fechaApertura);
            if (previo != null)
            {
                previo.fechaCierre = turno.fechaCierre;
                previo.abierto = turno.abierto;
                return previo.idTurno;
            }
            turno.idTurno = a.Turnos.Count + 1;
            a.Turnos.Add(turno);
            return turno.idTurno;
        }

        public bool insertarConsignacion(ConsignacionTurno consignacionTurno)
        {
            consignacionTurno.idConsignacionTurno = a.Consignaciones.Count + 1;
            a.Consignaciones.Add(consignacionTurno);
            return true;
        }

        public bool insertarAlturaTanque(AlturaTanque alturaTanque)
        {
            var tanque = a.Tanques.FirstOrDefault(t => t.idTanque == alturaTanque.IdTanque);
            if (tanque == null) return false;
            tanque.alturaTanque = (double)alturaTanque.Altura;
            tanque.volumenTanque = (double)alturaTanque.VolumenCalculado;
            a.Alturas.Add(alturaTanque);
            return true;
        }

        public float TraerInventarioGrado(int idEstacion, int idGrado)
        {
            var grado = Grados(idEstacion).FirstOrDefault(g => g.idGrado == idGrado);
            var tanque = grado == null ? null : a.Tanques.FirstOrDefault(t => t.idTanque == grado.idTanque);
            return tanque == null ? 0 : (float)tanque.volumenTanque;
        }

        public TotalesTurnoModel[] TraerTotalesTurno(int idTurnoLocal)
        {
            return a.Ventas.Where(v => v.idTurnoLocal == idTurnoLocal).GroupBy(v => new { v.numeroPosicionLocal, v.numeroGradoLocal, v.idGrado, v.idEstacion })
                .Select(g => new TotalesTurnoModel
                {
                    Posicion = g.Key.numeroPosicionLocal,
                    Grado = g.Key.numeroGradoLocal,
                    Producto = Familia(g.Key.idEstacion, g.Key.idGrado),
                    TotalesIniDinero = g.Min(v => v.dineroInicial),
                    TotalesFinDinero = g.Max(v => v.dineroFinal),
                    DiferenciaTotalesDinero = g.Max(v => v.dineroFinal) - g.Min(v => v.dineroInicial),
                    TotalesIniVolumen = g.Min(v => v.volumenInicial),
                    TotalesFinVolumen = g.Max(v => v.volumenFinal),
                    DiferenciaTotalesVolumen = g.Max(v => v.volumenFinal) - g.Min(v => v.volumenInicial)
                }).ToArray();
        }

        public DataTable traerUltimasVentasPorPosicion(int idEstacion, DateTime fechaInicioTurno, int idIslero)
        {
            var tabla = TablaVentas("UltimasVentas");
            var ventas = a.Ventas.Where(v => v.idEstacion == idEstacion && v.idIslero == idIslero && v.fechaInicioTurno == fechaInicioTurno)
                .GroupBy(v => v.numeroPosicionLocal).Select(g => g.OrderBy(v => v.fechaFinal).Last());
            foreach (var venta in ventas) FilaVenta(tabla, venta);
            return tabla;
        }

        public DataSet traerVenta(int recibo, int idEstacion)
        {
            var tabla = TablaVentas("Venta");
            foreach (var venta in a.Ventas.Where(v => v.idVenta == recibo && v.idEstacion == idEstacion)) FilaVenta(tabla, venta);
            return Conjunto(tabla);
        }

        public DataSet traerVentaporPosicion(int idPosicion, int idEstacion)
        {
            var tabla = TablaVentas("Venta");
            var venta = a.Ventas.Where(v => v.idPosicion == idPosicion && v.idEstacion == idEstacion).OrderBy(v => v.fechaFinal).LastOrDefault();
            if (venta != null) FilaVenta(tabla, venta);
            return Conjunto(tabla);
        }

        public DataSet traerResumenTurno(int idIslero, DateTime fechaInicioTurno, int idEstacion)
        {
            var tabla = new DataTable("ResumenTurno");
            tabla.Columns.Add("FamiliaProducto", typeof(string));
            tabla.Columns.Add("Ventas", typeof(int));
            tabla.Columns.Add("Volumen", typeof(decimal));
            tabla.Columns.Add("Dinero", typeof(decimal));
            foreach (var g in a.Ventas.Where(v => v.idIslero == idIslero && v.idEstacion == idEstacion && v.fechaInicioTurno == fechaInicioTurno)
                .GroupBy(v => Familia(idEstacion, v.idGrado)))
                tabla.Rows.Add(g.Key, g.Count(), g.Sum(v => v.volumen), g.Sum(v => v.dinero));
            return Conjunto(tabla);
        }

        public ResolucionPOSModel traerFacturacionEstacion(int idEstacion, int idVentaLocal)
        {
            var resolucion = a.Resoluciones.FirstOrDefault(r => r.IdEstacion == idEstacion && r.Activa);
            if (resolucion == null) throw new Exception("La estación no tiene resolución de facturación activa");
            if (resolucion.RangoActual >= resolucion.RangoFinal) throw new Exception("Resolución de facturación agotada");
            var venta = a.Ventas.FirstOrDefault(v => v.idEstacion == idEstacion && v.idVentaLocal == idVentaLocal);
            resolucion.RangoActual++;
            return new ResolucionPOSModel
            {
                IdResolucionFacturacion = resolucion.IdResolucionFacturacion, IdEstacion = idEstacion, Activa = true,
                RangoInicial = resolucion.RangoInicial, RangoFinal = resolucion.RangoFinal, RangoActual = resolucion.RangoActual,
                Prefijo = resolucion.Prefijo, FechaInicio = resolucion.FechaInicio, FechaFin = resolucion.FechaFin,
                ResolucionComun = resolucion.ResolucionComun, NumeroDocumento = resolucion.Prefijo + resolucion.RangoActual,
                ClientePOS = resolucion.ClientePOS, NitClientePOS = resolucion.NitClientePOS, NombreTiquete = resolucion.NombreTiquete,
                IdVenta = venta == null ? 0 : venta.idVenta, IdVentaLocal = idVentaLocal
            };
        }

        public bool traerEstacionBeagle(int idEstacion)
        {
            var estacion = a.Estaciones.FirstOrDefault(e => e.IdEstacion == idEstacion);
            return estacion != null && !string.IsNullOrEmpty(estacion.MacBeagle);
        }

        // A Beagle sale is kept only when its dispenser belongs to a Beagle station.
        public bool insertarVentaBeagle(VentaBeagleModel ventaBeagleModel)
        {
            var dispensador = a.Dispensadores.FirstOrDefault(d => d.idDispensador == ventaBeagleModel.MacDispensador);
            if (dispensador == null || !traerEstacionBeagle(dispensador.idEstacion)) return false;
            a.VentasBeagle.Add(ventaBeagleModel);
            return true;
        }

        #endregion

        #region Canastilla

        public ProductoCanastilla traerProductoCanastilla(int idEstacion, string codigoBarras)
        {
            var producto = a.Productos.FirstOrDefault(p => p.CodigoBarras == codigoBarras);
            if (producto == null) throw new Exception("Producto no encontrado");
            return producto;
        }

        public int TraerInvGeneralProducto(int idProducto, int idEstacion) { return Producto(idProducto).Cantidad; }

        public int TraerInventarioProducto(int idProducto, int idEstacion, int isla, out bool invGlobal)
        {
            invGlobal = true;
            return Producto(idProducto).Cantidad;
        }

        public int TraerInventarioProductoPorPosicion(int idProducto, int idEstacion, int posicion, int cantidad) { return Producto(idProducto).Cantidad; }

        public VentaCanastilla insertarVentaCanastilla(VentaCanastilla ventaCanastilla)
        {
            foreach (var detalle in ventaCanastilla.detalleVentaCanastilla ?? new List<DetalleVentaCanastilla>())
            {
                var producto = Producto(detalle.idProductoCanastilla);
                if (producto.ControlInventario && producto.Cantidad < detalle.cantidad) throw new Exception("Inventario insuficiente: " + producto.Nombre);
            }
            foreach (var detalle in ventaCanastilla.detalleVentaCanastilla ?? new List<DetalleVentaCanastilla>())
                Producto(detalle.idProductoCanastilla).Cantidad -= detalle.cantidad;
            ventaCanastilla.idVentaCanastilla = a.VentasCanastilla.Count + 1;
            for (int i = 0; i < (ventaCanastilla.detalleVentaCanastilla?.Count ?? 0); i++)
            {
                ventaCanastilla.detalleVentaCanastilla[i].idVentaCanastilla = ventaCanastilla.idVentaCanastilla;
                ventaCanastilla.detalleVentaCanastilla[i].idDetalleVentaCanastilla = i + 1;
            }
            if (ventaCanastilla.pagosVenta == null) ventaCanastilla.pagosVenta = new List<PagoVenta>();
            a.VentasCanastilla.Add(ventaCanastilla);
            return ventaCanastilla;
        }

        public bool insertarPagosVentaCanastilla(VentaCanastilla ventaCanastilla)
        {
            var venta = a.VentasCanastilla.FirstOrDefault(v => v.idVentaCanastilla == ventaCanastilla.idVentaCanastilla);
            if (venta == null) return false;
            venta.pagosVenta = ventaCanastilla.pagosVenta ?? new List<PagoVenta>();
            return true;
        }

        public VentaCanastilla[] traerUltimasVentasCanastilla(int idEstacion, DateTime fechaTurnoCerrada)
        {
            return a.VentasCanastilla.Where(v => v.idEstacion == idEstacion && v.fechaVenta >= fechaTurnoCerrada).ToArray();
        }

        public VentaCanastilla traerVentaCanastilla(int idVentaCanastilla)
        {
            var venta = a.VentasCanastilla.FirstOrDefault(v => v.idVentaCanastilla == idVentaCanastilla);
            if (venta == null) throw new Exception("La venta no existe");
            return venta;
        }

        public RespuestaAutorizacionCreditoCanastaModel SolicitarAutorizacionCanastillaOnLine(int idEstacion, string identificadorWeb, int idIslero, DateTime fechaInicioTurno,
            string idTipoIdentificador, string claveIdentificador, decimal valorSolicitado)
        {
            var respuesta = new RespuestaAutorizacionCreditoCanastaModel { IdEstadoAutorizacion = "RECH" };
            var identificador = a.Identificadores.FirstOrDefault(i => i.Identificador == identificadorWeb && i.IdTipoIdentificador == idTipoIdentificador);
            var cuenta = identificador == null ? null : a.Cuentas.FirstOrDefault(c => c.IdCuenta == identificador.IdCuenta);
            if (cuenta == null || !identificador.Activo || !cuenta.Activa) respuesta.Mensaje = "Identificador no válido";
            else if (!string.IsNullOrEmpty(identificador.Clave) && identificador.Clave != claveIdentificador) respuesta.Mensaje = "Clave incorrecta";
            else if (cuenta.SaldoActual < valorSolicitado) respuesta.Mensaje = "Saldo insuficiente";
            else
            {
                cuenta.SaldoActual -= valorSolicitado;
                var autorizacion = new AutorizacionCanastilla { IdAutorizacion = a.AutorizacionesCanastilla.Count + 1, IdCuenta = cuenta.IdCuenta, Valor = valorSolicitado };
                a.AutorizacionesCanastilla.Add(autorizacion);
                respuesta.IdAutorizacionCreditoCanasta = autorizacion.IdAutorizacion;
                respuesta.IdEstadoAutorizacion = "APRO";
                respuesta.Mensaje = "Autorizado " + cuenta.Nombre;
            }
            return respuesta;
        }

        public bool RegistrarVentaAutorizacionCanastilla(int idAutorizacionCreditoCanasta, int idVentaCanastilla)
        {
            var autorizacion = a.AutorizacionesCanastilla.FirstOrDefault(x => x.IdAutorizacion == idAutorizacionCreditoCanasta);
            if (autorizacion == null || !a.VentasCanastilla.Any(v => v.idVentaCanastilla == idVentaCanastilla)) return false;
            autorizacion.IdVentaCanastilla = idVentaCanastilla;
            return true;
        }

        #endregion

        #region Crédito (identificadores y cuentas)

        public RespuestaAutorizacionOnLine AutorizacionOnLine(int idEstacion, int idGrado, int kilometraje, string identificadorWeb, int idIslero, DateTime fechaInicioTurno,
            string tipoIdentificador, string claveIdentificador, string idDispensador, decimal precioLocal, string placa)
        {
            var respuesta = new RespuestaAutorizacionOnLine { codRespuesta = "01" };
            IdentificadorCredito identificador;
            CuentaCredito cuenta = Cuenta(identificadorWeb, tipoIdentificador, claveIdentificador, out identificador, out string error);
            string familia = Familia(idEstacion, idGrado);
            if (cuenta == null) respuesta.mensajeRespuesta = error;
            else if (!string.IsNullOrEmpty(cuenta.IdFamiliaProducto) && !cuenta.IdFamiliaProducto.Split(',').Contains(familia)) respuesta.mensajeRespuesta = "Producto no autorizado";
            else if (cuenta.SaldoActual <= 0) respuesta.mensajeRespuesta = "Saldo insuficiente";
            else
            {
                respuesta.autorizado = true;
                respuesta.codRespuesta = "00";
                respuesta.mensajeRespuesta = "Autorizado";
                respuesta.NumeroAutorizacionOnLine = DateTime.Now.ToString("yyMMddHHmmss") + idGrado;
                respuesta.esDinero = !cuenta.PorVolumen;
                respuesta.idFormaPago = "CRED";
                respuesta.nombreCliente = cuenta.Nombre;
                respuesta.placa = identificador.Placa;
                respuesta.ppu = precioLocal;
                respuesta.saldo = cuenta.SaldoActual;
                respuesta.dineroAutorizado = cuenta.SaldoActual;
                respuesta.volumenAutorizado = precioLocal > 0 ? Math.Round(cuenta.SaldoActual / precioLocal, 3) : 0;
                respuesta.EsPorcentajeDescuento = cuenta.EsPorcentaje;
                respuesta.valorDescuneto = cuenta.ValorDescuento;
                a.AutorizacionesCombustible.Add(new AutorizacionCombustible { NumeroAutorizacionOnLine = respuesta.NumeroAutorizacionOnLine, IdCuenta = cuenta.IdCuenta });
            }
            return respuesta;
        }

        public RespuestaSaldoOnLine SolicitaSaldo(int idEstacion, string identificadorWeb, string tipoIdentificador, string claveIdentificador)
        {
            IdentificadorCredito identificador;
            CuentaCredito cuenta = Cuenta(identificadorWeb, tipoIdentificador, claveIdentificador, out identificador, out string error);
            if (cuenta == null) return new RespuestaSaldoOnLine { mensaje = error };
            return new RespuestaSaldoOnLine
            {
                saldoDisponible = cuenta.SaldoActual, saldoAprobacion = cuenta.SaldoActual, nombreCliente = cuenta.Nombre, placa = identificador.Placa,
                nroTarjeta = identificador.Identificador, mensaje = "Saldo disponible: " + cuenta.SaldoActual.ToString("N0")
            };
        }

        public string insertarIdentificadorPlaca(string idTipoIdentificador, string identificador, bool activo, int idEstacion, string placa, int idUsuario)
        {
            var existente = a.Identificadores.FirstOrDefault(i => i.Identificador == identificador && i.IdTipoIdentificador == idTipoIdentificador);
            if (existente == null)
            {
                var conPlaca = a.Identificadores.FirstOrDefault(i => i.Placa == placa);
                if (conPlaca == null) return "La placa no pertenece a ninguna cuenta";
                a.Identificadores.Add(new IdentificadorCredito { IdTipoIdentificador = idTipoIdentificador, Identificador = identificador, Placa = placa, Activo = activo, IdCuenta = conPlaca.IdCuenta, FechaActualizacion = DateTime.Now });
                return "Identificador registrado";
            }
            existente.Placa = placa;
            existente.Activo = activo;
            existente.FechaActualizacion = DateTime.Now;
            return "Identificador actualizado";
        }

        // Tables[0] with the columns EstacionBL.insertarCreditosContingencia reads.
        public DataSet traerCreditosContingencia(int idEstacion, DateTime fechaUltimaActualizacion)
        {
            var tabla = new DataTable("Creditos");
            foreach (var c in new[] { "IdTipoIdentificador", "Identificador", "Placa", "IdTipoCuentaCliente", "IdFamiliaProducto", "Nombre", "FechaFinalizacion" })
                tabla.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "IdentificadorActivo", "CuentaActiva", "PorVolumen", "EsPorcentaje" }) tabla.Columns.Add(c, typeof(bool));
            foreach (var c in new[] { "SaldoActual", "ValorVisita", "ValorDescuento" }) tabla.Columns.Add(c, typeof(decimal));
            foreach (var i in a.Identificadores.Where(x => x.FechaActualizacion >= fechaUltimaActualizacion))
            {
                var c = a.Cuentas.FirstOrDefault(x => x.IdCuenta == i.IdCuenta && x.IdEstacion == idEstacion);
                if (c == null) continue;
                var fila = tabla.NewRow();
                fila["IdTipoIdentificador"] = i.IdTipoIdentificador; fila["Identificador"] = i.Identificador; fila["Placa"] = i.Placa;
                fila["IdTipoCuentaCliente"] = c.IdTipoCuentaCliente; fila["IdFamiliaProducto"] = c.IdFamiliaProducto ?? ""; fila["Nombre"] = c.Nombre;
                fila["FechaFinalizacion"] = c.FechaFinalizacion.ToString("yyyy-MM-dd HH:mm:ss");
                fila["IdentificadorActivo"] = i.Activo; fila["CuentaActiva"] = c.Activa; fila["PorVolumen"] = c.PorVolumen; fila["EsPorcentaje"] = c.EsPorcentaje;
                fila["SaldoActual"] = c.SaldoActual; fila["ValorVisita"] = c.ValorVisita; fila["ValorDescuento"] = c.ValorDescuento;
                tabla.Rows.Add(fila);
            }
            return Conjunto(tabla);
        }

        #endregion

        #region Fidelización

        public RespuestaValidarClienteFidelidadQuadator ValidarClienteFidelizacion(int idEstacion, string idTipoDocumento, string documento)
        {
            var cliente = Cliente(idTipoDocumento, rijndael.Desencriptar(documento));
            if (cliente == null) return new RespuestaValidarClienteFidelidadQuadator { mensajePer = "Cliente no inscrito", nombreCliente = "" };
            return new RespuestaValidarClienteFidelidadQuadator { Confirm = true, mensajePer = "", nombreCliente = cliente.Nombres + " " + cliente.Apellidos };
        }

        public RespuestaValidarClientePuntosColombia ValidarClienteFidelizacionPuntosColombia(int idEstacion, string idTipoDocumento, string documento)
        {
            var cliente = Cliente(idTipoDocumento, rijndael.Desencriptar(documento));
            if (cliente == null) return new RespuestaValidarClientePuntosColombia { errorCode = "404", errorMsg = "Cliente no inscrito" };
            return new RespuestaValidarClientePuntosColombia
            {
                allowAccrual = true, allowRedemption = cliente.Puntos > 0, pointsAmount = cliente.Puntos, pointsMoneyRatio = 7,
                pointsValueInMoney = cliente.Puntos * 7, expirationDate = DateTime.Today.AddYears(1), errorCode = "", errorMsg = ""
            };
        }

        public RespuestaValidarClienteCampeon ValidarClienteFidelizacionCampeon(int idEstacion, string idTipoDocumento, string documento)
        {
            var cliente = Cliente(idTipoDocumento, rijndael.Desencriptar(documento));
            if (cliente == null) return new RespuestaValidarClienteCampeon { message = "Cliente no inscrito", puntosdisponibles = "0" };
            return new RespuestaValidarClienteCampeon { success = true, message = "", puntosdisponibles = cliente.Puntos.ToString(), clienteNombre = cliente.Nombres, clienteApellido = cliente.Apellidos };
        }

        // Leal answers code 100 for a registered customer; data is the text the app shows.
        public bool ValidarClienteLeal(int idEstacion, string documento, out string msgError, out int codigoError, out string data)
        {
            var cliente = Cliente(null, documento);
            data = null;
            if (cliente == null)
            {
                msgError = "Cliente no inscrito en Leal";
                codigoError = 404;
                return false;
            }
            msgError = "";
            codigoError = 100;
            data = cliente.Nombres + " " + cliente.Apellidos + " - " + cliente.Puntos + " puntos";
            return true;
        }

        public RespuestaRedimirPuntosColombia RedimirVentaPuntosColombia(Venta venta, string idTipoIdentificacionFidelidad, string identificacionFidelidad, string pin)
        {
            var cliente = Cliente(idTipoIdentificacionFidelidad, identificacionFidelidad);
            if (cliente == null) return new RespuestaRedimirPuntosColombia { mensajePer = "Cliente no inscrito" };
            int puntos = Math.Min(cliente.Puntos, (int)Math.Ceiling(venta.dinero / 7));
            if (puntos <= 0) return new RespuestaRedimirPuntosColombia { mensajePer = "Sin puntos para redimir" };
            cliente.Puntos -= puntos;
            return new RespuestaRedimirPuntosColombia { Confirm = true, PuntosRedimidos = puntos, mensajePer = "Puntos redimidos: " + puntos };
        }

        #endregion

        #region Auxiliares

        private IEnumerable<Posicion> Posiciones(int idEstacion)
        {
            return a.Dispensadores.Where(d => d.idEstacion == idEstacion).SelectMany(d => d.posicionesList ?? new List<Posicion>());
        }

        private IEnumerable<Grado> Grados(int idEstacion)
        {
            return Posiciones(idEstacion).SelectMany(p => p.gradoList ?? new List<Grado>());
        }

        private string Familia(int idEstacion, int idGrado)
        {
            return Grados(idEstacion).Where(g => g.idGrado == idGrado).Select(g => g.familiaProducto).FirstOrDefault() ?? "";
        }

        private ProductoCanastilla Producto(int idProducto)
        {
            var producto = a.Productos.FirstOrDefault(p => p.IdProducto == idProducto);
            if (producto == null) throw new Exception("Producto no encontrado");
            return producto;
        }

        private ClienteFidelidad Cliente(string idTipoDocumento, string documento)
        {
            return a.ClientesFidelidad.FirstOrDefault(c => c.Documento == documento && (string.IsNullOrEmpty(idTipoDocumento) || c.IdTipoDocumento == idTipoDocumento));
        }

        // identificadorWeb and claveIdentificador come encrypted with RijndaelSKY.
        private CuentaCredito Cuenta(string identificadorWeb, string tipoIdentificador, string claveIdentificador, out IdentificadorCredito identificador, out string error)
        {
            string numero = rijndael.Desencriptar(identificadorWeb);
            string clave = string.IsNullOrEmpty(claveIdentificador) ? "" : rijndael.Desencriptar(claveIdentificador);
            identificador = a.Identificadores.FirstOrDefault(i => i.Identificador == numero && i.IdTipoIdentificador == tipoIdentificador);
            var id = identificador;
            var cuenta = id == null ? null : a.Cuentas.FirstOrDefault(c => c.IdCuenta == id.IdCuenta);
            error = null;
            if (cuenta == null) error = "Identificador no registrado";
            else if (!identificador.Activo || !cuenta.Activa || cuenta.FechaFinalizacion < DateTime.Now) error = "Identificador o cuenta inactivos";
            else if (!string.IsNullOrEmpty(identificador.Clave) && identificador.Clave != clave) error = "Clave incorrecta";
            return error == null ? cuenta : null;
        }

        private static DataTable TablaVentas(string nombre)
        {
            var tabla = new DataTable(nombre);
            tabla.Columns.Add("NumeroPosicionLocal", typeof(int));
            tabla.Columns.Add("IdVentaLocal", typeof(int));
            tabla.Columns.Add("FamiliaProducto", typeof(string));
            tabla.Columns.Add("IdTipoTransaccion", typeof(string));
            tabla.Columns.Add("IdDispensador", typeof(string));
            tabla.Columns.Add("Placa", typeof(string));
            tabla.Columns.Add("Cliente", typeof(string));
            foreach (var c in new[] { "Dinero", "Volumen", "Precio", "Descuento", "VolumenInicial", "VolumenFinal" }) tabla.Columns.Add(c, typeof(decimal));
            tabla.Columns.Add("FechaInicial", typeof(DateTime));
            tabla.Columns.Add("FechaFinal", typeof(DateTime));
            tabla.Columns.Add("NumeroGradoLocal", typeof(int));
            tabla.Columns.Add("Kilometraje", typeof(int));
            return tabla;
        }

        // IdVentaLocal carries the server's receipt, which the app stores as its recibo.
        private void FilaVenta(DataTable tabla, Venta v)
        {
            tabla.Rows.Add(v.numeroPosicionLocal, v.idVenta, Familia(v.idEstacion, v.idGrado), v.idTipoTransaccion ?? "", v.idDispensador ?? "", v.placa ?? "",
                v.informacionAdicional ?? "", v.dinero, v.volumen, v.precio, v.valorDescuentoCalculado, v.volumenInicial, v.volumenFinal,
                v.fechaInicial, v.fechaFinal, v.numeroGradoLocal, v.kilometraje);
        }

        private static DataSet Conjunto(DataTable tabla)
        {
            var conjunto = new DataSet("Resultado");
            conjunto.Tables.Add(tabla);
            return conjunto;
        }

        #endregion
    }
}
