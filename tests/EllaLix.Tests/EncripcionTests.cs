/*
 * Round-trips a password through EncriptionHelper and checks its edge cases. Text that is not
 * Base64 makes Decrypt throw EncrypterException, while an empty Decrypt input and a null Encrypt
 * input each give an empty string.
 */
using Encripcion.Encrypter;
using Encripcion.Exceptions;
using Xunit;

namespace EllaLix.Tests
{
    public class EncripcionTests
    {
        [Fact]
        public void CifraYDescifraLaMismaClave()
        {
            var helper = new EncriptionHelper();
            string cifrado = helper.Encrypt("clave123");
            Assert.NotEqual("clave123", cifrado);
            Assert.Equal("clave123", helper.Decrypt(cifrado));
        }

        [Fact]
        public void TextoQueNoEsBase64DaEncrypterExceptionYVacioDaVacio()
        {
            var helper = new EncriptionHelper();
            Assert.Throws<EncrypterException>(() => helper.Decrypt("esto no es base64!"));
            Assert.Equal(string.Empty, helper.Decrypt(""));
            Assert.Equal(string.Empty, helper.Encrypt(null));
        }
    }
}
