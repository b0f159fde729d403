namespace Lantevan.Lss.Contracts.Model
{
    using System.Collections.Generic;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Параметры шифрования.
    /// </summary>
    public sealed class EncryptionParameters
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="EncryptionParameters" />.
        /// </summary>
        public EncryptionParameters()
        {
            // The list starts empty rather than null, so callers can add recipients without a null
            // check; an empty list still reaches the encryptor if nobody adds any.
            this.Certificates = new List<X509Certificate2>();
        }

        /// <summary>
        /// Получает или устанавливает сертификаты шифрования.
        /// </summary>
        /// <value>Сертификаты шифрования.</value>
        public List<X509Certificate2> Certificates { get; set; }

        /// <summary>
        /// Получает или устанавливает данные шифрования.
        /// </summary>
        /// <value>Данные шифрования.</value>
        public byte[] Data { get; set; }

        /// <summary>
        /// Получает или устанавливает значение, определяющее, следует ли проводить проверку сертификата.
        /// </summary>
        /// <value>
        /// <see langword="true"/> - если следует провести проверку сертификата.
        /// </value>
        public bool VerifyCertificate { get; set; }
    }
}
