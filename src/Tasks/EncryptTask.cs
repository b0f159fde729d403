namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Задача шифрования.
    /// </summary>
    [DataContract]
    public sealed class EncryptTask : TaskWithViewableDocument
    {
        /// <summary>
        /// Получает или устанавливает сертификаты шифрования.
        /// </summary>
        /// <value>Сертификаты шифрования.</value>
        [DataMember]
        public IEnumerable<string> Certificates { get; set; }

        /// <summary>
        /// Получает или устанавливает данные для шифрования.
        /// </summary>
        /// <value>Данные для шифрования.</value>
        [IgnoreDataMember]
        [InputBase64Blob]
        public byte[] DataToEncrypt { get; set; }
    }
}
