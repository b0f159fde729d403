namespace Lantevan.Lss.Contracts.Examples
{
    using System;
    using System.Runtime.Serialization.Json;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;

    using Lantevan.Lss.Contracts.Model;
    using Lantevan.Lss.Contracts.Reports;

    /// <summary>
    /// Пример: строит отчет о проверке подписей и выводит его так, как его пишет служба.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Точка входа.
        /// </summary>
        public static void Main()
        {
            using (var key = ECDsa.Create())
            using (var certificate = new CertificateRequest("CN=Example Signer", key, HashAlgorithmName.SHA256)
                       .CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1)))
            {
                // The first sign is valid and carries one valid co-sign; the second has a valid
                // signature over a certificate that failed its check.
                var first = new VerificationItem { IsSignValid = true };
                first.CertificateInfo = new CertificateVerificationInfo { Certificate = certificate, IsValid = true };
                first.CoSigns.Add(new VerificationItem { IsSignValid = true, CertificateInfo = new CertificateVerificationInfo { Certificate = certificate, IsValid = true } });
                var second = new VerificationItem { IsSignValid = true };
                second.CertificateInfo = new CertificateVerificationInfo { Certificate = certificate, ErrorMessage = "Не удалось построить цепочку сертификата до доверенного корня" };

                var info = new SignatureVerificationInfo("example");
                info.Signs.Add(first);
                info.Signs.Add(second);
                VerifyReport report = info.ToReport();

                using (var output = Console.OpenStandardOutput())
                using (var writer = JsonReaderWriterFactory.CreateJsonWriter(output, Encoding.UTF8, false, true))
                {
                    new DataContractJsonSerializer(typeof(VerifyReport)).WriteObject(writer, report);
                }

                Console.WriteLine();
            }
        }
    }
}
