using System;

namespace EkipConnect.Models
{
    /// <summary>
    /// Mask (bits 0-7)
    /// Offset (starting bit)
    /// Bit Operator (bit 15) OR(0) / AND(1)
    /// Byte Operator OR / AND / NONE / ---
    /// </summary>
    public static class Trigger
    {
        public const ushort DONTCARE = 0; // OR / NONE / ---
        public const ushort BIT_OPERATOR_AND = 1; // AND(1) / ---
        public const ushort BIT_OPERATOR_OR = 0; // OR(0) / OR / NONE
                                         
        /// <summary>
        /// Bits 8-14 hold one field with two meanings. Values 0-99 are a starting bit offset, and
        /// 100-102 select a byte operator.
        /// </summary>
        public const ushort MAX_BYTE_OFFSET = 99;
        public const ushort BYTE_OPERATOR_NONE = 100; // NONE
        public const ushort BYTE_OPERATOR_OR = 101; // OR
        public const ushort BYTE_OPERATOR_AND = 102; // AND

        // Mask
        public const ushort MASK_MASK = 255; //  compare many bits with OR
        // Offset
        public const ushort MASK_OFFSET = 32512; // compare more adjacent bits with OR; starting position
        // Operator
        public const ushort MASK_BYTE_OPERATOR = 32512;
        /// <summary>
        /// Bit 15 holds the bit operator, which is 0 for OR and 1 for AND.
        /// </summary>
        public const ushort MASK_BIT_OPERATOR = 32768;

        public static ushort get_mask(ushort x) => (ushort)(x & MASK_MASK);
        /// <summary>
        /// For 0x830F, the offset is (0x0300 &gt;&gt; 8) = 3, the mask is 0x0F and the bit operator
        /// is 1.
        /// </summary>
        public static ushort get_offset(ushort x) => (ushort)((x & MASK_OFFSET) >> 8);
        public static ushort get_bit_operator(ushort x) => (ushort)((x & MASK_BIT_OPERATOR) >> 15);
        /// <summary>
        /// Uses the same mask as get_offset, so a result of 100 or more means a byte operator
        /// rather than an offset.
        /// </summary>
        public static ushort get_byte_operator(ushort x) => (ushort)((x & MASK_BYTE_OPERATOR) >> 8);

        /// <summary>
        /// None of the setters mask their input, so values must be kept in range. For example,
        /// set_offset(200) gives 0xC800, which also sets bit 15.
        /// </summary>
        public static ushort set_mask(ushort x) => (ushort)x;
        public static ushort set_offset(ushort x) => (ushort)(x << 8);
        public static ushort set_bit_operator(ushort x) => (ushort)(x << 15);
        /// <summary>
        /// Combine the parts with OR, for example set_offset(3) | set_bit_operator(1) | 0x0F =
        /// 0x830F.
        /// </summary>
        public static ushort set_byte_operator(ushort x) => (ushort)(x << 8);
    }
}
