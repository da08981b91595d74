/*
 * Reads a Titan device's SD card block count and block offset, and writes the block offset back
 * only when the card has enough blocks. The constructor reads both values from the device
 * configuration, then registers the block count check. WriteAll checks it before writing and
 * reports the failure through a warning instead.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services.Message;
using System.Linq;

namespace EkipConnect.Modules.Titan
{
    public class BlockOffsetViewModel : ViewModelBase
    {
        /// <summary>
        /// The check is strict, so a card with exactly 0x4000 (16384) blocks fails it.
        /// </summary>
        public const int MIN_NUMBER_OF_BLOCKS = 0x4000;

        private PreconditionCollection _preconditions = new PreconditionCollection();

        public BlockOffsetViewModel(TitanBase device)
        {
            Device = device;
            ReadAll();
            initPreconditions();
        }

        public TitanBase Device { get; }

        private void initPreconditions()
        {
            // The check is a lambda, so it reads NumberOfBlocks when it is evaluated, not when it
            // is registered.
            _preconditions.Add(new Precondition(true)
                .VerifiedIf(() => Device.Configuration.NumberOfBlocks > MIN_NUMBER_OF_BLOCKS)
                .IfNotVerifiedDisplay("Too few memory blocks in SD card."));
        }

        public void ReadAll()
        {
            Device.Configuration.ReadProperty(nameof(Device.Configuration.NumberOfBlocks), null);
            Device.Configuration.ReadProperty(nameof(Device.Configuration.BlockOffset), null);
        }

        public bool WriteAll()
        {
            // Only the first failing message is shown, and the write is skipped.
            if (_preconditions.Any(x => !x.Verified))
            {
                MessageService.ShowWarning(_preconditions.First(x => !x.Verified).Message);
                return false;
            }
            Device.Configuration.WriteProperty(nameof(Device.Configuration.BlockOffset), null);
            return true;
        }
    }
}
