/*
 * Parses and formats a geographic position written as two semicolon-separated parts, latitude
 * first and then longitude, each with a hemisphere letter. TryParse builds a value from such text,
 * and ToString writes one back in the same shape. In ToString the sign of each stored coordinate
 * becomes the hemisphere letter.
 */
using System;
using System.Linq;

namespace EkipConnect.Models.LoadShedding
{
    public struct GeoLocation
    {
        #region Constructor
        public GeoLocation(double latitude, double longitude)
            : this()
        {
            Latitude = latitude;
            Longitude = longitude;
        }
        #endregion

        #region Properties
        public double Latitude { get; private set; }

        public double Longitude { get; private set; }
        #endregion

        #region Methods
        public static bool TryParse(string text, out GeoLocation location)
        {
            location = new GeoLocation();
            if (string.IsNullOrEmpty(text)) return false;
            // Empty parts are dropped before counting, so "45N;;9E" still gives exactly two parts.
            string[] s = text.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (s.Length != 2) return false;
            // Every letter in the part is kept, so "NN" or "NE" fails the check below. The degree
            // sign is neither a letter nor punctuation, so it is ignored.
            string latitudeFlag = new string(s[0].Where(x => char.IsLetter(x)).ToArray());
            if (latitudeFlag != "N" && latitudeFlag != "S") return false;
            string longitudeFlag = new string(s[1].Where(x => char.IsLetter(x)).ToArray());
            if (longitudeFlag != "E" && longitudeFlag != "W") return false;
            // A dash counts as punctuation, so "-45N" yields -45 and is then rejected by the range
            // check; the sign can only come from the letter.
            string la = new string(s[0].Where(x => char.IsNumber(x) || char.IsPunctuation(x)).ToArray());
            string lo = new string(s[1].Where(x => char.IsNumber(x) || char.IsPunctuation(x)).ToArray());
            // A comma decimal separator is normalised to a dot before invariant-culture parsing,
            // so "45,5N" reads as 45.5.
            if (!double.TryParse(la.Replace(",", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out double latitude) ||
                !double.TryParse(lo.Replace(",", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out double longitude)) return false;
            if (latitude < 0 || latitude > 90) return false;
            if (longitude < 0 || longitude > 180) return false;
            // Magnitudes are checked first and then signed, so "45.46N;9.19W" gives latitude 45.46
            // and longitude -9.19.
            if (latitudeFlag == "S") latitude = -latitude;
            if (longitudeFlag == "W") longitude = -longitude;
            location = new GeoLocation(latitude, longitude);
            return true;
        }

        public override string ToString()
        {
            return string.Format("{0:F2}°{1};{2:F2}°{3}", Math.Abs(Latitude), Latitude >= 0 ? "N" : "S", Math.Abs(Longitude), Longitude >= 0 ? "E" : "W");
        }
        #endregion
    }
}
