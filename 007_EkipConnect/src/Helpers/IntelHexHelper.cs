/*
 * Checks whether a file or string holds well-formed Intel HEX records. FileValid accepts four
 * extensions. Plain .hex is read as text and .henc is decrypted through
 * Encryption.ReadEncryptedFile. The .signed variants keep only lines that start with a colon and
 * drop all other lines. The text then goes to ContentValid, which splits it into lines.
 * RecordValid checks each line's framing, length byte and checksum.
 */
using EkipConnect.Services.Encrypting;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;

namespace EkipConnect.Helpers
{
    public static class IntelHexHelper
    {
        public static bool FileValid(string filename)
        {
            if (!File.Exists(filename))
                return false;
            // Extension tests ignore case. A name ending in .hex.signed does not end in .hex, so
            // exactly one of the reads below applies.
            if (!filename.EndsWith(".hex", StringComparison.InvariantCultureIgnoreCase) &&
                !filename.EndsWith(".henc", StringComparison.InvariantCultureIgnoreCase) &&
                !filename.EndsWith(".hex.signed", StringComparison.InvariantCultureIgnoreCase) &&
                !filename.EndsWith(".henc.signed", StringComparison.InvariantCultureIgnoreCase))
                return false;
            string content = string.Empty;
            if (filename.EndsWith(".hex", StringComparison.InvariantCultureIgnoreCase))
                content = File.ReadAllText(filename);
            if (filename.EndsWith(".henc", StringComparison.InvariantCultureIgnoreCase))
                content = Encryption.ReadEncryptedFile(filename, Encoding.ASCII);
            if (filename.EndsWith(".hex.signed", StringComparison.InvariantCultureIgnoreCase))
                content = string.Join(Environment.NewLine, File.ReadAllLines(filename).Where(x => x.StartsWith(":")));
            if (filename.EndsWith(".henc.signed", StringComparison.InvariantCultureIgnoreCase))
                content = string.Join(Environment.NewLine, Encryption.ReadEncryptedFile(filename, Encoding.ASCII).Split(Environment.NewLine.ToCharArray()).Where(x => x.StartsWith(":")));
            return ContentValid(content);
        }

        public static bool ContentValid(string content)
        {
            // Blank lines are skipped, so empty or whitespace-only content counts as valid.
            foreach (var record in Regex.Split(content.Trim(), "\r\n|\r|\n"))
                if (!string.IsNullOrEmpty(record) && !RecordValid(record))
                    return false;
            return true;
        }

        public static bool RecordValid(string record)
        {
            // 521 characters is the colon plus 260 bytes as hex pairs: 255 data bytes plus 5 bytes
            // for length, address, type and checksum.
            if (record.Length > 521)
                return false;
            if (!record.StartsWith(":"))
                return false;
            // A valid record has the colon plus an even number of hex digits, so its total length
            // is odd.
            if (((record.Length) % 2) == 0)
                return false;
            record = record.Remove(0, 1);
            var pairs = Enumerable.Range(0, record.Length / 2).Select(i => record.Substring(i * 2, 2)).ToArray();
            byte[] output = new byte[pairs.Length];
            for (int i = 0; i < output.Length; i++)
                if (!byte.TryParse(pairs[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out output[i]))
                    return false;
            // The first byte is the data length and must equal the byte count minus 5. The record
            // ':00000001FF' has 5 bytes and a length byte of 0.
            if (output.Length == 0 || output[0] != (byte)(output.Length - 5))
                return false;
            // Byte addition wraps modulo 256, and the checksum byte makes the total wrap to 0. For
            // ':00000001FF', 0x01 + 0xFF = 0x100, which wraps to 0.
            byte checksum = 0;
            for (int i = 0; i < output.Length; i++)
                checksum += output[i];
            if (checksum != 0)
                return false;
            return true;
        }
    }
}
