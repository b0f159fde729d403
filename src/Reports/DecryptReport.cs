namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Отчет о расшифровании.
    /// </summary>
    [DataContract]
    public sealed class DecryptReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="DecryptReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public DecryptReport(string requestId) : base(requestId)
        {
        }

        /// <summary>
        /// Получает или устанавливает дешифрованные данные.
        /// </summary>
        /// <value>Дешифрованные данные.</value>
        [IgnoreDataMember]
        [OutputBase64Blob]
        public byte[] DecryptedData { get; set; }

        /// <summary>
        /// Получает или устанавливает json сертификата расшифрования.
        /// </summary>
        /// <value>Json сертификата расшифрования.</value>
        [DataMember]
        public string DecryptionCertificateJson { get; set; }
    }
}
