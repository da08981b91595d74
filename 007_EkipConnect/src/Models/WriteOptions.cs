/*
 * Flags for a write to the device: three default to true, while WriteOutOfSyncOnly and
 * WriteAsBlock default to false.
 */
namespace EkipConnect.Models
{
    public class WriteOptions
    {
        public bool WriteOutOfSyncOnly { get; set; }
        public bool WriteAsBlock { get; set; }
        public bool WriteNestedObjects { get; set; } = true;
        public bool CheckValidityBeforeWrite { get; set; } = true;
        public bool WriteIfValid { get; set; } = true;
    }
}
