using System.Security.Cryptography;
using System.Text;

namespace EkipConnect.Helpers
{
    public static class SecurityHelper
    {
        /// <summary>
        /// SHA-256 of the UTF-8 bytes of the text.
        /// </summary>
        public static byte[] CalculateSha256Hash(string text)
        {
            using (var sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// The common CRC-32 (polynomial 0xEDB88320 reflected, initial and final value
        /// 0xFFFFFFFF), e.g. 0xCBF43926 for "123456789".
        /// </summary>
        public static uint ComputeCRC32(byte[] data)
        {
            var crc = 0xFFFFFFFFu;
            foreach (var b in data)
            {
                crc ^= b;
                for (var i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return ~crc;
        }
    }
}
