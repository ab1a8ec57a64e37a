using System.Collections.ObjectModel;
using System.Xml.Serialization;
using MelmeRo.Utils;

namespace MelmeRo.Data
{
	/// <summary>
	/// Element names differ from property names for the pager lists ("EyeBallPagers" for
	/// ProntoPagers), so renaming a property does not change the file format but changing an
	/// attribute does.
	/// </summary>
	[XmlRoot("Configuration")]
	public class Configuration
	{
		/// <summary>
		/// Exposed only through getter properties with XmlElement, so XmlSerializer fills these
		/// existing instances on load rather than replacing them; keeping them readonly keeps that
		/// working.
		/// </summary>
		private readonly Collection<DeviceConfiguration> tables = new Collection<DeviceConfiguration>();
		private readonly Collection<DeviceConfiguration> beachButlerPagers = new Collection<DeviceConfiguration>();
		private readonly Collection<DeviceConfiguration> prontoPagers = new Collection<DeviceConfiguration>();


		private string cancelAcknowledgeMessage;
		private string repageMessage;
		

		/// <summary>
		/// XmlSerializer calls this before reading, so these values stay in place for any element
		/// absent from the file; bool and int properties not set here default to false and 0.
		/// </summary>
		public Configuration()
		{
			RepageMessage = Properties.Resources.LateMessage;
			RepageCode = AlertMode.Default;

			CancelAcknowledgeMessage = Properties.Resources.DoneMessage;
			CancelAcknowledgeCode = AlertMode.Default;

			RepageTime = 90;

			AlertPager = 99;
			AlertLever = 10;

			BeepOnCancel = true;
			ProntoBeepType = BeepEnum.Flash;
			AddictionalProntoSettings = true;

			// All five groups start non-null so callers can use them without checks even when the
			// file omits a group.
			PagerGroup0 = new PagerGroupConfiguration();
			PagerGroup1 = new PagerGroupConfiguration();
			PagerGroup2 = new PagerGroupConfiguration();
			PagerGroup3 = new PagerGroupConfiguration();
			PagerGroup4 = new PagerGroupConfiguration();

			AllPagerNo = 911;
		}

		/// <summary>
		/// Gets or sets alert level.
		/// </summary>
		public int AlertLever { get; set; }

		/// <summary>
		/// Gets or sets alert pager number.
		/// </summary>
		public int AlertPager { get; set; }

		/// <summary>
		/// Gets or sets "ALL" Pagers group.
		/// </summary>
		public int AllPagerNo { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether check "Beep" or not.
		/// </summary>
		public bool Beep { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether cancel acknowledge is enabled or not.
		/// </summary>
		public bool CancelAcknowledge { get; set; }

		/// <summary>
		/// Gets or sets cancel acknowledge message.
		/// </summary>
		public string CancelAcknowledgeMessage
		{
			get
			{
				return cancelAcknowledgeMessage;
			}

			set
			{
				// Every assigned value goes through CleanupString, including the resource default
				// set in the constructor, so the stored message may differ from what was assigned.
				cancelAcknowledgeMessage = StringHelpers.CleanupString(value);
			}
		}

		/// <summary>
		/// Gets or sets cancel acknowledge code.
		/// </summary>
		public AlertMode CancelAcknowledgeCode { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether check "Group" or not.
		/// </summary>
		public bool GroupPageEnable { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether check "Table No." or not.
		/// </summary>
		public bool AddTableNumber { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether check "Alert on low battery" or not.
		/// </summary>
		public bool LowBatteryAlertEnable { get; set; }

		/// <summary>
		/// Gets or sets pager group No0 configuration.
		/// </summary>
		public PagerGroupConfiguration PagerGroup0 { get; set; }

		/// <summary>
		/// Gets or sets pager group No1 configuration.
		/// </summary>
		public PagerGroupConfiguration PagerGroup1 { get; set; }

		/// <summary>
		/// Gets or sets pager group No2 configuration.
		/// </summary>
		public PagerGroupConfiguration PagerGroup2 { get; set; }

		/// <summary>
		/// Gets or sets pager group No3 configuration.
		/// </summary>
		public PagerGroupConfiguration PagerGroup3 { get; set; }

		/// <summary>
		/// Gets or sets pager group No4 configuration.
		/// </summary>
		public PagerGroupConfiguration PagerGroup4 { get; set; }

		/// <summary>
		/// Gets or sets pager No.
		/// </summary>
		public int PagerNo { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether repage is enabled or not.
		/// </summary>
		public bool RepageEnable { get; set; }

		/// <summary>
		/// Gets or sets repage code.
		/// </summary>
		public AlertMode RepageCode { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether repress cancel is enabled or not.
		/// </summary>
		public bool RepressCancelEnable { get; set; }

		/// <summary>
		/// Gets or sets beep type.
		/// </summary>
		public BeepEnum ProntoBeepType { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether beep on cancel is enabled or not.
		/// </summary>
		public bool BeepOnCancel { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether eyeball addit. settings managed by programmer.
		/// </summary>
		public bool AddictionalProntoSettings { get; set; }

		/// <summary>
		/// Gets or sets repage message.
		/// </summary>
		public string RepageMessage
		{
			get
			{
				return repageMessage;
			}

			set
			{
				// Same cleanup as the cancel acknowledge message; the getter returns the cleaned
				// text, not the raw input.
				repageMessage = StringHelpers.CleanupString(value);
			}
		}

		/// <summary>
		/// Gets or sets repage time.
		/// </summary>
		public int RepageTime { get; set; }

		/// <summary>
		/// Gets or sets system ID.
		/// </summary>
		public int SystemID { get; set; }

		/// <summary>
		/// Gets table list.
		/// </summary>
		[XmlElement("Table")]
		public Collection<DeviceConfiguration> Tables
		{
			get
			{
				return tables;
			}
		}

		/// <summary>
		/// Gets beachbutler pager list.
		/// </summary>
		[XmlElement("BeachButlerPagers")]
		public Collection<DeviceConfiguration> BeachButlerPagers
		{
			get
			{
				return beachButlerPagers;
			}
		}

		/// <summary>
		/// Gets eyeball pager list.
		/// </summary>
		[XmlElement("EyeBallPagers")]
		public Collection<DeviceConfiguration> ProntoPagers
		{
			get
			{
				return prontoPagers;
			}
		}

		/// <summary>
		/// Appends a table configuration.
		/// </summary>
		/// <param name="tab">Table which will be added.</param>
		public void AddTable(DeviceConfiguration tab)
		{
			// No duplicate or null check; the same instance can be added twice.
			tables.Add(tab);
		}

		/// <summary>
		/// Deletes a table configuration.
		/// </summary>
		/// <param name="tab">Table which will be deleted.</param>
		public void DeleteTable(DeviceConfiguration tab)
		{
			// Removes only the first matching entry and does nothing when the item is absent.
			tables.Remove(tab);
		}

		/// <summary>
		/// Deletes a pager configuration.
		/// </summary>
		/// <param name="pag">BeachButler Pager which will be deleted.</param>
		public void DeleteBeachButlerConfiguration(DeviceConfiguration pag)
		{
			// No add method exists for this list here; entries come from deserialization or direct
			// use of BeachButlerPagers.
			beachButlerPagers.Remove(pag);
		}

		/// <summary>
		/// Deletes a pager configuration.
		/// </summary>
		/// <param name="pag">Pronto Pager which will be deleted.</param>
		public void DeleteEyeBallConfiguration(DeviceConfiguration pag)
		{
			prontoPagers.Remove(pag);
		}
	}
}
