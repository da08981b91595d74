/*
 * Byte and bit helpers for 16-bit register words. They split a short into its high and low bytes,
 * join two bytes back, extract a bit field, and swap the byte order within each pair of an array.
 */
using System;

namespace EkipConnect.Helpers
{
    public static class WordHelper
    {
        public static byte HiByte(this short word)
        {
            return (byte)((word & 0xFF00) >> 8);
        }

        public static byte LowByte(this short word)
        {
            return (byte)(word & 0x00FF);
        }

        public static short ToWord(this byte low, byte high)
        {
            return (short)((high << 8) + low);
        }

        public static short GetBits(short word, int start, int length)
        {
            // The mask is length one-bits applied after shifting down by start. Word 0x0F30 with
            // start 4 and length 4 gives 0x3.
            short mask = Convert.ToInt16(Math.Pow(2, length) - 1);
            return (short)((word >> start) & mask);
        }

        public static byte[] SwapBytesInWord(byte[] ba)
        {
            // Swaps in place and returns the same array. An odd final byte stays where it is.
            for (int i = 0; i < ba.Length - 1; i += 2)
            {
                var tmp = ba[i];
                ba[i] = ba[i + 1];
                ba[i + 1] = tmp;
            }
            return ba;
        }
    }
}
