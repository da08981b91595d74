/*
 * Holds the harmonic spectrum of one named measure in a fixed-size array whose slot 0 is always
 * the same fundamental Harmonic instance. MeasuresHarmonicCollection indexes these spectra by
 * MeasureName.
 */
using EkipConnect.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Rappresenta lo spettro completo delle armoniche di una misura elettrica.
    /// </summary>
    public class HarmonicsCollection : DeviceBindableBase
    {
        private readonly Harmonic[] _harmonics;
        private readonly Harmonic _fundamentalHarmonic = new Harmonic();

        public HarmonicsCollection(string measureName, int harmonicsCount)
        {
            _harmonics = ArrayHelper.InitializeArray<Harmonic>(harmonicsCount);
            // Needs a harmonicsCount of at least 1 for slot 0 to exist.
            _harmonics[0] = _fundamentalHarmonic;
            MeasureName = measureName;
        }

        /// <summary>
        /// Builds a new list on every call; changing the list leaves the array as it is, but the
        /// Harmonic objects are shared.
        /// </summary>
        public List<Harmonic> Values => _harmonics.ToList();

        public Harmonic FirstHarmonic => _harmonics[0];

        public string MeasureName { get; }
    }

    public class MeasuresHarmonicCollection : System.Collections.ObjectModel.KeyedCollection<string, HarmonicsCollection>
    {
        protected override string GetKeyForItem(HarmonicsCollection item)
        {
            return item.MeasureName;
        }
    }
}
