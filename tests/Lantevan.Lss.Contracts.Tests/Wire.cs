namespace Lantevan.Lss.Contracts.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization.Json;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;

    using Lantevan.Lss.Contracts.Reports.Base;

    using Xunit;

    /// <summary>
    /// Чтение и запись контрактов так, как их передает служба.
    /// </summary>
    internal static class Wire
    {
        /// <summary>
        /// Создает самоподписанный сертификат в памяти.
        /// </summary>
        /// <returns>Сертификат.</returns>
        public static X509Certificate2 CreateCertificate()
        {
            using (var key = ECDsa.Create())
            {
                var request = new CertificateRequest("CN=Test Signer", key, HashAlgorithmName.SHA256);
                return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
            }
        }

        /// <summary>
        /// Читает контракт из json.
        /// </summary>
        /// <typeparam name="T">Тип контракта.</typeparam>
        /// <param name="json">Json.</param>
        /// <returns>Контракт.</returns>
        public static T Read<T>(string json)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }

        /// <summary>
        /// Записывает контракт в json.
        /// </summary>
        /// <param name="contract">Контракт.</param>
        /// <returns>Json.</returns>
        public static string Write(object contract)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(contract.GetType()).WriteObject(stream, contract);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Проверяет, что свойства контрактов, помеченные атрибутом, не входят в записанный контракт.
        /// </summary>
        /// <param name="attributeType">Тип атрибута.</param>
        /// <param name="expectedCount">Ожидаемое количество помеченных свойств.</param>
        public static void AssertMarkedMembersStayOut(Type attributeType, int expectedCount)
        {
            var members = typeof(ReportBase).Assembly.GetTypes()
                .SelectMany(x => x.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                .Where(x => x.IsDefined(attributeType, false))
                .ToList();

            Assert.Equal(expectedCount, members.Count);
            foreach (var member in members)
            {
                var contract = RuntimeHelpers.GetUninitializedObject(member.DeclaringType);
                member.SetValue(contract, new byte[] { 1, 2, 3 });
                Assert.DoesNotContain("\"" + member.Name + "\"", Write(contract));
            }
        }
    }
}
