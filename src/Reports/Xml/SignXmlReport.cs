namespace Lantevan.Lss.Contracts.Reports.Xml
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;

    /// <summary>
    /// Отчет о подписании xml.
    /// </summary>
    [DataContract]
    public sealed class SignXmlReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="SignXmlReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public SignXmlReport(string requestId) : base(requestId)
        {
        }

        /// <summary>
        /// Сертификат подписи.
        /// </summary>
        [DataMember]
        public string SignCertificateJson { get; set; }

        /// <summary>
        /// Подписанный xml.
        /// </summary>
        [DataMember]
        public string SignedXml { get; set; }
    }
}
