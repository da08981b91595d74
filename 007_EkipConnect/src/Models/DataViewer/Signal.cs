/*
 * Concrete signal kinds. Analog signals carry a phase. Current signals report amperes, take their
 * presence from the acquisition header flag for their phase, and build raw points scaled by
 * ScaleFactor/1000 against acquisition time. Digital signals have an empty unit and a settable
 * Hidden flag.
 */
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.DataViewer
{
    public class AnalogSignal : Signal
    {
        public override string Unit
        {
            get
            {
                return null;
            }
        }

        public PhaseType Phase { get; set; }
    }

    public class CurrentSignal : AnalogSignal
    {
        public override string Unit
        {
            get
            {
                return "A";
            }
        }

        public override bool Present
        {
            get
            {
                switch (Phase)
                {
                    case PhaseType.Phase1:
                        return Acquisition.HeaderInfo.L1DataPresent;
                    case PhaseType.Phase2:
                        return Acquisition.HeaderInfo.L2DataPresent;
                    case PhaseType.Phase3:
                        return Acquisition.HeaderInfo.L3DataPresent;
                    case PhaseType.PhaseNe:
                        return Acquisition.HeaderInfo.NeDataPresent;
                    case PhaseType.None:
                    // No phase, or any value not listed, counts as present.
                    default:
                        return true;
                }
            }
        }

        protected override PointCollection getRawPoints()
        {
            PointCollection points = new PointCollection();
            // The factor is divided by 1000; for example, ScaleFactor 2 turns a sample of 500 into
            // 1.0. Only the first MaxNumSamples samples are plotted.
            double scaleFactor = this.ScaleFactor / 1000;

            points.AddRange(Samples.Take(MaxNumSamples).Select((x, i) => new Point()
            {
                X = this.Acquisition.GetTime(i),
                Y = x * scaleFactor
            }));

            return points;
        }
    }

    public class DigitalSignal : Signal
    {
        public override string Unit
        {
            get
            {
                return string.Empty;
            }
        }

        public override bool Hidden { get; set; }

    }
}
