using System.Collections;

namespace EkipConnect.Helpers
{
    public static class BitHelper
    {
        /// <summary>
        /// Index of the lowest set bit, e.g. 4 for 0x00F0; 0 when no bit is set.
        /// </summary>
        public static int FirstOneIndex(int value)
        {
            if (value == 0)
                return 0;

            var index = 0;
            while ((value & 1) == 0)
            {
                value >>= 1;
                index++;
            }
            return index;
        }

        public static int OneCount(int value)
        {
            var count = 0;
            for (var bits = (uint)value; bits != 0; bits &= bits - 1)
                count++;
            return count;
        }

        /// <summary>
        /// Copies source into destination starting at index, as far as the destination reaches.
        /// </summary>
        public static void CopyTo(BitArray source, BitArray destination, int index)
        {
            for (var i = 0; i < source.Length && index + i < destination.Length; i++)
                destination[index + i] = source[i];
        }

        /// <summary>
        /// Moves every bit count places towards index 0; the top bits become 0.
        /// </summary>
        public static void RightShift(BitArray bits, int count)
        {
            for (var i = 0; i < bits.Length; i++)
                bits[i] = i + count < bits.Length && bits[i + count];
        }

        /// <summary>
        /// Moves every bit count places away from index 0; the low bits become 0.
        /// </summary>
        public static void LeftShift(BitArray bits, int count)
        {
            for (var i = bits.Length - 1; i >= 0; i--)
                bits[i] = i - count >= 0 && bits[i - count];
        }
    }
}
