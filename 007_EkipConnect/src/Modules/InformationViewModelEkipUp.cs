/*
 * Builds the information page for an EkipUp device by replacing the Emax2 layout with its own
 * labelled entries and refreshing their values from the device model. The inherited lifecycle
 * drives it. initProperties calls initVisibility, initInfoCollections, initCaptions and
 * initSegments in that order. updateProperties calls updateInfoCollections, updateCaptions,
 * updateSegments and updateVisibility. Neither collection override calls its base, so the Emax2
 * and Emax2Display entries are neither built nor filled here, and each key added in
 * initInfoCollections must match a key written in updateInfoCollections. The segment texts and
 * images still come from the inherited updateSegments.
 */
using DevExpress.Utils.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    // 负责EkipUp IT版本断路器的信息数据的视图模型
    public class InformationViewModelEkipUp : InformationViewModelEmax2Display
    {
        #region 私有字段

        /// <summary>
        /// Typed reference to the same object handed to the base constructor, kept so
        /// Configuration, Statistics, Status and HasProtections can be read as EkipUp members.
        /// </summary>
        private readonly EkipUp _ekipUp;

        #endregion 私有字段

        #region 构造函数和初始化

        public InformationViewModelEkipUp(EkipUp ekipUp)
            : base(ekipUp)
        {
            _ekipUp = ekipUp;
        }

        #endregion 构造函数和初始化

        #region 私有属性和方法

        /// <summary>
        /// Returns null when no device was given, otherwise the device's Information.
        /// updateInfoCollections reads that same object both through this property and through
        /// _ekipUp.Information.
        /// </summary>
        private EkipUpInformation _information
        {
            get
            {
                if (null == _ekipUp)
                {
                    return null;
                }

                return _ekipUp.Information;
            }
        }

        #endregion 私有属性和方法

        #region 重写的初始化方法

        /// <summary>
        /// Builds the whole layout without calling the base version. As a result, the trip unit
        /// serial number entry is always added instead of depending on ShowTripUnitSerialNumber. No
        /// middle-right status entries are added. The phase rotation entry that the Emax2Display
        /// layer would append is added here directly.
        /// </summary>
        protected override void initInfoCollections()
        {
            #region 顶部信息集合

            // Each Info is created with the key that updateInfoCollections later uses to look it
            // up and set its Value, and with the localized label shown beside it.
            _nominalInfoTop.Add(new Info("TripUnitType")
            {
                Caption = SharedLocals.Type
            });
            _nominalInfoTop.Add(new Info("TripUnitSerialNumber")
            {
                Caption = SharedLocals.SerialNumber
            });
            _nominalInfoTop.Add(new Info("TripUnitSoftwareVersion")
            {
                Caption = SharedLocals.SoftwareVersion
            });

            #endregion 顶部信息集合

            #region 中间信息集合

            _nominalInfoMid.Add(new Info("MainboardSerialNumber")
            {
                Caption = SharedLocals.SerialNumber
            });
            _nominalInfoMid.Add(new Info("MainboardSoftwareVersion")
            {
                Caption = SharedLocals.SoftwareVersion
            });

            #endregion 中间信息集合

            #region 底部信息集合

            // The bottom group starts with tag name and unit serial number in place of the base's
            // breaker type and breaker serial number, and has no last maintenance date entry.
            _nominalInfoBottom.Add(new Info("UnitTagName")
            {
                Caption = SharedLocals.UnitTagName
            });
            _nominalInfoBottom.Add(new Info("UnitSerialNumber")
            {
                Caption = SharedLocals.UnitSerialNumber
            });
            _nominalInfoBottom.Add(new Info("NominalCurrent")
            {
                Caption = SharedLocals.NominalCurrent + " [In]"
            });
            _nominalInfoBottom.Add(new Info("NominalVoltage")
            {
                Caption = SharedLocals.NominalVoltage + " [Un]"
            });
            _nominalInfoBottom.Add(new Info("PoleNumber")
            {
                Caption = SharedLocals.PoleNumber
            });
            // Phase rotation is placed before the standard reference here, whereas the
            // Emax2Display layer appends it at the end of the group.
            _nominalInfoBottom.Add(new Info("PhaseRotationCycle")
            {
                Caption = SharedLocals.PhaseRotationCycle
            });
            _nominalInfoBottom.Add(new Info("StandardReference")
            {
                Caption = SharedLocals.StandardReference
            });

            #endregion 底部信息集合

            #region 左侧上方的信息集合

            _statusInfoMidLeft.Add(new Info("ManualOperations")
            {
                Caption = SharedLocals.NumberOfManualOperations
            });
            _statusInfoMidLeft.Add(new Info("Trips")
            {
                Caption = SharedLocals.NumberOfTrips
            });
            _statusInfoMidLeft.Add(new Info("TripFails")
            {
                Caption = SharedLocals.NumberOfTripFails
            });
            _statusInfoMidLeft.Add(new Info("TripTests")
            {
                Caption = SharedLocals.NumberOfTripTests
            });

            #endregion 左侧上方的信息集合

            #region 左侧下方的信息集合

            // Unlike the base bottom-left group, there is no ready-to-close entry.
            _statusInfoBottomLeft.Add(new Info("OperatingMode")
            {
                Caption = SharedLocals.OperatingModeStatus
            });
            _statusInfoBottomLeft.Add(new Info("TestUnitStatus")
            {
                Caption = SharedLocals.TestUnitStatus
            });
            _statusInfoBottomLeft.Add(new Info("TripCommand")
            {
                Caption = SharedLocals.TripCommand
            });

            #endregion 左侧下方的信息集合

            #region 右侧下方的信息集合

            // Only two supply entries; the base layout's voltage module supply entry is left out.
            _statusInfoBottomRight.Add(new Info("SupplyFromEkipSupply")
            {
                Caption = SharedLocals.SupplyFromEkipSupply
            });
            _statusInfoBottomRight.Add(new Info("SupplyFromTestConnector")
            {
                Caption = SharedLocals.SupplyFromTestConnector
            });

            #endregion 右侧下方的信息集合
        }

        /// <summary>
        /// The base version sets every caption first. The two assignments after it then replace the
        /// top nominal caption and the status caption, so the base call must stay first.
        /// </summary>
        protected override void initCaptions()
        {
            base.initCaptions();

            // This caption is replaced by the trip unit type each time updateCaptions runs.
            NominalDataTopCaption = SharedLocals.UnitVersion;
            StatusCaption = SharedLocals.SwitchingDeviceStatus;
        }

        /// <summary>
        /// Base runs first because it sets ShowThirdSegment to true; the assignment below then
        /// hides the third segment, while the base's fourth segment caption is kept.
        /// </summary>
        protected override void initSegments()
        {
            base.initSegments();

            SegmentedOptions.FirstSegmentCaption = SharedLocals.SwitchingDeviceStatus;
            SegmentedOptions.SecondSegmentCaption = SharedLocals.SwitchingDeviceTripped;
            SegmentedOptions.ShowThirdSegment = false;
        }

        #endregion 重写的初始化方法

        #region 重写的属性更新方法

        /// <summary>
        /// Writes each entry's Value through the keys given in initInfoCollections. It does not
        /// call the base version, so base keys such as BreakerType and LastMaintenaceDate, which
        /// this layout never adds, are not touched.
        /// </summary>
        protected override void updateInfoCollections()
        {
            #region 顶部信息集合

            _nominalInfoTop["TripUnitType"].Value = _information.TripUnitType;
            _nominalInfoTop["TripUnitSerialNumber"].Value = _information.TripUnitSerialNumber;
            // Version and subversion are joined with a dot; for example, version 2 and subversion
            // 5 give "2.5".
            _nominalInfoTop["TripUnitSoftwareVersion"].Value = _information.TripUnitSoftwareVersion + "." +
                                                               _information.TripUnitSoftwareSubversion;

            #endregion 顶部信息集合

            #region 中间信息集合

            _nominalInfoMid["MainboardSerialNumber"].Value = _information.MainboardSerialNumber;
            _nominalInfoMid["MainboardSoftwareVersion"].Value = _information.MainboardSoftwareVersion + "." +
                                                                _information.MainboardSoftwareSubversion;

            #endregion 中间信息集合

            #region 底部信息集合

            // The tag name comes from the configuration, and the unit serial number entry shows
            // the breaker serial number from the information.
            _nominalInfoBottom["UnitTagName"].Value = _ekipUp.Configuration.TagName;
            _nominalInfoBottom["UnitSerialNumber"].Value = _ekipUp.Information.BreakerSerialNumber;
            // Units are appended as text; for example, a nominal current of 630 gives "630 A" and
            // a voltage of 400 gives "400 V".
            _nominalInfoBottom["NominalCurrent"].Value = string.Format("{0} A", _ekipUp.Information.NominalCurrent);
            _nominalInfoBottom["NominalVoltage"].Value = string.Format("{0} V", _ekipUp.Configuration.NominalVoltage);
            _nominalInfoBottom["PoleNumber"].Value = string.Format("{0} {1}", _ekipUp.Information.PoleNumber,
                SharedLocals.Poles);
            // Enum values are shown through EnumHelper.ToDescription. This line also sets the
            // phase rotation value that the skipped Emax2Display override would otherwise fill.
            _nominalInfoBottom["PhaseRotationCycle"].Value =
                EnumHelper.ToDescription(_ekipUp.Configuration.PhaseRotationCycle);
            _nominalInfoBottom["StandardReference"].Value =
                EnumHelper.ToDescription(_ekipUp.Information.StandardReference);

            #endregion 底部信息集合

            #region 左侧上方的信息集合

            // The manual operations entry shows the count of manual openings; each counter is
            // turned into text with ToString.
            _statusInfoMidLeft["ManualOperations"].Value = _ekipUp.Statistics.NumberOfManualOpenings.ToString();
            _statusInfoMidLeft["Trips"].Value = _ekipUp.Statistics.NumberOfProtectionTrips.ToString();
            _statusInfoMidLeft["TripFails"].Value = _ekipUp.Statistics.NumberOfProtectionTripFails.ToString();
            _statusInfoMidLeft["TripTests"].Value = _ekipUp.Statistics.NumberOfProtectionTripTests.ToString();

            #endregion 左侧上方的信息集合

            #region 左侧下方的信息集合

            // Each status entry shows the DisplayValue of the status bit looked up by name.
            _statusInfoBottomLeft["OperatingMode"].Value = _ekipUp.Status.Bits["OperatingMode"].DisplayValue;
            _statusInfoBottomLeft["TestUnitStatus"].Value = _ekipUp.Status.Bits["TestUnitStatus"].DisplayValue;
            _statusInfoBottomLeft["TripCommand"].Value = _ekipUp.Status.Bits["TripCommand"].DisplayValue;

            #endregion 左侧下方的信息集合

            #region 右侧下方的信息集合

            // The Ekip Supply entry is filled from the bit named SupplyFromVaux, not from a bit
            // with the entry's own name.
            _statusInfoBottomRight["SupplyFromEkipSupply"].Value = _ekipUp.Status.Bits["SupplyFromVaux"].DisplayValue;
            _statusInfoBottomRight["SupplyFromTestConnector"].Value =
                _ekipUp.Status.Bits["SupplyFromTestConnector"].DisplayValue;

            #endregion 右侧下方的信息集合
        }

        /// <summary>
        /// Overwrites the caption that initCaptions set, so after an update the top group is titled
        /// with the trip unit type.
        /// </summary>
        protected override void updateCaptions()
        {
            NominalDataTopCaption = _ekipUp.Information.TripUnitType;
        }

        protected override void updateVisibility()
        {
            // Visibility of the status section follows HasProtections and is reassessed on every
            // update.
            OptionsView.ShowStatus = _ekipUp.HasProtections;
        }

        #endregion 重写的属性更新方法
    }
}
