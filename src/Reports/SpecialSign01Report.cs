namespace Lantevan.Lss.Contracts.Reports
{
    using System;
    using System.Runtime.Serialization;

    using Lantevan.Lss.Contracts.Reports.Base;

    /// <summary>
    /// Отчет об особенной подписи.
    /// </summary>
    [DataContract]
    public sealed class SpecialSign01Report : ReportBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="SpecialSign01Report"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        /// <param name="hash">Хеш.</param>
        /// <param name="sign">Подпись.</param>
        public SpecialSign01Report(string requestId, byte[] hash, byte[] sign)
            : base(requestId)
        {
            // Both inputs are required because they are Base64-encoded at once;
            // Convert.ToBase64String would throw on null anyway, but this names the missing
            // argument.
            if (hash == null)
            {
                throw new ArgumentNullException("hash");
            }

            if (sign == null)
            {
                throw new ArgumentNullException("sign");
            }

            // The bytes are kept only as Base64 strings, so three bytes become four characters,
            // and an empty array becomes an empty string.
            this.Hash = Convert.ToBase64String(hash);
            this.Sign = Convert.ToBase64String(sign);
        }

        /// <summary>
        /// Получает или устанавливает хеш данных.
        /// </summary>
        /// <value>Хеш данных.</value>
        [DataMember]
        public string Hash { get; set; }

        /// <summary>
        /// Получает или устанавливает подпись.
        /// </summary>
        /// <value>Подпись.</value>
        [DataMember]
        public string Sign { get; set; }

        /// <summary>
        /// Получает или устанавливает json сертификата проверки подписи.
        /// </summary>
        /// <value>Json сертификата проверки подписи.</value>
        [DataMember]
        public string SignCertificateJson { get; set; }
    }
}
