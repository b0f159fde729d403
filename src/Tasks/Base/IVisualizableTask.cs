namespace Lantevan.Lss.Contracts.Tasks.Base
{
    /// <summary>
    /// Задача отображаемая на клиенте.
    /// </summary>
    public interface IVisualizableTask
    {
        /// <summary>
        /// Gets a value indicating whether to bypass visualization operation.
        /// </summary>
        /// <value><see langword="true"/> - if to bypass visualization operation, otherwise - <see langword="false"/>.</value>
        bool ByPassVisualization { get; }
    }
}
