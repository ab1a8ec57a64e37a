using System.Configuration;

namespace MelmeRo.Configurations
{
	/// <summary>
	/// Defines a language item.
	/// </summary>
	public class Language : ConfigurationElement
	{
		/// <summary>
		/// Defines Symbol key name.
		/// </summary>
		private const string LangKey = "lang";

		/// <summary>
		/// Defines Name key name.
		/// </summary>
		private const string NameKey = "name";

		/// <summary>
		/// Gets or sets the Language name.
		/// </summary>
		[ConfigurationProperty("name", IsRequired = true)]
		public string Name
		{
			get 
			{
				// The key must match the ConfigurationProperty name on this property, otherwise
				// the indexer reads a different entry.
				return (string)base[NameKey];
			}

			set
			{ 
				base[NameKey] = value; 
			}
		}
	
		/// <summary>
		/// Gets or sets the Language Symbol.
		/// </summary>
		[ConfigurationProperty("lang", IsRequired = false)]
		public string Symbol
		{
			get
			{
				// Optional attribute, so this may return null when "lang" is absent from the
				// settings file.
				return (string)base[LangKey];
			}

			set
			{
				base[LangKey] = value;
			}
		}
	}
}
