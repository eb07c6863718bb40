/*
 * Fetches the list of package operators from a SOAP service on a background thread and loads the
 * result into lists supplied by the caller. The service URL is passed as the first Execute
 * argument. RunInBackground calls the service and turns exceptions into an unsuccessful response
 * that carries a message. OnPostExecute, which AsyncTask runs on the UI thread, then changes the
 * caller's lists in place and notifies the adapter.
 */
using System;

namespace EllaLix
{
    public class ConsultarOperadoresPaquetes : Android.OS.AsyncTask<string, int, ServiciosObdarix_Pritalio.RespuestaConsultaOperadores>
    {
        /// <summary>
        /// Supplied by the constructor's caller and changed in place, so the caller sees every name
        /// or message added here.
        /// </summary>
        Android.Runtime.JavaList<string> operadores;
        Android.Runtime.JavaList<string> codigos;
        ListaOperadoresAdaptador adaptador;

        public ConsultarOperadoresPaquetes(Android.Runtime.JavaList<string> pOperadores, Android.Runtime.JavaList<string> pCodigos, 
            ListaOperadoresAdaptador pAdaptador)
        {
            this.operadores = pOperadores;
            this.codigos = pCodigos;
            this.adaptador = pAdaptador;
        }
        protected override ServiciosObdarix_Pritalio.RespuestaConsultaOperadores RunInBackground(params string[] @params)
        {
            try
            {
                System.ServiceModel.BasicHttpBinding miBasicHttpBinding = new System.ServiceModel.BasicHttpBinding();
                miBasicHttpBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.None;
                miBasicHttpBinding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Basic;

                string miCadenaServicio = @params[0];
                Console.WriteLine("URL URL OBDARIX " + miCadenaServicio);
                System.ServiceModel.EndpointAddress direccionEndPoint = new System.ServiceModel.EndpointAddress(miCadenaServicio);

                ServiciosObdarixClient servicio = new ServiciosObdarixClient
                    (miBasicHttpBinding, direccionEndPoint);
                
                servicio.ClientCredentials.UserName.UserName = "<USUARIO_SERVICIO>";
                servicio.ClientCredentials.UserName.Password = "<CLAVE_SERVICIO>";
                ServiciosObdarix_Pritalio.RespuestaConsultaOperadores respuestaConsultar = servicio.ConsultarOperadoresDePaquetes();
                servicio.Close();
                return respuestaConsultar;
            }
            catch (System.ServiceModel.EndpointNotFoundException)
            {
                // This catch comes before the general one because this exception is also an
                // Exception, so an unreachable server gets its own message.
                ServiciosObdarix_Pritalio.RespuestaConsultaOperadores mensajeError = new ServiciosObdarix_Pritalio.RespuestaConsultaOperadores { estado = false, datos = null, mensaje = "Error de comunicacion con el servidor. El servidor no esta disponible.", codigo = null };
                return mensajeError;
            }
            catch (Exception)
            {
                ServiciosObdarix_Pritalio.RespuestaConsultaOperadores mensajeError = new ServiciosObdarix_Pritalio.RespuestaConsultaOperadores { estado = false, datos = null, mensaje = "Error de comunicacion con el servidor. No fue posible consultar los operadores disponibles.", codigo = null };
                return mensajeError;
            }
        }
        protected override void OnPostExecute(ServiciosObdarix_Pritalio.RespuestaConsultaOperadores result)
        {
            base.OnPostExecute(result);

            // A successful response with null data goes to the else branch; success with zero
            // items leaves both lists unchanged.
            if (result.estado && result.datos != null)
            {
                int tamanoOperadores = result.datos.Length;
                if (tamanoOperadores > 0)
                {
                    // Each name added to operadores has its code added to codigos at the same
                    // time, and the prompt is paired with an empty code.
                    operadores.Add("Seleccionar operador");
                    codigos.Add("");
                    for (int i = 0; i < tamanoOperadores; i++)
                    {
                        operadores.Add(result.datos[i].nombreProveedor);
                        codigos.Add(result.datos[i].codigoProveedor);
                    }
                    // Removes whatever entry was first before this call; if operadores held one
                    // entry, the list becomes the prompt followed by the server's names.
                    operadores.RemoveAt(0);
                    adaptador.NotifyDataSetChanged();
                }

            }
            else
            {
                // The first entry is removed and the message appended, so a one-entry list ends up
                // showing only the message.
                operadores.RemoveAt(0);
                operadores.Add(result.mensaje);
                adaptador.NotifyDataSetChanged();
            }
        }

    }

}
