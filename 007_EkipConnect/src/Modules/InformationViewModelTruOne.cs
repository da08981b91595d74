/*
 * Drives the information page for a TruOne device. initProperties, invoked through the base class,
 * gives each keyed Info list its entries and localized captions, sets the segment captions and
 * turns on the status panels. updateProperties then fills every entry's Value by the same key from
 * the device's Information, Configuration, Statistics and Status sections, and rebuilds the four
 * segment texts and images. ConfigurePoll asks those same four sections to poll, so what it
 * requests is what the update step reads. Keys added in initInfoCollections and read in
 * updateInfoCollections must stay identical, including the literal ones that also name status
 * bits.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using EkipConnect.Resources.Localization;
using DevExpress.Utils.Drawing;

namespace EkipConnect.Modules
{
   public class InformationViewModelTruOne : InformationViewModelBase, IPollable
   {
      #region FIELDS
      /// <summary>
      /// The same device object handed to the base constructor, kept at its concrete type so the
      /// update and poll methods can reach its four data sections.
      /// </summary>
      readonly TruOneBase _truOne;
      #endregion

      #region CONSTRUCTORS
      public InformationViewModelTruOne(TruOneBase truOne) : base(truOne)
      {
         _truOne = truOne;
      }
      #endregion

      #region METHODS
      /// <summary>
      /// Entries are created here, and the update pass only writes values into entries that already
      /// exist.
      /// </summary>
      protected override void initProperties()
      {
         initCaptions();
         initInfoCollections();
         initSegments();
         initVisibility();
      }

      void initCaptions()
      {
         NominalDataCaption = SharedLocals.NominalData;
         NominalDataTopCaption = SharedLocals.ControlUnit;
         NominalDataMidCaption = SharedLocals.HMI;
         NominalDataBottomCaption = SharedLocals.GeneralParameters;
         StatusCaption = AtsLocals.AtsStatus;
      }

      void initInfoCollections()
      {
         // Each Info is created with a lookup key and a caption; updateInfoCollections uses the
         // key to find the entry again, and because nameof is used on both sides, renaming a model
         // property changes both keys together.
         _nominalInfoTop.Add(new Info(nameof(TruOneInformation.ControllerSerialNumber))
         {
            Caption = SharedLocals.SerialNumber,
         });
         _nominalInfoTop.Add(new Info(nameof(TruOneInformation.ControllerSoftwareVersion))
         {
            Caption = SharedLocals.SoftwareVersion,
         });
         _nominalInfoTop.Add(new Info(nameof(TruOneInformation.ControllerSoftwareSubversion))
         {
            Caption = SharedLocals.SoftwareSubVersion,
         });

         // The HMI group reuses the controller captions; the entries differ only by key, and the
         // panel caption set in initCaptions tells the groups apart.
         _nominalInfoMid.Add(new Info(nameof(TruOneInformation.HmiSerialNumber))
         {
            Caption = SharedLocals.SerialNumber,
         });
         _nominalInfoMid.Add(new Info(nameof(TruOneInformation.HmiSoftwareVersion))
         {
            Caption = SharedLocals.SoftwareVersion,
         });
         _nominalInfoMid.Add(new Info(nameof(TruOneInformation.HmiSoftwareSubversion))
         {
            Caption = SharedLocals.SoftwareSubVersion,
         });

         // nameof yields only the bare property name, so keys from TruOneConfiguration and
         // TruOneInformation share one string space in this list and must not collide.
         _nominalInfoBottom.Add(new Info(nameof(TruOneConfiguration.TagName))
         {
            Caption = SharedLocals.TagName,
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneConfiguration.UserData))
         {
            Caption = SharedLocals.UserData,
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneInformation.TruOneType))
         {
            Caption = SharedLocals.TypeCode,
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneInformation.SerialNumber))
         {
            Caption = SharedLocals.SerialNumber,
         });
         // The caption carries the rating symbol in brackets after the localized label, while the
         // value gets its unit in the update pass.
         _nominalInfoBottom.Add(new Info(nameof(TruOneInformation.NominalCurrent))
         {
            Caption = $"{SharedLocals.NominalCurrent} [In]",
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneConfiguration.NominalVoltage))
         {
            Caption = $"{SharedLocals.NominalVoltage} [Un]",
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneInformation.PoleNumber))
         {
            Caption = SharedLocals.PoleNumber,
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneInformation.StandardReference))
         {
            Caption = SharedLocals.StandardReference,
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneInformation.SwitchPositionSet))
         {
            Caption = SharedLocals.SwitchPositionSet,
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneInformation.HmiType))
         {
            Caption = SharedLocals.HMIType,
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneConfiguration.Source1PowerDistribution))
         {
            Caption = SharedLocals.Source1,
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneConfiguration.Source2PowerDistribution))
         {
            Caption = SharedLocals.Source2,
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneConfiguration.Application))
         {
            Caption = SharedLocals.Application,
         });
         // This key is a literal because the value comes from Configuration.PhaseRotationCycle
         // rather than from a property of this name; the update pass must use the same string.
         _nominalInfoBottom.Add(new Info("PhaseRotation")
         {
            Caption = SharedLocals.PhaseRotation,
         });
         _nominalInfoBottom.Add(new Info(nameof(TruOneInformation.InstallationDate))
         {
            Caption = SharedLocals.InstallationDate,
         });

         _statusInfoMidLeft.Add(new Info(nameof(TruOneStatistics.LoadTransfers))
         {
            Caption = SharedLocals.LoadTransfers,
         });
         _statusInfoMidLeft.Add(new Info(nameof(TruOneStatistics.SourceFailTransfers))
         {
            Caption = SharedLocals.SourceFailTrans,
         });
         _statusInfoMidLeft.Add(new Info(nameof(TruOneStatistics.TransferTime))
         {
            Caption = SharedLocals.TransferTime,
         });
         _statusInfoMidLeft.Add(new Info(nameof(TruOneStatistics.DaysEnergized))
         {
            Caption = SharedLocals.DaysEnergized,
         });

         _statusInfoMidRight.Add(new Info(nameof(TruOneStatistics.TimeSource1Available))
         {
            Caption = SharedLocals.TimeSource1Available,
         });
         _statusInfoMidRight.Add(new Info(nameof(TruOneStatistics.TotalTimeOnSource1))
         {
            Caption = SharedLocals.TotalTimeOnSource1,
         });
         _statusInfoMidRight.Add(new Info(nameof(TruOneStatistics.TimeSource2Available))
         {
            Caption = SharedLocals.TimeSource2Available,
         });
         _statusInfoMidRight.Add(new Info(nameof(TruOneStatistics.TotalTimeOnSource2))
         {
            Caption = SharedLocals.TotalTimeOnSource2,
         });

         // These literal keys are also the names of the bits read from Status.Bits in the update
         // pass, so one string serves both lookups.
         _statusInfoBottomLeft.Add(new Info("Source1Status")
         {
            Caption = SharedLocals.Source1Status,
         });
         _statusInfoBottomLeft.Add(new Info("Source2Status")
         {
            Caption = SharedLocals.Source2Status,
         });
         _statusInfoBottomLeft.Add(new Info("GeneratorInUse")
         {
            Caption = SharedLocals.GeneratorInUse,
         });
         _statusInfoBottomLeft.Add(new Info("GeneratorStatus")
         {
            Caption = SharedLocals.GeneratorStatus,
         });

         // Entries are added here in a different order from the one in which the update pass
         // writes them; that is harmless because every value is set by key.
         _statusInfoBottomRight.Add(new Info("TimeDelayActive")
         {
            Caption = SharedLocals.TimeDelayActive,
         });
         _statusInfoBottomRight.Add(new Info("SupplyFromPowerModule")
         {
            Caption = SharedLocals.SupplyFromPwModule,
         });
         _statusInfoBottomRight.Add(new Info("SupplyFromAuxModule")
         {
            Caption = SharedLocals.SupplyFromVaux,
         });
      }

      /// <summary>
      /// Only the captions and the visibility of the third segment are set here; the segment texts
      /// and images are rebuilt on every update.
      /// </summary>
      void initSegments()
      {
         SegmentedOptions.FirstSegmentCaption = AtsLocals.AtsPosition;
         SegmentedOptions.SecondSegmentCaption = AtsLocals.AtsOpMode;
         SegmentedOptions.ThirdSegmentCaption = SharedLocals.AlarmStatus;
         SegmentedOptions.FourthSegmentCaption = SharedLocals.NumberOfOperations;

         SegmentedOptions.ShowThirdSegment = true;
      }

      void initVisibility()
      {
         // The chained assignment sets all four flags to true in one statement; XT5 shows the same
         // panels but turns off the trip unit serial number.
         OptionsView.ShowStatus = OptionsView.ShowStatusMidRight = OptionsView.ShowStatusBottomRight = OptionsView.ShowTripUnitSerialNumber = true;
      }

      /// <summary>
      /// Values are refreshed before the segments; both read the device sections that ConfigurePoll
      /// asks to be polled.
      /// </summary>
      protected override void updateProperties()
      {
         updateInfoCollections();
         updateSegments();
      }

      void updateInfoCollections()
      {
         // Each line copies one model value into the entry found by its key; text values go in as
         // they are, and the others are formatted to strings below.
         _nominalInfoTop[nameof(TruOneInformation.ControllerSerialNumber)].Value = _truOne.Information.ControllerSerialNumber;
         _nominalInfoTop[nameof(TruOneInformation.ControllerSoftwareVersion)].Value = _truOne.Information.ControllerSoftwareVersion;
         _nominalInfoTop[nameof(TruOneInformation.ControllerSoftwareSubversion)].Value = _truOne.Information.ControllerSoftwareSubversion;

         _nominalInfoMid[nameof(TruOneInformation.HmiSerialNumber)].Value = _truOne.Information.HmiSerialNumber;
         _nominalInfoMid[nameof(TruOneInformation.HmiSoftwareVersion)].Value = _truOne.Information.HmiSoftwareVersion;
         _nominalInfoMid[nameof(TruOneInformation.HmiSoftwareSubversion)].Value = _truOne.Information.HmiSoftwareSubversion;

         _nominalInfoBottom[nameof(TruOneConfiguration.TagName)].Value = _truOne.Configuration.TagName;
         _nominalInfoBottom[nameof(TruOneConfiguration.UserData)].Value = _truOne.Configuration.UserData;

         _nominalInfoBottom[nameof(TruOneInformation.TruOneType)].Value = _truOne.Information.TruOneType;
         _nominalInfoBottom[nameof(TruOneInformation.SerialNumber)].Value = _truOne.Information.SerialNumber;
         // Numbers get their units appended as text, so a nominal current of 100 becomes "100 A"
         // and a pole count of 4 becomes "4" followed by the localized word for poles.
         _nominalInfoBottom[nameof(TruOneInformation.NominalCurrent)].Value = $"{_truOne.Information.NominalCurrent} A";
         _nominalInfoBottom[nameof(TruOneConfiguration.NominalVoltage)].Value = _truOne.Configuration.DisplayNominalVoltage;
         _nominalInfoBottom[nameof(TruOneInformation.PoleNumber)].Value = $"{_truOne.Information.PoleNumber} {SharedLocals.Poles}";
         // ToDescription turns enum values into display text, as it does for the power
         // distribution, application and phase rotation settings below.
         _nominalInfoBottom[nameof(TruOneInformation.StandardReference)].Value = _truOne.Information.StandardReference.ToDescription();
         _nominalInfoBottom[nameof(TruOneInformation.SwitchPositionSet)].Value = _truOne.Information.SwitchPositionSet.ToDescription();
         _nominalInfoBottom[nameof(TruOneInformation.HmiType)].Value = _truOne.Information.HmiType;
         _nominalInfoBottom[nameof(TruOneConfiguration.Source1PowerDistribution)].Value = _truOne.Configuration.Source1PowerDistribution.ToDescription();
         _nominalInfoBottom[nameof(TruOneConfiguration.Source2PowerDistribution)].Value = _truOne.Configuration.Source2PowerDistribution.ToDescription();
         _nominalInfoBottom[nameof(TruOneConfiguration.Application)].Value = _truOne.Configuration.Application.ToDescription();
         _nominalInfoBottom["PhaseRotation"].Value = _truOne.Configuration.PhaseRotationCycle.ToDescription();
         // The installation date is shown as a two-digit day, a two-digit month and a four-digit
         // year joined by hyphens.
         _nominalInfoBottom[nameof(TruOneInformation.InstallationDate)].Value = _truOne.Information.InstallationDate.ToString("dd-MM-yyyy");

         _statusInfoMidLeft[nameof(TruOneStatistics.LoadTransfers)].Value = $"{_truOne.Statistics.LoadTransfers}";
         _statusInfoMidLeft[nameof(TruOneStatistics.SourceFailTransfers)].Value = $"{_truOne.Statistics.SourceFailTransfers}";
         _statusInfoMidLeft[nameof(TruOneStatistics.TransferTime)].Value = $"{_truOne.Statistics.TransferTime}";
         _statusInfoMidLeft[nameof(TruOneStatistics.DaysEnergized)].Value = $"{_truOne.Statistics.DaysEnergized}";

         // The availability flags become the localized yes or no, and the time totals get an "h"
         // suffix, so 12 becomes "12 h".
         _statusInfoMidRight[nameof(TruOneStatistics.TimeSource1Available)].Value = _truOne.Statistics.TimeSource1Available ? $"{SharedLocals.Yes}" : $"{SharedLocals.No}";
         _statusInfoMidRight[nameof(TruOneStatistics.TotalTimeOnSource1)].Value = $"{_truOne.Statistics.TotalTimeOnSource1} h";
         _statusInfoMidRight[nameof(TruOneStatistics.TimeSource2Available)].Value = _truOne.Statistics.TimeSource2Available ? $"{SharedLocals.Yes}" : $"{SharedLocals.No}";
         _statusInfoMidRight[nameof(TruOneStatistics.TotalTimeOnSource2)].Value = $"{_truOne.Statistics.TotalTimeOnSource2} h";

         // The DisplayValue of each named status bit is shown as it is; the bit names must match
         // the keys added in initInfoCollections.
         _statusInfoBottomLeft["Source1Status"].Value = _truOne.Status.Bits["Source1Status"].DisplayValue;
         _statusInfoBottomLeft["Source2Status"].Value = _truOne.Status.Bits["Source2Status"].DisplayValue;
         _statusInfoBottomLeft["GeneratorInUse"].Value = _truOne.Status.Bits["GeneratorInUse"].DisplayValue;
         _statusInfoBottomLeft["GeneratorStatus"].Value = _truOne.Status.Bits["GeneratorStatus"].DisplayValue;

         _statusInfoBottomRight["SupplyFromAuxModule"].Value = _truOne.Status.Bits["SupplyFromAuxModule"].DisplayValue;
         _statusInfoBottomRight["SupplyFromPowerModule"].Value = _truOne.Status.Bits["SupplyFromPowerModule"].DisplayValue;
         _statusInfoBottomRight["TimeDelayActive"].Value = _truOne.Status.Bits["TimeDelayActive"].DisplayValue;
      }

      void updateSegments()
      {
         // The first segment is assembled as size-18 markup: the state of source 1, a run of
         // spaces, the state of source 2, a line break and more spaces. With source 1 on and
         // source 2 off, the visible text reads S1 Ok, a gap, then S2 Not Ok; the Ok and Not Ok
         // words are literal text.
         SegmentedOptions.FirstSegmentText = "<size=18>";
         SegmentedOptions.FirstSegmentText += $"S1 {(_truOne.Status.Bits["Source1Status"].IsOn ? "Ok" : "Not Ok")}";
         SegmentedOptions.FirstSegmentText += "            ";
         SegmentedOptions.FirstSegmentText += $"S2 {(_truOne.Status.Bits["Source2Status"].IsOn ? "Ok" : "Not Ok")}" + "<br>";
         SegmentedOptions.FirstSegmentText += "            ";
         SegmentedOptions.FirstSegmentText += "</size>";

         // The operation mode is shown as its description, with an icon tinted in the current
         // theme colour.
         SegmentedOptions.SecondSegmentText = $"<size=18>{_truOne.Information.OperationMode.ToDescription()}</size>";
         SegmentedOptions.SecondSegmentImage = ImageColorizer.GetColoredImage(getOperationModeImage(_truOne.Information.OperationMode), ThemeManager.Theme.Color);

         // The segment is in the alarm state when either the control alarm bit or the other alarm
         // bit is on. Only when both bits are off does it show the no-alarm text with the green OK
         // icon; otherwise it shows the error icon in red.
         bool alarmState = _truOne.Status.Bits["ControlAlarmActive"].IsOn || _truOne.Status.Bits["OtherAlarmActive"].IsOn;
         SegmentedOptions.ThirdSegmentText = alarmState ? $"<size=18>{SharedLocals.Alarm}</size>" : $"<size=18>{SharedLocals.NoAlarm}</size>";
         SegmentedOptions.ThirdSegmentImage = alarmState ? ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Dashboard.Error-128.png"), Theme.FunctionalRed) : ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Dashboard.Ok-128.png"), Theme.FunctionalGreen);

         // The fourth segment shows the total number of operations as large size-48 markup text.
         SegmentedOptions.FourthSegmentText = string.Format($"<size=48>{_truOne.Statistics.NumberOfOperations}</size>");
      }

      /// <summary>
      /// Maps the operation mode to its icon: both test modes share the test icon, and any mode not
      /// listed yields null, which updateSegments then hands to the colouriser.
      /// </summary>
      System.Drawing.Image getOperationModeImage(TruOneOperationMode operationMode)
      {
         switch (operationMode)
         {
            case TruOneOperationMode.AutomaticControl:
               return ImageHelper.GetImageFromResources("Dashboard.Automatic-128.png");

            case TruOneOperationMode.ManualControl:
               return ImageHelper.GetImageFromResources("Dashboard.Manual-128.png");

            case TruOneOperationMode.TestOffLoad:
            case TruOneOperationMode.TestOnLoad:
               return ImageHelper.GetImageFromResources("Dashboard.Test-128.png");

            default:
               return null;
         }
      }

      /// <summary>
      /// Implements IPollable by asking the four device sections that updateProperties reads to
      /// poll their properties.
      /// </summary>
      public void ConfigurePoll()
      {
         _truOne.Information.PollProperties();
         _truOne.Configuration.PollProperties();
         _truOne.Status.PollProperties();
         _truOne.Statistics.PollProperties();
      }
      #endregion
   }
}
