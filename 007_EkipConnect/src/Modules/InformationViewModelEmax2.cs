/*
 * Abstract base for the Emax2-family information pages. It lays out labelled entries in nominal
 * and status groups and fills them from an Emax2 device's Information, Configuration, Statistics
 * and Status. It also builds a segmented summary of breaker position, trip state, contact wear and
 * operation count. initProperties runs the visibility, collections, captions and segments setup in
 * that order, and updateProperties runs the matching update steps; each step is virtual so
 * subclasses can extend or replace it. Entries are created with string keys and later looked up by
 * the same keys, and ConfigurePoll requests the four descriptors the updates read.
 */
using DevExpress.Utils.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    // 负责Emax2断路器的信息数据的视图模型
    public abstract class InformationViewModelEmax2 : InformationViewModelBase, IPollable
    {
        #region 私有字段

        /// <summary>
        /// Typed reference to the device passed to the base constructor, used for the
        /// Emax2-specific descriptors.
        /// </summary>
        private readonly Emax2 _emax2;

        #endregion 私有字段

        #region 构造函数和初始化

        protected InformationViewModelEmax2(Emax2 emax2)
            : base(emax2)
        {
            _emax2 = emax2;
        }

        #region 私有属性和方法

        /// <summary>
        /// Null when no device was given, otherwise the device's Information. The update code mixes
        /// this property with _emax2.Information, which is the same object.
        /// </summary>
        private Emax2Information _information
        {
            get
            {
                if (null == _emax2)
                {
                    return null;
                }

                return _emax2.Information;
            }
        }

        #endregion 私有属性和方法

        /// <summary>
        /// initVisibility must run before initInfoCollections, because the collection setup reads
        /// OptionsView.ShowTripUnitSerialNumber to decide whether to add the trip unit serial
        /// number entry.
        /// </summary>
        protected override void initProperties()
        {
            initVisibility();
            initInfoCollections();
            initCaptions();
            initSegments();
        }

        /// <summary>
        /// Each group is cleared before its entries are added, so calling this again rebuilds the
        /// layout instead of adding duplicate keys. Subclasses that call this first and then add
        /// entries extend the rebuilt groups.
        /// </summary>
        protected virtual void initInfoCollections()
        {
            _nominalInfoTop.Clear();
            _nominalInfoTop.Add(new Info("TripUnitType")
            {
                Caption = SharedLocals.Type
            });
            // Optional entry. When the option is off the key is absent, which is why
            // updateInfoCollections checks for it with Contains before writing it.
            if (OptionsView.ShowTripUnitSerialNumber)
            {
                _nominalInfoTop.Add(new Info("TripUnitSerialNumber")
                {
                    Caption = SharedLocals.SerialNumber
                });
            }

            _nominalInfoTop.Add(new Info("TripUnitSoftwareVersion")
            {
                Caption = SharedLocals.SoftwareVersion
            });

            _nominalInfoMid.Clear();
            _nominalInfoMid.Add(new Info("MainboardSerialNumber")
            {
                Caption = SharedLocals.SerialNumber
            });
            _nominalInfoMid.Add(new Info("MainboardSoftwareVersion")
            {
                Caption = SharedLocals.SoftwareVersion
            });

            _nominalInfoBottom.Clear();
            _nominalInfoBottom.Add(new Info("BreakerType")
            {
                Caption = SharedLocals.CbType
            });
            _nominalInfoBottom.Add(new Info("BreakerSerialNumber")
            {
                Caption = SharedLocals.CbSerialNumber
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
            _nominalInfoBottom.Add(new Info("StandardReference")
            {
                Caption = SharedLocals.StandardReference
            });
            // The key is spelled LastMaintenaceDate and updateInfoCollections looks it up by this
            // exact spelling, so both must change together.
            _nominalInfoBottom.Add(new Info("LastMaintenaceDate")
            {
                Caption = SharedLocals.LastMaintenanceDate
            });

            _statusInfoMidLeft.Clear();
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

            // Breaker position entries live in the middle-right group, which initVisibility
            // switches on.
            _statusInfoMidRight.Clear();
            _statusInfoMidRight.Add(new Info("BreakerPositionUndefined")
            {
                Caption = SharedLocals.CbPosUndefined
            });
            _statusInfoMidRight.Add(new Info("BreakerPosition")
            {
                Caption = SharedLocals.CbPosition
            });
            _statusInfoMidRight.Add(new Info("BreakerInTest")
            {
                Caption = SharedLocals.CbPosTest
            });

            _statusInfoBottomLeft.Clear();
            _statusInfoBottomLeft.Add(new Info("ReadyToClose")
            {
                Caption = SharedLocals.ReadyToClose
            });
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

            _statusInfoBottomRight.Clear();
            _statusInfoBottomRight.Add(new Info("SupplyFromEkipSupply")
            {
                Caption = SharedLocals.SupplyFromEkipSupply
            });
            _statusInfoBottomRight.Add(new Info("SupplyFromTestConnector")
            {
                Caption = SharedLocals.SupplyFromTestConnector
            });
            _statusInfoBottomRight.Add(new Info("SupplyFromVoltageModule")
            {
                Caption = SharedLocals.SupplyFromVoltageModule
            });

            //
            // 触发更新
            //
            riseInformationChanged();
        }

        /// <summary>
        /// Sets every caption of the page; overriding subclasses call this first and then replace
        /// individual captions.
        /// </summary>
        protected virtual void initCaptions()
        {
            NominalDataCaption = SharedLocals.NominalData;
            NominalDataTopCaption = SharedLocals.TripUnit;
            NominalDataMidCaption = SharedLocals.Mainboard;
            NominalDataBottomCaption = SharedLocals.GeneralParameters;
            StatusCaption = SharedLocals.CbStatus;
        }

        /// <summary>
        /// Sets all four segment captions and shows the third segment; subclasses call this first
        /// and may then hide it or rename segments.
        /// </summary>
        protected virtual void initSegments()
        {
            SegmentedOptions.FirstSegmentCaption = SharedLocals.CbStatus;
            SegmentedOptions.SecondSegmentCaption = SharedLocals.CbTripped;
            SegmentedOptions.ThirdSegmentCaption = SharedLocals.ContactWear;
            SegmentedOptions.FourthSegmentCaption = SharedLocals.NumberOfOperations;
            SegmentedOptions.ShowThirdSegment = true;
        }

        /// <summary>
        /// Turns on the status section, the middle-right and bottom-right status groups, and the
        /// trip unit serial number entry in one chained assignment.
        /// </summary>
        protected virtual void initVisibility()
        {
            OptionsView.ShowStatus =
                OptionsView.ShowStatusMidRight =
                    OptionsView.ShowStatusBottomRight =
                        OptionsView.ShowTripUnitSerialNumber = true;
        }

        #endregion 构造函数和初始化

        #region 抽象更新属性的方法实现

        /// <summary>
        /// Refresh order: collection values are written before captions, segments and visibility
        /// are updated.
        /// </summary>
        protected override void updateProperties()
        {
            updateInfoCollections();
            updateCaptions();
            updateSegments();
            updateVisibility();
        }

        /// <summary>
        /// Writes each entry's Value through the keys created in initInfoCollections, so a subclass
        /// that changes the layout must override this as well. Only the trip unit serial number is
        /// looked up conditionally.
        /// </summary>
        protected virtual void updateInfoCollections()
        {
            _nominalInfoTop["TripUnitType"].Value = _information.TripUnitType;
            if (_nominalInfoTop.Contains("TripUnitSerialNumber"))
            {
                _nominalInfoTop["TripUnitSerialNumber"].Value = _information.TripUnitSerialNumber;
            }

            // Version and subversion are joined with a dot; for example, 3 and 1 give "3.1".
            _nominalInfoTop["TripUnitSoftwareVersion"].Value = _information.TripUnitSoftwareVersion + "." +
                                                               _information.TripUnitSoftwareSubversion;

            _nominalInfoMid["MainboardSerialNumber"].Value = _information.MainboardSerialNumber;
            _nominalInfoMid["MainboardSoftwareVersion"].Value = _information.MainboardSoftwareVersion + "." +
                                                                _information.MainboardSoftwareSubversion;

            _nominalInfoBottom["BreakerType"].Value = _emax2.Information.BreakerType;
            _nominalInfoBottom["BreakerSerialNumber"].Value = _emax2.Information.BreakerSerialNumber;
            // Units are appended as text; for example, a nominal current of 1600 gives "1600 A",
            // and a pole count of 3 gives "3 " followed by the localized word for poles.
            _nominalInfoBottom["NominalCurrent"].Value = string.Format("{0} A", _emax2.Information.NominalCurrent);
            _nominalInfoBottom["NominalVoltage"].Value = string.Format("{0} V", _emax2.Configuration.NominalVoltage);
            _nominalInfoBottom["PoleNumber"].Value = string.Format("{0} {1}", _emax2.Information.PoleNumber,
                SharedLocals.Poles);
            _nominalInfoBottom["StandardReference"].Value =
                EnumHelper.ToDescription(_emax2.Information.StandardReference);
            // The maintenance date is written as a two-digit day, two-digit month and four-digit
            // year separated by hyphens.
            _nominalInfoBottom["LastMaintenaceDate"].Value = _emax2.Information.LastMaintenanceDate.ToString("dd-MM-yyyy");

            _statusInfoMidLeft["ManualOperations"].Value = _emax2.Statistics.NumberOfManualOpenings.ToString();
            _statusInfoMidLeft["Trips"].Value = _emax2.Statistics.NumberOfProtectionTrips.ToString();
            _statusInfoMidLeft["TripFails"].Value = _emax2.Statistics.NumberOfProtectionTripFails.ToString();
            _statusInfoMidLeft["TripTests"].Value = _emax2.Statistics.NumberOfProtectionTripTests.ToString();

            // These position entries read three status bits directly, while the first segment
            // derives the position through findBreakerPosition.
            _statusInfoMidRight["BreakerPositionUndefined"].Value = _emax2.Status.Bits["CBPositionUndefined"].DisplayValue;
            // The breaker position entry shows the CBConnected bit.
            _statusInfoMidRight["BreakerPosition"].Value = _emax2.Status.Bits["CBConnected"].DisplayValue;
            _statusInfoMidRight["BreakerInTest"].Value = _emax2.Status.Bits["CBInTest"].DisplayValue;

            _statusInfoBottomLeft["ReadyToClose"].Value = _emax2.Status.Bits["ReadyToClose"].DisplayValue;
            _statusInfoBottomLeft["OperatingMode"].Value = _emax2.Status.Bits["OperatingMode"].DisplayValue;
            _statusInfoBottomLeft["TestUnitStatus"].Value = _emax2.Status.Bits["TestUnitStatus"].DisplayValue;
            _statusInfoBottomLeft["TripCommand"].Value = _emax2.Status.Bits["TripCommand"].DisplayValue;

            // The Ekip Supply entry is filled from the bit named SupplyFromVaux.
            _statusInfoBottomRight["SupplyFromEkipSupply"].Value = _emax2.Status.Bits["SupplyFromVaux"].DisplayValue;
            _statusInfoBottomRight["SupplyFromTestConnector"].Value =
                _emax2.Status.Bits["SupplyFromTestConnector"].DisplayValue;
            _statusInfoBottomRight["SupplyFromVoltageModule"].Value =
                _emax2.Status.Bits["SupplyFromVoltageModule"].DisplayValue;
        }

        /// <summary>
        /// Empty hook; without an override, the captions stay as initCaptions set them.
        /// </summary>
        protected virtual void updateCaptions()
        {
        }

        /// <summary>
        /// Empty hook; without an override, OptionsView stays as initVisibility set it.
        /// </summary>
        protected virtual void updateVisibility()
        {
        }

        // 更新分段显示
        protected virtual void updateSegments()
        {
            // The position is resolved once and reused for both text and image, so the two always
            // agree.
            var breakerPosition = findBreakerPosition();
            // Any position other than Open or Undefined is shown as Closed, and the text is
            // wrapped in <size=18> tags for the segment display.
            SegmentedOptions.FirstSegmentText = "<size=18>" + (breakerPosition == BreakerPosition.Open
                ? SharedLocals.Open
                : breakerPosition == BreakerPosition.Undefined ? SharedLocals.Undefined : SharedLocals.Closed) + "</size>";
            // Open uses the open icon tinted green, Undefined uses the undefined icon tinted
            // orange, and every other result uses the closed icon tinted red; each icon is loaded
            // from resources and recoloured by ImageColorizer.
            SegmentedOptions.FirstSegmentImage = breakerPosition == BreakerPosition.Open
                ? ImageColorizer.GetColoredImage(
                    ImageHelper.GetImageFromResources("Dashboard.Open-64.png"), Theme.FunctionalGreen)
                : breakerPosition == BreakerPosition.Undefined
                    ? ImageColorizer.GetColoredImage(
                        ImageHelper.GetImageFromResources("Dashboard.Undefined-64.png"), Theme.FunctionalOrange)
                    : ImageColorizer.GetColoredImage(
                        ImageHelper.GetImageFromResources("Dashboard.Closed-64.png"), Theme.FunctionalRed);

            // Shows Tripped when the CBTripped bit is on, otherwise Not Tripped.
            SegmentedOptions.SecondSegmentText = "<size=18>" +
                                                 (_emax2.Status.Bits["CBTripped"].IsOn
                                                     ? SharedLocals.Tripped
                                                     : SharedLocals.NotTripped) + "</size>";
            // Both trip icons are tinted with the current theme colour, unlike the position icons,
            // which use fixed functional colours.
            SegmentedOptions.SecondSegmentImage = ImageColorizer.GetColoredImage(
                _emax2.Status.Bits["CBTripped"].IsOn
                    ? ImageHelper.GetImageFromResources("Dashboard.Tripped-64.png")
                    : ImageHelper.GetImageFromResources("Dashboard.NotTripped-64.png"),
                ThemeManager.Theme.Color);

            // Wear is printed with two decimals, for example 12.5 gives "12.50 %"; a count the
            // descriptor does not have (not read) is left blank, and the refresh goes on.
            SegmentedOptions.ThirdSegmentText = string.Format("<size=48>{0:F2} %</size>",
                _emax2.Statistics.ContactWear);
            // The operation count has no format specifier, so it appears as its default string at
            // the same size 48 as the wear.
            SegmentedOptions.FourthSegmentText = string.Format("<size=48>{0}</size>",
                _emax2.Statistics.NumberOfOperations);
        }

        /// <summary>
        /// Returns Open, Closed or Undefined from the status descriptor and is protected so
        /// subclasses can reuse it. Without a valid CBPosition, the bits CBClosed, CBOpen and
        /// CBPositionUndefined are tried in that order, and the first that is both valid and on
        /// decides. For example, CBClosed invalid with CBOpen valid and on gives Open.
        /// </summary>
        protected BreakerPosition findBreakerPosition()
        {
            // Undefined is the result for every case the checks below do not match.
            var result = BreakerPosition.Undefined;
            // When the multi-value is valid the bits are never consulted, so an unlisted value
            // such as 2 still returns Undefined even if a bit is on.
            if (_emax2.Status.MultiValues["CBPosition"].IsValid)
            {
                var cbPosition = _emax2.Status.MultiValues["CBPosition"].Value;
                // 64 maps to Open, 1 to Closed and 32 to Undefined.
                if (64 == cbPosition)
                {
                    result = BreakerPosition.Open;
                }
                else if (1 == cbPosition)
                {
                    result = BreakerPosition.Closed;
                }
                else if (32 == cbPosition)
                {
                    result = BreakerPosition.Undefined;
                }
            }
            else if (_emax2.Status.Bits["CBClosed"].IsValid && _emax2.Status.Bits["CBClosed"].IsOn)
            {
                result = BreakerPosition.Closed;
            }
            else if (_emax2.Status.Bits["CBOpen"].IsValid && _emax2.Status.Bits["CBOpen"].IsOn)
            {
                result = BreakerPosition.Open;
            }
            else if (_emax2.Status.Bits["CBPositionUndefined"].IsValid &&
                     _emax2.Status.Bits["CBPositionUndefined"].IsOn)
            {
                result = BreakerPosition.Undefined;
            }

            return result;
        }

        #endregion 抽象更新属性的方法实现

        #region IPollable 接口实现

        /// <summary>
        /// Requests polling of Status, Information, Configuration and Statistics, the four
        /// descriptors read by updateInfoCollections and updateSegments, passing null as each
        /// call's argument.
        /// </summary>
        public void ConfigurePoll()
        {
            _emax2.Status.PollProperties(null);
            _emax2.Information.PollProperties(null);
            _emax2.Configuration.PollProperties(null);
            _emax2.Statistics.PollProperties(null);
        }

        #endregion IPollable 接口实现
    }
}
