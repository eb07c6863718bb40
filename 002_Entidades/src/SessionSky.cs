/*
 * Holds per-session state as public mutable fields: ids, names, the registered Usuario, a station
 * list and module names. The constructor sets most ids to -1 and builds a blank Usuario, so
 * UsuarioRegistrado is not null on a new instance.
 */
using System.Collections.Generic;

namespace Entidades
{

    public class SessionSky
    {
        public Usuario UsuarioRegistrado;
        public string RolUsuario;
        public string NombrePropietario;
        public int IdCategoriaProductoCanastilla;
        public int IdProductoCanastilla;
        public int IdResolucionFacturacion;
        public int IdVentaCanastilla;
        public int IdBodega;
        public int IdProductoBodega;
        public int IdResolucion;
        public int Factura;
        public int IdClienteEDS;
        public int IdUsuarioPropietarioFlota;
        public int IdCuentaClienteEDS;
        public int IdDescuentoClienteEDS;
        public string IdDispensador;
        public int IdEstacion;
        public string NombreEstacion;
        /// <summary>
        /// The constructor does not create these lists, so they stay null until assigned.
        /// </summary>
        public List<Estacion> ListEstaciones;
        public List<string> ModulosEstacion;
        public int IdGrado;
        public int IdIsla;
        public int IdIslero;
        public int IdPosicion;
        public int IdPrecioProducto;
        public int IdTanque;
        public string IdTerminal;
        public int IdUsuario;
        public string Placa;
        public int IdVenta;
        public int IdCorteProgramado;
        public string IdModuloSky;
        public int IdRolEstacion;
        public int IdEstacionCuentaObdarixEDS;

        /// <summary>
        /// IdProductoCanastilla, IdBodega, IdProductoBodega, IdResolucion and Factura get no value
        /// here and keep the int default 0, so a check for -1 does not catch them.
        /// </summary>
        public SessionSky()
        {
            IdCategoriaProductoCanastilla = -1;
            IdClienteEDS = -1;
            IdCorteProgramado = -1;
            IdCuentaClienteEDS = -1;
            IdDescuentoClienteEDS = -1;
            IdDispensador = "";
            IdEstacion = -1;
            IdGrado = -1;
            IdIsla = -1;
            IdIslero = -1;
            IdModuloSky = "";
            IdPosicion = -1;
            IdPrecioProducto = -1;
            IdResolucionFacturacion = -1;
            IdRolEstacion = -1;
            IdTanque = -1;
            // IdTerminal is a string, so its starting value is the text "-1". NombreEstacion,
            // NombrePropietario, Placa and RolUsuario use the same text, while IdDispensador and
            // IdModuloSky start empty.
            IdTerminal = "-1";
            IdUsuario = -1;
            IdUsuarioPropietarioFlota = -1;
            IdVenta = -1;
            IdVentaCanastilla = -1;
            NombreEstacion = "-1";
            NombrePropietario = "-1";
            Placa = "-1";
            RolUsuario = "-1";
            IdEstacionCuentaObdarixEDS = -1;

            // Email, NombrePropietarioEDS and RolUsuario stay null, and IdRolEstacion stays 0,
            // because they are not set below.
            UsuarioRegistrado = new Usuario();
            UsuarioRegistrado.Activo = false;
            UsuarioRegistrado.Apellido = "";
            UsuarioRegistrado.Clave = "";
            UsuarioRegistrado.Direccion = "";
            UsuarioRegistrado.IdPropietarioEDS = -1;
            UsuarioRegistrado.IdRolUsuario = "";
            UsuarioRegistrado.IdUsuario = -1;
            UsuarioRegistrado.Nombre = "";
            UsuarioRegistrado.Telefono = "";
            UsuarioRegistrado.usuario = "";
        }
    }
}
