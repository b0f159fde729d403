namespace Lantevan.Lss.Contracts.Model
{
    using System.Collections.Generic;

    using Lantevan.Lss.Common.Extensions;

    /// <summary>
    /// Элемент проверки.
    /// </summary>
    public sealed class VerificationItem
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="VerificationItem" />.
        /// </summary>
        public VerificationItem()
        {
            // Both members are created here so ToReportItem can dereference CertificateInfo and
            // CoSigns without null checks; assigning null to either later makes it throw.
            this.CoSigns = new List<VerificationItem>();
            this.CertificateInfo = new CertificateVerificationInfo();
        }

        /// <summary>
        /// Получает или устанавливает данные о проверке сертификата.
        /// </summary>
        /// <value>Данные о проверке сертификата.</value>
        public CertificateVerificationInfo CertificateInfo { get; set; }

        /// <summary>
        /// Получает или устанавливает информацию о совместных подписях.
        /// </summary>
        /// <value>Информация о совместных подписях.</value>
        public List<VerificationItem> CoSigns { get; set; }

        /// <summary>
        /// Получает или устанавливает сообщение об ошибке.
        /// </summary>
        /// <value>Сообщение об ошибке.</value>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Получает или устанавливает значение, определяющее, верна ли подпись.
        /// </summary>
        /// <value><see langword="true"/> - если подпись верна, иначе - <see langword="false"/>.</value>
        public bool IsSignValid { get; set; }

        /// <summary>
        /// Преобразует информацию о проверке к элементу отчета.
        /// </summary>
        /// <returns>Элемент отчета.</returns>
        public VerifyReportItem ToReportItem()
        {
            // A whitespace-only signature error yields to the certificate error, so a valid
            // signature with a bad certificate still reports why. IsVerified needs both flags
            // true.
            var reportItem = new VerifyReportItem
                                 {
                                     ErrorMessage = this.ErrorMessage.IsNullOrWhiteSpace()
                                                        ? this.CertificateInfo.ErrorMessage
                                                        : this.ErrorMessage,
                                     IsVerified = this.IsSignValid && this.CertificateInfo.IsValid
                                 };

            // The certificate is optional; without it SignCertificateJson stays null in the report
            // item.
            if (this.CertificateInfo.Certificate != null)
            {
                reportItem.SignCertificateJson = this.CertificateInfo.Certificate.ToJson();
            }

            // Recurses through every co-sign level, so the report tree mirrors the verification
            // tree to any depth.
            reportItem.CoSignInfo = this.CoSigns.ConvertAll(x => x.ToReportItem());
            return reportItem;
        }
    }
}
