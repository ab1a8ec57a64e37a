/*
 * Declares the decrypting and encrypting transforms that each cryptor supplies.
 */
using System.Security.Cryptography;

namespace Cryptor
{
    internal interface ICryptor
    {
        ICryptoTransform Decryptor { get; }
        ICryptoTransform Encryptor { get; }
    }
}
