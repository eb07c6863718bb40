/*
 * Collects dashboard data for a date range that runs from the start of the current month up to
 * now, mostly as DataTables. The constructor sets that range and builds three tables with fixed
 * columns. The two methods then fill those tables from caller-supplied tables that must have the
 * named columns. ProcesarDatosPorcentajeVariacionInventarioCombustible adds one tank at a time to
 * a per-day table. EstimarDiasInventarioCombustible projects how long each product's stock lasts,
 * giving a summary and a day-by-day table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Entidades
{

	public class KPIsDashboard
	{
		// Rango de fechas
		public DateTime FechaInicial;
		public DateTime FechaFinal;

		/// <summary>
		/// Lista de objetos tipo Tanque para mostrar informacion
		/// </summary>
		public List<Tanque> Tanques;

		// Datos entregados
		public DataTable PorcentajeVariacionInventarioCombustible;
		public DataTable ComportamientoPorcentajeVariacionInventarioCombustible;
		public DataTable InventarioCombustible;
		public DataTable AlturaAguaTanques;
		public DataTable EstimacionDiasInventarioCombustible;
		public DataTable ResumenEstimacionDiasInventarioCombustible;
		public DataTable VentasCombustible;
		public DataTable VentasCombustiblePorFormaPago;
		public DataTable VentasCombustiblePorIslero;
		public DataTable VentasCombustiblePorPosicion;
		public DataTable VentasCombustiblePorCliente;
		public DataTable PromedioMensualVentasCombustible;

		public KPIsDashboard()
		{
			// At 14:05 on day 17 this yields a range from day 1 at 00:00 up to 14:05 on day 17.
			FechaFinal = DateTime.Now;
			FechaInicial = new DateTime(FechaFinal.Year, FechaFinal.Month, 1);

			PorcentajeVariacionInventarioCombustible = new DataTable();
			PorcentajeVariacionInventarioCombustible.Columns.Add("Producto", typeof(string));
			PorcentajeVariacionInventarioCombustible.Columns.Add("UltimaVariacion", typeof(decimal));
			PorcentajeVariacionInventarioCombustible.Columns.Add("VariacionAcumulada", typeof(decimal));

			ComportamientoPorcentajeVariacionInventarioCombustible = new DataTable();
			ComportamientoPorcentajeVariacionInventarioCombustible.Columns.Add(new DataColumn("Día", typeof(int)));
			// One row per day from 1 to today's day number, so on day 17 there are 17 rows; each
			// tank column added later fills these same rows.
			for (int i = 1; i <= FechaFinal.Day; i++)
				ComportamientoPorcentajeVariacionInventarioCombustible.Rows.Add(new object[] { i });

			EstimacionDiasInventarioCombustible = new DataTable();
			// This table gets its day rows only inside EstimarDiasInventarioCombustible.
			EstimacionDiasInventarioCombustible.Columns.Add(new DataColumn("Día", typeof(int)));

			ResumenEstimacionDiasInventarioCombustible = new DataTable();
			ResumenEstimacionDiasInventarioCombustible.Columns.Add("Producto", typeof(string));
			ResumenEstimacionDiasInventarioCombustible.Columns.Add("EstimacionDiasInventarioCombustible", typeof(int));
			ResumenEstimacionDiasInventarioCombustible.Columns.Add("PromedioDiarioVentasCombustible", typeof(decimal));

			// These tables start with no columns; their shape comes from whatever later assigns or
			// fills them.
			AlturaAguaTanques = new DataTable();

			InventarioCombustible = new DataTable();

			PromedioMensualVentasCombustible = new DataTable();

			Tanques = new List<Tanque>();

			VentasCombustible = new DataTable();

			VentasCombustiblePorCliente = new DataTable();

			VentasCombustiblePorFormaPago = new DataTable();

			VentasCombustiblePorIslero = new DataTable();

			VentasCombustiblePorPosicion = new DataTable();
		}

		/// <summary>
		/// Adds one tank: a summary row taken from the last row of datos, plus a decimal column in
		/// the per-day table. datos must have Fecha as a DateTime and also Variacion and
		/// VariacionAcumulada columns.
		/// </summary>
		public void ProcesarDatosPorcentajeVariacionInventarioCombustible(string tanque, DataTable datos)
		{
			// A tank whose column already exists is skipped, so a repeated call with the same name
			// changes nothing.
			if (!ComportamientoPorcentajeVariacionInventarioCombustible.Columns.Contains(tanque))
			{
				// An empty datos adds no summary row, only a column of zeros.
				int ultimaFila = datos.Rows.Count - 1;
				if (ultimaFila >= 0)
					PorcentajeVariacionInventarioCombustible.Rows.Add(new object[] { tanque, datos.Rows[ultimaFila]["Variacion"].ToString(), datos.Rows[ultimaFila]["VariacionAcumulada"] });

				DataColumn columna = new DataColumn(tanque, typeof(decimal));
				// The default also fills the rows that already exist, so days with no data keep 0.
				columna.DefaultValue = 0;
				ComportamientoPorcentajeVariacionInventarioCombustible.Columns.Add(columna);
				for (int i = 0; i < datos.Rows.Count; i++)
					for (int j = 0; j < ComportamientoPorcentajeVariacionInventarioCombustible.Rows.Count; j++)
						if (((DateTime)datos.Rows[i]["Fecha"]).Day == (int)ComportamientoPorcentajeVariacionInventarioCombustible.Rows[j]["Día"])
						{
							ComportamientoPorcentajeVariacionInventarioCombustible.Rows[j][tanque] = datos.Rows[i]["VariacionAcumulada"];
							break;
						}
			}
		}

		/// <summary>
		/// Estimates how many days each product's stock lasts at its average daily sale.
		/// dtInventarioCombustible needs Producto and VolumenCombustible columns, and
		/// dtPromedioMensualVentasCombustible needs Producto and Volumen.
		/// </summary>
		public void EstimarDiasInventarioCombustible(DataTable dtInventarioCombustible, DataTable dtPromedioMensualVentasCombustible)
		{
			int cantidadDias = 0;
			// The first pass finds the longest estimate so the day table gets enough rows. Only
			// the first average row with the same product counts for each inventory row.
			foreach (DataRow drInventario in dtInventarioCombustible.Rows)
				foreach (DataRow drPromedioMensual in dtPromedioMensualVentasCombustible.Rows)
					if (drInventario["Producto"].ToString() == drPromedioMensual["Producto"].ToString())
					{
						decimal volumenInventarioCombustible = Convert.ToDecimal(drInventario["VolumenCombustible"]);
						// The monthly volume is divided by a fixed 30 whatever the month's length,
						// so 9000 gives 300 a day.
						decimal volumenPromedioDiarioVentasCombustible = Convert.ToDecimal(drPromedioMensual["Volumen"]) / 30;
						if (volumenPromedioDiarioVentasCombustible == 0)
							break;

						// Products with zero average sales are skipped. Convert.ToInt32 rounds
						// half to even, e.g. 4500/300 = 15 days, 2.5 gives 2.
						int daysLeft = Convert.ToInt32(volumenInventarioCombustible / volumenPromedioDiarioVentasCombustible);
						if (daysLeft >= cantidadDias)
							cantidadDias = daysLeft;

						ResumenEstimacionDiasInventarioCombustible.Rows.Add(new object[] { drPromedioMensual["Producto"].ToString(), daysLeft, volumenPromedioDiarioVentasCombustible });
						break;
					}

			// Adds rows 1 to cantidadDias. Negative estimates never raise it above 0, so negative
			// stock adds no rows.
			for (int i = 1; i <= cantidadDias; i++)
				EstimacionDiasInventarioCombustible.Rows.Add(new object[] { i });

			// The second pass repeats the same arithmetic, so each daysLeft is at most
			// cantidadDias and Rows[i] stays in range. Changing the formula in one pass but not
			// the other can index past the last row.
			foreach (DataRow drInventario in dtInventarioCombustible.Rows)
				foreach (DataRow drPromedioMensual in dtPromedioMensualVentasCombustible.Rows)
					if (drInventario["Producto"].ToString() == drPromedioMensual["Producto"].ToString())
					{
						string producto = Convert.ToString(drInventario["Producto"]);
						decimal volumenInventarioCombustible = Convert.ToDecimal(drInventario["VolumenCombustible"]);
						decimal volumenPromedioDiarioVentasCombustible = Convert.ToDecimal(drPromedioMensual["Volumen"]) / 30;
						if (volumenPromedioDiarioVentasCombustible == 0)
							break;

						int daysLeft = Convert.ToInt32(volumenInventarioCombustible / volumenPromedioDiarioVentasCombustible);
						DataColumn columna = new System.Data.DataColumn(producto, typeof(decimal));
						columna.DefaultValue = 0;
						// The column is added after the rows exist, so the 0 default covers every
						// day past this product's estimate.
						EstimacionDiasInventarioCombustible.Columns.Add(columna);
						for (int i = 0; i < daysLeft; i++)
						{
							// Stores the volume left at the start of each day: 4500 with 300 a day
							// writes 4500, 4200 and so on down to 300 across 15 rows.
							EstimacionDiasInventarioCombustible.Rows[i][producto] = volumenInventarioCombustible;
							volumenInventarioCombustible = volumenInventarioCombustible - volumenPromedioDiarioVentasCombustible;
						}
						break;
					}
		}
	}
}
