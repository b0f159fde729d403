namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;

    /// <summary>
    /// Отчет с данными сертификата.
    /// </summary>
    [DataContract]
    public sealed class CertificateReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="CertificateReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public CertificateReport(string requestId) : base(requestId)
        {
        }

        /// <summary>
        /// Json данные сертификата.
        /// </summary>
        /// <value>Json сертификата.</value>
        [DataMember]
        public string CertificateJson { get; set; }
    }
}
