namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Задача подписи и шифрования данных.
    /// </summary>
    [DataContract]
    public sealed class SignAndEncryptTask : SignCmsTask
    {
        /// <summary>
        /// Получает или устанавливает данные для шифрования и подписи.
        /// </summary>
        /// <value>Данные для шифрования и подписи.</value>
        [InputBase64Blob]
        [IgnoreDataMember]
        public byte[] DataToSignAndEncrypt { get; set; }

        /// <summary>
        /// Получает или устанавливает сертификаты шифрования.
        /// </summary>
        /// <value>Сертификаты шифрования.</value>
        [DataMember]
        public IEnumerable<string> Certificates { get; set; }
    }
}
