namespace MelmeRo.Configurations
{
    /// <summary>
    /// Represents device that is what is being programmed with the application
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// Explicit values keep each model's number fixed if entries are reordered.
        /// </summary>
        TableGenie = 0,

        BeachButler = 1,

        Pronto = 2
    }
}
