/*
 * Flat export row for one vehicle in which every value, counts and amounts included, is a string.
 * Numbers must be formatted before assignment and parsed back if they are read. Columns cover
 * client, account, plate and identifier, visit and value fields per day, week and month, the
 * accumulated versions of those fields, then one column per product code and one per weekday.
 */
namespace Entidades
{
    public class VehiculoExportarModel
    {
        public string NombreCliente { get; set; }
        public string NombreCuenta { get; set; }
        public string Placa { get; set; }        
        public string IdTipoIdentificador { get; set; }
        public string Identificador { get; set; }
        public string VisitasDia { get; set; }
        public string VisitasSemana { get; set; }
        public string VisitasMes { get; set; }
        public string PorVolumen { get; set; }
        public string ValorVisita { get; set; }
        public string ValorSemana { get; set; }
        public string ValorMes { get; set; }
        public string AcumuladoVisitasDia { get; set; }
        public string AcumuladoVisitasSemana { get; set; }
        public string AcumuladoVisitasMes { get; set; }
        public string AcumuladoValorDia { get; set; }
        public string AcumuladoValorSemana { get; set; }
        public string AcumuladoValorMes { get; set; }

        /// <summary>
        /// One string column per product code, named by the code itself; adding a code means adding
        /// a property here.
        /// </summary>
        public string CORR { get; set; }
        public string DIES { get; set; }
        public string EXTR { get; set; }
        public string PLUS { get; set; }
        public string PREM { get; set; }
        public string SUPM { get; set; }
        public string SUPR { get; set; }

        /// <summary>
        /// One column per weekday, from DOMINGO to SABADO.
        /// </summary>
        public string DOMINGO { get; set; }
        public string LUNES { get; set; }
        public string MARTES { get; set; }
        public string MIERCOLES { get; set; }
        public string JUEVES { get; set; }
        public string VIERNES { get; set; }
        public string SABADO { get; set; }
        
    }
}
