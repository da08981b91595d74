/*
 * Converts a block of Modbus registers to and from a bitfield display: either a string of 0/1
 * characters or a comma-separated list of names for the set bits. Reading flattens the registers
 * into bytes in the map's word order, optionally keeps only the masked bits and shifts them down.
 * Writing reverses each step, shifting back up before splitting the bytes into registers. Which
 * display form is produced depends only on whether BitNames holds any non-empty name.
 */
using EkipConnect.Helpers;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;

namespace EkipConnect.Models
{
    public class BitfieldVariable : Variable
    {
        public List<string> BitNames { get; } = new List<string>();

        public BitfieldVariable()
        {
            MapItem = new MapItem(this);
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
        }

        protected override string registers2Display()
        {
            // Convert registers to bit array
            var data = (MapItem.LittleEndian ?
                // LittleEndian
                MapItem.Registers.SelectMany(x => BitConverter.GetBytes(x)) :
                // BigEndian
                Enumerable.Reverse(MapItem.Registers).SelectMany(x => BitConverter.GetBytes(x))).ToArray();

            // BitArray index 0 is the lowest bit of the first byte. With little-endian order on a
            // little-endian host, register 0x0005 gives bits 1,0,1,0,... so the bit string reads
            // "1010000000000000".
            var bitArray = new BitArray(data);

            // Shift to lower
            if (MapItem.Mask != -1)
            {
                var maskBitArray = new BitArray(BitConverter.GetBytes(MapItem.Mask));
                var cloneBitArray = new BitArray(bitArray.Length, false);
                BitHelper.CopyTo(maskBitArray, cloneBitArray, 0);
                bitArray.And(cloneBitArray);
                // Shifts by the index BitHelper.FirstOneIndex returns for the mask, which is the
                // same amount display2Registers shifts back up when writing.
                BitHelper.RightShift(bitArray, BitHelper.FirstOneIndex(MapItem.Mask));
            }

            // Convert the bit array to a bit string or to bit names
            if (!BitNames.Any(x => !string.IsNullOrEmpty(x)))
            {
                // String format
                return string.Join(string.Empty, bitArray.Cast<bool>().Select(x => x ? "1" : "0"));
            }
            else
            {
                // Bit names format
                return string.Join(",", bitArray.Cast<bool>().Select((x, i) => x && i < BitNames.Count ? BitNames[i] : string.Empty).Where(x => !string.IsNullOrEmpty(x)));
            }
        }

        protected override void display2Registers(string display)
        {

            byte[] registersData;

            if (display.IsBitString())
            {
                // Convert the string to array of bytes
                registersData = display.BitStringToByteArray();
                if (registersData.Length < Registers.Length * 2)
                {
                    // Short bit strings are padded with zero bytes so every register has two bytes
                    // to be built from.
                    Array.Resize(ref registersData, Registers.Length * 2);
                }
            }
            else
            {
                // Convert the bit names string to registers
                registersData = new byte[Registers.Length * 2];
                var bitNames = display.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                for (var i = 0; i < BitNames.Count; i++)
                {
                    var removeOrAdd = i / 8;

                    if (bitNames.Contains(BitNames[i]) && removeOrAdd < registersData.Length)
                    {
                        // Named bit i lands in byte i / 8 at position i % 8; for example, the name
                        // at index 10 sets 0x04 in byte 1. Names in the display that match no
                        // BitNames entry are ignored.
                        registersData[removeOrAdd] += (byte)(1 << (i % 8));
                    }
                }
            }

            // Convert data to bit array
            if (MapItem.Mask != -1)
            {
                var bitArray = new BitArray(registersData);
                BitHelper.LeftShift(bitArray, BitHelper.FirstOneIndex(MapItem.Mask));
                bitArray.CopyTo(registersData, 0);
            }

            // Convert data to registers
            for (var i = 0; i < Registers.Length; i++)
            {
                // Big-endian order takes register pairs counting back from the end of the byte
                // array, mirroring the register reversal used when reading.
                Registers[i] = MapItem.LittleEndian ?
                    registersData[2 * i].ToWord(registersData[(2 * i) + 1]) :
                    registersData[registersData.Length - (2 * i) - 2].ToWord(registersData[registersData.Length - (2 * i) - 1]);
            }
        }
    }
}
