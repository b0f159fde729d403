namespace Lantevan.Lss.Contracts.Tasks.Base
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Задача с представляемыми документами.
    /// </summary>
    [DataContract]
    public abstract class TaskWithViewableDocument : Task, IVisualizableTask
    {
        /// <summary>
        /// Получает или устанавливает описание документа.
        /// </summary>
        /// <value>Описание документа.</value>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Получает или устанавливает имя документа.
        /// </summary>
        /// <value>Имя документа.</value>
        [DataMember]
        public string DocumentName { get; set; }

        /// <summary>
        /// Получает или устанавливает описатель представления.
        /// </summary>
        /// <value>Описатель представления .</value>
        [DataMember]
        public ViewDescriptor ViewDescriptor { get; set; }

        /// <summary>
        /// Получает или устанавливает значение, указывающее, следует ли отключить диалоговое окно с информацией о системном сертификате и использовать подключенный сертификат.
        /// </summary>
        /// <value><see langword="true"/> - если диалоговое окно отключено и используется подключенный сертификат, иначе - <see langword="false"/>.</value>
        [DataMember]
        public bool DisableCertificateVerification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to bypass visualization operation.
        /// </summary>
        /// <value><see langword="true"/> - if to bypass visualization operation, otherwise - <see langword="false"/>.</value>
        [DataMember]
        public bool ByPassVisualization { get; set; }
    }
}
