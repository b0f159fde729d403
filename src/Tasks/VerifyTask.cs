namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Задача проверки подписей.
    /// </summary>
    [DataContract]
    public sealed class VerifyTask : TaskWithViewableDocument
    {
        /// <summary>
        /// Подписанные данные.
        /// </summary>
        /// <value>Подписанные данные.</value>
        [InputBase64Blob]
        [IgnoreDataMember]
        public byte[] SignedData { get; set; }

        /// <summary>
        /// Полученные данные.
        /// </summary>
        /// <value>Данные.</value>
        [IgnoreDataMember]
        [InputBase64Blob]
        public byte[] OriginalData { get; set; }

        /// <summary>
        /// Получает или устанавливает значение, определяющее, прикреплена ли подпись к исходным данным.
        /// </summary>
        [DataMember]
        public bool IsAttached { get; set; }
    }
}
