/*
 * Holds a datafono record: its string id, a short id, the station id and an active flag.
 */
namespace Entidades
{
    public class Datafono
	{
        public string idDatafono { get; set; }                      //0
        public string idCorto { get; set; }                         //1
        public int idEstacion { get; set; }                         //2
        public bool activo { get; set; }                            //3
	}
}
