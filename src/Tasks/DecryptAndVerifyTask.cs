namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Задача проверки подписи и расшифрования.
    /// </summary>
    [DataContract]
    public class DecryptAndVerifyTask : TaskWithViewableDocument
    {
        /// <summary>
        /// Зашифрованные данные и подписанные данные.
        /// </summary>
        /// <value>Зашифрованные данные и подписанные данные.</value>
        [IgnoreDataMember]
        [InputBase64Blob]
        public byte[] EnctyptedDataAndSign { get; set; }
    }
}
