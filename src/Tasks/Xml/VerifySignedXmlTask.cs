namespace Lantevan.Lss.Contracts.Tasks.Xml
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;

    /// <summary>
    /// Контракт представления задачи проверки подписанного XML.
    /// </summary>
    [DataContract]
    public sealed class VerifySignedXmlTask : TaskWithViewableDocument
    {
        /// <summary>
        /// Подписанный XML.
        /// </summary>
        [DataMember]
        public string SignedXml { get; set; }
    }
}
