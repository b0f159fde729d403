namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Задача получения системного отчета.
    /// </summary>
    [DataContract]
    public class SystemStateTask
    {
        /// <summary>
        /// Информация.
        /// </summary>
        [DataMember]
        public string Payload { get; set; }
    }
}
