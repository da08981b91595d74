/*
 * Builds the TruOne warning page from three status frames placed side by side, showing alarms,
 * warnings and general info bits, all read from the device's status. There is no trip chart here,
 * and polling comes only from the base, which forwards it to the frames.
 */
using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using LocalResources = EkipConnect.Resources.Localization.SharedLocals;

namespace EkipConnect.Modules
{
    public class WarningViewModelTruOne : WarningViewModelBase
    {
        private readonly TruOneBase _truOne;

        #region Constructors
        public WarningViewModelTruOne(TruOneBase truOne) : base(truOne)
        {
            _truOne = truOne;
            initChildViewModels();
        }
        #endregion

        #region Private Properties
        private IEnumerable<StatusBit> _alarms => _truOne.Status.Alarms;
        private IEnumerable<StatusBit> _warnings => _truOne.Status.Warnings;
        /// <summary>
        /// The Info frame takes its bits from the Globals list of the device status.
        /// </summary>
        private IEnumerable<StatusBit> _info => _truOne.Status.Globals;
        #endregion

        #region Private Methods
        private void initChildViewModels()
        {
            // Frames sit at columns 0, 2 and 4, each two columns wide and three rows tall.
            Children.Add(new StatusFrameViewModel(_alarms)
            {
                Id = "Alarms",
                ColumnIndex = 0,
                ColumnSpan = 2,
                RowIndex = 0,
                RowSpan = 3,
                Caption = LocalResources.Alarms.ToUpper(),
                BlinkingColor = Theme.FunctionalRed,
                NoDataColor = Theme.FunctionalGreen,
                NoDataText = LocalResources.NoAlarms,
                NoDataImage = ImageHelper.GetImageFromResources("WarningAlarms.Ok-256.png")
            });
            Children.Add(new StatusFrameViewModel(_warnings)
            {
                Id = "Warnings",
                ColumnIndex = 2,
                ColumnSpan = 2,
                RowIndex = 0,
                RowSpan = 3,
                Caption = LocalResources.Warnings.ToUpper(),
                BlinkingColor = Theme.FunctionalYellow,
                NoDataColor = Theme.FunctionalGreen,
                NoDataText = LocalResources.NoWarnings,
                NoDataImage = ImageHelper.GetImageFromResources("WarningAlarms.Ok-256.png")
            });
            // This frame keeps its caption as written instead of upper-casing it, uses the current
            // theme colour for both blinking and no-data states, and shows no image when empty.
            Children.Add(new StatusFrameViewModel(_info)
            {
                Id = "Info",
                ColumnIndex = 4,
                ColumnSpan = 2,
                RowIndex = 0,
                RowSpan = 3,
                Caption = LocalResources.Info,
                BlinkingColor = ThemeManager.Theme.Color,
                NoDataColor = ThemeManager.Theme.Color,
                NoDataText = LocalResources.NoInfo,
                NoDataImage = null
            });
        }
        #endregion
    }
}
