namespace Lantevan.Lss.Contracts.Reports.Base
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Базовый отчет.
    /// </summary>
    [DataContract]
    public class ReportBase
    {

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ReportBase"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public ReportBase(string requestId)
        {
            // Every report starts as successful; a failure has to be set explicitly by whoever
            // fills the report.
            this.IsSuccessful = true;
            // RequestId has a private setter, so it is set only here and echoes the task's
            // identifier back to the client.
            this.RequestId = requestId;
        }

        /// <summary>
        /// Получает или устанавливает значение, определяющее успешна ли операция.
        /// </summary>
        /// <value><see langword="true"/> - если операция успешна, иначе - <see langword="false"/>.</value>
        [DataMember]
        public bool IsSuccessful { get; set; }

        /// <summary>
        /// Получает идентификатор запроса.
        /// </summary>
        /// <value>Идентификатор запроса.</value>
        [DataMember]
        public string RequestId { get; private set; }
    }
}
