// Stand-in for the EllaLix web server: its store, kept in memory and seeded from datos.xml; types the server uses that 002_Entidades lacks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Entidades;

namespace ServidorEllaLix
{
    [XmlRoot("Almacen")]
    public class Almacen
    {
        public List<Estacion> Estaciones = new List<Estacion>();
        public List<EstacionModuloSKY> Modulos = new List<EstacionModuloSKY>();
        public List<Terminal> Terminales = new List<Terminal>();
        public List<Islero> Isleros = new List<Islero>();
        public List<Dispensador> Dispensadores = new List<Dispensador>();
        public List<Isla> Islas = new List<Isla>();
        public List<Tanque> Tanques = new List<Tanque>();
        public List<FormaPago> FormasPago = new List<FormaPago>();
        public List<Datafono> Datafonos = new List<Datafono>();
        public List<ResolucionPOSModel> Resoluciones = new List<ResolucionPOSModel>();
        public List<ProductoCanastilla> Productos = new List<ProductoCanastilla>();
        public List<CuentaCredito> Cuentas = new List<CuentaCredito>();
        public List<IdentificadorCredito> Identificadores = new List<IdentificadorCredito>();
        public List<ClienteFidelidad> ClientesFidelidad = new List<ClienteFidelidad>();

        // What the terminals send; starts empty.
        public List<Venta> Ventas = new List<Venta>();
        public List<ProgramacionVenta> Programaciones = new List<ProgramacionVenta>();
        public List<Turno> Turnos = new List<Turno>();
        public List<ConsignacionTurno> Consignaciones = new List<ConsignacionTurno>();
        public List<AlturaTanque> Alturas = new List<AlturaTanque>();
        public List<PagoVentaCombustible> PagosCombustible = new List<PagoVentaCombustible>();
        public List<VentaCanastilla> VentasCanastilla = new List<VentaCanastilla>();
        public List<VentaBeagleModel> VentasBeagle = new List<VentaBeagleModel>();
        public List<AutorizacionCanastilla> AutorizacionesCanastilla = new List<AutorizacionCanastilla>();
        public List<AutorizacionCombustible> AutorizacionesCombustible = new List<AutorizacionCombustible>();

        public static Almacen Cargar(string pArchivo)
        {
            using (var lector = File.OpenRead(pArchivo))
                return (Almacen)new XmlSerializer(typeof(Almacen)).Deserialize(lector);
        }
    }

    public class Islero
    {
        public int idIslero { get; set; }
        public int idEstacion { get; set; }
        public string cedula { get; set; }
        public string nombres { get; set; }
        public string apellidos { get; set; }
        public string clave { get; set; }
        public bool esAdmin { get; set; }
    }

    public class ProductoCanastilla
    {
        public int IdProducto { get; set; }
        public string CodigoBarras { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Imagen { get; set; }
        public decimal Precio { get; set; }
        public decimal Impuesto { get; set; }
        public int Cantidad { get; set; }
        public bool ControlInventario { get; set; }
    }

    public class RespuestaAutorizacionCreditoCanastaModel
    {
        public int IdAutorizacionCreditoCanasta { get; set; }
        public string IdEstadoAutorizacion { get; set; }
        public string Mensaje { get; set; }
    }

    public class PagoVentaCombustible
    {
        public decimal Valor { get; set; }
        public int IdAprobacion { get; set; }
        public int IdVentaLocal { get; set; }
        public string IdFormaPago { get; set; }
        public string Pasarela { get; set; }
        public string Referencia { get; set; }
    }

    public class CuentaCredito
    {
        public int IdCuenta { get; set; }
        public int IdEstacion { get; set; }
        public string Nombre { get; set; }
        public string IdTipoCuentaCliente { get; set; }
        public decimal SaldoActual { get; set; }
        public bool Activa { get; set; }
        public DateTime FechaFinalizacion { get; set; }
        public bool PorVolumen { get; set; }
        public decimal ValorVisita { get; set; }
        public string IdFamiliaProducto { get; set; }
        public bool EsPorcentaje { get; set; }
        public decimal ValorDescuento { get; set; }
    }

    public class IdentificadorCredito
    {
        public string IdTipoIdentificador { get; set; }
        public string Identificador { get; set; }
        public string Clave { get; set; }
        public string Placa { get; set; }
        public bool Activo { get; set; }
        public int IdCuenta { get; set; }
        public DateTime FechaActualizacion { get; set; }
    }

    public class ClienteFidelidad
    {
        public string IdTipoDocumento { get; set; }
        public string Documento { get; set; }
        public string Nombres { get; set; }
        public string Apellidos { get; set; }
        public int Puntos { get; set; }
    }

    public class AutorizacionCanastilla
    {
        public int IdAutorizacion { get; set; }
        public int IdCuenta { get; set; }
        public decimal Valor { get; set; }
        public int IdVentaCanastilla { get; set; }
        public string InformacionAdicional { get; set; }
    }

    // A credit fuel sale's online authorization: the sale that comes back with its number is debited from the account.
    public class AutorizacionCombustible
    {
        public string NumeroAutorizacionOnLine { get; set; }
        public int IdCuenta { get; set; }
    }
}
