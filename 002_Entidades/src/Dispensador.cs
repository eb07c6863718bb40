/*
 * Describes a dispenser at a station and island: local dispenser and island numbers, IP address,
 * make and model, the count of money digits, the next service value, two flags and its positions.
 */
using System.Collections.Generic;

namespace Entidades
{
	public class Dispensador
	{
        public bool activo { get; set; }                                // 0
        public bool PPUx10 { get; set; }                                // 1
        public decimal ProximoServicio { get; set; }                    // 2

        public int digitosDinero { get; set; }                          // 3
        public int idEstacion { get; set; }                             // 4
        public int idIsla { get; set; }                                 // 5
        public int numeroDispensadorLocal { get; set; }                 // 6
        public int numeroIslaLocal { get; set; }                        // 7

        /// <summary>
        /// Has no initializer, so it stays null until the code that builds the object assigns a
        /// list.
        /// </summary>
        public List<Posicion> posicionesList { get; set; }              // 8

        public string idDispensador { get; set; }                       // 9
        public string ipLocal { get; set; }                             // 10
        public string marca { get; set; }                               // 11
        public string modelo { get; set; }                              // 12
    }
}
