namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Отчет о содержимом.
    /// </summary>
    [DataContract]
    public sealed class SignedContentReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="SignedContentReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        /// <param name="content">Содержимое.</param>
        public SignedContentReport(string requestId, byte[] content)
            : base(requestId)
        {
            // The bytes are stored as given, and a null content is accepted. Being
            // IgnoreDataMember, they leave the service only through the Base64 output blob path.
            this.Content = content;
        }

        /// <summary>
        /// Получает или устанавливает содержимое.
        /// </summary>
        /// <value>Содержимое.</value>
        [OutputBase64Blob]
        [IgnoreDataMember]
        public byte[] Content { get; set; }
    }
}
