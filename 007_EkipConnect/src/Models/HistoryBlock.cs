/*
 * Plain data holder for a history block's Address and its RowCount.
 */
namespace EkipConnect.Models
{
    public class HistoryBlock
    {
        public int Address { get; set; }
        public int RowCount { get; set; }
    }
}
