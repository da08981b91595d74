/*
 * Holds the switch's factory data and remote firmware-update flags as bindable properties, each
 * stored through the base class's SetProperty with its own backing field. SaveSwitchData hands the
 * base class an action name read from the method itself, so the method's name and the action's
 * name are tied together.
 */
using System.Reflection;

namespace EkipConnect.Models.TruOne
{
    /// <summary>
    /// Factory switch data and remote firmware-update flags of the switch, bound by the TruOne
    /// binders to the ReservedUnitConfig and SwitchData pages.
    /// </summary>
    public class TruOneReservedConfiguration : BaseConfiguration
    {
        private bool _remoteFirmwareUpdateAutomatic;
        private bool _remoteFirmwareUpdateEnabled;
        private string _typeDesignation;
        private string _serialNumber;
        private StandardType _standardReference;
        private TruOneControllerLevel _controllerLevel;
        private TruOneSwitchPositionSet _switchPositions;
        private int _nominalCurrent;
        private int _poleNumber;
        private TruOneFrameSize _frameSize;
        private TruOneCablingDirection _cablingDirection;
        private TruOneCurrentModule _currentModule;

        /// <summary>
        /// Every setter here passes its backing field by ref to SetProperty, so changes take the
        /// base configuration's notification path; a new property should follow the same pattern to
        /// reach the binders and views.
        /// </summary>
        public bool RemoteFirmwareUpdateAutomatic { get => _remoteFirmwareUpdateAutomatic; set => SetProperty(ref _remoteFirmwareUpdateAutomatic, value); }
        public bool RemoteFirmwareUpdateEnabled { get => _remoteFirmwareUpdateEnabled; set => SetProperty(ref _remoteFirmwareUpdateEnabled, value); }
        public string TypeDesignation { get => _typeDesignation; set => SetProperty(ref _typeDesignation, value); }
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
        /// Commits the switch data through the action named after this method.
        /// </summary>
        public void SaveSwitchData()
        {
            // At run time GetCurrentMethod().Name yields "SaveSwitchData", so renaming this method
            // changes which action ExecuteAction is asked to run.
            ExecuteAction(MethodBase.GetCurrentMethod().Name);
        }
    }
}
