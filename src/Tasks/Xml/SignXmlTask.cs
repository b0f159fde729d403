using Lantevan.Lss.Contracts.Tasks.Base;

namespace Lantevan.Lss.Contracts.Tasks.Xml
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Задача подписания xml.
    /// </summary>
    [DataContract]
    public sealed class SignXmlTask : TaskWithViewableDocument
    {
        /// <summary>
        /// Метод каноникализации.
        /// </summary>
        [DataMember]
        public string CanonicalizationMethod { get; set; }

        /// <summary>
        /// Информация о ссылках.
        /// </summary>
        [DataMember]
        public List<ReferenceInfo> References { get; private set; }

        /// <summary>
        /// Сертификат подписи.
        /// </summary>
        [DataMember]
        public string SignCertificate { get; set; }

        /// <summary>
        /// Id тега сигнатуры.
        /// </summary>
        [DataMember]
        public string SignatureId { get; set; }

        /// <summary>
        /// XPath-выражение, указывающее на расположение сигнатуры.
        /// </summary>
        [DataMember]
        public string SignatureLocationPath { get; set; }

        /// <summary>
        /// Подписываемый xml.
        /// </summary>
        [DataMember]
        public string Xml { get; set; }
    }
}
