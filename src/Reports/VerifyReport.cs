namespace Lantevan.Lss.Contracts.Reports
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;

    /// <summary>
    /// Отчет о проверке данных
    /// </summary>
    [DataContract]
    public sealed class VerifyReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="VerifyReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public VerifyReport(string requestId) : base(requestId)
        {
            // A report starts as unverified, so a report that was never filled in can't read as a
            // passed check.
            this.IsVerified = false;
            // The list is created here because FillReportItems calls AddRange on it directly; it
            // stays empty when there are no signs.
            this.SignInfo = new List<VerifyReportItem>();
        }

        /// <summary>
        /// Получает или устанавливает значение, указывающее, прошли ли проверку подписи.
        /// </summary>
        /// <value><see langword="true"/> - если проверку подписей прошли, иначе - <see langword="false"/>.</value>
        [DataMember]
        public bool IsVerified { get; set; }

        /// <summary>
        /// Получает информацию о подписи.
        /// </summary>
        /// <value>Информация о подписи.</value>
        [DataMember]
        public List<VerifyReportItem> SignInfo { get; set; }

        /// <summary>
        /// Получает или устанавливает количество подписантов.
        /// </summary>
        /// <value>Количество подписантов.</value>
        [DataMember]
        public int SignerCount { get; set; }
    }
}
