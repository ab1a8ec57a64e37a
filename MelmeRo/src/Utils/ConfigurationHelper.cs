/*
 * Keeps one application-wide Configuration in a settings.conf file under the user's
 * application-data folder, stored as XML encrypted through a shared DESCryptor. GetConfig is the
 * entry point: on its first call it ensures the folder exists, tries Load, and, when nothing
 * usable comes back, writes a default Configuration with Save. Later calls return the cached
 * instance. Load and Save each pair a FileStream with a CryptoStream, log and swallow their own
 * errors, and close both streams in finally blocks.
 */
namespace MelmeRo.Utils
{
    #region Usings
    
    using MelmeRo.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using System;
    using Cryptor;
    using System.Security.Cryptography;

    #endregion Usings

    /// <summary>
    /// Class for configuration handling operations 
    /// </summary>
    public static class ConfigurationHelper
    {
        #region Fields

        /// <summary>
        /// Application Settings Configuration Path
        /// </summary>
        private readonly static string ConfigurationPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelmeRo");
        /// <summary>
        /// Load reads through this instance's Decryptor and Save writes through its Encryptor, so a
        /// file is readable only through the same instance that wrote it.
        /// </summary>
        private readonly static DESCryptor Cryptor = new DESCryptor(18364758544493064720UL, 0UL);
        /// <summary>
        /// Cached result shared by GetConfig and Load; Load also assigns it whenever it
        /// deserializes a file.
        /// </summary>
        private static Configuration config = null;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Gets the actual configuration or loads the existing settings or creates them.
        /// </summary>
        /// <returns></returns>
        public static Configuration GetConfig()
        {
            // Once set, the cache is returned without touching the disk again.
            if (config == null)
            {
                string path = Path.Combine(GetConfigurationPathAndEnsureDirectoryExistance(), "settings.conf");
                try
                {
                    config = Load(path);
                }
                catch (Exception)
                {
                    config = new Configuration();
                    Save(config, path);
                }
                // Load returns null for a missing, undecryptable or non-Configuration file, so
                // each of these cases overwrites the file with defaults.
                if (config == null)
                {
                    config = new Configuration();
                    Save(config, path);
                }
            }
            return config;
        }
        /// <summary>
        /// Checks the existance of the configuration file's directory.
        /// </summary>
        public static void EnsureConfigurationDirectoryExistance()
        {
            if (!Directory.Exists(ConfigurationPath))
            {
                Directory.CreateDirectory(ConfigurationPath);
            }
        }
        /// <summary>
        /// Gets the configuration path - checks it's existance
        /// </summary>
        /// <returns>Configuration File Path</returns>
        public static string GetConfigurationPathAndEnsureDirectoryExistance()
        {
            // CreateDirectory runs only when the folder is absent, so repeated calls are harmless.
            EnsureConfigurationDirectoryExistance();
            return ConfigurationPath;
        }
        /// <summary>
        /// Loads the configuration from the specified path
        /// </summary>
        /// <param name="path">Configuration's xml file path. </param>
        /// <returns>Configuration Instance or null.</returns>
        public static Configuration Load(string path)
        {
            FileStream stream = null;
            CryptoStream cryptoStream = null;
            try
            {
                var serializer = new XmlSerializer(typeof(Configuration));
                if (File.Exists(path))
                {
                    stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    cryptoStream = new CryptoStream(stream, Cryptor.Decryptor, CryptoStreamMode.Read);
                    // Prohibiting DTDs and clearing the resolver stops the decrypted XML from
                    // loading external entities.
                    var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (var reader = XmlReader.Create(cryptoStream, settings))
                    {
                        config = serializer.Deserialize(reader) as Configuration;
                    }
                    // The finally block still runs and closes both streams before this value
                    // reaches the caller.
                    return config;
                }

            }
            catch (Exception exc)
            {

                // Errors are logged and swallowed; control falls through to the null return.
                Lsi.Libs.LsiNLogger.LsiLogger.ErrorException("Configuratio::Load", exc);
            }
            finally
            {
                if (cryptoStream != null)
                {
                    // Closing a stream whose content could not be decrypted throws again: the file
                    // is no configuration, and null is returned.
                    try
                    {
                        cryptoStream.Close();
                        cryptoStream.Dispose();
                    }
                    catch (Exception)
                    {
                    }
                }
                if (stream != null)
                {
                    // When the CryptoStream was never created, this is the only place the file
                    // handle is released.
                    stream.Close();
                    stream.Dispose();
                }
            }
            return null;
        }
        /// <summary>
        /// Save the configuration to the xml file
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="path"></param>
        public static void Save(Configuration configuration, string path)
        {
            FileStream stream = null;
            CryptoStream cryptoStream = null;
            try
            {
                var serializer = new XmlSerializer(typeof(Configuration));
                // FileMode.Create truncates an existing file, so a failed write leaves a partial
                // file that the next Load cannot read.
                stream = new FileStream(path, FileMode.Create, FileAccess.Write);
                cryptoStream = new CryptoStream(stream, ConfigurationHelper.Cryptor.Encryptor, CryptoStreamMode.Write);
                // The final encrypted block is written only when the CryptoStream is closed, which
                // must happen before the FileStream closes.
                serializer.Serialize(cryptoStream, configuration);
            }
            catch (Exception exc)
            {

                // The failure is not rethrown, so GetConfig cannot tell that the defaults were
                // never stored.
                Lsi.Libs.LsiNLogger.LsiLogger.ErrorException("ConfigurationHelper::Save ", exc);
            }
            finally
            {
                if (cryptoStream != null)
                {
                    cryptoStream.Close();
                    cryptoStream.Dispose();
                }
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                } 
            }


        }

        #endregion Methods
    }
}
