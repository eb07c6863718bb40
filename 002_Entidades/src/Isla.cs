/*
 * Holds an island record: its id and local number, the station id, an active flag and its update
 * time.
 */
using System;

namespace Entidades
{
    public class Isla
    {
        public bool activo { get; set; }                    //0
        public DateTime FechaActualizacion { get; set; }    //1
        public int IdEstacion { get; set; }                 //2
        public int idIsla { get; set; }                     //3
        public int numeroLocal { get; set; }                //4  
    }
}
