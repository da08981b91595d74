/*
 * Edits the factory data of a TruOne switch as two sets of properties. One set is the keys chosen
 * from the static tables; the other is the switch fields, read from the switch's
 * ReservedConfiguration when the view model is built. FillData maps the keys through the tables
 * onto the fields. WriteData copies the fields and the designation built from the keys back to
 * ReservedConfiguration, then calls WriteProperties and SaveSwitchData. Running FillData before
 * WriteData is what makes the written fields agree with the written designation.
 */
using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules.TruOne
{
    /// <summary>
    /// Factory switch data dialog of a TruOne: the type designation is composed of one key a
    /// field; Fill Data derives the switch fields from the keys, Upload Data writes the fields and
    /// the composed designation to the switch's reserved configuration and commits them.
    /// </summary>
    public class SwitchDataViewModel : ViewModelBase
    {
        /// <summary>
        /// These two constants are the starting values of the first key and the voltage-code key.
        /// With no other key chosen, the designation therefore reads "ATSV48".
        /// </summary>
        public const string TruOneAtsKey = "ATS";
        public const string Voltage200To480Key = "V48";
        public const int MinPoleNumber = 2;
        /// <summary>
        /// FillData caps the sum of phase and neutral poles at this value.
        /// </summary>
        public const int MaxPoleNumber = 4;

        /// <summary>
        /// The tables map a key to the field value it stands for. FillData looks each chosen key up
        /// in its table.
        /// </summary>
        public static readonly Dictionary<object, TruOneSwitchPositionSet> AtsTypeDictionary = new Dictionary<object, TruOneSwitchPositionSet>
        {
            { "D", TruOneSwitchPositionSet.I_O_II },
            { "O", TruOneSwitchPositionSet.I_II },
        };

        /// <summary>
        /// Size key to frame and nominal current, one table for each standard.
        /// </summary>
        public static readonly Dictionary<object, (TruOneFrameSize Frame, int Current)> AtsSizeULDictionary = new Dictionary<object, (TruOneFrameSize, int)>
        {
            { "030", (TruOneFrameSize.R2, 30) }, { "100", (TruOneFrameSize.R2, 100) }, { "200", (TruOneFrameSize.R2, 200) },
            { "400", (TruOneFrameSize.R3, 400) }, { "600", (TruOneFrameSize.R3, 600) }, { "800", (TruOneFrameSize.R3, 800) },
            { "1000", (TruOneFrameSize.R4, 1000) }, { "1200", (TruOneFrameSize.R4, 1200) },
        };

        /// <summary>
        /// "400" and "800" appear in both size tables with the same frame and current. "030" is
        /// found only under UL, so with an IEC standard it leaves the size fields unchanged.
        /// </summary>
        public static readonly Dictionary<object, (TruOneFrameSize Frame, int Current)> AtsSizeIECDictionary = new Dictionary<object, (TruOneFrameSize, int)>
        {
            { "040", (TruOneFrameSize.R2, 40) }, { "125", (TruOneFrameSize.R2, 125) }, { "250", (TruOneFrameSize.R2, 250) },
            { "400", (TruOneFrameSize.R3, 400) }, { "630", (TruOneFrameSize.R3, 630) }, { "800", (TruOneFrameSize.R3, 800) },
            { "1250", (TruOneFrameSize.R4, 1250) }, { "1600", (TruOneFrameSize.R4, 1600) },
        };

        public static readonly Dictionary<object, StandardType> StandardDictionary = new Dictionary<object, StandardType>
        {
            { "I", StandardType.IEC },
            { "U", StandardType.UL },
        };

        /// <summary>
        /// Switched phase poles; the neutral key adds a pole.
        /// </summary>
        public static readonly Dictionary<object, int> PhasePolesDictionary = new Dictionary<object, int>
        {
            { "2", 2 },
            { "3", 3 },
        };

        public static readonly Dictionary<object, int> NeutralDictionary = new Dictionary<object, int>
        {
            { "0", 0 },
            { "N", 1 },
        };

        public static readonly Dictionary<object, TruOneControllerLevel> ControllerDictionary = new Dictionary<object, TruOneControllerLevel>
        {
            { "L2", TruOneControllerLevel.Level2 },
            { "L3", TruOneControllerLevel.Level3 },
            { "L4", TruOneControllerLevel.Level4 },
        };

        /// <summary>
        /// FillData reads neither the enclosure nor the production-type key. Those two keys reach
        /// the switch only as part of the designation.
        /// </summary>
        public static readonly Dictionary<object, string> EnclosureRatingDictionary = new Dictionary<object, string>
        {
            { "O", "Open" },
            { "E", "Enclosed" },
        };

        public static readonly Dictionary<object, TruOneCablingDirection> CablingDirectionDictionary = new Dictionary<object, TruOneCablingDirection>
        {
            { "B", TruOneCablingDirection.BottomEntry },
            { "T", TruOneCablingDirection.TopEntry },
        };

        public static readonly Dictionary<object, string> ProductionTypeDictionary = new Dictionary<object, string>
        {
            { "S", "Standard" },
            { "P", "Prototype" },
        };

        private readonly TruOneBase _truOne;

        /// <summary>
        /// Only the first key and the voltage key start set; the other keys are null until chosen
        /// and add nothing to the designation.
        /// </summary>
        private object _dravevioBrandKey = TruOneAtsKey;
        private object _atsTypeKey;
        private object _atsSizeKey;
        private object _standardKey;
        private object _phasePoleKey;
        private object _neutralKey;
        private object _controllerKey;
        private object _voltageCodeKey = Voltage200To480Key;
        private object _enclosureRatingKey;
        private object _cablingDirectionKey;
        private object _productionTypeKey;
        private string _serialNumber;
        private StandardType _standardReference;
        private TruOneControllerLevel _controllerLevel;
        private TruOneSwitchPositionSet _switchPositions;
        private int _nominalCurrent;
        private int _poleNumber;
        private TruOneFrameSize _frameSize;
        private TruOneCablingDirection _cablingDirection;
        private TruOneCurrentModule _currentModule;

        public SwitchDataViewModel(TruOneBase truOne)
        {
            _truOne = truOne;
            // The fields open with what the switch holds now.
            var rc = truOne.ReservedConfiguration;
            _serialNumber = rc.SerialNumber;
            _standardReference = rc.StandardReference;
            _controllerLevel = rc.ControllerLevel;
            _switchPositions = rc.SwitchPositions;
            _nominalCurrent = rc.NominalCurrent;
            _poleNumber = rc.PoleNumber;
            _frameSize = rc.FrameSize;
            _cablingDirection = rc.CablingDirection;
            _currentModule = rc.CurrentModule;
        }

        /// <summary>
        /// Keys are held as plain objects. A string equal to a table key is found by value through
        /// Equals; any other value fails the lookup and leaves its field unchanged.
        /// </summary>
        public object DravevioBrandKey { get => _dravevioBrandKey; set => SetProperty(ref _dravevioBrandKey, value); }
        public object AtsTypeKey { get => _atsTypeKey; set => SetProperty(ref _atsTypeKey, value); }
        public object AtsSizeKey { get => _atsSizeKey; set => SetProperty(ref _atsSizeKey, value); }
        public object StandardKey { get => _standardKey; set => SetProperty(ref _standardKey, value); }
        public object PhasePoleKey { get => _phasePoleKey; set => SetProperty(ref _phasePoleKey, value); }
        public object NeutralKey { get => _neutralKey; set => SetProperty(ref _neutralKey, value); }
        public object ControllerKey { get => _controllerKey; set => SetProperty(ref _controllerKey, value); }
        public object VoltageCodeKey { get => _voltageCodeKey; set => SetProperty(ref _voltageCodeKey, value); }
        public object EnclosureRatingKey { get => _enclosureRatingKey; set => SetProperty(ref _enclosureRatingKey, value); }
        public object CablingDirectionKey { get => _cablingDirectionKey; set => SetProperty(ref _cablingDirectionKey, value); }
        public object ProductionTypeKey { get => _productionTypeKey; set => SetProperty(ref _productionTypeKey, value); }

        /// <summary>
        /// SerialNumber has no key, so FillData never changes it; it comes only from the switch or
        /// from the user.
        /// </summary>
        public string SerialNumber { get => _serialNumber; set => SetProperty(ref _serialNumber, value); }
        public StandardType StandardReference { get => _standardReference; set => SetProperty(ref _standardReference, value); }
        public TruOneControllerLevel ControllerLevel { get => _controllerLevel; set => SetProperty(ref _controllerLevel, value); }
        public TruOneSwitchPositionSet SwitchPositions { get => _switchPositions; set => SetProperty(ref _switchPositions, value); }
        public int NominalCurrent { get => _nominalCurrent; set => SetProperty(ref _nominalCurrent, value); }
        public int PoleNumber { get => _poleNumber; set => SetProperty(ref _poleNumber, value); }
        public TruOneFrameSize FrameSize { get => _frameSize; set => SetProperty(ref _frameSize, value); }
        public TruOneCablingDirection CablingDirection { get => _cablingDirection; set => SetProperty(ref _cablingDirection, value); }
        public TruOneCurrentModule CurrentModule { get => _currentModule; set => SetProperty(ref _currentModule, value); }

        /// <summary>
        /// The type designation: the chosen keys one after the other, an unset key left out.
        /// </summary>
        public string TypeDesignation => string.Concat(DravevioBrandKey, AtsTypeKey, AtsSizeKey, StandardKey, PhasePoleKey,
            NeutralKey, ControllerKey, VoltageCodeKey, EnclosureRatingKey, CablingDirectionKey, ProductionTypeKey);

        /// <summary>
        /// Sets each switch field that a chosen key decides; a field whose key is unset keeps its
        /// value. The size table is the one of the chosen standard.
        /// </summary>
        public void FillData()
        {
            // The standard is settled first because it picks the size table below. With no
            // standard key, the standard read from the switch picks the table.
            if (StandardKey != null && StandardDictionary.TryGetValue(StandardKey, out var standard))
                StandardReference = standard;
            // Any standard other than UL selects the IEC table.
            var sizes = StandardReference == StandardType.UL ? AtsSizeULDictionary : AtsSizeIECDictionary;
            if (AtsSizeKey != null && sizes.TryGetValue(AtsSizeKey, out var size))
            {
                FrameSize = size.Frame;
                NominalCurrent = size.Current;
                // The current module follows the frame alone: R2 gives R2_250A, R3 gives R3_800A,
                // and any other frame gives R4_1600A. For example, UL with "400" gives frame R3,
                // 400 A and module R3_800A.
                CurrentModule = size.Frame == TruOneFrameSize.R2 ? TruOneCurrentModule.R2_250A
                    : size.Frame == TruOneFrameSize.R3 ? TruOneCurrentModule.R3_800A : TruOneCurrentModule.R4_1600A;
            }
            if (AtsTypeKey != null && AtsTypeDictionary.TryGetValue(AtsTypeKey, out var positions))
                SwitchPositions = positions;
            // The pole count is set only when a phase key is found; a neutral key alone changes
            // nothing.
            if (PhasePoleKey != null && PhasePolesDictionary.TryGetValue(PhasePoleKey, out var poles))
            {
                // An unset or unknown neutral key counts as no neutral. For example, "3" with "N"
                // gives 3 + 1 = 4 poles, which Min keeps at the cap of 4; "2" with "0" gives 2.
                var neutral = NeutralKey != null && NeutralDictionary.TryGetValue(NeutralKey, out var n) ? n : 0;
                PoleNumber = System.Math.Min(MaxPoleNumber, poles + neutral);
            }
            if (ControllerKey != null && ControllerDictionary.TryGetValue(ControllerKey, out var level))
                ControllerLevel = level;
            if (CablingDirectionKey != null && CablingDirectionDictionary.TryGetValue(CablingDirectionKey, out var direction))
                CablingDirection = direction;
        }

        /// <summary>
        /// Writes the fields and the type designation to the switch and commits them.
        /// </summary>
        public void WriteData()
        {
            var rc = _truOne.ReservedConfiguration;
            // The designation is built at this moment by concatenating the keys, with null keys
            // adding nothing, e.g. "ATS"+"D"+"200"+"U"+"3"+"N"+"L3"+"V48"+"O"+"B"+"S" gives
            // "ATSD200U3NL3V48OBS". It can disagree with the fields below if FillData was not run
            // after the keys changed.
            rc.TypeDesignation = TypeDesignation;
            rc.SerialNumber = SerialNumber;
            rc.StandardReference = StandardReference;
            rc.ControllerLevel = ControllerLevel;
            rc.SwitchPositions = SwitchPositions;
            rc.NominalCurrent = NominalCurrent;
            rc.PoleNumber = PoleNumber;
            rc.FrameSize = FrameSize;
            rc.CablingDirection = CablingDirection;
            rc.CurrentModule = CurrentModule;
            // All fields are assigned first; WriteProperties and then SaveSwitchData are called
            // only after the last assignment.
            rc.WriteProperties();
            rc.SaveSwitchData();
        }
    }
}
