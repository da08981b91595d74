/*
 * Pairs the index used on the device with the number shown for the port; on some layouts they
 * differ, for example communication index 5 shown as 3.
 */
namespace EkipConnect.Models.M4M
{
    public struct IndexPair
    {
        public IndexPair(int index, int displayedIndex)
        {
            CommunicationIndex = index;
            DisplayedIndex = displayedIndex;
        }

        public int CommunicationIndex { get; set; }
        public int DisplayedIndex { get; set; }
    }
}
