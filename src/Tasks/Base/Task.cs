namespace Lantevan.Lss.Contracts.Tasks.Base
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Базовая задача.
    /// </summary>
    [DataContract]
    public abstract class Task
    {
        /// <summary>
        /// Получает или устанавливает идентификатор запроса.
        /// </summary>
        /// <value>Идентификатор запроса.</value>
        [DataMember] public string RequestId { get; set; }
    }
}
