namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;

    /// <summary>
    /// Отчет с данными запроса на получение сертификата.
    /// </summary>
    [DataContract]
    public sealed class CertificateRequestReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="CertificateRequestReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public CertificateRequestReport(string requestId) : base(requestId)
        {
        }

        /// <summary>
        /// Получает или устанавливает данные запроса на сертификат.
        /// </summary>
        [DataMember]
        public string RawData { get; set; }
    }
}
