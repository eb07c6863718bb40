/*
 * Carries one islero session's station, dispenser, position, grade, product family, programming
 * type and quantity as public fields rather than properties. Every field has DataMember, so a
 * DataContractSerializer writes all of them. Serializable also allows field-based serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Entidades
{
    [Serializable]
    [DataContract]
    public class SessionIslero
    {
        [DataMember]
        public int idIslero;
        [DataMember]
        public int idEstacion;
        [DataMember]
        public string idDispensador;
        [DataMember]
        public int numeroDispensadorLocal;
        [DataMember]
        public int idPosicion;
        [DataMember]
        public int numeroPosicionLocal;
        [DataMember]
        public int idGrado;
        [DataMember]
        public string familiaProducto;
        [DataMember]
        public string idTipoProgramacion;
        [DataMember]
        public string tipoProgramacion;
        [DataMember]
        public decimal cantidad;
    };
}
