
/*
 * Abstract base for the PQ meter variants, built up in its constructor. It creates the
 * load-profile history and configuration, the demand history and configuration, and the energy
 * configuration plus separate snapshot and trend histories. It then creates ten harmonics
 * collections, VL1 to VL3, IL1 to IL3, IN, VL12, VL23 and VL31, each sized by HarmonicsCount.
 */
namespace EkipConnect.Models.M4M
{
    public abstract class M4M2XPQ : M4M2X
    {
        protected M4M2XPQ()
        {
            initLoadProfile();
            initDemands();
            initEnergy();
            // HarmonicsCount is virtual and called from this base constructor; the shown
            // subclasses return a constant 25 or 40, so the value is correct before their own
            // constructors run.
            initMeasuresHarmonics();
        }

        private void initDemands()
        {
            DemandHistory = new DemandHistory(this);
            DemandConfiguration = new DemandConfiguration(this);
        }

        private void initLoadProfile()
        {
            // LoadProfileHistory.ReadIndexes later reads LoadProfileConfiguration through this
            // device, so both are created together.
            LoadProfileHistory = new LoadProfileHistory(this);
            LoadProfileConfiguration = new LoadProfileConfiguration(this);
        }

        private void initEnergy()
        {
            EnergyConfiguration = new EnergyConfiguration(this);
            EnergySnapshotsHistory = new EnergyHistory(this);
            EnergyTrendHistory = new EnergyHistory(this);
        }

        private void initMeasuresHarmonics()
        {
            Harmonics = new MeasuresHarmonicCollection();

            Harmonics.Add(new HarmonicsCollection("VL1", HarmonicsCount));
            Harmonics.Add(new HarmonicsCollection("VL2", HarmonicsCount));
            Harmonics.Add(new HarmonicsCollection("VL3", HarmonicsCount));
            Harmonics.Add(new HarmonicsCollection("IL1", HarmonicsCount));
            Harmonics.Add(new HarmonicsCollection("IL2", HarmonicsCount));
            Harmonics.Add(new HarmonicsCollection("IL3", HarmonicsCount));
            Harmonics.Add(new HarmonicsCollection("IN", HarmonicsCount));
            Harmonics.Add(new HarmonicsCollection("VL12", HarmonicsCount));
            Harmonics.Add(new HarmonicsCollection("VL23", HarmonicsCount));
            Harmonics.Add(new HarmonicsCollection("VL31", HarmonicsCount));
        }
    }
}
