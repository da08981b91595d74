// Stand-in for Aladdin.HASP (the Sentinel Licensing API of the licence dongle, not served here): no
// key is attached to this machine, so every login and every licence update is refused with
// HaspNotFound, and the file of a key that is not logged in can be neither read nor written.
// It makes no key and lets no check pass.

namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk = 0,
        HaspNotFound = 7,
        InvalidHandle = 9
    }

    public enum HaspFileId
    {
        Main = 0xFFF0
    }

    public struct HaspFeature
    {
        public static HaspFeature Default => new HaspFeature();
    }

    public class Hasp
    {
        public Hasp(HaspFeature feature)
        {
        }

        public HaspStatus Login(string vendorCode, string scope)
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspStatus Logout()
        {
            return HaspStatus.InvalidHandle;
        }

        public HaspFile GetFile(HaspFileId fileId)
        {
            return new HaspFile();
        }

        /// <summary>
        /// Applies a licence update (V2C) to the key it is meant for; that key is not here.
        /// </summary>
        public static HaspStatus Update(string updateData, ref string acknowledgeData)
        {
            acknowledgeData = null;
            return HaspStatus.HaspNotFound;
        }
    }

    /// <summary>
    /// A file in the memory of a key; with no key logged in, it has no handle.
    /// </summary>
    public class HaspFile
    {
        public int FilePos { get; set; }

        public HaspStatus Read(byte[] buffer, int offset, int count)
        {
            return HaspStatus.InvalidHandle;
        }

        public HaspStatus Write(byte[] buffer, int offset, int count)
        {
            return HaspStatus.InvalidHandle;
        }
    }
}
