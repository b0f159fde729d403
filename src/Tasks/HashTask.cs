namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Задача получения хеш-данных.
    /// </summary>
    [DataContract]
    public sealed class HashTask : Task
    {
        /// <summary>
        /// Данные для хеширования.
        /// </summary>
        /// <value>Данные.</value>
        [InputBase64Blob]
        [IgnoreDataMember]
        public byte[] DataToHash { get; set; }
    }
}
