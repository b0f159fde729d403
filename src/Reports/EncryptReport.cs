namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Отчет о зашифровании.
    /// </summary>
    [DataContract]
    public sealed class EncryptReport : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="EncryptReport"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public EncryptReport(string requestId) : base(requestId)
        {
        }

        /// <summary>
        /// Получает или устанавливает зашифрованные данные.
        /// </summary>
        /// <value>Зашифрованные данные.</value>
        [IgnoreDataMember]
        [OutputBase64Blob]
        public byte[] EncryptedData { get; set; }
    }
}
