namespace Lantevan.Lss.Contracts.Reports
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Отчет о системном состоянии.
    /// </summary>
    [DataContract]
    public class SystemStateReport
    {
        /// <summary>
        /// Состояние.
        /// </summary>
        [DataMember]
        public string State { get; set; }
    }
}
