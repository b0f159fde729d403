namespace Lantevan.Lss.Contracts.Model
{
    /// <summary>
    /// Проверка подписи.
    /// </summary>
    public sealed class SignatureVerificationParameters
    {
        /// <summary>
        /// Идентификатор запроса.
        /// </summary>
        public readonly string RequestId;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="SignatureVerificationParameters" />.
        /// </summary>
        /// <param name="requestId">Идентификатор запроса.</param>
        public SignatureVerificationParameters(string requestId = null)
        {
            // The identifier is fixed at construction and defaults to null when a caller omits it.
            this.RequestId = requestId;
        }

        /// <summary>
        /// Получает или устанавливает значение, определяющее, откреплена ли подпись от исходных данных.
        /// </summary>
        /// <value>
        /// <see langword="true"/> - если исходные данные незащищены.
        /// <see langword="false"/> - если данные защищены самой подписью.
        /// </value>
        public bool IsSignDetached { get; set; }

        /// <summary>
        /// Получает или устанавливает данные.
        /// </summary>
        /// <value>Данные.</value>
        public byte[] OriginalContent { get; set; }

        /// <summary>
        /// Получает или устанавливает подписанные данные.
        /// </summary>
        /// <value>Подписанные данные.</value>
        public byte[] SignedData { get; set; }
    }
}
