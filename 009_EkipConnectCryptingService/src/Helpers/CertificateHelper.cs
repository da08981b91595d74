/*
 * Finds a certificate by subject name in a Windows certificate store, or creates a self-signed RSA
 * server certificate and adds it to that store when none is found. The generated certificate is
 * exported to PFX and loaded again with machine-level, persisted key storage, so the private key
 * stays in the machine key store after the method returns. The store is opened read-write because
 * the add can happen.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using Common;

namespace EkipConnectCryptingService.Helpers
{
    public static class CertificateHelper
    {
        /// <summary>
        /// Get certificate
        /// </summary>
        /// <param name="certificateName">CN Name</param>
        /// <param name="storeName">Store name</param>
        /// <param name="storeLocation">Store location</param>
        /// <returns></returns>
        public static X509Certificate2 GetCertificateFromStore(string certificateName, StoreName storeName, StoreLocation storeLocation)
        {
            TraceManager.Information($"Opening certificate store {storeName} in {storeLocation}..");
            var certStore = new X509Store(storeName, storeLocation);
            // The store is opened ReadWrite rather than ReadOnly because the branch below may call
            // Add.
            certStore.Open(OpenFlags.ReadWrite);

            TraceManager.Information($"Getting certificate collection {storeName} in {storeLocation}..");
            // Passing false for validOnly means expired or untrusted certificates also match. The
            // subject-name search matches on the name text rather than the exact full
            // distinguished name.
            var certCollection = certStore.Certificates.Find(X509FindType.FindBySubjectName, certificateName, false);

            X509Certificate2 cert;
            // With no match, a new certificate is generated and stored, so later calls with the
            // same name find it and reuse it instead of creating another.
            if (certCollection.Count == 0)
            {
                TraceManager.Information($"Adding cert {certificateName} to {storeName} in {storeLocation}..");
                cert = createSelfSignedServerCertificate(certificateName);
                certStore.Add(cert);
            }
            else
            {
                // When several certificates match, the first one in the collection is used.
                cert = certCollection[0];
            }
            TraceManager.Information($"Returning certificate {certificateName} {storeName} in {storeLocation}..");
            certStore.Close();
            return cert;
        }

        /// <summary>
        /// Create a self-signed certificate 
        /// </summary>
        /// <param name="certificateName">CN Name</param>
        /// <param name="dnsName">EKU NAME</param>
        /// <returns></returns>
        public static X509Certificate2 createSelfSignedServerCertificate(string certificateName, string dnsName = "localhost")
        {
            //https://stackoverflow.com/questions/42786986/how-to-create-a-valid-self-signed-x509certificate2-programmatically-not-loadin  
            var certificateBuilder = new SubjectAlternativeNameBuilder();
            // The subject alternative names are dnsName, which defaults to "localhost", plus the
            // machine's own name, so clients can connect by either host name.
            certificateBuilder.AddDnsName(dnsName);
            certificateBuilder.AddDnsName(Environment.MachineName);

            //the constructor used here: https://msdn.microsoft.com/en-us/library/ms145109(v=vs.110).aspx 
            //MachineKeySet is required so that IIS can load the cert. 
            //https://msdn.microsoft.com/en-us/library/system.security.cryptography.x509certificates.x509keystorageflags(v=vs.110).aspx 
            var distinguisedName = new X500DistinguishedName($"CN={certificateName}");
            using (RSA rsa = RSA.Create(2048))
            {
                var request = new CertificateRequest(distinguisedName, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

                // Both extensions are added as non-critical (false). The enhanced key usage
                // contains only the single OID listed.
                request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DataEncipherment | X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.DigitalSignature, false));
                request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection() { new Oid("1.3.6.1.5.5.7.3.1") }, false));
                request.CertificateExtensions.Add(certificateBuilder.Build(false));

                // Validity starts one day before now, so the certificate is already valid on
                // clocks running slightly behind. It ends 3650 days ahead.
                var certificate = request.CreateSelfSigned(new DateTimeOffset(DateTime.UtcNow.AddDays(-1)), new DateTimeOffset(DateTime.UtcNow.AddDays(3650)));
                certificate.FriendlyName = certificateName;
                // The random password exists only for the PFX export and re-import below. The
                // re-import with PersistKeySet ties the private key to persistent machine storage
                // before the certificate is added to the store.
                var randomPassword = Guid.NewGuid().ToString("n");
                return new X509Certificate2(certificate.Export(X509ContentType.Pfx, randomPassword), // this does come up as Containing a private key
                    randomPassword,
                    X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
            }
        }
    }
}
