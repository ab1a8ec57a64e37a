/*
 * Holds one device's settings: a name, a button count, a manager number, and a text, a pager
 * number and an alert mode for each of six buttons. The internal constructor fills in defaults by
 * the device type named in Settings.Default.SelectedDevice, and the copy constructor and CopyFrom
 * copy another instance. Getters for buttons 2 to 5 depend on DeviceType and ButtonsCount: when
 * the count is low, a slot returns button 1's or button 6's value instead of its own field. Text
 * setters pass values through CleanupString, and alias properties expose the same data under other
 * names.
 */
using System;

using DevExpress.XtraGrid.Columns;

using MelmeRo.Configurations;
using MelmeRo.Properties;
using MelmeRo.Utils;
using System.Xml.Serialization;

namespace MelmeRo.Data
{
	public class DeviceConfiguration
	{
		#region private variables

		private string _button1Text;
		private string _button2Text;
		private string _button3Text;
		private string _button4Text;
		private string _button5Text;
		private string _button6Text;

		private AlertMode _button2Mode;

		private int _button1Pager;
		private int _button2Pager;
		private int _button3Pager;
        private int _button4Pager;
        private int _button5Pager;
        private int _button6Pager;
		private string _deviceName;
		private int _buttonsCount;

		#endregion

		/// <summary>
		/// The setting is compared with enum member names exactly. If it names none of the three
		/// types, nothing is assigned: strings stay null, numbers stay 0 and DeviceType keeps the
		/// enum's zero value.
		/// </summary>
		internal DeviceConfiguration()
		{
            // TableGenie defaults are three buttons, empty texts and default modes; pagers 1 to 3
            // are never assigned, so they stay 0.
            if (Settings.Default.SelectedDevice == DeviceType.TableGenie.ToString())
            {
                Button1Text = string.Empty;
                Button2Text = string.Empty;
                Button3Text = string.Empty;
                Button1Mode = AlertMode.Default;
                Button2Mode = AlertMode.Default;
                Button3Mode = AlertMode.Default;
                DeviceName = string.Empty;
                ButtonsCount = 3;
                DeviceType = DeviceType.TableGenie;
                Button4Pager = 0;
                Button5Pager = 0;
                Button6Pager = 0;
                Button4Text = string.Empty;
                Button5Text = string.Empty;
                Button6Text = string.Empty;
                Button4Mode = AlertMode.Default;
                Button5Mode = AlertMode.Default;
                Button6Mode = AlertMode.Default;
            }
            else if (Settings.Default.SelectedDevice == DeviceType.BeachButler.ToString())
            {
                // BeachButler defaults are a single button, name "1", manager 1, pagers 1 and 2
                // set to 1, and the other pagers 0.
                DeviceName = "1";
                Manager = 1;
                Button1Pager = 1;
                Button2Pager = 1;
                Button3Pager = 0;
                Button1Text = string.Empty;
                Button2Text = string.Empty;
                Button1Mode = AlertMode.Default;
                Button2Mode = AlertMode.Default;
                ButtonsCount = 1;
                DeviceType = DeviceType.BeachButler;
                Button3Text = string.Empty;
                Button4Text = string.Empty;
                Button5Text = string.Empty;
                Button6Text = string.Empty;
                Button4Pager = 0;
                Button5Pager = 0;
                Button6Pager = 0;
                Button3Mode = AlertMode.Default;
                Button4Mode = AlertMode.Default;
                Button5Mode = AlertMode.Default;
                Button6Mode = AlertMode.Default;
            }
            else if (Settings.Default.SelectedDevice == DeviceType.Pronto.ToString())
            {
                // Pronto defaults are three buttons, empty texts and default modes; no pager and
                // no Manager value is assigned, so all stay 0.
                Button1Text = string.Empty;
                Button2Text = string.Empty;
                Button3Text = string.Empty;
                Button4Text = string.Empty;
                Button5Text = string.Empty;
                Button6Text = string.Empty;
                Button1Mode = AlertMode.Default;
                Button2Mode = AlertMode.Default;
                Button3Mode = AlertMode.Default;
                Button4Mode = AlertMode.Default;
                Button5Mode = AlertMode.Default;
                Button6Mode = AlertMode.Default;
                DeviceName = string.Empty;
                ButtonsCount = 3;
                DeviceType = DeviceType.Pronto;
            }
		}

