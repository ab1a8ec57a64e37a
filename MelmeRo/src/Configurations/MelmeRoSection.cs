using System.Configuration;

namespace MelmeRo.Configurations
{
    /// <summary>
    /// Seção do arquivo de configuração
    /// </summary>
    public class MelmeRoSection : ConfigurationSection
    {
        internal const string LanguagesKey = "languages";
        internal const string SectionName = "MelmeRo";

        private static MelmeRoSection currentSection;

        /// <summary>
        /// Seção do arquivo de configuração
        /// </summary>
        public static MelmeRoSection Section
        {
            // The section is read once and then cached. If it is missing from the config file the
            // result stays null, so each call reads it again.
            get { return currentSection ?? (currentSection = (MelmeRoSection)ConfigurationManager.GetSection(SectionName)); }
        }

        /// <summary>
        /// Coleção de idiomas
        /// </summary>
        [ConfigurationProperty(LanguagesKey)]
        public LanguageCollection Languages
        {
            get { return (LanguageCollection)this[LanguagesKey]; }
        }
    }
}
