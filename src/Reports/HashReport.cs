namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;

    /// <summary>
    /// Отчет с хеш-данными.
    /// </summary>
    [DataContract]
    public sealed class HashReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="HashReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public HashReport(string requestId) : base(requestId)
        {
        }

        /// <summary>
        /// Хеш-данные.
        /// </summary>
        /// <value>Base64-строка хеша.</value>
        [DataMember]
        public string Hash { get; set; }
    }
}
