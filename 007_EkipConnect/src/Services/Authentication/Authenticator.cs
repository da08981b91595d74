using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace EkipConnect.Services.Authentication
{
    public static class Authenticator
    {
        /// <summary>
        /// Returns false for an unsigned or unreadable file and for any chain that fails to build,
        /// since every exception is swallowed.
        /// </summary>
        public static bool IsTrusted(string filename)
        {
            bool isTrusted = false;

            try
            {
                // Builds a X509 certificate from the signed file
                var cert2 = new X509Certificate2(X509Certificate.CreateFromSignedFile(filename));

                // Builds a chain and certificate validation (verify that authenticode certificate chains to a trusted root, check that it is valid for code signing )
                if (new X509Chain
                {
                    ChainPolicy =
                        {
                            // Code signing (id-kp-codeSigning).
                            ApplicationPolicy = { new Oid("1.3.6.1.5.5.7.3.3") },
                            RevocationMode = X509RevocationMode.Online,
                            RevocationFlag = X509RevocationFlag.ExcludeRoot,
                            UrlRetrievalTimeout = new TimeSpan(0, 1, 0),
                            VerificationFlags = X509VerificationFlags.IgnoreNotTimeValid
                        }
                }.Build(cert2))
                {
                    isTrusted = true;
                }
            }
            catch
            {
                // ignored
            }
            return isTrusted;
        }
    }
}
