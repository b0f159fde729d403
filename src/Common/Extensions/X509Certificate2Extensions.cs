namespace Lantevan.Lss.Common.Extensions
{
    using System;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.Json;

    /// <summary>
    /// Методы расширения для сертификатов.
    /// </summary>
    public static class X509Certificate2Extensions
    {
        /// <summary>
        /// Преобразует сертификат к json.
        /// </summary>
        /// <param name="certificate">Сертификат.</param>
        /// <returns>Json сертификата.</returns>
        public static string ToJson(this X509Certificate2 certificate)
        {
            // RawData goes out as Base64 DER, so a client can rebuild the certificate from the json.
            return JsonSerializer.Serialize(
                new
                    {
                        certificate.Subject,
                        certificate.Issuer,
                        certificate.SerialNumber,
                        certificate.Thumbprint,
                        certificate.NotBefore,
                        certificate.NotAfter,
                        RawData = Convert.ToBase64String(certificate.RawData)
                    });
        }
    }
}
