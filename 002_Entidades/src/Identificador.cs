/*
 * Holds an identifier record: its value in _Identificador, a type id, name, plate, owner id,
 * update time and an active flag.
 */
using System;

namespace Entidades
{
    public class Identificador
    {
        public bool Activo { get; set; }
        public DateTime FechaActualizacion { get; set; }
        public int IdIdentificador { get; set; }
        public int IdPropietarioEDS { get; set; }
        public string _Identificador { get; set; }
        public string IdTipoIdentificador { get; set; }
        public string NombreIdentificador { get; set; }
        public string Placa { get; set; }
    }
}
