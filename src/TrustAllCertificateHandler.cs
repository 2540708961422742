using System;
using System.Security.Cryptography.X509Certificates;
using UnityEngine.Networking;

namespace Telemetry
{
    public class TrustAllCertificateHandler : CertificateHandler
    {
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
                    // Build returns false when no chain to a trusted root can be formed, and that
                    // refuses the connection.
                    return chain.Build(certificate);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
