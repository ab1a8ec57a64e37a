/*
 * Wraps one DES provider whose key and IV are unpacked from two 64-bit integers; each property
 * read creates a fresh transform from them.
 */
using System.Security.Cryptography;

namespace Cryptor
{
    public class DESCryptor : ICryptor
    {
        private readonly DES _instance;
        private readonly byte[] _ivArray;
        private readonly byte[] _keyArray;

        public DESCryptor(ulong key, ulong iv)
        {
            _keyArray = new byte[8];
            _ivArray = new byte[8];

            // Byte i takes bits 8i to 8i+7, lowest first: key 0x0102030405060708 gives
            // {08,07,06,05,04,03,02,01}.
            for (int i = 0; i < 8; i++)
                _keyArray[i] = (byte)((key & ((ulong)0xff << i * 8)) >> i * 8);

            for (int i = 0; i < 8; i++)
                _ivArray[i] = (byte)((iv & ((ulong)0xff << i * 8)) >> i * 8);

            _instance = new DESCryptoServiceProvider();
        }

        public ICryptoTransform Decryptor
        {
            get { return _instance.CreateDecryptor(_keyArray, _ivArray); }
        }

        public ICryptoTransform Encryptor
        {
            get { return _instance.CreateEncryptor(_keyArray, _ivArray); }
        }
    }
}
