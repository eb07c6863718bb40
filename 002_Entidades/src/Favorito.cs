/*
 * Links a user to one page by id, name and URL, with its last update time.
 */
using System;

namespace Entidades
{
	public class Favorito
	{
		#region Properties

		public int IdPagina { get; set; }
		public int IdUsuario { get; set; }

		public DateTime FechaUltimaActualizacion { get; set; }

		public string NombrePagina { get; set; }
		public string UrlPagina { get; set; }

		#endregion
	}
}
