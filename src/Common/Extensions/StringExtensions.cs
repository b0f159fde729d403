namespace Lantevan.Lss.Common.Extensions
{
    /// <summary>
    /// Методы расширения для строк.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Проверяет, является ли строка пустой, состоящей только из пробелов или <see langword="null"/>.
        /// </summary>
        /// <param name="value">Строка.</param>
        /// <returns><see langword="true"/> - если строка пустая, состоит только из пробелов или равна <see langword="null"/>, иначе - <see langword="false"/>.</returns>
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
