/*
 * Payer identified by id and email, both strings.
 */
namespace Entidades
{
    public class payer
    {
        public string id { get; set; }
        public string email { get; set; }
    }
}
