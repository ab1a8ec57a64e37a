namespace MelmeRo.Utils
{
    /// <summary>
    /// The delegate represents a method that reports the state of data exchanging with io port
    /// </summary>
    /// <param name="type">
    /// Exchange type.
    /// </param>
    /// <param name="status">
    /// Exchange status.
    /// </param>
    public delegate void UpdateStatusDelegate(OperationType type, OperationStatus status);
}
