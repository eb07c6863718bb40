/*
 * Reads rows still waiting to be synchronized from the local SQLite database and updates their
 * flags and server values after they are sent. Every method takes the locker inherited from
 * DAOHelper, opens a new SQLiteConnection on DBPath, runs one query or update, closes it and
 * releases the lock. Calls that share that locker are therefore serialized, and no connection
 * outlives a call. Reads select rows whose sincronizada or sincronizado column is false. Updates
 * return the row count from Execute or Update, which is 0 when nothing matches.
 */
using EllaLix.Resources.Model;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EllaLix.Resources.DataHelper
{
    public class SincronizadorDA : DAOHelper
    {
        //Traes los paquetes de Programación no sincronizados
        public List<Programacion> traerProgramacionesNoSincronizadas()
        {
            // Holding the lock across open, query and close keeps other calls on the same locker
            // from working on the database while this connection is open.
            lock (locker)
            {
                List<Programacion> lProgramacionList;
                // ReadWrite with Create makes a missing database file get created instead of
                // failing. SharedCache shares the page cache between connections, and the last
                // argument stores DateTime values as ticks.
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // The false value is bound to the placeholder, so only rows with the flag
                    // unset come back; an empty list means nothing is pending.
                    List<Programacion> lProgramacion = db.Query<Programacion>("SELECT * FROM Programacion nolock WHERE sincronizada = ?", false);
                    lProgramacionList = lProgramacion.ToList();
                    db.Close();
                }
                return (lProgramacionList);
            }
        }

        //Traes la última venta no sincronizada
        public List<Venta> traerVentasNoSincronizadas()
        {
            lock (locker)
            {
                List<Venta> lPagoModelList;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // Ordering by the first column descending with limit 1 returns at most one
                    // sale, the one with the highest first-column value, so the list has zero or
                    // one element despite its type.
                    var lPagos = db.Query<Venta>("SELECT * FROM Venta nolock WHERE sincronizada = ? order by 1 desc limit 1", false);
                    lPagoModelList = lPagos.ToList();
                    db.Close();
                }
                return (lPagoModelList);
            }
        }

        public Venta traerVentaByNumeloVentaLocal(int idVentaLocal)
        {
            lock (locker)
            {
                Venta lVentaModel;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    var lVentas = db.Query<Venta>("SELECT * FROM Venta nolock WHERE idVentaLocal = ? order by 1 desc limit 1", idVentaLocal);
                    // ElementAt(0) throws ArgumentOutOfRangeException when no sale has that
                    // idVentaLocal, so callers must pass an id that exists.
                    lVentaModel = lVentas.ElementAt(0);
                    db.Close();
                }
                return (lVentaModel);
            }
        }

        //Traes los pagos de la venta
        public List<PagoVenta> traerPagosVenta(int pIdVentaLocal)
        {
            lock (locker)
            {
                List<PagoVenta> lPagoModelList;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // Returns every payment of the sale, whatever its sync flag.
                    var lPagos = db.Query<PagoVenta>("SELECT * FROM PagoVenta nolock WHERE idVentaLocal = ?", pIdVentaLocal);
                    lPagoModelList = lPagos.ToList();
                    db.Close();
                }
                return (lPagoModelList);
            }
        }

        //Traes los pagos pendientes de enviar con la venta
        public List<PagoVenta> traerPagosVentaPendientes()
        {
            lock (locker)
            {
                List<PagoVenta> lPagoModelList;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // The condition is written into the SQL text instead of being bound as in the
                    // other queries; it selects payments from all sales at once.
                    var lPagos = db.Query<PagoVenta>("SELECT * FROM PagoVenta nolock WHERE sincronizada = false" );
                    lPagoModelList = lPagos.ToList();
                    db.Close();
                }
                return (lPagoModelList);
            }
        }
        //Traes Las consignaciones no Sincronizadss
        public List<ConsignacionTurno> traerConsignacionesNoSincronizadas()
        {
            lock (locker)
            {
                List<ConsignacionTurno> lConsignacionModelList;
                // Opens with the library's default constructor instead of the explicit flags, and
                // this table's flag column is sincronizado rather than sincronizada.
                using (var db = new SQLiteConnection(DBPath))
                {
                    var lConsignaciones = db.Query<ConsignacionTurno>("SELECT * FROM ConsignacionTurno nolock WHERE sincronizado = ?", false);
                    lConsignacionModelList = lConsignaciones.ToList();
                    db.Close();
                }
                return (lConsignacionModelList);
            }
        }

        //Traes Alturas de Tanques no sincronizadas
        public List<AlturasTanque> traerAlturasNoSincronizados()
        {
            lock (locker)
            {
                List<AlturasTanque> lAlturasList;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // Reads the AlturasTanque table; its Veeder counterpart is read separately by
                    // traerAlturasVeederNoSincronizados.
                    var lAlturas = db.Query<AlturasTanque>("SELECT * FROM AlturasTanque nolock WHERE sincronizada = ?", false);
                    lAlturasList = lAlturas.ToList();
                    db.Close();
                }
                return (lAlturasList);
            }
        }

        public List<Turno> traerTurnosNoSincronizados()
        {
            lock (locker)
            {
                List<Turno> lTurnosList;
                using (var db = new SQLiteConnection(DBPath))
                {
                    // Turno also uses the column name sincronizado, which
                    // actualizarTurnoSincronizado sets.
                    var lTurnos = db.Query<Turno>("SELECT * FROM Turno nolock WHERE sincronizado = ?", false);
                    lTurnosList = lTurnos.ToList();
                    db.Close();
                }
                return (lTurnosList);
            }
        }

        //Traes Alturas de Tanques Veeder
        public List<AlturasTanqueVeeder> traerAlturasVeederNoSincronizados()
        {
            lock (locker)
            {
                List<AlturasTanqueVeeder> lAlturasList;
                using (var db = new SQLiteConnection(DBPath))
                {
                    var lAlturas = db.Query<AlturasTanqueVeeder>("SELECT * FROM AlturasTanqueVeeder nolock WHERE sincronizada = ?", false);
                    lAlturasList = lAlturas.ToList();
                    db.Close();
                }
                return (lAlturasList);
            }
        }

        //Traes Descargue de Tanques Veeder
        public List<DescargueTanqueVeeder> traerDescarguesVeederNoSincronizados()
        {
            lock (locker)
            {
                List<DescargueTanqueVeeder> lAlturasList;
                using (var db = new SQLiteConnection(DBPath))
                {
                    // The list variable keeps the heights name, but the rows are
                    // DescargueTanqueVeeder records.
                    var lAlturas = db.Query<DescargueTanqueVeeder>("SELECT * FROM DescargueTanqueVeeder nolock WHERE sincronizada = ?", false);
                    lAlturasList = lAlturas.ToList();
                    db.Close();
                }
                return (lAlturasList);
            }
        }

        public string traerTurnoPosicion(int pIdTurnoLocal)
        {
            lock (locker)
            {
                List<TurnoPosicion> lTurnoPosicionModel;
                string lPosiciones = "";
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    var lTurnoPosicion = db.Query<TurnoPosicion>("SELECT * FROM TurnoPosicion nolock WHERE idTurnoLocal = ?", pIdTurnoLocal);
                    lTurnoPosicionModel = lTurnoPosicion.ToList();
                    db.Close();
                }
                for (int i = 0; i < lTurnoPosicionModel.Count; i++)
                {
                    // Each entry yields numeroPosicionLocal plus 15 times multipo15Posicion, so
                    // local 2 with multiplier 0 gives 2, and local 3 with multiplier 1 gives 18.
                    // The values are joined with a trailing comma after each.
                    lPosiciones = lPosiciones + (lTurnoPosicionModel[i].numeroPosicionLocal + (15 * lTurnoPosicionModel[i].multipo15Posicion)).ToString() + ",";
                }
                // Removes the last comma, so the two rows above give "2,18"; with no rows the
                // string stays empty and is returned as is.
                if (lPosiciones.Length > 0)
                {
                    lPosiciones = lPosiciones.Substring(0, lPosiciones.Length - 1);
                }
                return lPosiciones;
            }
        }

        //Actualizas la bandera de venta sincronizada y el numero de recibo
        public int actualizarVentaSincronizada(int idVentaLocal, int pRecibo, bool pEsSincronizada, int pPuntosAcumuladosFidelidad, string pErrorFidelidad, bool pEsPuntosColmbia)
        {
            lock (locker)
            {
                int lret;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // The loyalty points and loyalty error are written only when pEsPuntosColmbia
                    // is true; otherwise those columns keep their stored values.
                    if (pEsPuntosColmbia)
                    {
                        lret = db.Execute("UPDATE Venta SET sincronizada = ?, recibo = ?, puntosAcumuladosFidelidad = ?, errorFidelidad = ? WHERE idVentaLocal = ?",
                               pEsSincronizada, pRecibo, pPuntosAcumuladosFidelidad, pErrorFidelidad, idVentaLocal);
                    }
                    else
                    {
                        lret = db.Execute("UPDATE Venta SET sincronizada = ?, recibo = ? WHERE idVentaLocal = ?",
                               pEsSincronizada, pRecibo, idVentaLocal);
                    }

                    db.Close();
                }
                // Execute returns how many rows changed, so 0 means no sale has that idVentaLocal.
                return (lret);
            }
        }

        //Actualizas el numero de factura de la venta
        public int ActualizarFacturaSincronizada(int idVentaLocal, int vlFactura)
        {
            lock (locker)
            {
                int lret;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // Besides the invoice number, the identification and name columns are
                    // overwritten with the same fixed values for whichever sale is passed.
                    lret = db.Execute("UPDATE Venta SET factura = ?, identificacionFactura = ?, nombreFactura = ? WHERE idVentaLocal = ?",
                           vlFactura, 22222222, "Consumidor Final", idVentaLocal);

                    db.Close();
                }
                return (lret);
            }
        }

        //Actualiza la bandera de la progrmación sincronizada
        public int actualizarProgramacionSincronizada(int pIdProgramacion, bool pEsSincronizada)
        {
            lock (locker)
            {
                int lret;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // The flag takes the given bool, so the same method can mark a Programacion as
                    // pending again by passing false.
                    lret = db.Execute("UPDATE Programacion SET sincronizada = ? WHERE idProgramacion = ?",
                           pEsSincronizada, pIdProgramacion);

                    db.Close();
                }
                return (lret);
            }
        }

        //Actualiza la bandera de la consignación de turno sincronizada
        public int actualizarConsignacionSincronizada(int pidConsignacionTurno)
        {
            lock (locker)
            {
                int lret;
                using (var db = new SQLiteConnection(DBPath))
                {
                    // The flag is always set to 1; this method cannot clear it.
                    lret = db.Execute("UPDATE ConsignacionTurno SET sincronizado = 1 WHERE idConsignacionTurno = ?",
                           pidConsignacionTurno);

                    db.Close();
                }
                return (lret);
            }
        }

        //Actualiza la bandera de la forma pago turno sincronizada
        public int actualizarFormaPagoSincronizada(int IdVentaLocal)
        {
            lock (locker)
            {
                int lret;
                using (var db = new SQLiteConnection(DBPath))
                {
                    // Marks every payment of the sale at once, because the match is on
                    // idVentaLocal rather than on a payment id.
                    lret = db.Execute("UPDATE PagoVenta SET sincronizada = 1 WHERE idVentaLocal = ?",
                           IdVentaLocal);

                    db.Close();
                }
                return (lret);
            }
        }

        //Actualiza la bandera de la alturas tanques sincronizada
        public int actualizarAlturaSincronizada(int idIdTanque, DateTime pFechaMedicion, bool pSincronizado)
        {
            lock (locker)
            {
                int lret;

                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {

                    // Matching on fechaMedicion needs the bound DateTime to equal the stored value
                    // exactly; with ticks storage a difference of one tick leaves the row
                    // unmatched and the result is 0.
                    lret = db.Execute("UPDATE AlturasTanque SET sincronizada = ? WHERE idTanque = ? AND fechaMedicion = ?",
                           pSincronizado, idIdTanque, pFechaMedicion
                            );

                    db.Close();

                }

                return (lret);
            }

        }

        //Actualizar turno a sincronizado
        public int actualizarTurnoSincronizado(int idTurnoLocal, bool pSincronizado,int idLocalServidor)
        {
            lock (locker)
            {
                int lret;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // Stores the server's shift id next to the flag, which is the value
                    // traerIdTurnoLocalServidor later returns for this local shift.
                    lret = db.Execute("UPDATE Turno SET sincronizado = ?, idTurnoLocalServidor = ? WHERE idTurnoLocal = ?",
                           pSincronizado, idLocalServidor, idTurnoLocal);

                    db.Close();
                }
                return (lret);
            }
        }



        //Actualiza la bandera de la alturas tanques Veeder sincronizada
        public int actualizarAlturaVeederSincronizada(int idEstacion, int idTanqueLocal, DateTime pFechaMedicion, bool pSincronizado)
        {
            lock (locker)
            {
                int lret;

                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // A row is identified by station, local tank and measurement time together,
                    // and the exact-time matching rule from actualizarAlturaSincronizada applies
                    // here as well.
                    lret = db.Execute("UPDATE AlturasTanqueVeeder SET sincronizada = ? WHERE idEstacion = ? AND idTanqueLocal = ? AND fechaMedicion = ?",
                           pSincronizado, idEstacion, idTanqueLocal, pFechaMedicion
                            );

                    db.Close();

                }

                return (lret);
            }

        }

        //Actualiza la bandera de descargue sincronizado
        public int actualizarDescargueSincronizado(DescargueTanqueVeeder pDescargueTanqueModel)
        {
            lock (locker)
            {
                int lret;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    // Update matches the object on its primary key and writes every mapped column,
                    // so the caller's whole record replaces the stored row, not just the flag.
                    lret = db.Update(pDescargueTanqueModel);
                    db.Close();
                }
                return (lret);
            }
        }

        public int traerIdTurnoLocalServidor(int idTurnoPos)
        {
            lock (locker)
            {
                List<Turno> lTurnoModel;
                using (var db = new SQLiteConnection(DBPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, true))
                {
                    var lTurno = db.Query<Turno>("SELECT * FROM Turno nolock WHERE idTurnoLocal = ?", idTurnoPos);
                    lTurnoModel = lTurno.ToList();
                    db.Close();
                }
                // Indexing with [0] throws ArgumentOutOfRangeException when no shift has that
                // local id; with duplicates, the first row the query returns is used.
                return (lTurnoModel[0].idTurnoLocalServidor);
            }
        }


    }
}
