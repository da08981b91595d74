/*
 * Holds breaker counters and contact wear as nullable values, and each setter goes through
 * SetProperty of DeviceBindableBase. Four counters carry Display and Bind attributes. These name a
 * read-only text control in the statisticsGroup group and bind that control's Text to the
 * property. ContactWear and NumberOfOperations carry no attributes.
 */
using EkipConnect.Attributes;
using EkipConnect.Modules;

namespace EkipConnect.Models
{
    public class Emax2Statistics : DeviceBindableBase
    {
        /// <summary>
        /// The nullable fields start as null, which stays distinct from a real reading of zero.
        /// </summary>
        private double? _contactWear;
        private int? _numberOfOperations;
        private int? _numberOfManualOpenings;
        private int? _numberOfProtectionTrips;
        private int? _numberOfProtectionTripFails;
        private int? _numberOfProtectionTripTests;

        /// <summary>
        /// This is a double, unlike the integer counters, so wear can hold a fractional value.
        /// </summary>
        public double? ContactWear
        {
            get { return _contactWear; }
            set { SetProperty(ref _contactWear, value); }
        }

        public int? NumberOfOperations
        {
            get { return _numberOfOperations; }
            set { SetProperty(ref _numberOfOperations, value); }
        }

        /// <summary>
        /// The ControlName in Display and in Bind must be the same string, because Bind refers to
        /// the control that Display describes. Renaming only one leaves them pointing at different
        /// controls.
        /// </summary>
        [Display(Caption = "res:NumberOfManualOpenings", BoldCaption = true, GroupName = "statisticsGroup",
             ControlName = "txtManualOpenings", ControlType = typeof(ReadOnlyTextEdit), ControlProperties = "TextBold = true")]
        [Bind(ControlName = "txtManualOpenings", ControlProperty = "Text")]
        public int? NumberOfManualOpenings
        {
            get { return _numberOfManualOpenings; }
            set { SetProperty(ref _numberOfManualOpenings, value); }
        }

        /// <summary>
        /// The same pattern applies here: the caption resource key, control name txtTrips and bold
        /// text settings are all given in the attribute and must stay matched with the Bind
        /// attribute below.
        /// </summary>
        [Display(Caption = "res:NumberOfTrips", BoldCaption = true, GroupName = "statisticsGroup",
             ControlName = "txtTrips", ControlType = typeof(ReadOnlyTextEdit), ControlProperties = "TextBold = true")]
        [Bind(ControlName = "txtTrips", ControlProperty = "Text")]
        public int? NumberOfProtectionTrips
        {
            get { return _numberOfProtectionTrips; }
            set { SetProperty(ref _numberOfProtectionTrips, value); }
        }

        [Display(Caption = "res:NumberOfTripFails", BoldCaption = true, GroupName = "statisticsGroup",
             ControlName = "txtTripFails", ControlType = typeof(ReadOnlyTextEdit), ControlProperties = "TextBold = true")]
        [Bind(ControlName = "txtTripFails", ControlProperty = "Text")]
        public int? NumberOfProtectionTripFails
        {
            get { return _numberOfProtectionTripFails; }
            set { SetProperty(ref _numberOfProtectionTripFails, value); }
        }

        [Display(Caption = "res:NumberOfTripTests", BoldCaption = true, GroupName = "statisticsGroup",
             ControlName = "txtTripTests", ControlType = typeof(ReadOnlyTextEdit), ControlProperties = "TextBold = true")]
        [Bind(ControlName = "txtTripTests", ControlProperty = "Text")]
        public int? NumberOfProtectionTripTests
        {
            get { return _numberOfProtectionTripTests; }
            set { SetProperty(ref _numberOfProtectionTripTests, value); }
        }
    }
}