		/// <summary>
		/// Copies every setting through CopyFrom; a null argument throws a NullReferenceException
		/// there.
		/// </summary>
		public DeviceConfiguration(DeviceConfiguration table)
		{
			CopyFrom(table);
		}

        #region Properties

        public DeviceType DeviceType { get; set; }

        [XmlElement("button1Pager")]
		public int Button1Pager
		{
			get { return _button1Pager; }
			set { _button1Pager = value; }
		}

		[XmlElement("button1Text")]
		public string Button1Text
		{
			get { return _button1Text; }
			set { _button1Text = value.CleanupString(); }
		}

        public AlertMode Button1Mode { get; set; }

        /// <summary>
        /// For TableGenie, the stored value is used only with three or more buttons. With exactly
        /// one button it mirrors Button1Pager, and with any other count it reads 0. Example:
        /// TableGenie with ButtonsCount 2 and a stored 5 gives 0; with ButtonsCount 1 and
        /// Button1Pager 7 it gives 7. Other types read the stored field.
        /// </summary>
        public int Button2Pager
        {
            get {
                if (DeviceType == DeviceType.TableGenie)
	                return ButtonsCount > 2
                               ? _button2Pager
                               : ButtonsCount == 1
                                     ? Button1Pager
                                     : 0;
                return _button2Pager;
            }
            set { _button2Pager = value; }
		}

		/// <summary>
		/// Follows the same rule as Button2Pager: TableGenie with one button mirrors Button1Text,
		/// with a count of 2 or below 1 it reads empty, and other types read the stored text.
		/// </summary>
		public string Button2Text
		{
            get {
                if (DeviceType == DeviceType.TableGenie)
	                return ButtonsCount > 2
                               ? _button2Text
                               : ButtonsCount == 1
                                     ? Button1Text
                                     : string.Empty;
                return _button2Text;
            }
            set { _button2Text = value.CleanupString(); }
        }

		public AlertMode Button2Mode
		{
			get { return _button2Mode; }
			set { _button2Mode = value; }
		}

		/// <summary>
		/// With at most one button, TableGenie reads Button1Pager and Pronto reads Button6Pager
		/// instead of the stored field. Example: Pronto, ButtonsCount 1 and Button6Pager 4 gives 4.
		/// </summary>
		public int Button3Pager
		{
			get
			{
                if (DeviceType == DeviceType.TableGenie)
                    return ButtonsCount > 1 ? _button3Pager : Button1Pager;
                return DeviceType == DeviceType.Pronto ? ButtonsCount > 1 ? _button3Pager : Button6Pager : _button3Pager;
			}
			set { _button3Pager = value; }
		}

		/// <summary>
		/// Only TableGenie mirrors here; Pronto, unlike Button3Pager, always reads the stored text.
		/// </summary>
		public string Button3Text
		{
			get
			{
                if (DeviceType == DeviceType.TableGenie)
                    return ButtonsCount > 1 ? _button3Text : Button1Text;
                return _button3Text;
			}
			set { _button3Text = value.CleanupString(); }
		}

		public AlertMode Button3Mode { get; set; }

        /// <summary>
        /// Buttons 4 and 5 mirror button 6 only for Pronto with at most one button; every other
        /// case reads the stored field.
        /// </summary>
        public int Button4Pager
        {
            get
            {
                return DeviceType == DeviceType.Pronto ? ButtonsCount > 1 ? _button4Pager : Button6Pager : _button4Pager;
            }
            set { _button4Pager = value; }
        }

        public string Button4Text
        {
            get
            {
                return DeviceType == DeviceType.Pronto ? ButtonsCount > 1 ? _button4Text : Button6Text : _button4Text;
            }
            set { _button4Text = value.CleanupString(); }
        }

        public AlertMode Button4Mode { get; set; }

        public int Button5Pager
        {
            get
            {
                return DeviceType == DeviceType.Pronto ? ButtonsCount > 1 ? _button5Pager : Button6Pager : _button5Pager;
            }
            set { _button5Pager = value; }
        }

        public string Button5Text
        {
            get
            {
                return DeviceType == DeviceType.Pronto ? ButtonsCount > 1 ? _button5Text : Button6Text : _button5Text;
            }
            set { _button5Text = value.CleanupString(); }
        }

