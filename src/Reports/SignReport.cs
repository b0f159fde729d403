namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Отчет о подписи.
    /// </summary>
    [DataContract]
    public sealed class SignReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="SignReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public SignReport(string requestId) : base(requestId)
        {
        }

        /// <summary>
        /// Получает или устанавливает сертификат подписи.
        /// </summary>
        /// <value>Сертификат подписи.</value>
        [DataMember]
        public string SignCertificateJson { get; set; }

        /// <summary>
        /// Получает или устанавливает подписанные данные.
        /// </summary>
        /// <value>Подписанные данные.</value>
        [IgnoreDataMember]
        [OutputBase64Blob]
        public byte[] SignedData { get; set; }
    }
}
