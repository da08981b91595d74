/*
 * EkipTouchM4 model for the Titan family that carries two data loggers. The inherited DataLogger
 * is set up as the advanced one, and an extra basic one is exposed through
 * IAdditionalDataLoggerProvider. Both are configured in the constructor, and DataLoggerAdvanced
 * and DataLoggerBasic are aliases for them. Before variables are written, OnBeforeWrite asks the
 * user to confirm changes to either logger's sample size or frequency.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.DataLogging;
using EkipConnect.Models.Firmware;
using EkipConnect.Modules;
using EkipConnect.Services.Message;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;

namespace EkipConnect.Models
{
    public class TitanBase : EkipTouchM4, Models.DataLogging.IAdditionalDataLoggerProvider
    {
        private TitanUpdater _firmwareUpdater;
        protected TitanConfiguration _configuration = new TitanConfiguration();
        public TitanBase()
        {
            initDataloggers();
        }
        public override int SlaveId => DeviceFamily.TITAN;

        /// <summary>
        /// Returns null rather than a product id for this family.
        /// </summary>
        public override int? ProductId => null;
        public TitanConfiguration Configuration => _configuration;

        public override FirmwareUpdater FirmwareUpdater
        {
            get
            {
                return _firmwareUpdater ?? (_firmwareUpdater = new TitanUpdater(this));
            }
        }

        public DataLogger AdditionalDataLogger { get; protected set; }
        public DataLogger DataLoggerAdvanced => DataLogger;
        public DataLogger DataLoggerBasic => AdditionalDataLogger;

        private void initDataloggers()
        {
            DataLogger = new DataLogger(this)
            {
                Id = "DataloggerAdvanced",
                NumberOfFiles = 32,
                RegistersInSample = 32,
                RegistersInSampleValues = new[] { 8, 16, 32, 64 },
                SamplingFrequencyValues = new[] { 1200, 2400, 4800, 9600, },
            };
            // The advanced logger gets one multi-trigger channel and an SD card. The basic one is
            // limited to 3 files and to sample sizes of at most 32.
            DataLogger.Channels.Add(new Channel() { HasMultiTrigger = true });
            DataLogger.HasSdCard = true;

            AdditionalDataLogger = new DataLogger(this)
            {
                Id = "DataloggerBasic",
                NumberOfFiles = 3,
                RegistersInSample = 32,
                RegistersInSampleValues = new[] { 8, 16, 32 },
                SamplingFrequencyValues = new[] { 1200, 2400, 4800, 9600 },
            };
            AdditionalDataLogger.Channels.Add(new Channel() { MinFile = 200 });
        }

        public override bool OnBeforeWrite(IEnumerable<Variable> variables)
        {
            // The dialog appears at most once, and only when the batch holds a RegistersInSample
            // or Frequency variable on either datalogger page. Answering No returns false; any
            // other answer, or a batch without such variables, returns true.
            if (variables.Any(x => (x.Page.Id == "DataloggerBasic" || x.Page.Id == "DataloggerAdvanced")
                && (x.Id == "RegistersInSample" || x.Id == "Frequency"))
                && MessageService.ShowYesNo("Writing datalogger parameters will invalidate old data.\r\nProceed anyway?", ConfirmationBoxImageType.Question) == DialogResult.No)
            {
                return false;
            }
            return true;
        }
    }
}
