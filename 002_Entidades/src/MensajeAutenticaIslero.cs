/*
 * Request message; the data contract serializer writes only fields marked DataMember, and all
 * three are marked.
 */
using System;
using System.Runtime.Serialization;

namespace Entidades
{
    [Serializable]
    [DataContract]
    public class MensajeAutenticaIslero
    {
        [DataMember]
        public string cedulaIslero;
        [DataMember]
        public string claveIsero;
        [DataMember]
        public int idEstacion;
    }
}
