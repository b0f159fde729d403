namespace Lantevan.Lss.Contracts.Model
{
    using System.Collections.Generic;
    using System.Linq;

    using Lantevan.Lss.Contracts.Reports;

    /// <summary>
    /// Информация о проверке подписи.
    /// </summary>
    public sealed class SignatureVerificationInfo
    {
        private readonly string requestId;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="SignatureVerificationInfo"/>.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public SignatureVerificationInfo(string requestId)
        {
            this.requestId = requestId;
            this.Signs = new List<VerificationItem>();
        }

        /// <summary>
        /// Получает или устанавливает данные.
        /// </summary>
        /// <value>Данные.</value>
        public byte[] OriginalContent { get; set; }

        /// <summary>
        /// Получает или устанавливает информацию о подписях.
        /// </summary>
        /// <value>Информация о подписях.</value>
        public List<VerificationItem> Signs { get; set; }

        /// <summary>
        /// Проверяет, верны ли все подписи.
        /// </summary>
        /// <returns><see langword="true"/> - если все подписи верны, иначе - <see langword="false"/>.</returns>
        public bool AreAllSignsValid()
        {
            // A sign counts as valid only if it and every nested co-sign are valid; an empty Signs
            // list returns true.
            return this.Signs.All(x => IsValidWithCoSigns(x));
        }

        /// <summary>
        /// Преобразует информацию о проверке подписи к контракту.
        /// </summary>
        /// <returns>Контракт.</returns>
        public VerifyReport ToReport()
        {
            // SignerCount holds only top-level signs. With two signers and one co-sign under the
            // first, it is 2, while IsVerified checks all three.
            var report = new VerifyReport(this.requestId)
                            {
                                IsVerified = this.AreAllSignsValid(),
                                SignerCount = this.Signs.Count
                            };
            FillReportItems(report);
            return report;
        }

        /// <summary>
        /// Stops at the first failing item, so deeper co-signs under an invalid sign are never
        /// visited.
        /// </summary>
        private static bool IsValidWithCoSigns(VerificationItem verificationItem)
        {
            if (!verificationItem.IsSignValid || !verificationItem.CertificateInfo.IsValid)
            {
                return false;
            }

            return verificationItem.CoSigns.All(x => IsValidWithCoSigns(x));
        }

        private void FillReportItems(VerifyReport report)
        {
            // SignInfo is appended to rather than replaced, so it keeps any items the report
            // already held; each top-level sign carries its co-signs inside its own item.
            report.SignInfo.AddRange(this.Signs.Select(x => x.ToReportItem()));
        }
    }
}
