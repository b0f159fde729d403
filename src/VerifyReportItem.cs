namespace Lantevan.Lss.Contracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Содержит информацию об одной подписи во время проверки 
    /// </summary>
    [DataContract]
    public sealed class VerifyReportItem
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="VerifyReportItem"/>.
        /// </summary>
        public VerifyReportItem()
        {
            // An item starts unverified, so it reads as passed only when ToReportItem sets both
            // checks true.
            this.IsVerified = false;
            // Co-signs start as an empty list so a leaf signature serializes as an empty array
            // rather than null, and clients can walk nested co-signs without null checks.
            this.CoSignInfo = new List<VerifyReportItem>();
        }

        /// <summary>
        /// Получает или устанавливает информацию о совместных подписях.
        /// </summary>
        /// <value>Информация о совместных подписях.</value>
        [DataMember]
        public List<VerifyReportItem> CoSignInfo { get; set; }

        /// <summary>
        /// Получает или устанавливает текст ошибки.
        /// </summary>
        /// <value>Текст ошибки.</value>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Получает или устанавливает значение, указывающее, прошли ли проверку данных.
        /// </summary>
        /// <value><see langword="true"/> - если проверку данных прошли, иначе - <see langword="false"/>.</value>
        [DataMember]
        public bool IsVerified { get; set; }

        /// <summary>
        /// Получает или устанавливает json сертификата.
        /// </summary>
        /// <value>Json сертификата.</value>
        [DataMember]
        public string SignCertificateJson { get; set; }
    }
}
