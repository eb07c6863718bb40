// Stand-in for the EllaLix web server: the SOAP envelope, the AuthHeader check and the dispatch to ServicioEllaLix by operation name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ServidorEllaLix
{
    /// <summary>
    /// Serves each HttpListener request on its own. A POST to a path ending in /EllaLix.asmx is
    /// read as a SOAP 1.1 envelope, other GETs return a file from carpetaArchivos by the last
    /// segment of the path, and anything else gets 405. A SOAP call needs an AuthHeader whose dato1
    /// lies within five minutes of UTC minus five hours and whose Password equals Encriptar of
    /// UserName, dato1 and the key. The body element's local name then picks a public method of
    /// ServicioEllaLix. Each parameter that is not out is deserialized from the child element of
    /// the same name, or takes its default when that child is absent, and the call runs under a
    /// lock on the service. The result and the out parameters are serialized back through
    /// XmlSerializers cached per type and element name, and errors become SOAP faults with status
    /// 500.
    /// </summary>
    public class ServidorSoap
    {
        const string Tns = "http://tempuri.org/";
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        // Same token as the app builds it (EstacionBL.Encriptar); the placeholders stay placeholders.
        const string UsuarioToken = "skytoken";
        const string LlaveToken = "<TOKEN_KEY>";
        const string FraseSecreta = "<ENCRYPTION_PASSPHRASE>";
        static readonly TimeSpan Ventana = TimeSpan.FromMinutes(5);

        private readonly ServicioEllaLix servicio;
        private readonly string carpetaArchivos;
        private readonly Dictionary<string, XmlSerializer> serializadores = new Dictionary<string, XmlSerializer>();

        public ServidorSoap(ServicioEllaLix pServicio, string pCarpetaArchivos)
        {
            servicio = pServicio;
            carpetaArchivos = pCarpetaArchivos;
        }

        public void Atender(HttpListenerContext contexto)
        {
            try
            {
                string ruta = contexto.Request.Url.AbsolutePath;
                if (contexto.Request.HttpMethod == "POST" && ruta.EndsWith("/EllaLix.asmx", StringComparison.OrdinalIgnoreCase))
                    AtenderSoap(contexto);
                else if (contexto.Request.HttpMethod == "GET")
                    AtenderArchivo(contexto, ruta);
                else
                    Responder(contexto, 405, "text/plain", "Método no permitido");
            }
            catch (Exception ex)
            {
                try { Responder(contexto, 500, "text/plain", ex.Message); } catch { }
            }
        }

        private void AtenderArchivo(HttpListenerContext contexto, string ruta)
        {
            if (ruta.EndsWith("/EllaLix.asmx", StringComparison.OrdinalIgnoreCase))
            {
                Responder(contexto, 200, "text/plain", "EllaLix");
                return;
            }
            // Any file beside the service (same base URL, whatever its folder) comes from archivos/.
            string archivo = Path.Combine(carpetaArchivos, Path.GetFileName(Uri.UnescapeDataString(ruta)));
            if (!File.Exists(archivo))
            {
                Responder(contexto, 404, "text/plain", "No existe");
                return;
            }
            byte[] contenido = File.ReadAllBytes(archivo);
            contexto.Response.StatusCode = 200;
            contexto.Response.ContentType = "application/octet-stream";
            contexto.Response.ContentLength64 = contenido.Length;
            contexto.Response.OutputStream.Write(contenido, 0, contenido.Length);
            contexto.Response.Close();
        }

        private void AtenderSoap(HttpListenerContext contexto)
        {
            XmlDocument sobre = new XmlDocument();
            sobre.Load(contexto.Request.InputStream);
            XmlNamespaceManager ns = new XmlNamespaceManager(sobre.NameTable);
            ns.AddNamespace("s", Soap);
            ns.AddNamespace("t", Tns);
            XmlElement cuerpo = sobre.SelectSingleNode("/s:Envelope/s:Body/*", ns) as XmlElement;
            if (cuerpo == null)
            {
                Falla(contexto, "soap:Client", "Solicitud sin cuerpo");
                return;
            }
            string error = ValidarToken(sobre.SelectSingleNode("/s:Envelope/s:Header/t:AuthHeader", ns) as XmlElement);
            if (error != null)
            {
                Falla(contexto, "soap:Client", error, false);
                return;
            }
            MethodInfo metodo = typeof(ServicioEllaLix).GetMethod(cuerpo.LocalName, BindingFlags.Public | BindingFlags.Instance);
            if (metodo == null || cuerpo.NamespaceURI != Tns)
            {
                Falla(contexto, "soap:Client", "Operación desconocida: " + cuerpo.LocalName);
                return;
            }
            ParameterInfo[] parametros = metodo.GetParameters();
            object[] valores = new object[parametros.Length];
            for (int i = 0; i < parametros.Length; i++)
            {
                if (parametros[i].IsOut) continue;
                Type tipo = parametros[i].ParameterType;
                XmlElement nodo = cuerpo.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == parametros[i].Name);
                valores[i] = nodo == null ? (tipo.IsValueType ? Activator.CreateInstance(tipo) : null)
                    : Serializador(tipo, parametros[i].Name).Deserialize(new XmlNodeReader(nodo));
            }
            object resultado;
            try
            {
                lock (servicio) resultado = metodo.Invoke(servicio, valores);
            }
            catch (TargetInvocationException ex)
            {
                Falla(contexto, "soap:Server", ex.InnerException.Message);
                return;
            }

            StringBuilder texto = new StringBuilder();
            XmlWriterSettings opciones = new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = false };
            using (XmlWriter escritor = XmlWriter.Create(texto, opciones))
            {
                escritor.WriteStartElement("soap", "Envelope", Soap);
                escritor.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                escritor.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                escritor.WriteStartElement("Body", Soap);
                escritor.WriteStartElement(metodo.Name + "Response", Tns);
                Escribir(escritor, metodo.ReturnType, metodo.Name + "Result", resultado);
                for (int i = 0; i < parametros.Length; i++)
                    if (parametros[i].IsOut)
                        Escribir(escritor, parametros[i].ParameterType.GetElementType(), parametros[i].Name, valores[i]);
                escritor.WriteEndElement();
                escritor.WriteEndElement();
                escritor.WriteEndElement();
            }
            Responder(contexto, 200, "text/xml; charset=utf-8", texto.ToString().Replace("encoding=\"utf-16\"", "encoding=\"utf-8\""));
        }

        private void Escribir(XmlWriter escritor, Type tipo, string nombre, object valor)
        {
            if (valor == null) return;
            XmlSerializerNamespaces sinPrefijos = new XmlSerializerNamespaces();
            sinPrefijos.Add("", Tns);
            Serializador(tipo, nombre).Serialize(escritor, valor, sinPrefijos);
        }

        private XmlSerializer Serializador(Type tipo, string elemento)
        {
            string clave = tipo.FullName + "|" + elemento;
            lock (serializadores)
            {
                XmlSerializer serializador;
                if (!serializadores.TryGetValue(clave, out serializador))
                {
                    serializador = new XmlSerializer(tipo, null, new Type[0], new XmlRootAttribute(elemento) { Namespace = Tns }, Tns);
                    serializadores[clave] = serializador;
                }
                return serializador;
            }
        }

        // The app sends UserName, dato1 (Colombia time, yyyyMMddHHmmss) and Password = 3DES(UserName + dato1 + key).
        private static string ValidarToken(XmlElement cabecera)
        {
            if (cabecera == null) return "Falta el encabezado de autenticación";
            string usuario = cabecera["UserName", Tns]?.InnerText;
            string clave = cabecera["Password", Tns]?.InnerText;
            string dato1 = cabecera["dato1", Tns]?.InnerText;
            DateTime fecha;
            if (usuario != UsuarioToken || clave == null ||
                !DateTime.TryParseExact(dato1, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out fecha))
                return "Token inválido";
            if ((DateTime.UtcNow.AddHours(-5) - fecha).Duration() > Ventana) return "Token vencido";
            if (clave != Encriptar(usuario + dato1 + LlaveToken)) return "Token inválido";
            return null;
        }

        public static string Encriptar(string texto)
        {
            byte[] llave;
            using (MD5 md5 = MD5.Create()) llave = md5.ComputeHash(Encoding.UTF8.GetBytes(FraseSecreta));
            using (TripleDES tdes = TripleDES.Create())
            {
                tdes.Key = llave;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                byte[] datos = Encoding.UTF8.GetBytes(texto);
                return Convert.ToBase64String(tdes.CreateEncryptor().TransformFinalBlock(datos, 0, datos.Length));
            }
        }

        // A fault of the AuthHeader goes without <detail/>, which the client reads as a SoapHeaderException.
        private static void Falla(HttpListenerContext contexto, string codigo, string mensaje, bool conDetalle = true)
        {
            string texto = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body><soap:Fault><faultcode>" + codigo +
                "</faultcode><faultstring>" + System.Security.SecurityElement.Escape(mensaje) + "</faultstring>" + (conDetalle ? "<detail/>" : "") + "</soap:Fault></soap:Body></soap:Envelope>";
            Responder(contexto, 500, "text/xml; charset=utf-8", texto);
        }

        private static void Responder(HttpListenerContext contexto, int estado, string tipo, string texto)
        {
            byte[] contenido = Encoding.UTF8.GetBytes(texto);
            contexto.Response.StatusCode = estado;
            contexto.Response.ContentType = tipo;
            contexto.Response.ContentLength64 = contenido.Length;
            contexto.Response.OutputStream.Write(contenido, 0, contenido.Length);
            contexto.Response.Close();
        }
    }
}
