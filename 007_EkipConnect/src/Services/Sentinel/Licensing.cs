namespace EkipConnect.Services.Sentinel
{
    using Aladdin.HASP;
    using System;

    /// <summary>
    /// Reads and writes the memory of a licence key and applies licence updates, through the
    /// Licensing API. Each access logs in to the one key and out again.
    /// </summary>
    public static class Licensing
    {
        private const string KEY_SCOPE = "<haspscope><hasp id=\"{0}\"/></haspscope>";

        /// <summary>
        /// The vendor code that opens this vendor's keys is not part of these sources and none is
        /// made here, so a login is refused unless the key's runtime needs none.
        /// </summary>
        private static readonly string VendorCode = string.Empty;

        /// <summary>
        /// The bytes of the last Read, as many as were asked for.
        /// </summary>
        public static byte[] Data { get; private set; } = new byte[0];

        public static HaspStatus Read(Key key, int offset, int length)
        {
            var data = new byte[length];
            Data = data;
            return access(key, file =>
            {
                file.FilePos = offset;
                return file.Read(data, 0, length);
            });
        }

        public static HaspStatus Write(Key key, byte[] bytes, int offset, int length)
        {
            return access(key, file =>
            {
                file.FilePos = offset;
                return file.Write(bytes, 0, length);
            });
        }

        /// <summary>
        /// Applies a licence update (V2C) to the key it is meant for.
        /// </summary>
        public static HaspStatus Update(string v2c)
        {
            string acknowledge = null;
            return Hasp.Update(v2c, ref acknowledge);
        }

        private static HaspStatus access(Key key, Func<HaspFile, HaspStatus> action)
        {
            var hasp = new Hasp(HaspFeature.Default);
            var status = hasp.Login(VendorCode, string.Format(KEY_SCOPE, key.Id));
            if (status != HaspStatus.StatusOk)
            {
                return status;
            }

            try
            {
                return action(hasp.GetFile(HaspFileId.Main));
            }
            finally
            {
                hasp.Logout();
            }
        }
    }
}
