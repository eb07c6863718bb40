/*
 * Holds the shapes of responses from a points service, grouped as nested classes: a generic error,
 * login tokens, account info, customer records, prize listings, and the results of redeeming and
 * loading points. Each class has only public get/set properties and no logic, so other code fills
 * and reads them. Each response class pairs an int code with its payload. Property names are kept
 * in lowercase snake_case, so renaming one changes the name that any name-based mapping looks for.
 */
using System.Dynamic;

namespace Entidades.Leal
{
    /// <summary>
    /// Serves only as a container, and its nested types are reached as RespuestaLealPuntos.Name.
    /// </summary>
    public class RespuestaLealPuntos
    {
        /// <summary>
        /// The empty constructor sets nothing, because the outer class has no properties of its
        /// own.
        /// </summary>
        public RespuestaLealPuntos() { }
        //-----------------RESPUESTAERROR_GENERICA-------------------
        public class RespuestaErrorLeal
        {
            /// <summary>
            /// Carries the numeric error code alongside the text in message.
            /// </summary>
            public int code { get; set; }
            public string message { get; set; }
        }
        //-----------------RESPUESTALOGIN_PUNTOS-----------------------
        public class dataToken
        {
            public string token { get; set; }
            public string refresh_token { get; set; }
            public int id_rol { get; set; }
            public string plataforma { get; set; }
        }
        /// <summary>
        /// Declares token, refresh_token, id_rol and plataforma both at the top level and inside
        /// data, so a reader must check which copy a given response actually filled.
        /// </summary>
        public class RespuestaLoginPuntos
        {
            public int code { get; set; }
            public string token { get; set; }
            public string refresh_token { get; set; }
            public int id_rol { get; set; }
            public string plataforma { get; set; }
            /// <summary>
            /// Nested dataToken repeats the four top-level login fields, and it stays null unless
            /// something assigns it.
            /// </summary>
            public RespuestaLealPuntos.dataToken data { get; set; }

        }
        //---------------------RESPUESTAINFOME------------------
        public class ConfigUserInfoMe
        {
            /// <summary>
            /// Each setting here is stored as an int rather than a bool, so callers compare numbers
            /// to test a flag.
            /// </summary>
            public int compartir_fb { get; set; }
            public int vencimiento_puntos { get; set; }
            public int factura_obligatoria { get; set; }
            public int registro_rapido_primero { get; set; }
            public int obtevik { get; set; }
            public int solo_premios_posibles { get; set; }
            public int bloquear_perfiles_incompletos { get; set; }
            public int limite { get; set; }
            public int bloquear_acceso_web { get; set; }
        }
        /// <summary>
        /// Has exactly the same property list as UserInfoMe, so a change to one should usually be
        /// mirrored in the other.
        /// </summary>
        public class DataInfoMe
        {
            public string uid_cms { get; set; }
            public string username { get; set; }
            public string nombre { get; set; }
            public int id_comercio { get; set; }
            public string nombre_comercio { get; set; }
            public int id_rol { get; set; }
            public int id_franquicia { get; set; }
            /// <summary>
            /// Unlike the other id fields, id_sucursal is typed as a string.
            /// </summary>
            public string id_sucursal { get; set; }
            public int miles_cop1 { get; set; }
            public string puntos_termometro { get; set; }
            public string imagen_comercio { get; set; }
            public int id_plan { get; set; }
            public string nombre_corto { get; set; }
            public string cod_pais { get; set; }
            public int tiene_pin { get; set; }
            public int tiene_otp { get; set; }
            /// <summary>
            /// Holds the settings block, which stays null until assigned.
            /// </summary>
            public RespuestaLealPuntos.ConfigUserInfoMe configUserInfoMe { get; set; }
            public string cod_moneda { get; set; }
            /// <summary>
            /// Both iat and exp are kept as plain ints with no conversion here.
            /// </summary>
            public int iat { get; set; }
            public int exp { get; set; }
        }
        public class UserInfoMe
        {
            public string uid_cms { get; set; }
            public string username { get; set; }
            public string nombre { get; set; }
            public int id_comercio { get; set; }
            public string nombre_comercio { get; set; }
            public int id_rol { get; set; }
            public int id_franquicia { get; set; }
            public string id_sucursal { get; set; }
            public int miles_cop1 { get; set; }
            public string puntos_termometro { get; set; }
            public string imagen_comercio { get; set; }
            public int id_plan { get; set; }
            public string nombre_corto { get; set; }
            public string cod_pais { get; set; }
            public int tiene_pin { get; set; }
            public int tiene_otp { get; set; }
            public RespuestaLealPuntos.ConfigUserInfoMe configUserInfoMe { get; set; }
            public string cod_moneda { get; set; }
            public int iat { get; set; }
            public int exp { get; set; }
        }
        /// <summary>
        /// Holds one UserInfoMe and one DataInfoMe side by side, and either may be null depending
        /// on what was filled.
        /// </summary>
        public class RespuestaInfoMePuntos
        {
            public int code { get; set; }
            public RespuestaLealPuntos.UserInfoMe userInfoMe { get; set; }
            public RespuestaLealPuntos.DataInfoMe dataInfoMe { get; set; }
        }
        //-----------------RESPUESTAINFOUSUARIOCLIENTE-------------------
        public class DataInfoUsuarioCliente
        {
            public string uid { get; set; }
            public string email { get; set; }
            public string estado { get; set; }
            /// <summary>
            /// Keeps dates as text, and nothing in this class parses or validates them.
            /// </summary>
            public string fecha_registro { get; set; }
            public string nombre { get; set; }
            public string apellido { get; set; }
            public string fullname { get; set; }
            public string cedula { get; set; }
            public string celular { get; set; }
            public string token { get; set; }
            public string plataforma_movil { get; set; }
            public int cod_ciudad { get; set; }
            public int id_tipo_identificacion { get; set; }
            public string tipo_documento { get; set; }
            public string siglas { get; set; }
            public string cod_pais { get; set; }
            public string ciudad { get; set; }
        }
        public class RespuestaInfoUsuarioClientePuntos
        {
            public int code { get; set; }
            /// <summary>
            /// An array of customer records, which may hold zero, one or many entries, so callers
            /// should handle empty and null before reading the first element.
            /// </summary>
            public RespuestaLealPuntos.DataInfoUsuarioCliente[] data { get; set; }
        }
        //---------INFORMACION PREMIOS---------------------
        public class PremiosConsulta
        {
            public int id_premio { get; set; }
            public int id_comercio { get; set; }
            public string imagen { get; set; }
            public string premio { get; set; }
            public string descripcion_premio { get; set; }
            public string estado { get; set; }
            public int puntos { get; set; }
            public string uid_cms { get; set; }
            public string fecha_creacion { get; set; }
            /// <summary>
            /// Like the other dates in this class, fecha_fin and fecha_inicio are plain strings
            /// with no parsing here.
            /// </summary>
            public string fecha_fin { get; set; }
            public string fecha_inicio { get; set; }
            public string codigo_premio { get; set; }
            /// <summary>
            /// Keeps precio as an int separate from the puntos value, so a prize carries both a
            /// point cost and a price.
            /// </summary>
            public int precio { get; set; }
        }
        public class RespuestaConsultaPremios
        {
            public int code { get; set; }
            public RespuestaLealPuntos.PremiosConsulta[] data { get; set; }
        }
        /// <summary>
        /// Has the same four fields as RespuestaCargaPuntos, with the transaction id and the points
        /// values returned after a redemption.
        /// </summary>
        public class RespuestaRedencionPuntos
        {
            public int code { get; set; }
            public int id_transaccion { get; set; }
            public int puntos_activos { get; set; }
            public int puntos { get; set; }
        }
        /// <summary>
        /// Mirrors RespuestaRedencionPuntos field for field, and keeps puntos_activos and puntos as
        /// separate values.
        /// </summary>
        public class RespuestaCargaPuntos
        {
            public int code { get; set; }
            public int id_transaccion { get; set; }
            public int puntos_activos { get; set; }
            public int puntos { get; set; }
        }
    }
}
