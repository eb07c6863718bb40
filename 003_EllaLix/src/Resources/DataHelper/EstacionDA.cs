/*
 * Stores the station's data in a local SQLite database: the master tables downloaded for the
 * terminal, shifts, programmings, sales with their payments, tank readings and event logs. Every
 * public method takes the shared lock, opens a fresh connection through abrir, runs its statements
 * and disposes the connection, so calls from different threads run one at a time and no connection
 * lives beyond a call. Writes such as abrirTuno, guardarVenta and the payment changes run inside
 * RunInTransaction, so a failure stores none of their rows. CrearBaseDatos has to run on a new
 * database before the other methods, which assume its tables exist. A sale moves from abrirTuno
 * through insertarProgramacion to guardarVenta, which closes the programming, and the per-shift
 * queries read that data back.
 */
using EllaLix.Resources.Model;
using IOTMensajes;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EllaLix.Resources.DataHelper
{
    /// <summary>
    /// Data access of the station on the local database: each method opens its own connection
    /// inside the shared lock, as SincronizadorDA does. Lookups whose result the callers use
    /// directly return an empty object when nothing matches.
    /// </summary>
    public partial class EstacionDA : DAOHelper
    {
        // Sale joined with its programming, position and grade, as UltimaVenta shows it.
        private const string consultaUltimaVenta =
            "SELECT v.idVentaLocal, v.numeroPosicionLocal, v.dinero, v.volumen, v.fechaInicial, v.fechaFinal, v.precio, v.numeroGradoLocal, " +
            "v.numeroTerminalLocal, v.idDispensador, v.recibo, v.placa, v.kilometraje, v.valorDescuentoCalculado, v.idGrado, v.volumenInicial, " +
            "v.volumenFinal, v.idTipoSistemaFidelidad, v.puntosAcumuladosFidelidad, v.errorFidelidad, v.identificacionFidelidad, v.puntosRedimidos, " +
            "v.impreso, v.factura, v.identificacionFactura, v.nombreFactura, v.direccionFactura, p.idTipoProgramacion, p.valorProgramado, " +
            "p.nombreCliente, p.idFormaPago, p.saldoCliente AS saldo, p.visitasDia, p.visitasSem, p.visitasMes, p.visitasDiaDinero, " +
            "p.visitasSemDinero, p.visitasMesDinero, p.visitasDiaVolumen, p.visitasSemVolumen, p.visitasMesVolumen, p.modoControl, " +
            "p.puntajeFidelidad, p.puntajeExpira, p.fechaExpira, po.idEstadoPosicion, g.familiaProducto " +
            "FROM Venta v LEFT JOIN Programacion p ON p.idProgramacion = v.idProgramacion " +
            "LEFT JOIN Posicion po ON po.idPosicion = v.idPosicion LEFT JOIN Grado g ON g.idGrado = v.idGrado ";

        /// <summary>
        /// Each call gets its own connection, which the caller disposes. Create makes the file on
        /// first use. The final true is sqlite-net's storeDateTimeAsTicks, so DateTime columns hold
        /// ticks, and equality filters on dates such as TraerVentaObdarixTodas match only the exact
        /// same instant.
        /// </summary>
        private SQLiteConnection abrir()
        {
            return new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true);
        }

        /// <summary>
        /// sqlite-net's CreateTable makes each table if it is missing, and adds columns that a
        /// model has gained, without touching rows already stored. That makes this method safe to
        /// call on every start. The result is always true. A failure throws instead of returning
        /// false.
        /// </summary>
        public bool CrearBaseDatos()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.CreateTable<Estacion>();
                    db.CreateTable<EstacionModulo>();
                    db.CreateTable<Terminal>();
                    db.CreateTable<Islero>();
                    db.CreateTable<Datafono>();
                    db.CreateTable<FormaPago>();
                    db.CreateTable<Tanque>();
                    db.CreateTable<Dispensador>();
                    db.CreateTable<Posicion>();
                    db.CreateTable<Grado>();
                    db.CreateTable<Identificador>();
                    db.CreateTable<Programacion>();
                    db.CreateTable<Venta>();
                    db.CreateTable<PagoVenta>();
                    db.CreateTable<Turno>();
                    db.CreateTable<TurnoPosicion>();
                    db.CreateTable<ConsignacionTurno>();
                    db.CreateTable<AlturasTanque>();
                    db.CreateTable<AlturasTanqueVeeder>();
                    db.CreateTable<DescargueTanqueVeeder>();
                    db.CreateTable<LogEventos>();
                    db.CreateTable<InventarioGradoModel>();
                    db.CreateTable<ResolucionModel>();
                    db.CreateTable<BotonesDinero>();
                    db.CreateTable<VentaObdarix>();
                    db.Close();
                }
                return true;
            }
        }

        #region Estacion, terminal y maestros

        /// <summary>
        /// When no row matches, the caller gets a new Estacion with default field values rather
        /// than null, so it has to check the fields to know whether anything was found.
        /// </summary>
        public Estacion traerEstacion(int pIdEstacion)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<Estacion>("SELECT * FROM Estacion WHERE idEstacion = ?", pIdEstacion).FirstOrDefault() ?? new Estacion();
                }
            }
        }

        /// <summary>
        /// The eliminar and insertar pairs of each master table are meant to be used together: one
        /// clears all the rows, then the other stores a fresh download one record at a time.
        /// </summary>
        public void eliminarEstacion()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.DeleteAll<Estacion>();
                }
            }
        }

        public void insertarEstacion(Estacion pEstacion)
        {
            insertar(pEstacion);
        }

        /// <summary>
        /// Returns an empty list, not null, when the station has no modules. The same holds for
        /// every list query in this class.
        /// </summary>
        public List<EstacionModulo> traerEstacionModulo(int pIdEstacion)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<EstacionModulo>("SELECT * FROM EstacionModulo WHERE idEstacion = ?", pIdEstacion);
                }
            }
        }

        public void eliminarModulosEstacion()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.DeleteAll<EstacionModulo>();
                }
            }
        }

        public void insertarEstacionModulo(EstacionModulo pEstacionModulo)
        {
            insertar(pEstacionModulo);
        }

        // imei holds the device's Android id.
        public Terminal traerTerminal(string pImei)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<Terminal>("SELECT * FROM Terminal WHERE imei = ?", pImei).FirstOrDefault() ?? new Terminal();
                }
            }
        }

        public void eliminarTerminalesTodos()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.DeleteAll<Terminal>();
                }
            }
        }

        public void insertarTerminal(Terminal pTerminal)
        {
            insertar(pTerminal);
        }

        /// <summary>
        /// cedula and clave must match the stored text exactly. When nothing matches, the caller
        /// gets a default Islero, not null.
        /// </summary>
        public Islero traerIslero(string pCedula, string pClave, int pIdEstacion)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // The station is left to the caller, which compares it with the terminal's.
                    return db.Query<Islero>("SELECT * FROM Islero WHERE cedula = ? AND clave = ?", pCedula, pClave).FirstOrDefault() ?? new Islero();
                }
            }
        }

        /// <summary>
        /// Despite its name, this method only reads the attendant row by its id. When the id is
        /// unknown, the caller gets a default Islero.
        /// </summary>
        public Islero traerResumenTurno(int pIdIslero)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<Islero>("SELECT * FROM Islero WHERE idIslero = ?", pIdIslero).FirstOrDefault() ?? new Islero();
                }
            }
        }

        public void eliminarIslerosTodos()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.DeleteAll<Islero>();
                }
            }
        }

        public void insertarIslero(Islero pIslero)
        {
            insertar(pIslero);
        }

        public List<Datafono> traerDatafonos(int pIdEstacion)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<Datafono>("SELECT * FROM Datafono WHERE idEstacion = ?", pIdEstacion);
                }
            }
        }

        public void eliminarDatafonosTodos()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.DeleteAll<Datafono>();
                }
            }
        }

        public void insertarDatafono(Datafono pDatafono)
        {
            insertar(pDatafono);
        }

        public List<FormaPago> traerFormasPago()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<FormaPago>("SELECT * FROM FormaPago");
                }
            }
        }

        public void eliminarFormasPagoTodos()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.DeleteAll<FormaPago>();
                }
            }
        }

        public void insertarFormaPago(FormaPago pFormaPago)
        {
            insertar(pFormaPago);
        }

        /// <summary>
        /// Tanks come back sorted by their local number, so the list order matches the numbering at
        /// the station.
        /// </summary>
        public List<Tanque> traerTanques()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<Tanque>("SELECT * FROM Tanque ORDER BY numeroTanqueLocal");
                }
            }
        }

        public void eliminarTanquesTodos()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.DeleteAll<Tanque>();
                }
            }
        }

        public void insertarTanque(Tanque pTanque)
        {
            insertar(pTanque);
        }

        // Each identifier replaces the stored one of the same identifier and type.
        public void insertarIdentificadores(List<Identificador> pIdentificadores)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // Delete and insert run in one transaction, so one failure keeps every stored
                    // identifier. If the list repeats an identifier and type, the later entry
                    // deletes the earlier one and wins. A null list throws.
                    db.RunInTransaction(() =>
                    {
                        foreach (Identificador vlIdentificador in pIdentificadores)
                        {
                            db.Execute("DELETE FROM Identificador WHERE identificador = ? AND idTipoIdentificador = ?",
                                vlIdentificador.identificador, vlIdentificador.idTipoIdentificador);
                            db.Insert(vlIdentificador);
                        }
                    });
                }
            }
        }

        public ResolucionModel traerResolucion()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // The table holds at most one row, because InsertarResolucionPOS clears it
                    // before each insert. When there is no row, the caller gets a default
                    // ResolucionModel.
                    return db.Query<ResolucionModel>("SELECT * FROM ResolucionModel").FirstOrDefault() ?? new ResolucionModel();
                }
            }
        }

        // The terminal keeps a single resolution: the new one replaces the stored one.
        public void InsertarResolucionPOS(ResolucionModel pResolucion)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.RunInTransaction(() =>
                    {
                        // Because the delete and the insert share one transaction, a failed insert
                        // keeps the previous resolution instead of leaving none.
                        db.DeleteAll<ResolucionModel>();
                        db.Insert(pResolucion);
                    });
                }
            }
        }

        public bool guardarBotonesDinero(string pBoton1, string pBoton2, string pBoton3)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.RunInTransaction(() =>
                    {
                        // The three buttons always get ids 1, 2 and 3, so traerBotonesDinero can
                        // return them in that order. The values are stored as text, exactly as
                        // given.
                        db.DeleteAll<BotonesDinero>();
                        db.Insert(new BotonesDinero { idBoton = 1, valor = pBoton1 });
                        db.Insert(new BotonesDinero { idBoton = 2, valor = pBoton2 });
                        db.Insert(new BotonesDinero { idBoton = 3, valor = pBoton3 });
                    });
                }
                return true;
            }
        }

        public List<BotonesDinero> traerBotonesDinero()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<BotonesDinero>("SELECT * FROM BotonesDinero ORDER BY idBoton");
                }
            }
        }

        public void insertarLogEvento(string pTipo, string pDescripcion)
        {
            // The local time is stored as a 14-digit text with the larger units first, so the time
            // strings sort the same way as the times they stand for.
            insertar(new LogEventos { yyyyMMddHHmmss = DateTime.Now.ToString("yyyyMMddHHmmss"), tipo = pTipo, descripcion = pDescripcion });
        }

        public LogEventos traerUltimoLogEvento()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // The row with the highest id is taken as the latest, not the one with the
                    // latest time text. When the log is empty, the caller gets a default
                    // LogEventos.
                    return db.Query<LogEventos>("SELECT * FROM LogEventos ORDER BY idLogEventos DESC LIMIT 1").FirstOrDefault() ?? new LogEventos();
                }
            }
        }

        #endregion

        #region Posiciones y grados

        /// <summary>
        /// Alias of traerPosicionLocal, with the same result.
        /// </summary>
        public Posicion TraerPosicion(int pNumeroPosicionLocal)
        {
            return traerPosicionLocal(pNumeroPosicionLocal);
        }

        public Posicion traerPosicionLocal(int pNumeroPosicionLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // The local number alone picks the row. multipo15Posicion is not part of the
                    // filter here, unlike in abrirTuno. A missing position gives a default
                    // Posicion.
                    return db.Query<Posicion>("SELECT * FROM Posicion WHERE numeroPosicionLocal = ?", pNumeroPosicionLocal).FirstOrDefault() ?? new Posicion();
                }
            }
        }

        public Posicion traerPosicionById(int pIdPosicion)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<Posicion>("SELECT * FROM Posicion WHERE idPosicion = ?", pIdPosicion).FirstOrDefault() ?? new Posicion();
                }
            }
        }

        public List<Posicion> TraerPosicionesTodas()
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<Posicion>("SELECT * FROM Posicion ORDER BY numeroPosicionLocal");
                }
            }
        }

        public List<Grado> traerGradosPosicion(int pIdPosicion)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // Grades come back in numeroGradoLocal order, which is the hose order of the
                    // position.
                    return db.Query<Grado>("SELECT * FROM Grado WHERE idPosicion = ? ORDER BY numeroGradoLocal", pIdPosicion);
                }
            }
        }

        public Grado traerGrado(int pIdGrado)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<Grado>("SELECT * FROM Grado WHERE idGrado = ?", pIdGrado).FirstOrDefault() ?? new Grado();
                }
            }
        }

        // Price echoed by the controller (AT+C1) for a grade of a position.
        public void actualizarPrecio(int pNumeroPosicionLocal, int pNumeroGradoLocal, decimal pPrecio)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // The subquery turns the position number into its ids, so every position row
                    // with that numeroPosicionLocal gets the price on the given grade. When
                    // nothing matches, no row changes and nothing signals it.
                    db.Execute("UPDATE Grado SET precio = ? WHERE numeroGradoLocal = ? AND idPosicion IN (SELECT idPosicion FROM Posicion WHERE numeroPosicionLocal = ?)",
                        pPrecio, pNumeroGradoLocal, pNumeroPosicionLocal);
                }
            }
        }

        // Latest stock of the grade.
        public float traerInventarioGradoLocal(int pIdGrado)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // Takes the row with the latest Fecha for the grade. With no stock row, the
                    // result is 0 rather than an error.
                    InventarioGradoModel vlInventario = db.Query<InventarioGradoModel>("SELECT * FROM InventarioGradoModel WHERE idGrado = ? ORDER BY Fecha DESC LIMIT 1", pIdGrado).FirstOrDefault();
                    return vlInventario == null ? 0 : vlInventario.volActual;
                }
            }
        }

        public bool InsertarInventarioGrado(InventarioGradoModel pInventarioGrado)
        {
            // True when sqlite-net reports one inserted row.
            return insertar(pInventarioGrado) > 0;
        }

        // Takes the volume sold off the grade's latest stock.
        public void ActualizarInventarioGrado(int pIdGrado, decimal pVolumen)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // SQLite's UPDATE does not take ORDER BY or LIMIT in its usual build, so the
                    // latest row is picked by its rowid in a subquery. Example: a stock of 1000
                    // and a sale of 12.5 leaves 987.5. No lower bound is applied to the result.
                    db.Execute("UPDATE InventarioGradoModel SET volActual = volActual - ? WHERE rowid = (SELECT rowid FROM InventarioGradoModel WHERE idGrado = ? ORDER BY Fecha DESC LIMIT 1)",
                        pVolumen, pIdGrado);
                }
            }
        }

        #endregion

        #region Turno

        public Turno traerUltimoTurno(int pIdEstacion, int pIdIslero)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // The shift with the highest idTurnoLocal for this station and attendant is
                    // taken as the latest, open or closed. With no shift, the caller gets a
                    // default Turno.
                    return db.Query<Turno>("SELECT * FROM Turno WHERE idEstacion = ? AND idIslero = ? ORDER BY idTurnoLocal DESC LIMIT 1", pIdEstacion, pIdIslero).FirstOrDefault() ?? new Turno();
                }
            }
        }

        // Opens the shift on the positions of the list; each number is numeroPosicionLocal + 15 *
        // multipo15Posicion of its position, as traerStringPosicionesAbiertas gives it back.
        public Turno abrirTuno(int pIdEstacion, int pIdIslero, string pListaPosiciones)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    DateTime vlAhora = DateTime.Now;
                    Turno vlTurno = new Turno();
                    vlTurno.idEstacion = pIdEstacion;
                    vlTurno.idIslero = pIdIslero;
                    // The start is cut to whole seconds. The stored ticks then carry no fraction,
                    // and the equality filters on fechaInicioTurno can match a value built from
                    // the same second.
                    vlTurno.fechaInicioTurno = new DateTime(vlAhora.Year, vlAhora.Month, vlAhora.Day, vlAhora.Hour, vlAhora.Minute, vlAhora.Second);
                    vlTurno.abierto = true;
                    vlTurno.sincronizado = false;
                    // The shift and its positions are stored together. A bad number in the list
                    // throws inside the transaction, and then the shift row is not kept either.
                    db.RunInTransaction(() =>
                    {
                        db.Insert(vlTurno);
                        // Empty entries are dropped, so "1,,18," gives the numbers 1 and 18.
                        // int.Parse throws on any entry that is not an integer.
                        foreach (string vlNumero in pListaPosiciones.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            int vlPosicionTurno = int.Parse(vlNumero);
                            // Example: position 3 with multipo15Posicion 1 arrives as 18. When no
                            // position matches, the fallback keeps 18 as the number with
                            // multiplier 0, and 18 + 15 * 0 still gives back 18.
                            Posicion vlPosicion = db.Query<Posicion>("SELECT * FROM Posicion WHERE numeroPosicionLocal + 15 * multipo15Posicion = ?", vlPosicionTurno).FirstOrDefault()
                                ?? new Posicion { numeroPosicionLocal = vlPosicionTurno };
                            TurnoPosicion vlTurnoPosicion = new TurnoPosicion();
                            // idTurnoLocal is read after the shift insert, which fills the key, so
                            // the insert has to come first.
                            vlTurnoPosicion.idTurnoLocal = vlTurno.idTurnoLocal;
                            vlTurnoPosicion.numeroPosicionLocal = vlPosicion.numeroPosicionLocal;
                            vlTurnoPosicion.multipo15Posicion = vlPosicion.multipo15Posicion;
                            db.Insert(vlTurnoPosicion);
                        }
                    });
                    return vlTurno;
                }
            }
        }

        public int cerrarTuno(int pIdTurnoLocal, decimal pDinero, decimal pVolumen)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // Returns the number of rows changed, so 0 means the shift id does not exist.
                    // sincronizado goes back to false so that the closed shift is sent again.
                    // Unlike the start time, the end time keeps its fraction of a second.
                    return db.Execute("UPDATE Turno SET abierto = ?, fechaFinTurno = ?, dinero = ?, volumen = ?, sincronizado = ? WHERE idTurnoLocal = ?",
                        false, DateTime.Now, pDinero, pVolumen, false, pIdTurnoLocal);
                }
            }
        }

        public List<TurnoPosicion> traerPosicionesTurno(int pIdTurnoLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<TurnoPosicion>("SELECT * FROM TurnoPosicion WHERE idTurnoLocal = ?", pIdTurnoLocal);
                }
            }
        }

        public void insertarConsignacionTurno(int pIdTurnoLocal, decimal pBilletes, decimal pMonedas, int pIdIslero, DateTime pFechaInicioTurno)
        {
            // The deposit is stored unsynchronized. Its fechaInicioTurno comes from the caller, so
            // it must be the value stored for the shift.
            insertar(new ConsignacionTurno
            {
                idTurnoLocal = pIdTurnoLocal,
                billetes = pBilletes,
                monedas = pMonedas,
                idIslero = pIdIslero,
                fechaInicioTurno = pFechaInicioTurno,
                fechaConsignacion = DateTime.Now,
                sincronizado = false
            });
        }

        public List<ConsignacionTurno> traerConsignacionesPorTurno(int pIdTurnoLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<ConsignacionTurno>("SELECT * FROM ConsignacionTurno WHERE idTurnoLocal = ?", pIdTurnoLocal);
                }
            }
        }

        #endregion

        #region Programación y venta

        public int insertarProgramacion(Programacion pProgramacion)
        {
            insertar(pProgramacion);
            // insertar fills the key of the object passed in, so the new id can be read back from
            // it right after the call.
            return pProgramacion.idProgramacion;
        }

        public Programacion traerProgramacion(int pIdProgramacion)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<Programacion>("SELECT * FROM Programacion WHERE idProgramacion = ?", pIdProgramacion).FirstOrDefault() ?? new Programacion();
                }
            }
        }

        // Latest programming of each position in the shift.
        public List<Programacion> traeerUltimasProgramacionesPorPosicion(int pIdTurnoLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // Takes the highest idProgramacion per position within the shift. Example: if
                    // position 1 has programmings 4 and 7 and position 2 has 5, the result is 7
                    // and 5, sorted by position.
                    return db.Query<Programacion>("SELECT * FROM Programacion WHERE idProgramacion IN " +
                        "(SELECT MAX(idProgramacion) FROM Programacion WHERE idTurnoLocal = ? GROUP BY numeroPosicionLocal) ORDER BY numeroPosicionLocal", pIdTurnoLocal);
                }
            }
        }

        // Sale reported by the controller (AT+RA) with its payment in the programming's payment
        // form. A repeated report hits Venta's unique index (start time and position) and throws,
        // leaving nothing stored twice.
        public Venta insertarVentaConPago(MensajeVenta pMensajeVenta)
        {
            return guardarVenta(pMensajeVenta, pMensajeVenta.numeroTerminalLocal, true);
        }

        // Zero sale of a programming that dispensed nothing: no payment.
        public Venta insertarVenta(MensajeVenta pMensajeVenta, int pNumeroTerminalLocal)
        {
            return guardarVenta(pMensajeVenta, pNumeroTerminalLocal, false);
        }

        /// <summary>
        /// Builds the Venta from the message and its programming, then inserts the sale, the
        /// payment when pConPago is true, and the closing of the programming in one transaction, so
        /// either all of them are stored or none. The Venta is returned with idVentaLocal filled by
        /// its insert.
        /// </summary>
        private Venta guardarVenta(MensajeVenta pMensajeVenta, int pNumeroTerminalLocal, bool pConPago)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // The lookups run before the transaction, under the lock that covers the whole
                    // method. When a row is missing, the sale takes the default fields of an empty
                    // object, so for example idTurnoLocal becomes 0 when the programming is not
                    // found.
                    Programacion vlProgramacion = db.Query<Programacion>("SELECT * FROM Programacion WHERE idProgramacion = ?", pMensajeVenta.idProgramacion).FirstOrDefault() ?? new Programacion();
                    // The position is found by its local number alone. If it is missing,
                    // idPosicion is 0, and the grade lookup below then finds nothing.
                    Posicion vlPosicion = db.Query<Posicion>("SELECT * FROM Posicion WHERE numeroPosicionLocal = ?", pMensajeVenta.posicion).FirstOrDefault() ?? new Posicion();
                    Grado vlGrado = db.Query<Grado>("SELECT * FROM Grado WHERE idPosicion = ? AND numeroGradoLocal = ?", vlPosicion.idPosicion, pMensajeVenta.manguera).FirstOrDefault() ?? new Grado();

                    Venta vlVenta = new Venta();
                    vlVenta.idEstacion = vlProgramacion.idEstacion;
                    vlVenta.fechaInicial = pMensajeVenta.fechaIniVenta;
                    vlVenta.fechaFinal = pMensajeVenta.fechaFinVenta;
                    vlVenta.volumen = pMensajeVenta.cantidad;
                    vlVenta.dinero = pMensajeVenta.valor;
                    vlVenta.precio = pMensajeVenta.precio;
                    vlVenta.idPosicion = vlPosicion.idPosicion;
                    vlVenta.numeroPosicionLocal = pMensajeVenta.posicion;
                    vlVenta.idGrado = vlGrado.idGrado;
                    vlVenta.numeroGradoLocal = pMensajeVenta.manguera;
                    vlVenta.idTurnoLocal = vlProgramacion.idTurnoLocal;
                    vlVenta.fechaInicioTurno = vlProgramacion.fechaInicioTurno;
                    vlVenta.fechaInicioTurnoCerrada = vlProgramacion.fechaInicioTurnoCerrada;
                    vlVenta.idTipoTransaccion = vlProgramacion.idTipoTransaccion;
                    vlVenta.identificadorWeb = vlProgramacion.identificadorWeb;
                    // A plate sent with the message wins. The plate of the programming is used
                    // only when the message has none.
                    vlVenta.placa = string.IsNullOrEmpty(pMensajeVenta.placa) ? vlProgramacion.placa : pMensajeVenta.placa;
                    vlVenta.volumenInicial = pMensajeVenta.cantidadInicial;
                    vlVenta.volumenFinal = pMensajeVenta.cantidadFinal;
                    vlVenta.dineroInicial = pMensajeVenta.valorInicial;
                    vlVenta.dineroFinal = pMensajeVenta.valorFinal;
                    vlVenta.idDispensador = pMensajeVenta.direccionMAC;
                    vlVenta.idIslero = vlProgramacion.idIslero;
                    vlVenta.sincronizada = false;
                    vlVenta.numeroAutorizacionOnLine = pMensajeVenta.numeroAutorizacionOnLine;
                    vlVenta.kilometraje = vlProgramacion.kilometraje;
                    // The discount is a percentage of the money sold or a fixed amount.
                    vlVenta.valorDescuentoCalculado = vlProgramacion.EsPorcentajeDescuento
                        ? Math.Round(pMensajeVenta.valor * vlProgramacion.valorDescuento / 100, 2)
                        : vlProgramacion.valorDescuento;
                    vlVenta.idTipoIdentificador = vlProgramacion.idTipoIdentificador;
                    vlVenta.idProgramacion = pMensajeVenta.idProgramacion;
                    vlVenta.numeroTerminalLocal = pNumeroTerminalLocal;
                    vlVenta.redime = vlProgramacion.redime;
                    vlVenta.idTipoIdentificacionFidelidad = vlProgramacion.idTipoIdentificacionFidelidad;
                    vlVenta.identificacionFidelidad = vlProgramacion.identificacionFidelidad;
                    vlVenta.puntajeEnDinero = vlProgramacion.puntajeEnDinero;
                    vlVenta.idTipoSistemaFidelidad = vlProgramacion.idTipoSistemaFedelidad;
                    vlVenta.puntosRedimidos = vlProgramacion.puntosRedimidos;

                    // The discount above is worked out from the gross money: with 50000 sold and a
                    // percentage of 5, it is 2500.00. Math.Round rounds a midpoint to even by
                    // default, so 0.125 gives 0.12.
                    db.RunInTransaction(() =>
                    {
                        db.Insert(vlVenta);
                        if (pConPago)
                        {
                            // A programming without payment form is a cash sale.
                            PagoVenta vlPago = new PagoVenta();
                            vlPago.idVentaLocal = vlVenta.idVentaLocal;
                            // The payment carries the full money dispensed. The discount is kept
                            // only on the sale.
                            vlPago.valor = pMensajeVenta.valor;
                            vlPago.idFormaPago = string.IsNullOrEmpty(vlProgramacion.idFormaPago) ? "EFECT" : vlProgramacion.idFormaPago;
                            vlPago.referenciaPago = "";
                            vlPago.sincronizada = false;
                            db.Insert(vlPago);
                        }
                        // The programming is marked FINA and points to the new sale, and
                        // valorDispensado takes the money actually dispensed, which can differ
                        // from the programmed value.
                        db.Execute("UPDATE Programacion SET idVentaLocal = ?, valorDispensado = ?, idEstadoProgramacion = ? WHERE idProgramacion = ?",
                            vlVenta.idVentaLocal, pMensajeVenta.valor, "FINA", pMensajeVenta.idProgramacion);
                    });
                    return vlVenta;
                }
            }
        }

        // Latest sale of each position in the shift.
        public List<UltimaVenta> traerTraerUltimasVentasLocalesPorPosicion(int pIdTurnoLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // consultaUltimaVenta ends in a space, so the WHERE clause can be appended
                    // directly. The LEFT JOINs keep a sale whose programming, position or grade is
                    // missing, and their columns then come back empty.
                    return db.Query<UltimaVenta>(consultaUltimaVenta + "WHERE v.idVentaLocal IN " +
                        "(SELECT MAX(idVentaLocal) FROM Venta WHERE idTurnoLocal = ? GROUP BY numeroPosicionLocal) ORDER BY v.numeroPosicionLocal", pIdTurnoLocal);
                }
            }
        }

        public List<UltimaVenta> traerVentasPorTurno(int pIdTurnoLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // Sorting by idVentaLocal lists the sales in the order they were stored.
                    return db.Query<UltimaVenta>(consultaUltimaVenta + "WHERE v.idTurnoLocal = ? ORDER BY v.idVentaLocal", pIdTurnoLocal);
                }
            }
        }

        public UltimaVenta traerVentaPorId(int pIdVentaLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // When the id is unknown, the caller gets a default UltimaVenta, not null.
                    return db.Query<UltimaVenta>(consultaUltimaVenta + "WHERE v.idVentaLocal = ?", pIdVentaLocal).FirstOrDefault() ?? new UltimaVenta();
                }
            }
        }

        public bool cambiarEstadoImpreso(int pIdVentaLocal)
        {
            // True only when a sale row changed. An unknown id gives false.
            return ejecutar("UPDATE Venta SET impreso = ? WHERE idVentaLocal = ?", true, pIdVentaLocal) > 0;
        }

        public bool actualizarInformacionAdicionalVenta(int pIdVentaLocal, string pPlaca)
        {
            return ejecutar("UPDATE Venta SET placa = ? WHERE idVentaLocal = ?", pPlaca, pIdVentaLocal) > 0;
        }

        public bool actualizarPuntosRedimidos(int pRecibo, int pIdEstacion, int pPuntosRedimidos)
        {
            // The sale is found by receipt and station. Every sale that matches both gets the
            // points.
            return ejecutar("UPDATE Venta SET puntosRedimidos = ? WHERE recibo = ? AND idEstacion = ?", pPuntosRedimidos, pRecibo, pIdEstacion) > 0;
        }

        public bool InsertarDatosFactura(int pIdVentaLocal, string pNombre, int pIdentificacion, string pDireccion)
        {
            // The identification is stored as text, so 900123 becomes "900123".
            return ejecutar("UPDATE Venta SET nombreFactura = ?, identificacionFactura = ?, direccionFactura = ? WHERE idVentaLocal = ?",
                pNombre, pIdentificacion.ToString(), pDireccion, pIdVentaLocal) > 0;
        }

        public bool tieneUsuarioFacturaAsociado(int pIdVentaLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // Counts the sale only when nombreFactura holds text, so both null and empty
                    // mean there is no invoice holder.
                    return db.ExecuteScalar<int>("SELECT COUNT(*) FROM Venta WHERE idVentaLocal = ? AND nombreFactura IS NOT NULL AND nombreFactura <> ''", pIdVentaLocal) > 0;
                }
            }
        }

        public int ActualizarFacturaSincronizada(int pIdVentaLocal, int pFactura)
        {
            // Returns the rows changed: 1 for a known sale, 0 otherwise.
            return ejecutar("UPDATE Venta SET factura = ? WHERE idVentaLocal = ?", pFactura, pIdVentaLocal);
        }

        public int traerFacturaVenta(int pIdVentaLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // sqlite-net's ExecuteScalar gives the default value when there is no row or
                    // the column is NULL, so the caller gets 0 for an unknown sale or one without
                    // an invoice.
                    return db.ExecuteScalar<int>("SELECT factura FROM Venta WHERE idVentaLocal = ?", pIdVentaLocal);
                }
            }
        }

        #endregion

        #region Pagos

        public List<PagoVenta> traerPagosVentaPorId(int pIdVentaLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Query<PagoVenta>("SELECT * FROM PagoVenta WHERE idVentaLocal = ?", pIdVentaLocal);
                }
            }
        }

        public List<PagoVenta> traerFormasPagoPorTurno(int pIdTurnoLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // Payments are tied to the shift through their sale. A sale without payments
                    // is left out.
                    return db.Query<PagoVenta>("SELECT pv.* FROM PagoVenta pv INNER JOIN Venta v ON v.idVentaLocal = pv.idVentaLocal WHERE v.idTurnoLocal = ?", pIdTurnoLocal);
                }
            }
        }

        public List<TotalFormaPago> traerTotalesFormaPagoPorTurno(int pIdTurnoLocal)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // The volume is summed once for each payment row. A sale of 10 paid half in
                    // cash and half by card adds 10 to the cash group and 10 to the card group.
                    return db.Query<TotalFormaPago>("SELECT v.idTipoTransaccion, pv.idFormaPago, SUM(pv.valor) AS totalDinero, SUM(v.volumen) AS totalVolumen " +
                        "FROM PagoVenta pv INNER JOIN Venta v ON v.idVentaLocal = pv.idVentaLocal WHERE v.idTurnoLocal = ? GROUP BY v.idTipoTransaccion, pv.idFormaPago", pIdTurnoLocal);
                }
            }
        }

        // Part of a cash sale (found by its receipt) is paid in another form: the new payment is
        // added and the cash payment keeps what is left.
        public bool insertarFormaPagoAVentaEfectivo(int pRecibo, decimal pValorAPagar, string pIdFormaPago, decimal pValorRestanteEfectivo)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // The receipt alone finds the sale. If no sale has it, nothing changes and the
                    // result is false.
                    Venta vlVenta = db.Query<Venta>("SELECT * FROM Venta WHERE recibo = ?", pRecibo).FirstOrDefault();
                    if (vlVenta == null)
                    {
                        return false;
                    }
                    db.RunInTransaction(() =>
                    {
                        // Example: a 50000 cash sale with 20000 paid by card gets 30000 as
                        // pValorRestanteEfectivo. The cash row is set to 30000 and a new 20000
                        // card row is added. The amounts are not checked against the sale. The
                        // caller computes them.
                        db.Execute("UPDATE PagoVenta SET valor = ?, sincronizada = ? WHERE idVentaLocal = ? AND idFormaPago = ?",
                            pValorRestanteEfectivo, false, vlVenta.idVentaLocal, "EFECT");
                        db.Insert(new PagoVenta { idVentaLocal = vlVenta.idVentaLocal, valor = pValorAPagar, idFormaPago = pIdFormaPago, referenciaPago = "", sincronizada = false });
                    });
                    return true;
                }
            }
        }

        // The payments given replace those of the sale.
        public bool insertarVariasFormasPagosAVentaEfectivo(Venta pVenta, List<PagoVenta> pPagosVenta)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.RunInTransaction(() =>
                    {
                        // All earlier payments of the sale are deleted first, so an empty list
                        // leaves the sale with no payment at all.
                        db.Execute("DELETE FROM PagoVenta WHERE idVentaLocal = ?", pVenta.idVentaLocal);
                        foreach (PagoVenta vlPago in pPagosVenta)
                        {
                            // The caller's objects are changed in place: each one gets the sale id
                            // and goes back to unsynchronized.
                            vlPago.idVentaLocal = pVenta.idVentaLocal;
                            vlPago.sincronizada = false;
                            db.Insert(vlPago);
                        }
                    });
                    return true;
                }
            }
        }

        #endregion

        #region Tanques

        public bool insertarAlturaTanque(AlturasTanque pAlturaTanque)
        {
            // The reading is marked unsynchronized on the caller's object before it is inserted.
            // The result is true when one row is stored.
            pAlturaTanque.sincronizada = false;
            return insertar(pAlturaTanque) > 0;
        }

        // A reading already stored (same station, tank and time) is ignored.
        public void insertarAlturaTanqueVeeder(int pIdEstacion, AlturasTanqueVeeder pAlturaTanque)
        {
            pAlturaTanque.idEstacion = pIdEstacion;
            pAlturaTanque.sincronizada = false;
            lock (locker)
            {
                using (var db = abrir())
                {
                    // sqlite-net turns the extra argument into INSERT OR IGNORE, so a row that
                    // breaks a unique constraint is skipped silently instead of throwing.
                    db.Insert(pAlturaTanque, "OR IGNORE");
                }
            }
        }

        // A delivery already stored (same station, tank and end time) is ignored.
        public void insertarDescargueTanqueVeeder(MensajeVeederRootDescargueTanque pMensaje)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    foreach (DescargueTanqueVeeder vlDescargue in pMensaje.lstDescargues)
                    {
                        // The station id arrives as text and is parsed for each delivery. A bad id
                        // throws before the first insert. There is no transaction, so a failure on
                        // a later row keeps the rows already stored.
                        vlDescargue.idEstacion = int.Parse(pMensaje.idEstacion);
                        vlDescargue.sincronizada = false;
                        db.Insert(vlDescargue, "OR IGNORE");
                    }
                }
            }
        }

        #endregion

        #region Obdarix

        public List<VentaObdarix> TraerVentaObdarixTodas(DateTime pFechaInicioTurno, int pIdIslero)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    // The shift start is matched by exact ticks, so it must be the same DateTime
                    // that was stored for that shift.
                    return db.Query<VentaObdarix>("SELECT * FROM VentaObdarix WHERE fechaInicioTurno = ? AND idIslero = ?", pFechaInicioTurno, pIdIslero);
                }
            }
        }

        public int insertarVentaObdarix(VentaObdarix pVenta)
        {
            // The key filled by the insert is returned, so a later ActualizarEsCopiaVentaObdarix
            // can mark that row.
            insertar(pVenta);
            return pVenta.idObdarixLocal;
        }

        public void ActualizarEsCopiaVentaObdarix(int pIdObdarixLocal)
        {
            ejecutar("UPDATE VentaObdarix SET esCopia = ? WHERE idObdarixLocal = ?", true, pIdObdarixLocal);
        }

        #endregion

        /// <summary>
        /// Shared single-row insert. Returns the row count that sqlite-net reports, and fills an
        /// auto-increment key on the object passed in.
        /// </summary>
        private int insertar(object pRegistro)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Insert(pRegistro);
                }
            }
        }

        /// <summary>
        /// Shared statement runner with ? parameters bound in order. Returns the number of rows
        /// changed, which the bool wrappers compare with zero.
        /// </summary>
        private int ejecutar(string pSql, params object[] pParametros)
        {
            lock (locker)
            {
                using (var db = abrir())
                {
                    return db.Execute(pSql, pParametros);
                }
            }
        }
    }
}
