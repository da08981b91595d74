/*
 * Encrypts and decrypts whole files with RijndaelManaged, using a key and IV that are the ASCII
 * bytes of two Secret fields. WriteEncryptedFile encodes the text, makes sure the encoding's
 * preamble leads the bytes, then encrypts and writes them. ReadEncryptedFile reverses the steps:
 * it decrypts, strips the preamble, decodes, and trims trailing NUL characters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EkipConnect.Services.Encrypting
{
    public static class Encryption
    {
        public static void WriteEncryptedFile(string path, string text, Encoding encoding)
        {
            byte[] ba = encoding.GetBytes(text);
            addPreambleToByteArray(ref ba, encoding);

            byte[] encrypted = EncryptBytes(ba);

            File.WriteAllBytes(path, encrypted);
        }
        public static string ReadEncryptedFile(string path, Encoding encoding)
        {
            byte[] decrypted = DecryptBytes(File.ReadAllBytes(path));
            removePreambleFromByteArray(ref decrypted, encoding);

            // new char[1] holds a single '\0'. The decrypt buffer is as long as the ciphertext, so
            // with the default 16-byte blocks and PKCS7 padding, 20 plaintext bytes decrypt into a
            // 32-byte buffer that ends in 12 zero bytes, and these zero bytes decode to trailing
            // NULs.
            return encoding.GetString(decrypted).TrimEnd(new char[1]);
        }

        public static byte[] DecryptBytes(byte[] encrypted)
        {
            var keys = GetCryptingKeys();

            // Key length must be a valid Rijndael size (16, 24 or 32 bytes) and the IV must match
            // the block size, or CreateDecryptor throws.
            ICryptoTransform decryptor = new RijndaelManaged().CreateDecryptor(keys.Item1, keys.Item2);

            CryptoStream cs = new CryptoStream(new MemoryStream(encrypted), decryptor, CryptoStreamMode.Read);

            byte[] decrypted = new byte[encrypted.Length];
            int total = 0, read;
            // Reads until the stream returns 0, collecting every decrypted byte into the buffer.
            while ((read = cs.Read(decrypted, total, decrypted.Length - total)) > 0)
                total += read;

            return decrypted;
        }
        public static byte[] EncryptBytes(byte[] toEncrypt)
        {
            var keys = GetCryptingKeys();

            ICryptoTransform encryptor = new RijndaelManaged().CreateEncryptor(keys.Item1, keys.Item2);

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write);

            cs.Write(toEncrypt, 0, toEncrypt.Length);
            // Writes the padded final block; without it the last block would be missing from the
            // output.
            cs.FlushFinalBlock();

            return ms.ToArray();
        }

        private static Tuple<byte[], byte[]> GetCryptingKeys()
        {
            return new Tuple<byte[], byte[]>(getKey(),getIV());
        }
        private static byte[] getIV()
        {
            return Encoding.ASCII.GetBytes(Secret.initVector);
        }
        private static byte[] getKey()
        {
            return Encoding.ASCII.GetBytes(Secret.passPhrase);
        }

        private static void addPreambleToByteArray(ref byte[] bytearray, Encoding encoding)
        {
            byte[] preamble = encoding.GetPreamble();

            bool startWithPreamble = false;
            
            // With an empty preamble both sequences are empty and compare equal, so nothing is
            // added; a text that already starts with the preamble bytes is not given a second
            // copy.
            if (bytearray.Length >= preamble.Length)
            {
                startWithPreamble = preamble.SequenceEqual(bytearray.Take(preamble.Length));
            }
            
            if (!startWithPreamble)
            {
                byte[] temp = bytearray;
                bytearray = new byte[preamble.Length + temp.Length];
                preamble.CopyTo(bytearray, 0);
                temp.CopyTo(bytearray, preamble.Length);
            }
        }
        private static void removePreambleFromByteArray(ref byte[] bytearray, Encoding encoding)
        {
            byte[] preamble = encoding.GetPreamble();

            bool startWithPreamble = false;
            // Removes the preamble only when present; an empty preamble copies the whole array
            // unchanged.
            if (bytearray.Length >= preamble.Length)
            {
                startWithPreamble = preamble.SequenceEqual(bytearray.Take(preamble.Length));
            }
            
            if (startWithPreamble)
            {
                byte[] temp = bytearray;
                bytearray = new byte[temp.Length - preamble.Length];    
                System.Array.Copy(temp, preamble.Length, bytearray, 0, bytearray.Length);
            }   
        }
    }
}
