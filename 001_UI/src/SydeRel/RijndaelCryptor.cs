/*
 * Encrypts and decrypts bytes with one shared RijndaelManaged set up as AES (CBC mode, PKCS7
 * padding, 128-bit blocks), taking the key and IV as strings. The byte-array overloads wrap the
 * stream overloads in a MemoryStream, and the engine's Packer pairs them with gzip.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SydeRel
{
    public class RijndaelCryptor
    {
        private static RijndaelManaged aes;
        private static Encoding enc;

        /// <summary>
        /// Runs once before first use, so every call shares these settings.
        /// </summary>
        static RijndaelCryptor()
        {
            aes = new RijndaelManaged();
            enc = Encoding.UTF8;
            aes.Padding = PaddingMode.PKCS7;
            aes.Mode = CipherMode.CBC;
            aes.KeySize = 256;
            aes.BlockSize = 128;
        }

        public static void Encode(Stream strm, byte[] rawdata, string prm_key, string prm_iv)
        {
            // Key and IV are UTF-8 bytes, so their byte counts matter, not character counts. The
            // IV must be 16 bytes to match the block size and the key a legal Rijndael length, or
            // creating the transform throws.
            byte[] keyBytes = enc.GetBytes(prm_key);
            byte[] ivBytes = enc.GetBytes(prm_iv);
            // Disposing the CryptoStream writes the final padded block and closes strm; ToArray in
            // the wrapper still works afterwards.
            using (CryptoStream crypto = new CryptoStream(strm, aes.CreateEncryptor(keyBytes, ivBytes), CryptoStreamMode.Write))
            {
                crypto.Write(rawdata, 0, rawdata.Length);
            }
        }

        public static void Decode(Stream strm, byte[] encryptdata, string prm_key, string prm_iv)
        {
            byte[] keyBytes = enc.GetBytes(prm_key);
            byte[] ivBytes = enc.GetBytes(prm_iv);
            byte[] buffer = new byte[4096];
            using (MemoryStream input = new MemoryStream(encryptdata))
            {
                using (CryptoStream crypto = new CryptoStream(input, aes.CreateDecryptor(keyBytes, ivBytes), CryptoStreamMode.Read))
                {
                    int readSize = -1;
                    while (readSize != 0)
                    {
                        if (readSize > 0)
                        {
                            strm.Write(buffer, 0, readSize);
                        }
                        // Padding is stripped on the last read, and a wrong key, wrong IV or
                        // corrupt data usually throws a CryptographicException here.
                        readSize = crypto.Read(buffer, 0, buffer.Length);
                    }
                }
            }
        }

        public static byte[] Encode(byte[] rawdata, string prm_key, string prm_iv)
        {
            using (MemoryStream output = new MemoryStream())
            {
                Encode(output, rawdata, prm_key, prm_iv);
                return output.ToArray();
            }
        }

        public static byte[] Decode(byte[] encryptdata, string prm_key, string prm_iv)
        {
            using (MemoryStream output = new MemoryStream())
            {
                Decode(output, encryptdata, prm_key, prm_iv);
                return output.ToArray();
            }
        }
    }
}
