/*
 * Computes SHA-256 digests of UTF-8 text and renders them as uppercase hexadecimal without
 * separators. The string method chains the byte hash into the hex formatter.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CalmeRia.Utils
{
    class HashHelper
    {
        /// <summary>
        /// Blank input gives null, not an empty string. Otherwise the result is always 64 hex
        /// characters.
        /// </summary>
        public static string Sha256HashHexString(string str)
        {
            return string.IsNullOrWhiteSpace(str) ? null : ByteArrayToHexString(Sha256HashByteArray(str));
        }

        public static byte[] Sha256HashByteArray(string str)
        {
            // Blank input gives null. Otherwise the result is a 32-byte digest.
            if (string.IsNullOrWhiteSpace(str)) return null;
            using (var hashAlgorithm = SHA256.Create())
            {
                var bytes = hashAlgorithm.ComputeHash(Encoding.UTF8.GetBytes(str));
                return bytes;
            }
        }

        public static string ByteArrayToHexString(byte[] bytes)
        {
            // BitConverter writes "AB-CD". Removing the dashes gives "ABCD". A null array gives an
            // empty string.
            return bytes == null ? string.Empty : BitConverter.ToString(bytes).Replace("-", string.Empty);
        }
    }
}
