namespace Lantevan.Lss.Contracts.Tasks
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Tasks.Base;

    /// <summary>
    /// Задача создания запроса на сертификат
    /// </summary>
    [DataContract]
    public sealed class CreateCertificateRequestTask : Task, IVisualizableTask
    {
        /// <summary>
        /// Расширенное применение ключей
        /// </summary>
        [DataMember]
        public List<string> ExtendedKeyUsages { get; set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        /// <summary>
        /// Bypass visualization operation.
        /// </summary>
        /// <value><see langword="true"/> - if to bypass visualization operation, otherwise - <see langword="false"/>.</value>
        [DataMember]
        public bool ByPassVisualization { get; set; }

        /// <summary>
        /// Имя сертификата задается по формату "CN=Фамилия И.О. ; O=ИНН ЮЛ; OU=ОГРН ЮЛ; E=Email ; L=Город ; C=RU"
        /// </summary>
        [DataMember]
        public string Subject { get; set; }
    }
}
