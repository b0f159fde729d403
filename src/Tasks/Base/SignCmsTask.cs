namespace Lantevan.Lss.Contracts.Tasks.Base
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Задача подписания.
    /// </summary>
    [DataContract]
    public abstract class SignCmsTask : TaskWithViewableDocument
    {
        /// <summary>
        /// Сертификат подписи.
        /// </summary>
        [DataMember]
        public string SignCertificate { get; set; }

        /// <summary>
        /// Таймаут в миллисекундах.
        /// </summary>
        [DataMember]
        public int? TspServerTimeoutInMilliseconds { get; set; }

        /// <summary>
        /// Url-адрес TSP-сервера.
        /// </summary>
        [DataMember]
        public string TspServerUrl { get; set; }
    }
}
