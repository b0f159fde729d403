namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;
    using Lantevan.Nelibur.ServiceModel.Serializers;

    /// <summary>
    /// Задача подписания.
    /// </summary>
    [DataContract]
    public sealed class SignTask : SignCmsTask
    {
        /// <summary>
        /// Данные для подписания.
        /// </summary>
        /// <value>Данные для подписания.</value>
        [InputBase64Blob]
        [IgnoreDataMember]
        public byte[] DataToSign { get; set; }

        /// <summary>
        /// Прикреплена ли подпись к данным.
        /// </summary>
        [DataMember]
        public bool IsAttached { get; set; }

        /// <summary>
        /// Получает или устанавливает значение, определяющее формировать ли вложенные контейнеры при подписи контейнера.
        /// </summary>
        [DataMember]
        public bool IsNested { get; set; }

        /// <summary>
        /// Не подписанные исходные данные.
        /// </summary>
        /// <value>Исходные данные.</value>
        [InputBase64Blob]
        [IgnoreDataMember]
        public byte[] OriginalData { get; set; }
    }
}
