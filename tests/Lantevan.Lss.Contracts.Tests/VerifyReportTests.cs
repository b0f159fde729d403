/*
 * Tests how SignatureVerificationInfo.ToReport and VerificationItem.ToReportItem turn checked
 * signatures, with their nested co-signs, into a VerifyReport. The tests build VerificationItem
 * trees with the Sign helper, call the conversion, and compare the report's verdicts, counts,
 * error messages and certificate JSON against the tree. One theory places a single failing node at
 * different depths to show that one bad co-sign anywhere clears the overall verdict.
 */
namespace Lantevan.Lss.Contracts.Tests
{
    using System;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.Json;

    using Lantevan.Lss.Contracts.Model;

    using Xunit;

    /// <summary>
    /// Задача 1: отчет о проверке подписей.
    /// </summary>
    public sealed class VerifyReportTests
    {
        /// <summary>
        /// Проверяет, что подписи и совместные подписи переходят в отчет о проверке.
        /// </summary>
        [Fact]
        public void ToReportTurnsCheckedSignsIntoVerifyReport()
        {
            // The self-signed certificate is created in memory and disposed after the test, so no
            // certificate store is touched.
            using (var certificate = Wire.CreateCertificate())
            {
                var first = Sign(true, true, certificate);
                first.CoSigns.Add(Sign(true, true, certificate));
                var second = Sign(true, false, certificate);
                // The item itself has no error message, so the report must take this certificate
                // error through the fallback tested below.
                second.CertificateInfo.ErrorMessage = "Сертификат отозван";
                var info = new SignatureVerificationInfo("request-1");
                info.Signs.Add(first);
                info.Signs.Add(second);

                var report = info.ToReport();

                Assert.Equal("request-1", report.RequestId);
                Assert.False(report.IsVerified);
                // SignerCount counts only top-level signs: two signs plus one co-sign give 2, not
                // 3.
                Assert.Equal(2, report.SignerCount);
                Assert.Equal(2, report.SignInfo.Count);
                Assert.True(report.SignInfo[0].IsVerified);
                Assert.True(Assert.Single(report.SignInfo[0].CoSignInfo).IsVerified);
                Assert.False(report.SignInfo[1].IsVerified);
                Assert.Equal("Сертификат отозван", report.SignInfo[1].ErrorMessage);
                // SignCertificateJson is the certificate's JSON, so Thumbprint and the Base64
                // RawData must match the original certificate.
                using (var json = JsonDocument.Parse(report.SignInfo[0].SignCertificateJson))
                {
                    Assert.Equal(certificate.Thumbprint, json.RootElement.GetProperty("Thumbprint").GetString());
                    Assert.Equal(certificate.RawData, Convert.FromBase64String(json.RootElement.GetProperty("RawData").GetString()));
                }
            }
        }

        /// <summary>
        /// Проверяет, что отчет верен, только если верны все подписи и совместные подписи на любой глубине.
        /// </summary>
        /// <param name="depth">Глубина неверной подписи.</param>
        /// <param name="isSignValid">Верна ли подпись.</param>
        /// <param name="isCertificateValid">Верен ли сертификат.</param>
        /// <param name="expected">Ожидаемый результат.</param>
        [Theory]
        [InlineData(0, false, true, false)]
        [InlineData(0, true, false, false)]
        [InlineData(2, false, true, false)]
        [InlineData(2, true, false, false)]
        [InlineData(2, true, true, true)]
        public void IsVerifiedNeedsEverySignAndCoSignAtAnyDepth(int depth, bool isSignValid, bool isCertificateValid, bool expected)
        {
            // The tree has two top-level signs, and the second one gets a chain of depth co-signs;
            // with depth 2 that is second, c1, c2, and only c2 takes the test's flags.
            var info = new SignatureVerificationInfo("request-1");
            info.Signs.Add(Sign(true, true, null));
            var parent = Sign(true, true, null);
            info.Signs.Add(parent);
            for (var level = 0; level < depth; level++)
            {
                var coSign = Sign(true, true, null);
                parent.CoSigns.Add(coSign);
                parent = coSign;
            }

            // After the loop, parent is the deepest node, or the second sign itself when depth is
            // 0.
            parent.IsSignValid = isSignValid;
            parent.CertificateInfo.IsValid = isCertificateValid;

            var report = info.ToReport();

            // AreAllSignsValid and the report's IsVerified must give the same verdict for the same
            // tree.
            Assert.Equal(expected, info.AreAllSignsValid());
            Assert.Equal(expected, report.IsVerified);
            Assert.Equal(2, report.SignerCount);
            var item = report.SignInfo[1];
            // The report is walked down the same chain, so each level must still hold exactly one
            // co-sign.
            for (var level = 0; level < depth; level++)
            {
                item = Assert.Single(item.CoSignInfo);
            }

            Assert.Equal(isSignValid && isCertificateValid, item.IsVerified);
            // The signs here have no certificate, so no certificate JSON is written.
            Assert.Null(item.SignCertificateJson);
        }

        /// <summary>
        /// Проверяет, что при пустой ошибке подписи в отчет попадает ошибка сертификата.
        /// </summary>
        /// <param name="signError">Ошибка подписи.</param>
        /// <param name="expected">Ожидаемое сообщение.</param>
        [Theory]
        [InlineData("Подпись неверна", "Подпись неверна")]
        [InlineData(null, "Сертификат просрочен")]
        [InlineData(" ", "Сертификат просрочен")]
        public void ErrorMessageFallsBackToCertificateError(string signError, string expected)
        {
            var item = Sign(false, false, null);
            item.ErrorMessage = signError;
            item.CertificateInfo.ErrorMessage = "Сертификат просрочен";

            // A null or whitespace sign error is treated as empty, so " " also yields the
            // certificate's message.
            Assert.Equal(expected, item.ToReportItem().ErrorMessage);
        }

        private static VerificationItem Sign(bool isSignValid, bool isCertificateValid, X509Certificate2 certificate)
        {
            var item = new VerificationItem { IsSignValid = isSignValid };
            // The helper sets fields on CertificateInfo without creating it, so it relies on a new
            // VerificationItem already holding one.
            item.CertificateInfo.IsValid = isCertificateValid;
            item.CertificateInfo.Certificate = certificate;
            return item;
        }
    }
}
