namespace MelmeRo.Utils
{
    /// <summary>
    /// Kind of data exchange with the device.
    /// </summary>
    public enum OperationType
    {
        Test,
        Read,
        Program
    }

    /// <summary>
    /// State of a data exchange with the device.
    /// </summary>
    public enum OperationStatus
    {
        Executing,
        Success,
        Failure
    }
}
