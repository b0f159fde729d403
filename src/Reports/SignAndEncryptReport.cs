namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Отчет о подписании и шифровании.
    /// </summary>
    [DataContract]
    public sealed class SignAndEncryptReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="SignAndEncryptReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public SignAndEncryptReport(string requestId) : base(requestId)
        {
        }

        /// <summary>
        /// Получает или устанавливает подписанные и зашифрованные данные.
        /// </summary>
        /// <value>Подписанные и зашифрованные данные.</value>
        [OutputBase64Blob]
        [IgnoreDataMember]
        public byte[] SignedAndEncryptedData { get; set; }

        /// <summary>
        /// Получает или устанавливает json сертификата подписи.
        /// </summary>
        /// <value>Json сертификата подписи.</value>
        [DataMember]
        public string SignCertificateJson { get; set; }
    }
}
