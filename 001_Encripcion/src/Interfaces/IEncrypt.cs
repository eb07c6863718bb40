/*
 * Contract for reversible string encryption, implemented by EncriptionHelper.
 */
namespace Encripcion.Interfaces
{
    public interface IEncrypt
    {
        string Encrypt(string data);

        string Decrypt(string data);
    }
}
