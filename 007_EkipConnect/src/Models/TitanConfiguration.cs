/*
 * Emax2 display configuration extended with a block count and a block offset, both assigned
 * through SetProperty.
 */
namespace EkipConnect.Models
{
    public class TitanConfiguration : Emax2DisplayConfiguration
    {
        private int _numberOfBlocks;

        public int NumberOfBlocks
        {
            get { return _numberOfBlocks; }
            set
            {
                SetProperty(ref _numberOfBlocks, value);
            }
        }

        private int _blockOffset;

        public int BlockOffset
        {
            get { return _blockOffset; }
            set
            {
                SetProperty(ref _blockOffset, value);
            }
        }
    }
}
