/*
 * Holds a station's settings: identity and owner, address, phone and NIT, up to three system type
 * and code pairs, receipt header and footer, cut settings, and the URL, user, password and SSL
 * flag for an MQTT broker. Every member is a plain auto-property, so each value and its
 * consistency come from whoever fills it.
 */
using System;

namespace Entidades
{
	public class Estacion
	{
		#region Propiedades

		public string Ambiente { get; set; }
		public DateTime FechaServidor { get; set; }

		public int NumCorte { get; set; }

		public string MacBeagle { get; set; }

		public bool CerrarTurnoCorte { get; set; }
		public bool ResolucionComun { get; set; }
		public bool FacturacionCredito { get; set; }
		public bool Activo { get; set; }
		/// <summary>
		/// A separate property from CerrarTurnoCorte above; C# names are case sensitive, so the two
		/// flags can hold different values.
		/// </summary>
		public bool cerrarTurnoEnCorte { get; set; }

		public int IdEstacion { get; set; }
		public int IdPropietarioEDS { get; set; }
		public int CodigoEDSSistema1 { get; set; }
		public int CodigoEDSSistema2 { get; set; }
		public int CodigoEDSSistema3 { get; set; }

		public string NombreEstacion { get; set; }
		public string IdBandera { get; set; }
		public string NombreBandera { get; set; }
		public string CodigoRedeban { get; set; }
		public string Direccion { get; set; }
		public string Telefono { get; set; }
		public string Nit { get; set; }
		public string IdTipoSistema1 { get; set; }
		public string IdTipoSistema2 { get; set; }
		public string IdTipoSistema3 { get; set; }
		public string mqttURL { get; set; }
		public string mqttUser { get; set; }
		public string mqttPass { get; set; }
		public string NombrePropietario { get; set; }
		public string CalificacionDian { get; set; }
		public string IdControladorEDS { get; set; }
		public string PCC { get; set; }
		public string HorasCorte { get; set; }
		public string EncabezadoRecibo { get; set; }
		public string PieDePaginaRecibo { get; set; }

		public bool mqttSSL { get; set; }
		public bool CortesProgramados { get; set; }
		#endregion
	}
}
