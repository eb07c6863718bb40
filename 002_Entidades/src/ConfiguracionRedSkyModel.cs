/*
 * Groups a station's network settings, all as strings: order and router references, wireless name
 * and password, and user and password pairs for the router and for card configuration.
 */
namespace Entidades
{
    public class ConfiguracionRedSkyModel
    {
        public string IdEstacion { get; set; }
        public string Pedido { get; set; }
        public string Router { get; set; }
        public string ReferenciaRouter { get; set; }
        public string NombreWIFI { get; set; }
        public string PasswordWIFI { get; set; }
        public string UsuarioRouter { get; set; }
        public string PasswordRouter { get; set; }
        public string PasswordAccesoRedTarjetaSky { get; set; }
        public string UsuarioConfigTarjetaSky { get; set; }
        public string PasswordConfigTarjetaSky { get; set; }
    }
}
