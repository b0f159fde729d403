/*
 * Tests that task contracts come back intact when read from request JSON through Wire.Read, which
 * uses the same DataContractJsonSerializer as the service. Each test feeds a literal JSON string
 * to one task type and checks the resulting properties, including nested lists and values read
 * through the IVisualizableTask interface. The last test uses reflection to check that properties
 * marked with InputBase64BlobAttribute never appear in the written JSON.
 */
namespace Lantevan.Lss.Contracts.Tests
{
    using System.Linq;

    using Lantevan.Lss.Contracts.Tasks;
    using Lantevan.Lss.Contracts.Tasks.Base;
    using Lantevan.Lss.Contracts.Tasks.Xml;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    using Xunit;

    /// <summary>
    /// Задача 2: задачи, прочитанные из запроса.
    /// </summary>
    public sealed class TaskContractTests
    {
        /// <summary>
        /// Проверяет, что задача подписания xml читается целиком, включая закрытые сеттеры.
        /// </summary>
        [Fact]
        public void SignXmlTaskIsReadOffTheWire()
        {
            // One JSON object covers every SignXmlTask member, including the nested References and
            // Transforms lists, so a member the serializer drops fails one of the asserts below.
            var task = Wire.Read<SignXmlTask>(
                "{\"RequestId\":\"r1\",\"ByPassVisualization\":true,\"Description\":\"Договор\",\"DisableCertificateVerification\":true,"
                + "\"DocumentName\":\"doc.xml\",\"ViewDescriptor\":{\"FileExtension\":\"xml\"},\"CanonicalizationMethod\":\"c14n\","
                + "\"References\":[{\"Id\":\"ref\",\"Type\":\"obj\",\"Uri\":\"#body\",\"Transforms\":[{\"Algorithm\":\"enveloped\",\"TransformValue\":\"v\"}]}],"
                + "\"SignCertificate\":\"AB12\",\"SignatureId\":\"sig\",\"SignatureLocationPath\":\"/doc\",\"Xml\":\"<doc/>\"}");

            Assert.Equal("r1", task.RequestId);
            // The flag is checked through the IVisualizableTask cast, the same way the later test
            // reads it.
            Assert.True(((IVisualizableTask)task).ByPassVisualization);
            Assert.Equal("Договор", task.Description);
            Assert.True(task.DisableCertificateVerification);
            Assert.Equal("doc.xml", task.DocumentName);
            Assert.Equal("xml", task.ViewDescriptor.FileExtension);
            Assert.Equal("c14n", task.CanonicalizationMethod);
            var reference = Assert.Single(task.References);
            // Packing three strings into arrays checks them in one assert, and the failure message
            // shows which position differs.
            Assert.Equal(new[] { "ref", "obj", "#body" }, new[] { reference.Id, reference.Type, reference.Uri });
            var transform = Assert.Single(reference.Transforms);
            Assert.Equal("enveloped", transform.Algorithm);
            Assert.Equal("v", transform.TransformValue);
            Assert.Equal(new[] { "AB12", "sig", "/doc", "<doc/>" }, new[] { task.SignCertificate, task.SignatureId, task.SignatureLocationPath, task.Xml });
        }

        /// <summary>
        /// Проверяет, что задачи с коллекциями и необязательными значениями читаются из запроса.
        /// </summary>
        [Fact]
        public void CollectionsAndOptionalValuesAreReadOffTheWire()
        {
            var encrypt = Wire.Read<EncryptTask>("{\"RequestId\":\"r2\",\"Certificates\":[\"A1\",\"B2\"]}");
            // This JSON has no RequestId, so the test also shows that members absent from the
            // request are left unset rather than causing an error.
            var sign = Wire.Read<SignAndEncryptTask>("{\"TspServerTimeoutInMilliseconds\":500,\"TspServerUrl\":\"http://localhost/tsp\"}");
            var request = Wire.Read<CreateCertificateRequestTask>("{\"ExtendedKeyUsages\":[\"1.3.6.1.5.5.7.3.2\"],\"Subject\":\"CN=Иванов И.И.\"}");

            Assert.Equal(new[] { "A1", "B2" }, encrypt.Certificates.ToArray());
            Assert.Equal(500, sign.TspServerTimeoutInMilliseconds);
            Assert.Equal("http://localhost/tsp", sign.TspServerUrl);
            // Assert.Single checks that there is exactly one usage and returns it for the value
            // check.
            Assert.Equal("1.3.6.1.5.5.7.3.2", Assert.Single(request.ExtendedKeyUsages));
            Assert.Equal("CN=Иванов И.И.", request.Subject);
        }

        /// <summary>
        /// Проверяет, что признак обхода визуализации читается через <see cref="IVisualizableTask"/>.
        /// </summary>
        [Fact]
        public void ByPassVisualizationIsReadThroughVisualizableTask()
        {
            // The same JSON goes to two task types, so any difference in the results comes from
            // the types, not the input.
            const string Json = "{\"ByPassVisualization\":true,\"DisableCertificateVerification\":true}";

            IVisualizableTask request = Wire.Read<CreateCertificateRequestTask>(Json);
            var select = Wire.Read<SelectCertificateTask>(Json);

            Assert.True(request.ByPassVisualization);
            // SelectCertificateTask reads DisableCertificateVerification from this JSON but leaves
            // ByPassVisualization false, unlike CreateCertificateRequestTask above.
            Assert.False(((IVisualizableTask)select).ByPassVisualization);
            Assert.True(select.DisableCertificateVerification);
        }

        /// <summary>
        /// Проверяет, что двоичные блоки задач не входят в контракт.
        /// </summary>
        [Fact]
        public void InputBlobsStayOutOfTheContract()
        {
            // The contract assembly must hold exactly 11 properties marked as input blobs, so
            // adding or removing a marked property means updating this count.
            Wire.AssertMarkedMembersStayOut(typeof(InputBase64BlobAttribute), 11);
        }
    }
}
