namespace MelmeRo.Configurations
{
    using System.Configuration;

    /// <summary>
    /// Представляет конфигурации для языков на базе <seealso cref="Language"/>
    /// </summary>
    [ConfigurationCollection(typeof(Language))]
    public class LanguageCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Тип колекции
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // BasicMap means the collection is read from plain repeated child elements, with
                // no add, remove or clear tags.
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        /// <summary>
        /// Название элементов в коллекции
        /// </summary>
        protected override string ElementName
        {
            // Each child element must be named "language" for the collection to pick it up.
            get { return ServiceCollectionKey; }
        }

        /// <summary>
        /// Создает новый объект конфигурации для языкового ресурса
        /// </summary>
        /// <returns>Новый объект конфигурации языка</returns>
        protected override ConfigurationElement CreateNewElement()
        {
            // The framework calls this for each element it reads, so this type decides what gets
            // populated.
            return new Language();
        }

        /// <summary>
        /// Возвращает ключ для объекта обсписания языковых ресурсов
        /// </summary>
        /// <param name="element">Объект обсписания языковых ресурсов</param>
        /// <returns>Название локализации</returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            // The Name is the key, so two entries with the same Name map to one key and clash when
            // the file is loaded.
            return ((Language)element).Name;
        }

        /// <summary>
        /// Название элемента между тэгами
        /// </summary>
        private const string ServiceCollectionKey = "language";
    }
}
