namespace Lantevan.Lss.Contracts.Tasks.Xml
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Информация о ссылке.
    /// </summary>
    [DataContract]
    public sealed class ReferenceInfo
    {
        /// <summary>
        /// Id.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Преобразования.
        /// </summary>
        [DataMember]
        public List<TransformInfo> Transforms { get; set; }

        /// <summary>
        /// Тип.
        /// </summary>
        [DataMember]
        public string Type { get; set; }

        /// <summary>
        /// Uri.
        /// </summary>
        [DataMember]
        public string Uri { get; set; }
    }
}
