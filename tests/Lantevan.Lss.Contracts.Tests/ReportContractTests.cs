namespace Lantevan.Lss.Contracts.Tests
{
    using System;
    using System.Text.Json;

    using Lantevan.Lss.Contracts.Model;
    using Lantevan.Lss.Contracts.Reports;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    using Xunit;

    /// <summary>
    /// Задача 3: отчеты, записанные в ответ.
    /// </summary>
    public sealed class ReportContractTests
    {
        /// <summary>
        /// Проверяет, что отчет о проверке записывается успешным, с идентификатором запроса и элементами.
        /// </summary>
        [Fact]
        public void VerifyReportIsWrittenToTheWire()
        {
            var sign = new VerificationItem { IsSignValid = true, ErrorMessage = "Нет ошибки" };
            sign.CoSigns.Add(new VerificationItem());
            var info = new SignatureVerificationInfo("request-7");
            info.Signs.Add(sign);

            using (var json = JsonDocument.Parse(Wire.Write(info.ToReport())))
            {
                var report = json.RootElement;
                Assert.True(report.GetProperty("IsSuccessful").GetBoolean());
                Assert.Equal("request-7", report.GetProperty("RequestId").GetString());
                Assert.False(report.GetProperty("IsVerified").GetBoolean());
                Assert.Equal(1, report.GetProperty("SignerCount").GetInt32());
                var item = report.GetProperty("SignInfo")[0];
                Assert.Equal("Нет ошибки", item.GetProperty("ErrorMessage").GetString());
                Assert.Equal(JsonValueKind.Null, item.GetProperty("SignCertificateJson").ValueKind);
                Assert.Equal(0, item.GetProperty("CoSignInfo")[0].GetProperty("CoSignInfo").GetArrayLength());
            }
        }

        /// <summary>
        /// Проверяет, что отчет об особенной подписи хранит хеш и подпись в Base64.
        /// </summary>
        [Fact]
        public void SpecialSign01ReportKeepsHashAndSignAsBase64()
        {
            var report = Wire.Read<SpecialSign01Report>(Wire.Write(new SpecialSign01Report("request-8", new byte[] { 1, 2, 3 }, new byte[0])));

            Assert.Equal("request-8", report.RequestId);
            Assert.True(report.IsSuccessful);
            Assert.Equal("AQID", report.Hash);
            Assert.Equal(string.Empty, report.Sign);
        }

        /// <summary>
        /// Проверяет, что отчет об особенной подписи называет отсутствующий аргумент.
        /// </summary>
        /// <param name="hashIsNull">Отсутствует ли хеш.</param>
        /// <param name="expected">Имя отсутствующего аргумента.</param>
        [Theory]
        [InlineData(true, "hash")]
        [InlineData(false, "sign")]
        public void SpecialSign01ReportNamesMissingArgument(bool hashIsNull, string expected)
        {
            var data = new byte[] { 1 };

            var error = Assert.Throws<ArgumentNullException>(() => new SpecialSign01Report("request-9", hashIsNull ? null : data, hashIsNull ? data : null));

            Assert.Equal(expected, error.ParamName);
        }

        /// <summary>
        /// Проверяет, что двоичные блоки отчетов не входят в контракт.
        /// </summary>
        [Fact]
        public void OutputBlobsStayOutOfTheContract()
        {
            Wire.AssertMarkedMembersStayOut(typeof(OutputBase64BlobAttribute), 6);
        }
    }
}
