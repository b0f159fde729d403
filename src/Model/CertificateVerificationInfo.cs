namespace Lantevan.Lss.Contracts.Model
{
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Сертификат проверки.
    /// </summary>
    public class CertificateVerificationInfo
    {
        /// <summary>
        /// Получает или устанавливает сертификат.
        /// </summary>
        /// <value>Сертификат.</value>
        public X509Certificate2 Certificate { get; set; }

        /// <summary>
        /// Получает или устанавливает сообщение об ошибке.
        /// </summary>
        /// <value>Сообщение об ошибке.</value>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Получает или устанавливает значение, определяющее, верен ли сертификат.
        /// </summary>
        /// <value><see langword="true"/> - если сертификат верен, иначе - <see langword="false"/>.</value>
        public bool IsValid { get; set; }
    }
}
