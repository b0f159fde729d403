namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;

    /// <summary>
    /// Задача для установки сертификата выпущенного по запросу.
    /// </summary>
    [DataContract]
    public sealed class InstallCertificateIssuedByRequestTask : Task
    {
        /// <summary>
        /// Получает или устанавливает данные сертификата в DER кодировке.
        /// </summary>
        /// <value>Данные сертификата.</value>
        [DataMember]
        public string Certificate { get; set; }
    }
}
