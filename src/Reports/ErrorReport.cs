namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;

    /// <summary>
    /// Отчет об ошибке.
    /// </summary>
    [DataContract]
    public sealed class ErrorReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ErrorReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public ErrorReport(string requestId) : base(requestId)
        {
        }

        /// <summary>
        /// Получает или устанавливает сообщение об ошибке.
        /// </summary>
        /// <value>Сообщение об ошибке.</value>
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
