/*
 * Fetches the list of top-up operators from a remote WCF service on a background thread and writes
 * the result into caller-owned lists shown by an adapter. The caller passes the service URL to
 * Execute. RunInBackground builds a BasicHttpBinding client with a fixed user name, calls
 * ConsultarOperadoresDeRecarga and turns each caught exception into a response with estado false
 * and a readable message. OnPostExecute then runs on the UI thread and either appends operator
 * names and codes or puts the error message into the list, and finally refreshes the adapter.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Security;
using Java.Security.Spec;
using Javax.Net.Ssl;
using System.ServiceModel;
using System.ServiceModel.Channels;
using EllaLix.Resources.Control;
using EllaLix.Resources.Model;
using ServiciosObdarix_Pritalio;
using Org.Json;
using Java.Lang.Ref;
using Android.App;
using Java.Interop;

namespace EllaLix
{
	public class ConsultarOperadores : AsyncTask <string, int, RespuestaConsultaOperadores>
    {
		/// <summary>
		/// These lists and the adapter belong to the caller, and this task changes them in place
		/// instead of returning new ones.
		/// </summary>
		JavaList<string> operadores;
        JavaList<string> codigos;
        ListaOperadoresAdaptador adaptador;

		public ConsultarOperadores(JavaList<string> pOperadores, JavaList<string> pCodigos, ListaOperadoresAdaptador pAdaptador)
		{
			this.operadores = pOperadores;
            this.codigos = pCodigos;
            this.adaptador = pAdaptador;
		}

        /// <summary>
        /// Expects the service URL as the first parameter. Each caught failure returns a response
        /// with estado false and datos null, so OnPostExecute takes its message branch.
        /// </summary>
        protected override RespuestaConsultaOperadores RunInBackground(params string[] @params)
        {
            try
            {
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.None;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic; //Seguridad que solicita el consumo del servicio
                string url = @params[0];
                System.Console.WriteLine("URL URL OBDARIX " + url );
              
                EndpointAddress endpoint = new EndpointAddress(url);
                ServiciosObdarixClient client = new ServiciosObdarixClient(binding, endpoint);
                client.ClientCredentials.UserName.UserName = "19";
                client.ClientCredentials.UserName.Password = "PLACEHOLDER_PASSWORD"; // clave

                // This is a blocking call. Close is reached only after a successful call, because
                // an exception jumps straight to a catch block.
                RespuestaConsultaOperadores response = client.ConsultarOperadoresDeRecarga();
                client.Close();

                return response;
            }
            catch (EndpointNotFoundException)
            {
                // An unreachable endpoint gets its own message. C# requires this more specific
                // catch to come before the general Exception catch.
                RespuestaConsultaOperadores response = new RespuestaConsultaOperadores
                {
                    estado = false,
                    datos = null,
                    mensaje = "Error de comunicación con el servidor. El servidor no está disponible.",
                    codigo = null
                };

                return response;
            }
            catch (Exception)
            {
                // Any other failure ends here with a generic message, including faults returned by
                // the service.
                RespuestaConsultaOperadores response = new RespuestaConsultaOperadores
                {
                    estado = false,
                    datos = null,
                    mensaje = "Error de comunicación con el servidor. No fue posible consultar los operadores disponibles.",
                    codigo = null
                };

                return response;
            }
        }

        /// <summary>
        /// Runs on the UI thread after RunInBackground. A successful response with a non-empty
        /// array adds a prompt and one name and code per operator. A failed response, or one with
        /// null datos, replaces the first list entry with the message. A successful response with
        /// an empty array changes nothing.
        /// </summary>
        protected override void OnPostExecute(RespuestaConsultaOperadores result)
        {
            base.OnPostExecute(result);
            if (result.estado && result.datos != null)
            {
                int cantidadOperadores = result.datos.Length;
                if (cantidadOperadores > 0)
                {
                    // The prompt is appended before the loop and index 0 is removed after it. If
                    // operadores held one entry A and the service returned X and Y, the list goes
                    // [A] → [A, prompt, X, Y] → [prompt, X, Y]. Codigos gains "" and then each
                    // code, and nothing is removed from it.
                    operadores.Add("Seleccionar operador");
                    codigos.Add("");
                    for (int i = 0; i < cantidadOperadores; i++)
                    {
                        operadores.Add(result.datos[i].nombreProveedor); // Guardar el operador consultado en la lista
                        codigos.Add(result.datos[i].codigoProveedor); // Guardar el código del operadoro consultado en la lista
                    }

                    operadores.RemoveAt(0);
                    adaptador.NotifyDataSetChanged();
                }
            }
            else
            {
                // Expects operadores to hold at least one entry, because RemoveAt(0) runs before
                // the message is added.
                operadores.RemoveAt(0);
                operadores.Add(result.mensaje);
                adaptador.NotifyDataSetChanged();
            }
        }
    }
}
