/*
 * Holds the choices of a flyout for routing a signal to a digital output: the offered names, the
 * chosen one and a contact type. OK is enabled only while an output is selected.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Signalling;
using System.Collections.Generic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class WriteOutputViewModel : SmallFlyoutContainerViewModel
    {
        /// <summary>
        /// Runs at construction so that OK starts disabled while no output is selected.
        /// </summary>
        public WriteOutputViewModel() => setOkEnabled();

        public IEnumerable<string> DigitalOutputsFullNames { get; set; }

        public string SelectedDigitalOutputFullName
        {
            get => _selectedDigitalOutputFullName;
            set
            {
                SetProperty(ref _selectedDigitalOutputFullName, value);
                setOkEnabled();
            }
        }

        public ContactType ContactType
        {
            get => _contactType;
            set => SetProperty(ref _contactType, value);
        }

        public override ButtonSetup ButtonSetup => ButtonSetup.OkCancel;

        ContactType _contactType;
        string _selectedDigitalOutputFullName;

        void setOkEnabled() => BtnCenterEnabled = SelectedDigitalOutputFullName != null;
    }
}
