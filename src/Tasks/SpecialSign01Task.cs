namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Задача подписания данных особенной подписью.
    /// </summary>
    [DataContract]
    public sealed class SpecialSign01Task : TaskWithViewableDocument
    {
        /// <summary>
        /// Получает или устанавливает данные для подписания.
        /// </summary>
        /// <value>Данные для подписания.</value>
        [InputBase64Blob]
        [IgnoreDataMember]
        public byte[] DataToSign { get; set; }

        /// <summary>
        /// Получает или устанавливает сертификат для подписи.
        /// </summary>
        /// <value>Сертификат для подписи.</value>
        [DataMember]
        public string SignCertificate { get; set; }
    }
}
