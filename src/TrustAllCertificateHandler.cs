using System;
using System.Security.Cryptography.X509Certificates;
using UnityEngine.Networking;

namespace Telemetry
{
    public class TrustAllCertificateHandler : CertificateHandler
    {
        private readonly string hostName;

        /// <summary>
        /// hostName is the host of the request this handler is set on. A certificate that is not
        /// issued for it is refused, however well its chain is trusted.
        /// </summary>
        public TrustAllCertificateHandler(string hostName)
        {
            this.hostName = hostName;
        }

        protected override bool ValidateCertificate(byte[] certificateData)
        {
            // Missing or empty data is refused before any parsing.
            if (certificateData == null || certificateData.Length == 0)
            {
                return false;
            }

            try
            {
                // Bytes that cannot be parsed as a certificate throw here and end in the catch
                // below as a refusal.
                using (var certificate = new X509Certificate2(certificateData))
                using (var chain = new X509Chain())
                {
                    chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                    // Build returns false when no chain to a trusted root can be formed, and a
                    // certificate for another host fails the name match; either refuses the
                    // connection.
                    return chain.Build(certificate) && certificate.MatchesHostname(hostName);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
