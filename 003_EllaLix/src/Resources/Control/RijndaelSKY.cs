using System;
using System.Security.Cryptography;
using System.Text;

namespace EllaLix.Resources.Control
{
    /// <summary>
    /// Rijndael (AES-256, CBC) for the values the web service receives encrypted: identifiers,
    /// documents, PINs and tokens. The key and IV come from the key text, so client and server must
    /// hold the same text.
    /// </summary>
    public class RijndaelSKY
    {
        const string claveRijndael = "<RIJNDAEL_KEY>";

        public string Encriptar(string texto)
        {
            using (RijndaelManaged rijndael = crearRijndael())
            {
                byte[] vlTexto = Encoding.UTF8.GetBytes(texto);
                return Convert.ToBase64String(rijndael.CreateEncryptor().TransformFinalBlock(vlTexto, 0, vlTexto.Length));
            }
        }

        public string Desencriptar(string texto)
        {
            using (RijndaelManaged rijndael = crearRijndael())
            {
                byte[] vlTexto = Convert.FromBase64String(texto);
                return Encoding.UTF8.GetString(rijndael.CreateDecryptor().TransformFinalBlock(vlTexto, 0, vlTexto.Length));
            }
        }

        private RijndaelManaged crearRijndael()
        {
            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(claveRijndael));
            rijndael.IV = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(claveRijndael));
            rijndael.Mode = CipherMode.CBC;
            rijndael.Padding = PaddingMode.PKCS7;
            return rijndael;
        }
    }
}
