/*
 * Converts OBIS codes between the dotted six-number text form and three 16-bit registers. Each
 * register holds two code bytes, with the earlier one in the high byte. It also looks codes and
 * descriptions up in the shared ObisDictionary.Instance.
 */
using EkipConnect.Models.M4M;
using System.Windows.Forms;
using System.Linq;

namespace EkipConnect.Helpers
{
    public static class ObisCodeHelper
    {
        static ObisDictionary _dictionary = ObisDictionary.Instance;

        public static string RegistersToObisCode(short w0, short w1, short w2)
        {
            return string.Format("{0}.{1}.{2}.{3}.{4}.{5}",
                WordHelper.HiByte(w0), WordHelper.LowByte(w0),
                WordHelper.HiByte(w1), WordHelper.LowByte(w1),
                WordHelper.HiByte(w2), WordHelper.LowByte(w2));
        }

        public static string ObisCodeToDescription(string obisCode)
        {
            if (!_dictionary.Contains(obisCode))
                return null;
            return _dictionary[obisCode].Description;
        }

        public static string ObisCodeFromDescription(string description)
        {
            // Description matching ignores case. The first matching entry wins, and null is
            // returned when none matches.
            return _dictionary.FirstOrDefault(x => x.Description.Equals(description, System.StringComparison.InvariantCultureIgnoreCase))?.ObisCode;
        }

        public static short[] RegistersFromObisCode(string obisCode)
        {
            byte res;
            var split = obisCode.Split(".".ToCharArray());
            // Each part must parse as a byte from 0 to 255, so '1.0.256.7.0.255' returns null. The
            // value in res is discarded and the parts are parsed again below.
            if ((split.Length != 6) || !split.All(x => byte.TryParse(x, out res)))
                return null;

            // This is the reverse of RegistersToObisCode: '1.0.1.8.0.255' gives 0x0100, 0x0108 and
            // 0x00FF.
            return new short[]
            {
                WordHelper.ToWord(byte.Parse(split[1]), byte.Parse(split[0])),
                WordHelper.ToWord(byte.Parse(split[3]), byte.Parse(split[2])),
                WordHelper.ToWord(byte.Parse(split[5]), byte.Parse(split[4]))
            };
        }
    }
}
