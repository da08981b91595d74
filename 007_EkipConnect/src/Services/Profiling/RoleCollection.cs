/*
 * Holds a member's signed role list for an application and checks the signature against a
 * certificate on disk. SignatureValid rebuilds a fixed text from the current property values,
 * hashes it with SHA-256 and verifies the stored Base64 signature with the certificate's RSA
 * public key. Changing any property, the text layout or the date format makes verification fail.
 */
using EkipConnect.Helpers;
using EkipConnect.Services.DigitalManaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace EkipConnect.Services.Profiling
{
    public class RoleCollection
    {
        public string MemberUsername { get; set; }
        public string ApplicationId { get; set; }
        public List<RoleInfo> List { get; set; }
        public string NonceCode { get; set; }

        public string Signature { get; set; }
        public DateTimeOffset SignatureTimestamp { get; set; }
        public DateTimeOffset SignatureExpirationDate { get; set; }

        /// <summary>
        /// True once the expiration is less than one minute ahead of the current UTC time, so a
        /// signature about to lapse already counts as expired.
        /// </summary>
        public bool SignatureExpired => SignatureExpirationDate < DateTime.UtcNow.AddMinutes(1);
        public bool SignatureValid
        {
            get
            {
                try
                {
                    // The text must match the signed one byte for byte: roles joined by "__", role
                    // fields by "_", and dates in invariant 12-hour form with an AM/PM marker. A
                    // null List throws inside Select and lands in the catch, giving false.
                    return verifySignature(
                        $"AppId={ApplicationId}|" +
                        $"RoleDetails={string.Join("__", List.Select(x => $"{x.Id}_{x.RoleType}_{x.ExpirationDateUtc.ToString("M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture)}"))}|" +
                        $"{NonceCode}&Username={MemberUsername}&SignatureDate={SignatureTimestamp.ToString("M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture)}|" +
                        $"{SignatureExpirationDate.ToString("M/d/yyyy h:mm:ss tt", CultureInfo.InvariantCulture)}",
                        Signature);
                }
                catch
                {
                    return false;
                }
            }
        }

        private static bool verifySignature(string patternString, string signature)
        {
            try
            {
                byte[] signatureBytes = Convert.FromBase64String(signature);
                // A missing certificate file counts as an invalid signature, not an exception.
                string certificateFile = Path.Combine(PathHelper.CertificatesPath, DigitalManager.Certificate);
                if (!File.Exists(certificateFile))
                    return false;

                // Create X509 certificate from file
                byte[] certBytes = File.ReadAllBytes(certificateFile);
                X509Certificate2 cert = new X509Certificate2();
                cert.Import(certBytes);
                // Is genuine certificate?
                if (string.IsNullOrEmpty(cert.Subject) || !cert.Subject.Contains("ekipconnect"))
                    return false;

                // Get RSA public key and verify the message
                RSACryptoServiceProvider publicKey = (RSACryptoServiceProvider)cert.PublicKey.Key;
                // VerifyHash checks the signature against this digest, which the call declares as
                // SHA-256 through its OID.
                byte[] patternHash = calculateHash(patternString);

                return publicKey.VerifyHash(patternHash, CryptoConfig.MapNameToOID("SHA256"), signatureBytes);
            }
            catch (Exception)
            {
                // Bad Base64, an unreadable certificate or a key that is not an
                // RSACryptoServiceProvider all end here as false.
                return false;
            }
        }

        private static byte[] calculateHash(string text)
        {
            SHA256 sha256 = SHA256.Create();
            // UnicodeEncoding is UTF-16 little-endian, so each character adds two bytes; hashing
            // the UTF-8 form of the same text would give a different digest.
            byte[] textBytes = new UnicodeEncoding().GetBytes(text);
            byte[] hash = sha256.ComputeHash(textBytes);
            return hash;
        }
    }
}
