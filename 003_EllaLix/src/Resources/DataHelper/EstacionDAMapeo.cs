/*
 * Loads the station layout sent by the web service into the local database, and refreshes its
 * grade prices. Both methods take the shared locker, open a connection with abrir and do all their
 * work in one transaction. insertarMapeoEstacion empties the dispenser, position and grade tables
 * and rebuilds them from the nested arrays, writing each parent's id into its child rows.
 * actualizarPreciosEstacion only changes grades that are already stored, so prices for a grade
 * arrive only after a layout containing that grade has been loaded.
 */
using EllaLix.Resources.Model;
using System.Collections.Generic;

namespace EllaLix.Resources.DataHelper
{
    /// <summary>
    /// Station layout from the web service: dispensers, their positions (posicionesList) and each
    /// position's grades (gradoList).
    /// </summary>
    public partial class EstacionDA
    {
        // The layout received replaces the stored one.
        public void insertarMapeoEstacion(EllaLix.WSEllaLix.Dispensador[] pDispensadores)
        {
            // locker is shared with the other EstacionDA methods, so no other thread reads or
            // writes these tables while they are being emptied and refilled.
            lock (locker)
            {
                using (var db = abrir())
                {
                    // If any insert throws, the transaction rolls back the deletes as well, and
                    // the previous layout stays in place instead of a partly emptied one.
                    db.RunInTransaction(() =>
                    {
                        // All three tables are emptied, so dispensers, positions or grades the
                        // server no longer sends disappear; an empty array leaves the tables
                        // empty.
                        db.DeleteAll<Dispensador>();
                        db.DeleteAll<Posicion>();
                        db.DeleteAll<Grado>();
                        foreach (var vlDispensador in pDispensadores)
                        {
                            db.Insert(new Dispensador
                            {
                                idDispensador = vlDispensador.idDispensador,
                                numeroDispensadorLocal = vlDispensador.numeroDispensadorLocal,
                                idEstacion = vlDispensador.idEstacion
                            });
                            foreach (var vlPosicion in vlDispensador.posicionesList)
                            {
                                // The position row takes idDispensador from the enclosing
                                // dispenser, not from the position data, which links it to its
                                // parent.
                                db.Insert(new Posicion
                                {
                                    idPosicion = vlPosicion.idPosicion,
                                    numeroPosicionLocal = vlPosicion.numeroPosicionLocal,
                                    idDispensador = vlDispensador.idDispensador,
                                    idEstadoPosicion = vlPosicion.IdEstadoPosicion,
                                    noImpresora = vlPosicion.noImpresora,
                                    noIbutton = vlPosicion.noIbutton,
                                    multipo15Posicion = vlPosicion.multipo15Posicion,
                                    noTag = vlPosicion.noTag,
                                    noBanda = vlPosicion.noBanda
                                });
                                foreach (var vlGrado in vlPosicion.gradoList)
                                {
                                    // Likewise, idPosicion comes from the enclosing position.
                                    db.Insert(new Grado
                                    {
                                        idGrado = vlGrado.idGrado,
                                        numeroGradoLocal = vlGrado.numeroGradoLocal,
                                        idPosicion = vlPosicion.idPosicion,
                                        familiaProducto = vlGrado.familiaProducto,
                                        precio = vlGrado.precio,
                                        idNivelPrecio = vlGrado.idNivelPrecio,
                                        ColorFondo = vlGrado.ColorFondo,
                                        ColorEtiqueta = vlGrado.ColorEtiqueta,
                                        horaFelizJson = vlGrado.horaFelizJson,
                                        ControlInventario = vlGrado.ControlInventario
                                    });
                                }
                            }
                        }
                    });
                }
            }
        }

        // Stores the server's prices and returns the grades whose price changed, to be sent to
        // the dispensers.
        public List<Grado> actualizarPreciosEstacion(EllaLix.WSEllaLix.Dispensador[] pDispensadores)
        {
            // Created outside the lock and transaction so it can be returned afterwards; it stays
            // empty when no price changed.
            List<Grado> lstGradosCambiados = new List<Grado>();
            lock (locker)
            {
                using (var db = abrir())
                {
                    db.RunInTransaction(() =>
                    {
                        foreach (var vlDispensador in pDispensadores)
                        {
                            foreach (var vlPosicion in vlDispensador.posicionesList)
                            {
                                foreach (var vlGrado in vlPosicion.gradoList)
                                {
                                    // Looks the grade up by its stored key; a grade the server
                                    // sends but the device lacks gives null and is not inserted
                                    // here.
                                    Grado vlGradoLocal = db.Find<Grado>(vlGrado.idGrado);
                                    // A grade is skipped when only its price level or happy-hour
                                    // data changed. For example, local 9500 and server 9500 skip
                                    // the grade even if horaFelizJson differs, while server 9800
                                    // updates it.
                                    if (vlGradoLocal == null || vlGradoLocal.precio == vlGrado.precio)
                                    {
                                        continue;
                                    }
                                    // Only price, price level and happy-hour data are overwritten;
                                    // the remaining local fields keep their values.
                                    vlGradoLocal.precio = vlGrado.precio;
                                    vlGradoLocal.idNivelPrecio = vlGrado.idNivelPrecio;
                                    vlGradoLocal.horaFelizJson = vlGrado.horaFelizJson;
                                    db.Update(vlGradoLocal);
                                    // The list holds the updated local rows, so callers get
                                    // complete grades carrying the new price.
                                    lstGradosCambiados.Add(vlGradoLocal);
                                }
                            }
                        }
                    });
                }
            }
            return lstGradosCambiados;
        }
    }
}
