namespace MelmeRo.Utils
{
    using System;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// Helper class
    /// </summary>
    internal class AppHelper
    {
        #region Public methods

        /// <summary>
        /// Gets application version
        /// </summary>
        /// <param name="isFullVersion">
        /// Bool param flag that need get full version or only major and minor parts.
        /// </param>
        /// <returns>
        /// Current application version
        /// </returns>
        public static string GetAppVersion(bool isFullVersion)
        {
            string currentVersion = string.Empty;
            // This reads the version of the assembly holding this code, which may not be the entry
            // program.
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;

            // If the version is missing, the method returns an empty string rather than throwing.
            if (ver != null)
            {
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.Append(ver.Major).Append(".")
                          .Append(ver.Minor);

                if (isFullVersion)
                {
                    strBuilder.Append(".").Append(ver.Build)
                              .Append(".").Append(ver.Revision);
                }

                currentVersion = strBuilder.ToString();
            }

            return currentVersion;
        }

        #endregion Public methods
    }
}
