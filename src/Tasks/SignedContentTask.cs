namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Задача получения содержимого.
    /// </summary>
    [DataContract]
    public class SignedContentTask : Task
    {
        /// <summary>
        /// Подписанные данные.
        /// </summary>
        /// <value>Подписанные данные.</value>
        [IgnoreDataMember]
        [InputBase64Blob]
        public byte[] SignedData { get; set; }
    }
}
