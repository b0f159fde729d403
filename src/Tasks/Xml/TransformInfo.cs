namespace Lantevan.Lss.Contracts.Tasks.Xml
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Контракт представления информации о методе преобразования.
    /// </summary>
    [DataContract]
    public sealed class TransformInfo
    {
        /// <summary>
        /// Алгоритм.
        /// </summary>
        [DataMember]
        public string Algorithm { get; private set; }

        /// <summary>
        /// Значение преобразования.
        /// </summary>
        [DataMember]
        public string TransformValue { get; private set; }
    }
}
