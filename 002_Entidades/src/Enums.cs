namespace Entidades
{
    /// <summary>
    /// LISTADO DE DIAS DE LA SEMANA
    /// </summary>
    public enum DiasSemanaEnum
    {
        Domingo,
        Lunes,
        Martes,
        Miercoles,
        Jueves,
        Viernes,
        Sabado
    }

     /// <summary>
     /// LISTADO CON LOS NOMBRES DE LOS RECURSOS DE LA APLICACION
     /// </summary>
    public enum RecursosEnum
    {
        Dashboard = 1,
        Estado = 2,
        Canastilla = 3,
        Flota = 4,
        InventarioCombustible = 5,
        MapeoEDS = 6,
        PreciosEDS = 7,
        ReciboEDS = 8,
        CortesEDS = 9,
        ReportesEDS = 10,
        UsuariosEDS = 11,
        VendedoresEDS = 12,
        VentasEDS = 13
    }
}
