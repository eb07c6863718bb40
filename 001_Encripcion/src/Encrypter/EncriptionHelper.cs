/*
 * Provides reversible string encryption for the IEncrypt contract: Encrypt turns ASCII text into
 * Base64 Triple DES ciphertext, and Decrypt reverses it. Each call rebuilds the same cipher from a
 * fixed passphrase hashed with MD5 and a fixed IV, so text produced by Encrypt decrypts back here.
 * Any failure surfaces as EncrypterException.
 */
using Encripcion.Exceptions;
using Encripcion.Interfaces;
using System;
using System.Security.Cryptography;
using System.Text;

namespace Encripcion.Encrypter
{
    public class EncriptionHelper : IEncrypt
    {
        /// <summary>
        /// Key used to derive the encryption key
        /// </summary>
        const string cryptoKey = "<CRYPTO_KEY>";

        /// <summary>
        /// Initial Vector
        /// </summary>
        static readonly byte[] IV = { 240, 3, 45, 29, 0, 76, 173, 59 };

        /// <summary>
        /// Encrypts a string
        /// </summary>
        /// <param name="data">Data to encrypt</param>
        /// <returns>Encrypted string</returns>
        public string Encrypt(string data)
        {
            // Null and empty input both yield an empty string, so null comes back from a round
            // trip as empty.
            if (data == null || data.Length == 0)
            {
                return string.Empty;
            }

            string encryptedData = string.Empty;

            try
            {
                // ASCII encoding turns each character above 127 into '?', so such text decrypts in
                // that altered form.
                byte[] plainText = ASCIIEncoding.ASCII.GetBytes(data);
                TripleDESCryptoServiceProvider tripleDESCryptoService = new TripleDESCryptoServiceProvider();
                MD5CryptoServiceProvider hashMD5Provider = new MD5CryptoServiceProvider();
                tripleDESCryptoService.Key = hashMD5Provider.ComputeHash(ASCIIEncoding.ASCII.GetBytes(cryptoKey));
                tripleDESCryptoService.IV = IV;
                // With the provider's default CBC mode and PKCS7 padding, output fills whole
                // 8-byte blocks: a 5-character input becomes 8 bytes, which Base64 encodes as 12
                // characters.
                encryptedData = Convert.ToBase64String(tripleDESCryptoService.CreateEncryptor().TransformFinalBlock(plainText, 0, plainText.Length));
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception.
                throw new EncrypterException(string.Format("Error encriptando dato Mensaje: [{0}]", ex.Message), ex);
            }

            return encryptedData;
        }

        /// <summary>
        /// Decrypt a string
        /// </summary>
        /// <param name="data">
        /// Encrypted data
        /// </param>
        /// <returns>Plain decrypted string</returns>
        public string Decrypt(string data)
        {
            if (data == null || data.Length == 0)
            {
                return string.Empty;
            }

            string decryptedData = string.Empty;

            try
            {
                // Invalid Base64 throws here and is wrapped below like any decryption failure.
                byte[] encryptedByteData = Convert.FromBase64String(data);
                TripleDESCryptoServiceProvider tripleDESCryptoService = new TripleDESCryptoServiceProvider();
                MD5CryptoServiceProvider hashMD5Provider = new MD5CryptoServiceProvider();
                tripleDESCryptoService.Key = hashMD5Provider.ComputeHash(ASCIIEncoding.ASCII.GetBytes(cryptoKey));
                tripleDESCryptoService.IV = IV;
                // A wrong key or altered ciphertext usually fails the padding check and throws
                // instead of returning text.
                decryptedData = ASCIIEncoding.ASCII.GetString(tripleDESCryptoService.CreateDecryptor().TransformFinalBlock(encryptedByteData, 0, encryptedByteData.Length));
            }
            catch (Exception ex)
            {
                throw new EncrypterException(string.Format("Error desencriptando dato Mensaje: [{0}]", ex.Message), ex);
            }

            return decryptedData;
        }
    }
}
