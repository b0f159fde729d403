namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Задача расшифрования данных.
    /// </summary>
    [DataContract]
    public class DecryptTask : TaskWithViewableDocument
    {
        /// <summary>
        /// Данные зашифрования.
        /// </summary>
        /// <value>Данные зашифрования.</value>
        [InputBase64Blob]
        [IgnoreDataMember]
        public byte[] EncryptedData { get; set; }
    }
}
