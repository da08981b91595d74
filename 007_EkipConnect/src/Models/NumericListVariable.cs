/*
 * Shows each register as an unsigned decimal joined by ListSeparator, and writes text back only
 * when it splits into exactly one number per register.
 */
using System;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// One unsigned number per register, joined by ListSeparator (a dot unless the descriptor
    /// names another).
    /// </summary>
    public class NumericListVariable : ListVariable
    {
        public NumericListVariable()
        {
            ListSeparator = ".";
        }

        protected override string registers2Display()
        {
            // The ushort cast shows a register holding -1 as 65535.
            return string.Join(ListSeparator, Registers.Select(x => (ushort)x));
        }

        protected override void display2Registers(string display)
        {
            var parts = display.Split(new[] { ListSeparator }, StringSplitOptions.None).Select(x => x.Trim()).ToArray();
            // With two registers, "1.2.3" or "1.70000" is ignored and the registers stay
            // unchanged.
            if (parts.Length != Registers.Length || !parts.All(x => ushort.TryParse(x, out _)))
                return;
            for (var i = 0; i < parts.Length; i++)
                Registers[i] = (short)ushort.Parse(parts[i]);
        }
    }
}
