namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Отчет о расшифровании и проверке подписи.
    /// </summary>
    [DataContract]
    public sealed class DecryptAndVerifySignReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="DecryptAndVerifySignReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public DecryptAndVerifySignReport(string requestId) : base(requestId)
        {
        }

        /// <summary>
        /// Получает или устанавливает отчет о проверке подписи.
        /// </summary>
        /// <value>Отчет о проверке подписи.</value>
        [DataMember]
        public VerifyReport VerifyReport { get; set; }

        /// <summary>
        /// Получает или устанавливает данные исходного содержимого.
        /// </summary>
        /// <value>Данные исходного содержимого.</value>
        [OutputBase64Blob]
        [IgnoreDataMember]
        public byte[] OriginalData { get; set; }

        /// <summary>
        /// Получает или устанавливает json сертификата расшифрования.
        /// </summary>
        /// <value>Json сертификата расшифрования.</value>
        [DataMember]
        public string DecryptionCertificateJson { get; set; }
    }
}
