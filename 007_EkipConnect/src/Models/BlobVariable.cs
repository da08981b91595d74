using System.Globalization;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// A block of registers shown as hex words separated by spaces, written in chunks of ChunkSize
    /// registers when set.
    /// </summary>
    public class BlobVariable : Variable
    {
        public int ChunkSize
        {
            get => MapItem.ChunkSize;
            set => MapItem.ChunkSize = value;
        }

        protected override string registers2Display()
        {
            return string.Join(" ", Registers.Select(x => ((ushort)x).ToString("X4")));
        }

        protected override void display2Registers(string display)
        {
            var words = display.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > Registers.Length || !words.All(x => ushort.TryParse(x, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out _)))
                return;
            for (var i = 0; i < Registers.Length; i++)
                Registers[i] = i < words.Length ? (short)ushort.Parse(words[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture) : (short)0;
        }
    }
}
