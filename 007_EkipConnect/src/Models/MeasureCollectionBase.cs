/*
 * Wraps a MeasureCollection and exposes typed views and lookups over it. The typed sequences
 * filter by runtime type, the Has flags test those views or a key, and the indexers pass through
 * by position or by key.
 */
#region

using System.Collections.Generic;
using System.Linq;

#endregion

namespace EkipConnect.Models {
  public class MeasureCollectionBase : DeviceBindableBase {
    protected MeasureCollection _measureCollection = new MeasureCollection();

    public MeasureCollectionBase() { }
    /// <summary>
    /// Adds the given measures to the collection at construction.
    /// </summary>
    public MeasureCollectionBase(IEnumerable<Measure> measures) { _measureCollection.AddRange(measures); }
    /// <summary>
    /// OfType is lazy, so each enumeration rescans the collection and reflects later additions.
    /// </summary>
    public IEnumerable<CurrentMeasure> CurrentMeasures => _measureCollection.OfType<CurrentMeasure>();

    public IEnumerable<VoltageMeasure> VoltageMeasures => _measureCollection.OfType<VoltageMeasure>();

    public IEnumerable<PowerMeasure> PowerMeasures => _measureCollection.OfType<PowerMeasure>();

    public IEnumerable<EnergyMeasure> EnergyMeasures => _measureCollection.OfType<EnergyMeasure>();

    public bool HasCurrents => CurrentMeasures.Any();

    public bool HasVoltages => VoltageMeasures.Any();

    public bool HasPowers => PowerMeasures.Any();

    public bool HasEnergies => EnergyMeasures.Any();

    /// <summary>
    /// Frequency and power factor are detected by key, not by measure type.
    /// </summary>
    public bool HasFrequency => _measureCollection.Contains("Frequency");

    public bool HasPowerFactor => _measureCollection.Contains("PowerFactor");

    public Measure this[int index] => _measureCollection[index];

    public Measure this[string key] => _measureCollection[key];

    public bool Contains(string key) { return _measureCollection.Contains(key); }
  }
}
