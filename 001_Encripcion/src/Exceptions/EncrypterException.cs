/*
 * Exception type that EncriptionHelper throws for any encryption or decryption failure, carrying
 * the underlying error as its inner exception; the protected constructor supports serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Encripcion.Exceptions
{
    [Serializable]
    public class EncrypterException : Exception
    {
        public EncrypterException()
        {
        }

        public EncrypterException(string message) : base(message)
        {
        }

        public EncrypterException(string message, Exception inner) : base(message, inner)
        {
        }

        protected EncrypterException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
