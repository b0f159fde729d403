namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;

    /// <summary>
    /// Задача выбора сертификата.
    /// </summary>
    [DataContract]
    public sealed class SelectCertificateTask : Task, IVisualizableTask
    {
        /// <summary>
        /// Bypass visualization operation.
        /// </summary>
        /// <value><see langword="true"/> - if to bypass visualization operation, otherwise - <see langword="false"/>.</value>
        public bool ByPassVisualization
        {
            // Selecting a certificate always shows its dialog. This property has no setter and no
            // DataMember, so a client can never switch visualization off.
            get { return false; }
        }

        /// <summary>
        /// Получает или устанавливает значение, указывающее, следует ли отключить диалоговое окно с информацией о системном сертификате и использовать подключенный сертификат.
        /// </summary>
        /// <value><see langword="true"/> - если диалоговое окно отключено и используется подключенный сертификат, иначе - <see langword="false"/>.</value>
        [DataMember]
        public bool DisableCertificateVerification { get; set; }
    }
}
