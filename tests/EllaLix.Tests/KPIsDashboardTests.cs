using System.Data;
using Entidades;
using Xunit;

namespace EllaLix.Tests
{
    public class KPIsDashboardTests
    {
        [Fact]
        public void EstimaLosDiasDeInventarioPorProducto()
        {
            var inventario = new DataTable();
            inventario.Columns.Add("Producto", typeof(string));
            inventario.Columns.Add("VolumenCombustible", typeof(decimal));
            inventario.Rows.Add("CORRIENTE", 4500m);
            inventario.Rows.Add("ACPM", 600m);
            inventario.Rows.Add("EXTRA", 1000m);
            var promedio = new DataTable();
            promedio.Columns.Add("Producto", typeof(string));
            promedio.Columns.Add("Volumen", typeof(decimal));
            promedio.Rows.Add("ACPM", 9000m);
            promedio.Rows.Add("CORRIENTE", 9000m);
            promedio.Rows.Add("EXTRA", 0m);

            var kpis = new KPIsDashboard();
            kpis.EstimarDiasInventarioCombustible(inventario, promedio);

            // 4500 / (9000 / 30) = 15 days; 600 / 300 = 2 days.
            Assert.Equal(15, kpis.EstimacionDiasInventarioCombustible.Rows.Count);
            // Summary rows follow the inventory order: CORRIENTE first, then ACPM.
            Assert.Equal(15, kpis.ResumenEstimacionDiasInventarioCombustible.Rows[0]["EstimacionDiasInventarioCombustible"]);
            Assert.Equal(2, kpis.ResumenEstimacionDiasInventarioCombustible.Rows[1]["EstimacionDiasInventarioCombustible"]);
            // One row per day, starting at the current volume. Row 1 is after one day: 4500 - 9000
            // / 30 = 4200.
            Assert.Equal(4200m, kpis.EstimacionDiasInventarioCombustible.Rows[1]["CORRIENTE"]);
            // ACPM after two days: 600 - 2 * 300 = 0.
            Assert.Equal(0m, kpis.EstimacionDiasInventarioCombustible.Rows[2]["ACPM"]);
            // A product with no sales in the month gets no estimate.
            Assert.Equal(2, kpis.ResumenEstimacionDiasInventarioCombustible.Rows.Count);
            Assert.False(kpis.EstimacionDiasInventarioCombustible.Columns.Contains("EXTRA"));
        }
    }
}
