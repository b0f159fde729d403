namespace Lantevan.Lss.Contracts.Model
{
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Информация о расшифровании.
    /// </summary>
    public sealed class DecryptInfo
    {
        /// <summary>
        /// Получает или устанавливает сертификат расшифрования.
        /// </summary>
        /// <value>Сертификат расшифрования.</value>
        public X509Certificate2 DecryptCertificate { get; set; }

        /// <summary>
        /// Получает или устанавливает данные расшифрования.
        /// </summary>
        /// <value>Данные расшифрования.</value>
        public byte[] DecryptedData { get; set; }
    }
}