        public AlertMode Button5Mode { get; set; }

        /// <summary>
        /// Button 6 always reads its own fields. It is the value that Pronto's single-button reads
        /// of pagers 3 to 5 and texts 4 and 5 fall back to.
        /// </summary>
        public int Button6Pager
        {
            get
            {
                return _button6Pager;
            }
            set { _button6Pager = value; }
        }

        public string Button6Text
        {
            get
            {
                return _button6Text;
            }
            set { _button6Text = value.CleanupString(); }
        }

        public AlertMode Button6Mode { get; set; }

		[XmlElement("buttonCount")]
		public int ButtonsCount
		{
			get { return _buttonsCount; }
			set { _buttonsCount = value; }
		}

		[XmlElement("manager")]
		public int Manager { get; set; }

		/// <summary>
		/// Program and Setup return fixed resource strings, have no setter and are left out of XML
		/// serialization.
		/// </summary>
		[XmlIgnore]
		public string Program
		{
			get { return Resources.ProgramGridProgramAction; }
		}

		[XmlIgnore]
		public string Setup
		{
			get { return Resources.ProgramGridEditAction; }
		}

		[XmlElement("tableNumber")]
		public string DeviceName
		{
			get { return _deviceName; }
			set { _deviceName = value.CleanupString(); }
		}

		/// <summary>
		/// This is true only for a count of exactly 2. Setting it overwrites the shared count with
		/// 2 or 1, so false turns a count of 3 into 1.
		/// </summary>
		public bool TwoButton
		{
			get { return _buttonsCount == 2; }
			set { _buttonsCount = value ? 2 : 1; }
		}

		/// <summary>
		/// Reads through the source's getters, so mirrored values become stored values in this
		/// copy. Example: a TableGenie source with one button and Button1Pager 7 leaves 7 in this
		/// instance's _button2Pager and _button3Pager.
		/// </summary>
		public void CopyFrom(DeviceConfiguration table)
		{
			Button1Text = table.Button1Text;
			Button1Pager = table.Button1Pager;
			Button1Mode = table.Button1Mode;
            
            Button2Text = table.Button2Text;
			Button2Pager = table.Button2Pager;
			Button2Mode = table.Button2Mode;
			
            Button3Text = table.Button3Text;
			_button3Pager = table.Button3Pager;
			Button3Mode = table.Button3Mode;

            Button4Text = table.Button4Text;
            Button4Pager = table.Button4Pager;
            Button4Mode = table.Button4Mode;

            Button5Text = table.Button5Text;
            _button5Pager = table.Button5Pager;
            Button5Mode = table.Button5Mode;

            Button6Text = table.Button6Text;
            _button6Pager = table.Button6Pager;
            Button6Mode = table.Button6Mode;

			DeviceName = table.DeviceName;
			ButtonsCount = table.ButtonsCount;
			Manager = table.Manager;
            DeviceType = table.DeviceType;
		}

		/// <summary>
		/// Id trims the value before DeviceName cleans it, so a null value throws from Trim.
		/// </summary>
		public string Id
		{
			get { return DeviceName; }
			set { DeviceName = value.Trim(); }
		}

		public int Pager
		{
			get { return _button1Pager; }
			set { Button1Pager = value; }
		}

		public string Message
		{
			get { return Button1Text; }
			set { Button1Text = value; }
		}

		public AlertMode Mode
		{
			get { return Button1Mode; }
			set { Button1Mode = value; }
		}

		/// <summary>
		/// Pager2 and Message2 go through button 2's getters, so they follow the TableGenie
		/// mirroring by button count.
		/// </summary>
		public int Pager2
		{
			get { return Button2Pager; }
			set { Button2Pager = value; }
		}

		public string Message2
		{
			get { return Button2Text; }
			set { Button2Text = value; }
		}

		public AlertMode Mode2
		{
			get { return _button2Mode; }
			set { Button2Mode = value; }
		}

		public int ButtonCount
		{
			get { return ButtonsCount; }
			set { ButtonsCount = value; }
		}

		public string TableNumber
		{
			get { return DeviceName; }
			set { DeviceName = value.CleanupString(); }
		}

		#endregion
	}
}
