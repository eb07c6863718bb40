/*
 * Pairs a day number with a time of day held as a TimeSpan.
 */
using System;

namespace Entidades
{
	public class CortesEstacion
	{
		#region Properties

		public int Dia { get; set; }

		public TimeSpan Hora { get; set; }
		#endregion
	}
}
