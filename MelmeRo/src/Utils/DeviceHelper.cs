/*
 * Drives programming and reading of paging devices over a serial port using a line-based text
 * protocol. Each command is written as one line, and the device answers with lines that end in a
 * status line starting with '>', where '>0' means success. The entry points first probe the port
 * for the device type by trying the BUTLER, TABLE and EYEBALL keywords. They then open the port
 * again, either to program buttons, manager, repage, cancel-acknowledge and low-battery settings,
 * or to read the CONFIG dump into a DeviceConfiguration. Pager numbers become cap codes through
 * CalculateCapCode and are decoded back from CONFIG output, so encoding and decoding must stay in
 * step, and configured programming verifies each button and the manager by reading CONFIG back
 * with up to five attempts.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Cryptor.Services;
using MelmeRo.Configurations;
using MelmeRo.Data;
using MelmeRo.Properties;
using Lsi.Libs.LsiNLogger;
using Timer = System.Timers.Timer;

namespace MelmeRo.Utils
{
    /// <summary>
    /// Class for Communication with device.
    /// </summary>
    internal static class DeviceHelper
    {
        /// <summary>
        /// Pager number used for every button and for the manager when programming with default
        /// settings. Because it is at least 100, GeneratePagerNumberForProgramming always turns it
        /// into a direct cap code and never into the bracketed group form. With system ID 2 the
        /// manager cap code is 100000*2 + 700000 + 8*7825 = 962600.
        /// </summary>
        private const Int32 DeviceModePager = 7825;
        /// <summary>
        /// Lower-case form that outgoing commands are compared against, ignoring case. The CONFIG
        /// command the code sends therefore matches it and gets the relaxed status handling in
        /// SendCommand and SendCommandPager.
        /// </summary>
        private const String Cconfig = "config";
        /// <summary>
        /// Prefix of every button command; the button number is appended directly, giving BUTTON1
        /// to BUTTON6.
        /// </summary>
        private const String Cbutton = "BUTTON";
        /// <summary>
        /// Parameter name reported in the ArgumentNullException thrown for a null or empty port
        /// number.
        /// </summary>
        private const String CportNumber = "portNumber";
        /// <summary>
        /// TABLE, BUTLER and EYEBALL serve both as the bare probe commands in ReadDeviceType and as
        /// the keyword that starts the name and dev commands for each device type.
        /// </summary>
        private const String Ctable = "TABLE";
        private const String Cbutler = "BUTLER";
        private const String Ceyeball = "EYEBALL";
        /// <summary>
        /// BEEPER takes 1 or 0 from Configuration.Beep and is sent only to BeachButler devices.
        /// </summary>
        private const String Cbeeper = "BEEPER";
        /// <summary>
        /// MANAGER takes the cap code of the manager pager as its single argument.
        /// </summary>
        private const String Cmanager = "MANAGER";
        /// <summary>
        /// Makes the device dump its stored configuration. The read paths parse the lines it
        /// returns, and both programming paths end by sending it.
        /// </summary>
        private const String Cuconfig = "CONFIG";

        //Additional setings
        private const String CommandDev = "dev";
        /// <summary>
        /// Separates a command keyword from its arguments, as in TABLE followed by the cleaned dev
        /// argument.
        /// </summary>
        private const String CommandDelimiterComma = ",";

        #region Public Internal Methods

        /// <summary>
        /// Programs the given device
        /// </summary>
        /// <param name="portNumber">The port number.</param>
        /// <param name="configuration">Programming configuration</param>
        /// <param name="device">The device.</param>
        internal static void ProgramDevice(String portNumber, Configuration configuration, DeviceConfiguration device)
        {
            if (String.IsNullOrEmpty(portNumber))
            {
                // Throw exception if port number is empty. 
                throw new ArgumentNullException(CportNumber, Resources.InvalidPortNumberMessage);
            }

            // The type probe opens and disposes its own SerialPort on the same port, so it must
            // run and finish before the port is opened below. It throws InvalidOperationException
            // when no keyword is accepted.
            DeviceType portDeviceType = ReadDeviceType(portNumber);

            // Open serial port and program given device.
            using (SerialPort selectedPort = SerialPortHelper.CreateAndOpenSerialPort(portNumber))
            {
                // A null port is handled by logging and returning, so the caller gets no exception
                // and nothing is programmed.
                if (selectedPort == null)
                {
                    LsiLogger.Trace("Cannot open com port for programing device");
                    return;
                }

                // if device configuration is not null and connected device type is correct then program device.
                if (device != null)
                {
                    // Programming with a configuration needs the probed type and the
                    // configuration's type to be the same one of the three supported types. For
                    // example, a BeachButler configuration on a port that accepted TABLE throws
                    // ConnectedInvalidDevice.
                    if ((portDeviceType == DeviceType.TableGenie && device.DeviceType == DeviceType.TableGenie) ||
                        (portDeviceType == DeviceType.BeachButler && device.DeviceType == DeviceType.BeachButler) ||
                        (portDeviceType == DeviceType.Pronto && device.DeviceType == DeviceType.Pronto))
                    {
                        ProgramDevice(selectedPort, configuration, device);
                    }
                    else
                    {
                        throw new InvalidOperationException(Resources.ConnectedInvalidDevice);
                    }
                }
                else
                {
                    // if connected device is the selected device then program with default settings
                    if (portDeviceType.ToString() == Settings.Default.SelectedDevice)
                    {
                        // The enum name is compared with the stored setting, so SelectedDevice
                        // must hold a name such as TableGenie exactly. The default-settings
                        // overload then binds all buttons and the manager to DeviceModePager and a
                        // freshly generated id.
                        ProgramDevice(selectedPort, configuration, portDeviceType);
                    }
                    else
                    {
                        throw new InvalidOperationException(Resources.ConnectedInvalidDevice);
                    }
                }
            }
        }

        /// <summary>
        /// Generic Programming Device Method
        /// </summary>
        /// <param name="port">serial port</param>
        /// <param name="configuration">Configurations</param>
        /// <param name="deviceType">Device Type</param>
        private static void ProgramDevice(SerialPort port, Configuration configuration, DeviceType deviceType)
        {
            // Get system Id.
            Int32 systemId = configuration.SystemID;

            // Programs with default settings in this order: a dev command, then buttons 1 and 2,
            // plus 3 for TableGenie and Pronto and 4 to 6 for Pronto, all bound to one generated
            // id. BEEPER goes to BeachButler instead of further buttons. The manager follows, and
            // last come the global settings in program-device mode, where the generated id is
            // passed as the device name.
            string devCommandStr = null;

            switch (deviceType)
            {
                case DeviceType.TableGenie:
                    devCommandStr = Ctable;
                    break;
                case DeviceType.BeachButler:
                    devCommandStr = Cbutler;
                    break;
                case DeviceType.Pronto:
                    devCommandStr = Ceyeball;
                    break;
            }

            // For TableGenie this yields TABLE, a comma and the cleaned dev argument. A type
            // outside the switch leaves the string null, so an empty command line is sent, and its
            // reply is still checked by SendCommand.
            devCommandStr = devCommandStr == null ? String.Empty : devCommandStr + CommandDelimiterComma + StringHelpers.CleanupString(CommandDev);
            //send dev command
            SendCommand(port, devCommandStr);

            //Create Device Guid
            String pagerGuid = CreateDeviceGuid();

            // Programming Button 1
            // A guid uniquely identifies the device. The device will respond to messages addressed to this guid. 
            SendCommandForButton(port, configuration, pagerGuid, 1);

            // Programming Button 2
            SendCommandForButton(port, configuration, pagerGuid, 2);

            // Programming Button 3: Send to 4th, 5th and 6th Button for Pronto Device.
            if (deviceType == DeviceType.TableGenie || deviceType == DeviceType.Pronto)
            {
                // Button 3 is programmed only on TableGenie and Pronto; BeachButler takes the
                // BEEPER branch instead.
                SendCommandForButton(port, configuration, pagerGuid, 3);

                if (deviceType == DeviceType.Pronto)
                {
                    // Only Pronto has buttons 4 to 6, and each gets the same id and pager as
                    // buttons 1 to 3.
                    SendCommandForButton(port, configuration, pagerGuid, 4);
                    SendCommandForButton(port, configuration, pagerGuid, 5);
                    SendCommandForButton(port, configuration, pagerGuid, 6);
                }
            }
            else
            {
                // Beeper
                SendCommand(port, String.Format("{1},{0}", configuration.Beep ? 1 : 0, Cbeeper));
            }

            // Manager            
            SendCommand(port, String.Format("{0},{1}", Cmanager, CalculateCapCode(systemId, DeviceModePager)));

            // Passing true forces the repage and cancel block even when repaging is disabled, and
            // the id string is placed where the device name would go in those texts.
            ProgramDeviceGlobalConfiguration(port, configuration, deviceType, pagerGuid, true);
        }

        /// <summary>
        /// Send Commands For The button
        /// </summary>
        /// <param name="port">serial port number</param>
        /// <param name="configuration">Device Configurations</param>
        /// <param name="deviceGuid">Device Guid</param>
        /// <param name="buttonNumber">Button Number</param>
        private static void SendCommandForButton(SerialPort port, Configuration configuration, String deviceGuid, Int32 buttonNumber)
        {
            // Button pager and device guid
            const String FormatString = "{2}{3},{0}{2}{3} {1}";

            // With system ID 2 and button 1 this builds BUTTON1,962600,BUTTON1 <id>. The pager
            // part is always a plain cap code followed by a comma because DeviceModePager is above
            // 99, and the cleaned id follows the repeated button keyword after a space.
            String commandString = String.Format(
                CultureInfo.InvariantCulture, FormatString,
                GeneratePagerNumberForProgramming(configuration, DeviceModePager),
                StringHelpers.CleanupString(deviceGuid),
                Cbutton, buttonNumber);
            SendCommand(port, commandString);
        }

        /// <summary>
        /// Builds and sends the command for one configured button, 1 to 6, taking that button's
        /// text, pager and alert mode code from the device configuration. Any other number throws
        /// InvalidOperationException before anything is sent. For button 2 with pager 5, system ID
        /// 2 and no group paging, the result is BUTTON2,900040,Water &lt;mode&gt;. With
        /// AddTableNumber the device name follows the text, and GetMessageTextAndMode strips it
        /// again on read-back.
        /// </summary>
        private static void SendCommandProgramDevice(SerialPort port, Configuration configuration, DeviceConfiguration deviceConfiguration, Int32 buttonNumber)
        {
            String buttonText;
            Int32 pager;
            String alertModeCode;

            switch (buttonNumber)
            {
                case 1:
                    buttonText = deviceConfiguration.Button1Text;
                    pager = deviceConfiguration.Button1Pager;
                    alertModeCode = deviceConfiguration.Button1Mode.Code;
                    break;

                case 2:
                    buttonText = deviceConfiguration.Button2Text;
                    pager = deviceConfiguration.Button2Pager;
                    alertModeCode = deviceConfiguration.Button2Mode.Code;
                    break;

                case 3:
                    buttonText = deviceConfiguration.Button3Text;
                    pager = deviceConfiguration.Button3Pager;
                    alertModeCode = deviceConfiguration.Button3Mode.Code;
                    break;

                case 4:
                    buttonText = deviceConfiguration.Button4Text;
                    pager = deviceConfiguration.Button4Pager;
                    alertModeCode = deviceConfiguration.Button4Mode.Code;
                    break;

                case 5:
                    buttonText = deviceConfiguration.Button5Text;
                    pager = deviceConfiguration.Button5Pager;
                    alertModeCode = deviceConfiguration.Button5Mode.Code;
                    break;

                case 6:
                    buttonText = deviceConfiguration.Button6Text;
                    pager = deviceConfiguration.Button6Pager;
                    alertModeCode = deviceConfiguration.Button6Mode.Code;
                    break;

                default:
                    throw new InvalidOperationException(Resources.UnexpectedErrorMessage);
            }

            // Button text and alert mode
            const String FormatString = "{3}{4},{0}{1} {2}";

            // With group paging the pager part is the bare system cap code plus a [NN] prefix
            // attached to the text, for example 900000,[05]Water T5 <mode>. Reading CONFIG back
            // decodes that cap code to 0, and ParseButtons then recovers pager 5 from the bracket.
            String commandString = String.Format(
                CultureInfo.InvariantCulture, FormatString,
                GeneratePagerNumberForProgramming(configuration, pager),
                StringHelpers.CleanupString(buttonText) + (configuration.AddTableNumber ? " " + deviceConfiguration.DeviceName : String.Empty),
                StringHelpers.FormatAlertMode(alertModeCode),
                Cbutton, buttonNumber);
            SendCommand(port, commandString);
        }

        /// <summary>
        /// Programs the connected device with the given device configuration and verifies each step.
        /// </summary>
        // ReSharper disable MethodTooLong
        private static void ProgramDevice(SerialPort port, Configuration configuration, DeviceConfiguration deviceConfiguration)
        // ReSharper restore MethodTooLong
        {
            // Get system Id.
            Int32 systemId = configuration.SystemID;
            // old marks BeachButler firmware whose version reads below 1.4.1, and for those
            // devices the two button texts are length-checked before anything is sent. The method
            // runs in this order: name command, one CONFIG read, per-type buttons each verified by
            // reading CONFIG back, then the manager, then the global settings.
            Boolean old = false;

            // Holds the device keyword plus a comma; the cleaned device name is appended when the
            // name command is sent, for example TABLE,T5.
            String nameCommand = "";
            switch (deviceConfiguration.DeviceType)
            {
                case DeviceType.TableGenie:
                    nameCommand = Ctable + ",";
                    break;

                case DeviceType.BeachButler:
                    //for BeachButler Try to do read version first
                    String version = ReadVersion(port);
                    // ReadVersion returns an empty string when no Version: line comes before >0.
                    // That string splits into one empty part, which fails to parse and leaves old
                    // false.
                    String[] versionParts = version.Split('.');
                    Int32 majorRes, minorRes = 0, buildRes = 0;
                    Boolean isMajor = Int32.TryParse(versionParts[0], out majorRes);
                    Boolean isMinor = versionParts.Length > 1 && Int32.TryParse(versionParts[1], out minorRes);
                    Boolean isBuild = versionParts.Length > 2 && Int32.TryParse(versionParts[2], out buildRes);
                    // All three parts must parse; then versions below 1.4, and exactly 1.4.0,
                    // count as old. For example, 0.9.3, 1.3.9 and 1.4.0 are old, while 1.4.1 and
                    // 2.0.0 are not, and 1.4 with no build part is treated as not old.
                    if ((isMajor) && (isMinor) && (isBuild))
                    {
                        LsiLogger.Trace($"Parse version: {majorRes}.{minorRes}.{buildRes}");
                        if (majorRes < 1)
                        {
                            old = true;
                        }
                        else if (majorRes == 1)
                        {
                            if (minorRes < 4)
                            {
                                old = true;
                            }
                            else if (minorRes == 4 && buildRes == 0)
                            {
                                old = true;
                            }
                        }
                    }
                    else
                    {
                        LsiLogger.Trace($"Can't parse version: {version}");
                    }
                    nameCommand = Cbutler + ",";
                    break;

                case DeviceType.Pronto:
                    nameCommand = Ceyeball + ",";
                    break;
            }

            if (old)
            {
                Int32 fieldLength;
                Int32 deviceNameLength;
                Int32 messageAvalibleLength;
                fieldLength = StringHelpers.FormatAlertMode(deviceConfiguration.Button1Mode.Code).Length;
                deviceNameLength = deviceConfiguration.DeviceName.Length;
                // Room left in a 23-character field after the formatted alert mode and the device
                // name. With a 3-character formatted mode and name T12 that is 23 - 3 - 3 = 17,
                // and a longer Button1Text throws TooLongMessageException carrying 17.
                messageAvalibleLength = 23 - fieldLength - deviceNameLength;
                if (deviceConfiguration.Button1Text.Length > messageAvalibleLength)
                {
                    LsiLogger.Error("message too long for button 1: " + deviceConfiguration.Button1Text + " or " + deviceConfiguration.Button2Text);
                    throw new TooLongMessageException(messageAvalibleLength.ToString());
                }

                // Same limit for button 2, computed with button 2's own alert mode.
                fieldLength = StringHelpers.FormatAlertMode(deviceConfiguration.Button2Mode.Code).Length;
                deviceNameLength = deviceConfiguration.DeviceName.Length;
                messageAvalibleLength = 23 - fieldLength - deviceNameLength;
                if (deviceConfiguration.Button2Text.Length > messageAvalibleLength)
                {
                    LsiLogger.Error("message too long for button 2: " + deviceConfiguration.Button1Text + " or " + deviceConfiguration.Button2Text);
                    throw new TooLongMessageException(messageAvalibleLength.ToString());
                }
            }

            // The name command goes first for every device type. The CONFIG read that follows has
            // its result discarded: it sends CONFIG and reads the reply through to the status line
            // before button programming starts.
            SendCommand(port, nameCommand + StringHelpers.CleanupString(deviceConfiguration.DeviceName));
            ReadDeviceForCompare(port, deviceConfiguration.DeviceType, 0);

            /////////////////////////////////
            int retries = 0;

            // Each verify loop below allows five attempts: send, read CONFIG back, then compare
            // text and pager, with the alert mode not compared. A match sets retries to 5 to leave
            // the loop, and the fifth mismatch throws InvalidOperationException. Texts compare
            // equal even with AddTableNumber because the read-back strips a trailing device name.
            switch (deviceConfiguration.DeviceType)
            {
                case DeviceType.TableGenie:

                    // Button numbering follows GuessMode: a count above 0 programs button 1, above
                    // 2 programs button 2, and above 1 programs button 3. A count of 2 therefore
                    // uses buttons 1 and 3 and leaves button 2 cleared.
                    if (deviceConfiguration.ButtonsCount > 0)
                    {
                        retries = 0;
                        while (retries < 5)
                        {
                            SendCommandProgramDevice(port, configuration, deviceConfiguration, 1);
                            DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                            if (programedConfig.Button1Text == deviceConfiguration.Button1Text &&
                                programedConfig.Button1Pager == deviceConfiguration.Button1Pager)
                            {
                                retries = 5;
                            }
                            else
                            {
                                retries++;
                                if (retries == 5)
                                {
                                    throw new InvalidOperationException("Could not programmed: button 1");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Clean pager
                        String FormatString = "{3}{4},{0}{1} {2}";
                        // A cleared button gets pager 0 and empty text, plus the device name when
                        // AddTableNumber is set. With group paging off the pager part is the
                        // system base cap code, which the read loops decode as pager 0.
                        String commandString0 = String.Format(
                            CultureInfo.InvariantCulture, FormatString,
                            GeneratePagerNumberForProgramming(configuration, 0),
                            StringHelpers.CleanupString("") + (configuration.AddTableNumber ? " " + deviceConfiguration.DeviceName : String.Empty),
                            StringHelpers.FormatAlertMode(""),
                            Cbutton, 1);
                        SendCommand(port, commandString0);
                    }

                    if (deviceConfiguration.ButtonsCount > 2)
                    {
                        retries = 0;
                        while (retries < 5)
                        {
                            SendCommandProgramDevice(port, configuration, deviceConfiguration, 2);
                            DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                            if (programedConfig.Button2Text == deviceConfiguration.Button2Text &&
                                programedConfig.Button2Pager == deviceConfiguration.Button2Pager)
                            {
                                retries = 5;
                            }
                            else
                            {
                                retries++;
                                if (retries == 5)
                                {
                                    throw new InvalidOperationException("Could not programmed: button 1");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Clean pager
                        String FormatString = "{3}{4},{0}{1} {2}";
                        // Clears button 2 the same way when ButtonsCount is 2 or less.
                        String commandString0 = String.Format(
                            CultureInfo.InvariantCulture, FormatString,
                            GeneratePagerNumberForProgramming(configuration, 0),
                            StringHelpers.CleanupString("") + (configuration.AddTableNumber ? " " + deviceConfiguration.DeviceName : String.Empty),
                            StringHelpers.FormatAlertMode(""),
                            Cbutton, 2);
                        SendCommand(port, commandString0);
                    }

                    if (deviceConfiguration.ButtonsCount > 1)
                    {
                        retries = 0;
                        while (retries < 5)
                        {
                            SendCommandProgramDevice(port, configuration, deviceConfiguration, 3);
                            DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                            if (programedConfig.Button3Text == deviceConfiguration.Button3Text &&
                                programedConfig.Button3Pager == deviceConfiguration.Button3Pager)
                            {
                                retries = 5;
                            }
                            else
                            {
                                retries++;
                                if (retries == 5)
                                {
                                    throw new InvalidOperationException("Could not programmed: button 1");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Clean pager
                        String FormatString = "{3}{4},{0}{1} {2}";
                        // Clears button 3 the same way when ButtonsCount is 1 or less.
                        String commandString0 = String.Format(
                            CultureInfo.InvariantCulture, FormatString,
                            GeneratePagerNumberForProgramming(configuration, 0),
                            StringHelpers.CleanupString("") + (configuration.AddTableNumber ? " " + deviceConfiguration.DeviceName : String.Empty),
                            StringHelpers.FormatAlertMode(""),
                            Cbutton, 3);
                        SendCommand(port, commandString0);
                    }

                    break;

                case DeviceType.BeachButler:
                    // TwoButton decides the layout: with it, buttons 1 and 2 are programmed and
                    // verified. Without it, button 1 is cleared with a cap code of 0 and the
                    // single alert goes to button 2. On read-back, a button 1 cap code of 0 makes
                    // ParsePager return -1, so TwoButton reads as false and button 2's values are
                    // reported as button 1.
                    if (deviceConfiguration.TwoButton)
                    {
                        retries = 0;
                        while (retries < 5)
                        {
                            SendCommandProgramDevice(port, configuration, deviceConfiguration, 1);
                            DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                            if (programedConfig.Button1Text == deviceConfiguration.Button1Text &&
                                programedConfig.Button1Pager == deviceConfiguration.Button1Pager)
                            {
                                retries = 5;
                            }
                            else
                            {
                                retries++;
                                if (retries == 5)
                                {
                                    throw new InvalidOperationException("Could not programmed: button 1");
                                }
                            }
                        }

                        retries = 0;
                        while (retries < 5)
                        {
                            SendCommandProgramDevice(port, configuration, deviceConfiguration, 2);
                            DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                            if (programedConfig.Button2Text == deviceConfiguration.Button2Text &&
                                programedConfig.Button2Pager == deviceConfiguration.Button2Pager)
                            {
                                retries = 5;
                            }
                            else
                            {
                                retries++;
                                if (retries == 5)
                                {
                                    throw new InvalidOperationException("Could not programmed: button 2");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Clean the first button (0)
                        String commandString0 = String.Format("{0}1,0", Cbutton);
                        SendCommand(port, commandString0);

                        // Programming one alert
                        // Commands string
                        const String FormatString = "{4}2,{0}{1}{2}{3}";
                        // The one-button format puts the optional device name right after the text
                        // and the alert mode right after that with no space, for example
                        // BUTTON2,900040,Water T5<mode>. This alert is not read back for
                        // verification.
                        String commandString = String.Format(
                            CultureInfo.InvariantCulture, FormatString,
                            GeneratePagerNumberForProgramming(configuration, deviceConfiguration.Button1Pager),
                            StringHelpers.CleanupString(deviceConfiguration.Button1Text),
                            (configuration.AddTableNumber ? " " + deviceConfiguration.DeviceName : String.Empty),
                            StringHelpers.FormatAlertMode(deviceConfiguration.Button1Mode.Code),
                            Cbutton);

                        //BeachButler
                        SendCommand(port, commandString);
                    }
                    // BEEPER is sent after either layout, as 1 or 0 from Configuration.Beep; its
                    // status is checked but it is not read back.
                    SendCommand(port, String.Format("{1},{0}", configuration.Beep ? 1 : 0, Cbeeper));
                    break;

                case DeviceType.Pronto:
                    // Pronto verifies all six buttons in order with the same five-attempt loop.
                    // This branch has no cleared-button path, so every button is sent.
                    retries = 0;
                    while (retries < 5)
                    {
                        SendCommandProgramDevice(port, configuration, deviceConfiguration, 1);
                        DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                        if (programedConfig.Button1Text == deviceConfiguration.Button1Text &&
                            programedConfig.Button1Pager == deviceConfiguration.Button1Pager)
                        {
                            retries = 5;
                        }
                        else
                        {
                            retries++;
                            if (retries == 5)
                            {
                                throw new InvalidOperationException("Could not programmed: button 2");
                            }
                        }
                    }

                    retries = 0;
                    while (retries < 5)
                    {
                        SendCommandProgramDevice(port, configuration, deviceConfiguration, 2);
                        DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                        if (programedConfig.Button2Text == deviceConfiguration.Button2Text &&
                            programedConfig.Button2Pager == deviceConfiguration.Button2Pager)
                        {
                            retries = 5;
                        }
                        else
                        {
                            retries++;
                            if (retries == 5)
                            {
                                throw new InvalidOperationException("Could not programmed: button 2");
                            }
                        }
                    }

                    retries = 0;
                    while (retries < 5)
                    {
                        SendCommandProgramDevice(port, configuration, deviceConfiguration, 3);
                        DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                        if (programedConfig.Button3Text == deviceConfiguration.Button3Text &&
                            programedConfig.Button3Pager == deviceConfiguration.Button3Pager)
                        {
                            retries = 5;
                        }
                        else
                        {
                            retries++;
                            if (retries == 5)
                            {
                                throw new InvalidOperationException("Could not programmed: button 2");
                            }
                        }
                    }

                    retries = 0;
                    while (retries < 5)
                    {
                        SendCommandProgramDevice(port, configuration, deviceConfiguration, 4);
                        DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                        if (programedConfig.Button4Text == deviceConfiguration.Button4Text &&
                            programedConfig.Button4Pager == deviceConfiguration.Button4Pager)
                        {
                            retries = 5;
                        }
                        else
                        {
                            retries++;
                            if (retries == 5)
                            {
                                throw new InvalidOperationException("Could not programmed: button 2");
                            }
                        }
                    }

                    retries = 0;
                    while (retries < 5)
                    {
                        SendCommandProgramDevice(port, configuration, deviceConfiguration, 5);
                        DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                        if (programedConfig.Button5Text == deviceConfiguration.Button5Text &&
                            programedConfig.Button5Pager == deviceConfiguration.Button5Pager)
                        {
                            retries = 5;
                        }
                        else
                        {
                            retries++;
                            if (retries == 5)
                            {
                                throw new InvalidOperationException("Could not programmed: button 2");
                            }
                        }
                    }

                    retries = 0;
                    while (retries < 5)
                    {
                        SendCommandProgramDevice(port, configuration, deviceConfiguration, 6);
                        DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                        if (programedConfig.Button6Text == deviceConfiguration.Button6Text &&
                            programedConfig.Button6Pager == deviceConfiguration.Button6Pager)
                        {
                            retries = 5;
                        }
                        else
                        {
                            retries++;
                            if (retries == 5)
                            {
                                throw new InvalidOperationException("Could not programmed: button 2");
                            }
                        }
                    }

                    // Only bypass if additional configurations are selected
                    if (configuration.AddictionalProntoSettings)
                    {
                        // The two raw byte commands go out only when AddictionalProntoSettings is
                        // set. They use the byte overload of SendCommand, which writes no line
                        // terminator but still waits for a > status line.
                        LsiLogger.Trace("Addictional Pronto Settings Enabled");
                        byte[] ProntoBeepCommand = CreateProntoBeepCommand(configuration.ProntoBeepType);
                        LsiLogger.Trace("Sending Beep Command to Pronto");
                        SendCommand(port, ProntoBeepCommand);

                        byte[] ProntoBeepOnCancelCommand = CreateProntoBeepOnCancelCommand(configuration.BeepOnCancel);
                        LsiLogger.Trace("Sending Cancel Command to Pronto");
                        SendCommand(port, ProntoBeepOnCancelCommand);
                    }
                    else
                    {
                        LsiLogger.Trace("Addictional Pronto Settings Disabled");
                    }
                    break;
            }

            // The manager is the last verified step; the configured manager pager is turned into a
            // cap code directly, without the group form. The check compares the decoded Manager
            // and Id with the configuration.
            retries = 0;
            while (retries < 5)
            {
                // Send Command Manager
                SendCommand(port, String.Format("{0},{1}", Cmanager, CalculateCapCode(systemId, deviceConfiguration.Manager)));

                DeviceConfiguration programedConfig = ReadDeviceForCompare(port, deviceConfiguration.DeviceType, configuration.SystemID);
                if (programedConfig.Manager == deviceConfiguration.Manager && programedConfig.Id == deviceConfiguration.Id)
                {
                    retries = 5;
                }
                else
                {
                    retries++;
                    if (retries == 5)
                    {
                        throw new InvalidOperationException("Could not programmed: manager");
                    }
                }
            }

            // Unlike the default-settings path, the device's own name goes into the repage and
            // cancel-acknowledge texts, and the repage block runs only when RepageEnable is set.
            ProgramDeviceGlobalConfiguration(port, configuration, deviceConfiguration.DeviceType, deviceConfiguration.DeviceName, false);
        }

        /// <summary>
        /// Reads the CONFIG dump once over a port that is already open and parses it like the
        /// ReadDevice overload that takes a port number, but without its second comparison read.
        /// Line counts are fixed per type: 6 for BeachButler, 8 for TableGenie and 14 for Pronto.
        /// Each line has the form label:value, and only the part between the first and second colon
        /// is kept.
        /// </summary>
        private static DeviceConfiguration ReadDeviceForCompare(SerialPort port, DeviceType type, Int32 systemId)
        {
            DeviceConfiguration result = new DeviceConfiguration();
            LsiLogger.Trace("Reading device...");
            // Sized for the longest dump, Pronto's 14 lines; shorter dumps leave the rest null.
            String[] strings = new String[14];
            //read Physical Id
            Int32 lineCount = 6; //BeachButler (old style)
            if (type == DeviceType.TableGenie)
            {
                lineCount = 8;
            }

            if (type == DeviceType.Pronto)
            {
                lineCount = 14;
            }

            StringBuilder logForConfirm = new StringBuilder();

            result.DeviceType = type;
            String[] values = new String[14];
            // Seven slots cover Pronto's six buttons and manager, while TableGenie uses four. An
            // entry whose line does not parse as an integer keeps its default of 0.
            Int32[] pagers = new Int32[7];

            if (port != null)
            {
                // CONFIG is written directly rather than through SendCommand so that the fixed
                // lines can be captured. After them, lines are discarded up to and including the
                // first one starting with >.
                port.WriteLine(Cuconfig);
                logForConfirm.AppendLine("In response to CONFIG command device sent:");

                for (Int32 i = 0; i < lineCount; i++)
                {
                    strings[i] = port.ReadLine();
                    logForConfirm.AppendLine(strings[i]);
                }

                Boolean waitingForStatus = true;
                while (waitingForStatus)
                {
                    String msg = port.ReadLine();
                    if (msg.StartsWith(">"))
                    {
                        waitingForStatus = false;
                    }
                }

                LsiLogger.Trace(logForConfirm.ToString());
            }

            switch (type)
            {
                case DeviceType.TableGenie:
                    for (Int32 i = 0; i < 8; i++)
                    {
                        // Each of the 8 lines must contain a colon. Even indexes hold text (0 is
                        // the name, 2, 4 and 6 the buttons), and odd indexes hold the cap codes.
                        String[] str = strings[i].Split(new[] { ':' });
                        values[i] = str[1];
                    }

                    result.DeviceName = values[0].Replace("\r", String.Empty);
                    String text;
                    AlertMode mode;
                    GetMessageTextAndMode(values[2], result.DeviceName, out text, out mode);

                    result.Button1Text = text;
                    result.Button1Mode = mode;

                    GetMessageTextAndMode(values[4], result.DeviceName, out text, out mode);
                    result.Button2Text = text;
                    result.Button2Mode = mode;

                    GetMessageTextAndMode(values[6], result.DeviceName, out text, out mode);
                    result.Button3Text = text;
                    result.Button3Mode = mode;

                    for (Int32 i = 1; i < 8; i += 2)
                    {
                        // Cap codes are decoded as the inverse of CalculateCapCode. For system ID
                        // 2, 900040 gives ((900040 - 700000) % 100000) / 8 = 5; for system ID 20,
                        // 70040 gives (70040 % 10000) / 8 = 5. Zero or negative values become -1,
                        // which ParseButtons turns into an empty button.
                        if (systemId <= 13)
                        {
                            if (Int32.TryParse(values[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                            {
                                if (res > 0)
                                {
                                    // Odd lines hold cap codes, and (i - 1) / 2 maps them to
                                    // indexes 0 through 3. The fourth one, pagers[3], is the manager
                                    // for TableGenie.
                                    pagers[(i - 1) / 2] = ((res - 700000) % 100000) / 8;
                                }
                                else
                                {
                                    pagers[(i - 1) / 2] = -1;
                                }
                            }
                        }
                        else
                        {
                            if (Int32.TryParse(values[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                            {
                                if (res > 0)
                                {
                                    pagers[(i - 1) / 2] = ((res) % 10000) / 8;
                                }
                                else
                                {
                                    pagers[(i - 1) / 2] = -1;
                                }
                            }
                        }
                    }

                    // ParseButtons must run after the texts are set because it reads them for [NN]
                    // prefixes. GuessMode then derives ButtonsCount from the pagers and texts
                    // ParseButtons leaves behind.
                    ParseButtons(result, pagers, type);
                    result.Manager = pagers[3];
                    GuessMode(result);
                    break;

                case DeviceType.BeachButler:
                    Boolean found = false;
                    Int32 k = 0;
                    for (Int32 i = 0; i < lineCount; i++)
                    {
                        // BeachButler output may contain lines before the BUTLER line. Fields are
                        // shifted so that index 0 is the name line, overwriting the array in place.
                        if (!found && !String.IsNullOrEmpty(strings[i]) && strings[i].StartsWith(Cbutler))
                        {
                            found = true;
                        }
                        if (found)
                        {
                            String[] str = strings[i].Split(new[] { ':' });
                            strings[k] = str[1].Replace("\r", String.Empty);
                            k++;
                        }
                    }

                    // After the shift, index 0 is the name, 1 and 3 are the two button cap codes,
                    // 2 and 4 their texts, and 5 the manager. If no line starts with BUTLER,
                    // nothing is shifted and the raw lines are used in place.
                    result.DeviceName = strings[0].Replace("\r", String.Empty);
                    result.Manager = ParsePager(strings[5], systemId);

                    Regex regex = new Regex(@"^\[(\d+)\](.*)$");
                    Int32 pager1 = ParsePager(strings[1], systemId);
                    Int32 pager2 = ParsePager(strings[3], systemId);

                    // A button 1 cap code that is missing, zero or not an integer means one-button
                    // mode. In that case the pagers swap and the text is taken from index 4
                    // instead of 2.
                    result.TwoButton = pager1 != -1;
                    result.Button1Pager = result.TwoButton ? pager1 : pager2;
                    result.Button2Pager = result.TwoButton ? pager2 : pager1;
                    GetMessageTextAndMode(strings[result.TwoButton ? 2 : 4], result.DeviceName, out text, out mode);
                    result.Button1Text = text;
                    result.Button1Mode = mode;
                    // Unlike ParseButtons, a pager of 0 here keeps the text when there is no [NN]
                    // prefix, and a negative pager is not reset to 0.
                    if (result.Button1Pager == 0)
                    {
                        Match match = regex.Match(result.Button1Text);
                        if (match.Success)
                        {
                            result.Button1Text = match.Groups[2].Value;
                            if (Int32.TryParse(match.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                            {
                                result.Button1Pager = res;
                            }
                        }
                    }

                    if (result.TwoButton)
                    {
                        GetMessageTextAndMode(strings[4], result.DeviceName, out text, out mode);
                        result.Button2Text = text;
                        result.Button2Mode = mode;
                        if (result.Button2Pager == 0)
                        {
                            Match match = regex.Match(result.Button2Text);
                            if (match.Success)
                            {
                                result.Button2Text = match.Groups[2].Value;
                                if (Int32.TryParse(match.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                                {
                                    result.Button2Pager = res;
                                }
                            }
                        }
                    }
                    break;

                case DeviceType.Pronto:
                    // All 14 lines must contain a colon. Even indexes are the name and the six
                    // button texts, and odd indexes are the seven cap codes, the last being the
                    // manager.
                    for (Int32 i = 0; i < 14; i++)
                    {
                        String[] str = strings[i].Split(new[] { ':' });
                        values[i] = str[1];
                    }
                    result.DeviceName = values[0].Replace("\r", String.Empty);
                    GetMessageTextAndMode(values[2], result.DeviceName, out text, out mode);

                    result.Button1Text = text;
                    result.Button1Mode = mode;
                    GetMessageTextAndMode(values[4], result.DeviceName, out text, out mode);

                    result.Button2Text = text;
                    result.Button2Mode = mode;
                    GetMessageTextAndMode(values[6], result.DeviceName, out text, out mode);

                    result.Button3Text = text;
                    result.Button3Mode = mode;
                    GetMessageTextAndMode(values[8], result.DeviceName, out text, out mode);

                    result.Button4Text = text;
                    result.Button4Mode = mode;
                    GetMessageTextAndMode(values[10], result.DeviceName, out text, out mode);

                    result.Button5Text = text;
                    result.Button5Mode = mode;
                    GetMessageTextAndMode(values[12], result.DeviceName, out text, out mode);

                    result.Button6Text = text;
                    result.Button6Mode = mode;

                    // For Pronto the seven cap-code lines map to pagers[0] through pagers[6], and
                    // pagers[6] is the manager.
                    for (Int32 i = 1; i < 14; i += 2)
                    {
                        if (systemId <= 13)
                        {
                            if (Int32.TryParse(values[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                            {
                                if (res > 0)
                                {
                                    pagers[(i - 1) / 2] = ((res - 700000) % 100000) / 8;
                                }
                                else
                                {
                                    pagers[(i - 1) / 2] = -1;
                                }
                            }
                        }
                        else
                        {
                            if (Int32.TryParse(values[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                            {
                                if (res > 0)
                                {
                                    pagers[(i - 1) / 2] = ((res) % 10000) / 8;
                                }
                                else
                                {
                                    pagers[(i - 1) / 2] = -1;
                                }
                            }
                        }
                    }
                    ParseButtons(result, pagers, type);
                    result.Manager = pagers[6];
                    // ButtonsCount is fixed at 6 for Pronto; GuessMode is applied only to
                    // TableGenie.
                    result.ButtonsCount = 6;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Builds a five-byte command whose first two bytes are fixed and whose last byte is zero.
        /// The third and fourth bytes are chosen as a pair by the beep type, and any value other
        /// than Standard, Reminder or Urgent keeps the initial pair.
        /// </summary>
        private static byte[] CreateProntoBeepCommand(BeepEnum beepType)
        {
            byte beepTypeByte = 0x00;
            byte beepValueByte = 0xE3;

            if (beepType == BeepEnum.Standard)
            {
                beepTypeByte = 0x01;
                beepValueByte = 0xE4;
            }
            else if (beepType == BeepEnum.Reminder)
            {
                beepTypeByte = 0x02;
                beepValueByte = 0xE5;
            }
            else if (beepType == BeepEnum.Urgent)
            {
                beepTypeByte = 0x03;
                beepValueByte = 0xE6;
            }

            byte[] command = {
                0xA7,   // AA
                0x3C,   // BB
                beepTypeByte,
                beepValueByte,
                0x00
            };

            return command;
        }

        /// <summary>
        /// Uses the same five-byte frame as CreateProntoBeepOnCancelCommand's sibling
        /// CreateProntoBeepCommand, apart from the second byte. Only the two middle bytes follow
        /// the flag.
        /// </summary>
        private static byte[] CreateProntoBeepOnCancelCommand(bool beepOnCancel)
        {
            //A7 3B 00/01 E2/E3
            //Pager Firmware Version 1.4. 
            //Beep on Cancel feature is added via new byte. 
            //Must use 167, 59 to set
            //Bytes: Firmware Only
            //Value 3 : 0 for quiet cancel or 1 for beep on cancel
            //Value 4 : E2 for quiet cancel or E3 for beep on cancel

            byte beepOnCancelByte = Convert.ToByte(beepOnCancel ? 1 : 0);
            byte beepOnCancelPositionByte = Convert.ToByte(beepOnCancel ? 0xE3 : 0xE2);

            byte[] command = {
                0xA7,   // AA
                0x3B,   // BB
                beepOnCancelByte,
                beepOnCancelPositionByte,
                0x00
            };

            return command;
        }

        /// <summary>
        /// Sends the settings shared by both programming paths. With isProgramDeviceMode true, the
        /// repage and cancel block always runs, the repage time is 0xFF when CancelAcknowledge is
        /// set and 0 otherwise, and the cancel-acknowledge text is cut to 13 characters. Otherwise
        /// the block runs only when RepageEnable is set and uses RepageTime. Last comes CONFIG,
        /// whose reply is logged without a status check.
        /// </summary>
        private static void ProgramDeviceGlobalConfiguration(SerialPort port, Configuration configuration, DeviceType deviceType, String deviceName, bool isProgramDeviceMode)
        {
            if (configuration.RepageEnable || isProgramDeviceMode)
            {
                Int32 time = isProgramDeviceMode ? (configuration.CancelAcknowledge ? 0xFF : 0) : configuration.RepageTime;
                SendCommand(port, String.Format("{0},1", "CANCELEN"));

                // Repage
                const String FormatString = "{4},{0},{1} {2}{3}";
                // Gives REPAGE,<time>,<message> <name><mode> with no space before the mode, for
                // example REPAGE,0,Call T5<mode> for message Call and name T5.
                String commandString = String.Format(
                    CultureInfo.InvariantCulture, FormatString,
                    time,
                    StringHelpers.CleanupString(configuration.RepageMessage),
                    deviceName,
                    StringHelpers.FormatAlertMode(configuration.RepageCode.Code),
                    "REPAGE");
                SendCommand(port, commandString);

                if (configuration.CancelAcknowledge)
                {
                    //Cancel Acknowledge
                    const String FormatStringCnl = "{3},1,{0} {1}{2}";
                    String messageCancelAcknowledge = StringHelpers.CleanupString(configuration.CancelAcknowledgeMessage);
                    if (isProgramDeviceMode && messageCancelAcknowledge.Length > 13)
                    {
                        // In program-device mode the name slot holds the nine-digit generated id,
                        // and only the first 13 characters of the message are kept, so a
                        // 20-character message keeps characters 0 to 12.
                        messageCancelAcknowledge = messageCancelAcknowledge.Substring(0, 13);
                    }

                    // Gives CANACKEN,1,<message> <name><mode>, using the same layout as the repage
                    // text.
                    String commandStringCnl = String.Format(
                        CultureInfo.InvariantCulture, FormatStringCnl,
                        messageCancelAcknowledge,
                        deviceName,
                        StringHelpers.FormatAlertMode(configuration.CancelAcknowledgeCode.Code),
                        "CANACKEN");
                    SendCommand(port, commandStringCnl);
                }
                else
                {
                    // Programm for disable cancel acknowledge
                    SendCommand(port, String.Format("{0},0", "CANACKEN"));
                }
            }
            else
            {
                // Programm for disable cancel sanding & cancel acknowledge
                SendCommand(port, String.Format("{0},0", "CANCELEN"));
                // With both repage and program-device mode off, cancel sending and cancel
                // acknowledge are both switched off.
                SendCommand(port, String.Format("{0},0", "CANACKEN"));
            }

            // Low battery alert
            if (configuration.LowBatteryAlertEnable)
            {
                // LOW BATTERY
                SendCommand(port, String.Format("{0},1", "LOWBATTEN"));

                const String FormatString = "{2},{0},{1}";
                // The low-battery alert goes to the cap code of AlertPager with AlertLever as the
                // level, for example LOWBATT,900040,<level> for pager 5 on system ID 2. It always
                // uses a direct cap code, never the group form.
                String commandString3 = String.Format(
                    CultureInfo.InvariantCulture, FormatString,
                    CalculateCapCode(configuration.SystemID, configuration.AlertPager),
                    configuration.AlertLever,
                    "LOWBATT");
                SendCommand(port, commandString3);
            }
            else
            {
                // Programm for disable low battery
                SendCommand(port, String.Format("{0},0", "LOWBATTEN"));
            }

            // Repress ON/OFF
            if (deviceType == DeviceType.TableGenie)
            {
                // REPRESS is sent only to TableGenie. A nonzero status makes SendCommand throw
                // InvalidOperationException, which is logged here, and programming continues.
                try
                {
                    SendCommand(port, String.Format("{0},{1}", "REPRESS", configuration.RepressCancelEnable ? 1 : 0));
                }
                catch (InvalidOperationException)
                {
                    LsiLogger.Error("This is old device. Old devices do not have the option repress cancel.");
                }
            }

            // CONFIG matches Cconfig when case is ignored, so SendCommand skips the status check
            // and logs the full dump; this is the final step of both programming paths.
            SendCommand(port, Cuconfig);
        }

        /// <summary>
        /// Programs the pager with given configuraion
        /// </summary>
        /// <param name="portNumber">The port number.</param>
        /// <param name="configuration">The configuration.</param>
        internal static void ProgramPager(String portNumber, Configuration configuration)
        {
            if (String.IsNullOrEmpty(portNumber))
            {
                // Throw exception if port number is empty. 
                throw new ArgumentNullException(CportNumber, Resources.InvalidPortNumberMessage);
            }

            // Opens the port directly, with no device-type probe, and a null port is only logged.
            // Each PROGPGR step expects a single reply line, handled by SendCommandPager. In steps
            // 1 and 2 the cap code is zero-padded to seven digits, so pager 5 on system ID 2 (cap
            // code 900040) yields PROGPGR,100000,[C10900040].
            using (SerialPort selectedPort = SerialPortHelper.CreateAndOpenSerialPort(portNumber))
            {
                if (selectedPort == null)
                {
                    LsiLogger.Trace("Cannot open com port for programing device");
                    return;
                }

                // Get system Id.
                Int32 systemId = configuration.SystemID;

                // Wait before programming
                Thread.Sleep(1000);

                // Programming Step 1: PagerNo Pager
                SendCommandPager(selectedPort, String.Format(CultureInfo.InvariantCulture, "{1}[C1{0:0000000}]", CalculateCapCode(systemId, configuration.PagerNo), "PROGPGR,100000,"));

                // Programming Step 2: All PagerNo
                SendCommandPager(selectedPort, String.Format(CultureInfo.InvariantCulture, "{1}[C2{0:0000000}]", CalculateCapCode(systemId, configuration.AllPagerNo), "PROGPGR,100000,"));

                // Programming Step 3: Fixed cap code
                SendCommandPager(selectedPort, String.Format("{0}[C30700000]", "PROGPGR,100000,"));

                // The five groups are programmed in order, each as a G command carrying a
                // two-digit group number followed by an N command carrying the name.
                var pgs = new[] { configuration.PagerGroup0, configuration.PagerGroup1, configuration.PagerGroup2, configuration.PagerGroup3, configuration.PagerGroup4 };

                // Programming Steps 4-9
                for (Int32 i = 0; i < 5; i++)
                {
                    // G Group
                    String pgNumber = (i + 1).ToString(CultureInfo.InvariantCulture);
                    // A disabled group is sent with id 99 and an empty name. An enabled group at
                    // position 1 with Number 7 sends [G107] and then [N1<name>].
                    String id = "99";
                    String name = String.Empty;

                    var pg = pgs[i];
                    if (pg.Enable)
                    {
                        id = String.Format(CultureInfo.InvariantCulture, "{0:00}", pg.Number);
                        name = StringHelpers.CleanupString(pg.Name);
                    }

                    SendCommandPager(selectedPort, String.Format("{0}[G{1}{2}]", "PROGPGR,100000,", pgNumber, id));

                    // N Name
                    SendCommandPager(selectedPort, String.Format("{0}[N{1}{2}]", "PROGPGR,100000,", pgNumber, name));
                }
            }
        }

        /// <summary>
        /// Reads the device
        /// </summary>
        /// <param name="portNumber">The port Number.</param>
        /// <param name="systemId">The system id.</param>
        /// <returns>Device configuration</returns>
        internal static DeviceConfiguration ReadDevice(String portNumber, Int32 systemId)
        {
            // Probes the type first, then reads through the overload that opens its own port;
            // every supported type makes the same call. An unrecognised type already throws inside
            // the probe, so the null check only covers a type outside the switch.
            DeviceConfiguration deviceConfiguration = null;
            DeviceType portDevice = ReadDeviceType(portNumber);
            switch (portDevice)
            {
                case DeviceType.TableGenie:
                    deviceConfiguration = ReadDevice(portNumber, null, portDevice, systemId);
                    break;

                case DeviceType.BeachButler:
                    deviceConfiguration = ReadDevice(portNumber, null, portDevice, systemId);
                    break;

                case DeviceType.Pronto:
                    deviceConfiguration = ReadDevice(portNumber, null, portDevice, systemId);
                    break;
            }

            if (deviceConfiguration == null)
            {
                throw new InvalidOperationException(Resources.ConnectedInvalidDevice);
            }

            return deviceConfiguration;
        }

        #endregion Public Internal Methods

        #region Private Internal Methods.

        /// <summary>
        /// Splits a raw text field at form feed: block 0 is the text, possibly followed by the
        /// device name, and block 1 is the alert mode code. The regex removes a trailing
        /// whitespace-separated name, so Water T5 with name T5 gives Water; when nothing matches,
        /// or the match leaves empty text, the whole block is kept. Without a form feed the mode is
        /// AlertMode.Default. Any exception, such as from a null input, is rethrown as
        /// InvalidOperationException built from ConnectedInvalidDevice and the original exception.
        /// </summary>
        private static void GetMessageTextAndMode(String input, String name, out String text, out AlertMode mode)
        {
            try
            {
                String[] blocks = input.Replace("\r", String.Empty).Split('\f');
                Match nameCutPatternMatch = new Regex("^(.*)\\s" + name + "\\s*$").Match(blocks[0]);

                text = nameCutPatternMatch.Groups[1].ToString();
                if (string.IsNullOrEmpty(text)) text = blocks[0];
                mode = blocks.Length > 1 ? AlertMode.FromCode(blocks[1]) : AlertMode.Default;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(Resources.ConnectedInvalidDevice + ex);
            }
        }

        /// <summary>
        /// Reads device type
        /// </summary>
        /// <param name="portNumber">port Number</param>
        /// <returns>device Type</returns>
        private static DeviceType ReadDeviceType(String portNumber)
        {
            // Sends the bare keywords in a fixed order and returns the type for the first one that
            // does not throw. SendCommand raises InvalidOperationException on a nonzero status,
            // which moves on to the next keyword. SendCommand returns normally after an empty or
            // non-numeric reply, which this method treats as acceptance. The port is disposed on
            // return, before callers open it again.
            using (SerialPort selectedPort = SerialPortHelper.CreateAndOpenSerialPort(portNumber))
            {
                try
                {
                    SendCommand(selectedPort, Cbutler);
                    return DeviceType.BeachButler;
                }
                catch (InvalidOperationException)
                {
                }

                try
                {
                    SendCommand(selectedPort, Ctable);
                    return DeviceType.TableGenie;
                }
                catch (InvalidOperationException)
                {
                }

                try
                {
                    SendCommand(selectedPort, Ceyeball);
                    return DeviceType.Pronto;
                }
                catch (InvalidOperationException)
                {
                }

                throw new InvalidOperationException(Resources.ConnectedInvalidDevice);
            }
        }

        /// <summary>
        /// Sends CONFIG and scans reply lines for one starting with Version:, returning the text
        /// after the first colon without carriage returns, so Version:1.4.2 gives 1.4.2. The scan
        /// stops at that line or at a line starting with &gt;0, and lines after the Version line
        /// stay unread on the port. It returns an empty string when the port is null or no version
        /// line comes first.
        /// </summary>
        private static String ReadVersion(SerialPort port)
        {
            String version = String.Empty;
            LsiLogger.Trace("Reading version of device...");

            if (port != null)
            {
                port.WriteLine(Cuconfig);
                LsiLogger.Trace("In response to Read version command device sent:");
                String str = String.Empty;

                while (!str.StartsWith(">0"))
                {
                    str = port.ReadLine();
                    if (str.StartsWith("Version:"))
                    {
                        version = str.Split(':')[1].Replace("\r", String.Empty);
                        LsiLogger.Trace("Version found:" + version);
                        break;
                    }
                }
            }

            return version;
        }

        /// <summary>
        /// Reads the device configuration from the given port twice and checks that both responses match.
        /// </summary>
        // ReSharper disable MethodTooLong
        private static DeviceConfiguration ReadDevice(String portNumber, DeviceConfiguration result, DeviceType deviceType, Int32 systemId)
        // ReSharper restore MethodTooLong
        {
            // Opens its own port, so callers must not hold that port open. A null result gets a
            // new instance; otherwise the given object is filled in place. The CONFIG dump is
            // requested twice, and each fixed line of the second must equal the first, or
            // ConnectedInvalidDevice is thrown. Parsing then follows the same layout as
            // ReadDeviceForCompare, with extra trace lines.
            result = result ?? new DeviceConfiguration();
            LsiLogger.Trace("Reading device...");
            String[] strings = new String[14];
            //read Physical Id
            Int32 lineCount = 6; //BeachButler (old style)
            if (deviceType == DeviceType.TableGenie)
            {
                lineCount = 8;
            }

            if (deviceType == DeviceType.Pronto)
            {
                lineCount = 14;
            }

            StringBuilder logForConfirm = new StringBuilder();

            result.DeviceType = deviceType;
            String[] values = new String[14];
            Int32[] pagers = new Int32[7];
            using (SerialPort port = SerialPortHelper.CreateAndOpenSerialPort(portNumber))
                if (port != null)
                {
                    port.WriteLine(Cuconfig);
                    logForConfirm.AppendLine("In first response to CONFIG command device sent:");

                    for (Int32 i = 0; i < lineCount; i++)
                    {
                        strings[i] = port.ReadLine();
                        logForConfirm.AppendLine(strings[i]);
                    }

                    Boolean waitingForStatus = true;
                    while (waitingForStatus)
                    {
                        String msg = port.ReadLine();
                        if (msg.StartsWith(">"))
                        {
                            waitingForStatus = false;
                        }
                    }

                    LsiLogger.Trace(logForConfirm.ToString());
                    logForConfirm = new StringBuilder();
                    //Ready for agrigate

                    port.WriteLine(Cuconfig);
                    logForConfirm.AppendLine("In second response to CONFIG command device sent:");

                    for (Int32 i = 0; i < lineCount; i++)
                    {
                        String s = port.ReadLine();
                        logForConfirm.AppendLine(s);

                        // Lines are compared with ordinal string equality, carriage returns
                        // included, so any difference between the two dumps rejects the read.
                        if (s != strings[i])
                        {
                            logForConfirm.AppendLine("Can not compare reasponse");
                            LsiLogger.Trace(logForConfirm.ToString());
                            throw new InvalidOperationException(Resources.ConnectedInvalidDevice);
                        }
                    }

                    LsiLogger.Trace(logForConfirm.ToString());
                }

            switch (deviceType)
            {
                case DeviceType.TableGenie:
                    // Same layout as in ReadDeviceForCompare: the value after the first colon of
                    // each of the 8 lines, with even indexes for text and odd indexes for cap
                    // codes.
                    for (Int32 i = 0; i < 8; i++)
                    {
                        String[] parts = strings[i].Split(new[] { ':' });
                        values[i] = parts[1];
                    }

                    result.DeviceName = values[0].Replace("\r", String.Empty);
                    String text;
                    AlertMode mode;
                    GetMessageTextAndMode(values[2], result.DeviceName, out text, out mode);

                    result.Button1Text = text;
                    result.Button1Mode = mode;

                    GetMessageTextAndMode(values[4], result.DeviceName, out text, out mode);
                    result.Button2Text = text;
                    result.Button2Mode = mode;

                    GetMessageTextAndMode(values[6], result.DeviceName, out text, out mode);
                    result.Button3Text = text;
                    result.Button3Mode = mode;

                    LsiLogger.Trace("Reading step with Table Genie Buttons successful");
                    for (Int32 i = 1; i < 8; i += 2)
                    {
                        if (systemId <= 13)
                        {
                            if (Int32.TryParse(values[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                            {
                                if (res > 0)
                                {
                                    pagers[(i - 1) / 2] = ((res - 700000) % 100000) / 8;
                                }
                                else
                                {
                                    pagers[(i - 1) / 2] = -1;
                                }

                                // Only the branch for system IDs up to 13 logs each decoded pager.
                                LsiLogger.Trace("Reading last[" + ((i - 1) / 2) + "] = " + pagers[(i - 1) / 2] + " successful");
                            }
                        }
                        else
                        {
                            if (Int32.TryParse(values[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                            {
                                if (res > 0)
                                {
                                    pagers[(i - 1) / 2] = ((res) % 10000) / 8;
                                }
                                else
                                {
                                    pagers[(i - 1) / 2] = -1;
                                }
                            }
                        }
                    }

                    ParseButtons(result, pagers, deviceType);
                    result.Manager = pagers[3];
                    LsiLogger.Trace("Reading step with Table Genie Manager successful");
                    GuessMode(result);
                    LsiLogger.Trace("Reading step with Table Genie Buttons count successful");
                    break;

                case DeviceType.BeachButler:
                    Boolean found = false;
                    Int32 k = 0;
                    // Same shift as in ReadDeviceForCompare: afterwards, index 0 is the name, 1
                    // and 3 are cap codes, 2 and 4 texts, and 5 the manager.
                    for (Int32 i = 0; i < lineCount; i++)
                    {
                        // BeachButler output may contain lines before the BUTLER line. Fields are
                        // shifted so that index 0 is the name line, overwriting the array in place.
                        if (!found && !String.IsNullOrEmpty(strings[i]) && strings[i].StartsWith(Cbutler))
                        {
                            found = true;
                        }
                        if (found)
                        {
                            String[] parts = strings[i].Split(new[] { ':' });
                            strings[k] = parts[1].Replace("\r", String.Empty);
                            k++;
                        }
                    }

                    result.DeviceName = strings[0].Replace("\r", String.Empty);
                    LsiLogger.Trace("Reading step with Beach Butler device name successful");
                    result.Manager = ParsePager(strings[5], systemId);
                    LsiLogger.Trace("Reading step with Beach Butler Buttons Pager and Manager successful");

                    Regex regex = new Regex(@"^\[(\d+)\](.*)$");
                    Int32 pager1 = ParsePager(strings[1], systemId);
                    Int32 pager2 = ParsePager(strings[3], systemId);

                    result.TwoButton = pager1 != -1;
                    result.Button1Pager = result.TwoButton ? pager1 : pager2;
                    result.Button2Pager = result.TwoButton ? pager2 : pager1;
                    GetMessageTextAndMode(strings[result.TwoButton ? 2 : 4], result.DeviceName, out text, out mode);
                    result.Button1Text = text;
                    result.Button1Mode = mode;
                    if (result.Button1Pager == 0)
                    {
                        Match match = regex.Match(result.Button1Text);
                        if (match.Success)
                        {
                            result.Button1Text = match.Groups[2].Value;
                            if (Int32.TryParse(match.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                            {
                                result.Button1Pager = res;
                            }
                        }
                    }

                    if (result.TwoButton)
                    {
                        GetMessageTextAndMode(strings[4], result.DeviceName, out text, out mode);
                        result.Button2Text = text;
                        result.Button2Mode = mode;
                        if (result.Button2Pager == 0)
                        {
                            Match match = regex.Match(result.Button2Text);
                            if (match.Success)
                            {
                                result.Button2Text = match.Groups[2].Value;
                                if (Int32.TryParse(match.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                                {
                                    result.Button2Pager = res;
                                }
                            }
                        }

                        LsiLogger.Trace("Reading step with Beach Butler Button2 text and mode successful");
                    }

                    LsiLogger.Trace("Reading step with Beach Butler Button1 text and mode successful");
                    break;

                case DeviceType.Pronto:
                    // Pronto needs a colon in each of the 14 lines; the last cap code, stored in
                    // pagers[6], becomes the manager.
                    for (Int32 i = 0; i < 14; i++)
                    {
                        String[] parts = strings[i].Split(new[] { ':' });
                        values[i] = parts[1];
                    }

                    LsiLogger.Trace("Reading step with EyeBall reading data from device successful");
                    result.DeviceName = values[0].Replace("\r", String.Empty);
                    GetMessageTextAndMode(values[2], result.DeviceName, out text, out mode);

                    result.Button1Text = text;
                    result.Button1Mode = mode;
                    GetMessageTextAndMode(values[4], result.DeviceName, out text, out mode);

                    result.Button2Text = text;
                    result.Button2Mode = mode;
                    GetMessageTextAndMode(values[6], result.DeviceName, out text, out mode);

                    result.Button3Text = text;
                    result.Button3Mode = mode;
                    GetMessageTextAndMode(values[8], result.DeviceName, out text, out mode);

                    result.Button4Text = text;
                    result.Button4Mode = mode;
                    GetMessageTextAndMode(values[10], result.DeviceName, out text, out mode);

                    result.Button5Text = text;
                    result.Button5Mode = mode;
                    GetMessageTextAndMode(values[12], result.DeviceName, out text, out mode);

                    result.Button6Text = text;
                    result.Button6Mode = mode;

                    LsiLogger.Trace("Reading step with EyeBall Buttons text and mode successful");
                    for (Int32 i = 1; i < 14; i += 2)
                    {
                        if (systemId <= 13)
                        {
                            if (Int32.TryParse(values[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                            {
                                if (res > 0)
                                {
                                    pagers[(i - 1) / 2] = ((res - 700000) % 100000) / 8;
                                }
                                else
                                {
                                    pagers[(i - 1) / 2] = -1;
                                }
                            }
                        }
                        else
                        {
                            if (Int32.TryParse(values[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                            {
                                if (res > 0)
                                {
                                    pagers[(i - 1) / 2] = ((res) % 10000) / 8;
                                }
                                else
                                {
                                    pagers[(i - 1) / 2] = -1;
                                }
                            }
                        }

                        LsiLogger.Trace("Reading last[" + ((i - 1) / 2) + "] = " + pagers[(i - 1) / 2] + " successful");
                    }

                    LsiLogger.Trace("Reading step with EyeBall setting table 'last' successful");
                    ParseButtons(result, pagers, deviceType);
                    LsiLogger.Trace("Reading step with EyeBall parse buttons pager successful");
                    result.Manager = pagers[6];
                    LsiLogger.Trace("Reading step with EyeBall Manager successful");
                    result.ButtonsCount = 6;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Creates the device GUID.
        /// </summary>
        /// <returns>GUID</returns>
        private static String CreateDeviceGuid()
        {
            // Counts whole seconds elapsed since a fixed reference time in local time, wraps them
            // modulo 999999999 and zero-pads to nine digits, so 12345 seconds gives 000012345. Two
            // calls within the same second give the same id, and the value follows the PC clock.
            Int32 result = (Int32)((DateTime.Now - new DateTime(2011, 1, 1)).TotalSeconds % 999999999);
            return result.ToString().PadLeft(9, '0');
        }

        private static Int32 CalculateSystemCapCode(Int32 systemId)
        {
            // This is CalculateCapCode with pagerNo 0, in the layout of the system ID. Group-page
            // commands therefore use this base and carry the pager number separately in brackets.
            return CalculateCapCode(systemId, 0);
        }

        /// <summary>
        /// System IDs up to 13 use 700000 + 100000 per ID + 8 per pager, so ID 2 with pager 5 gives
        /// 900040. IDs above 13 use 10000 plus bands of nine IDs per 100000 and 10000 per ID within
        /// a band: ID 20 gives 0 + 60000 + 40 + 10000 = 70040, and ID 23 starts the next band at
        /// 110000 + 8*pager. The read paths recover the pager only while 8 × pager stays below
        /// 100000 for IDs up to 13, and below 10000 above 13.
        /// </summary>
        private static Int32 CalculateCapCode(Int32 systemId, Int32 pagerNo)
        {
            if (systemId > 13)
            {
                return 100000 * ((systemId - 14) / 9) + 10000 * ((systemId - 14) % 9) + 8 * pagerNo + 10000;
            }
            return 100000 * systemId + 700000 + 8 * pagerNo;
        }

        /// <summary>
        /// Generates the pager number for programming.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <param name="pagerNo">The pager no.</param>
        /// <returns>Pager number for programming</returns>
        private static String GeneratePagerNumberForProgramming(Configuration configuration, Int32 pagerNo)
        {
            // The group form is used only when GroupPageEnable is set and the pager is below 100,
            // which keeps the bracket at two digits. ID 2 with pager 5 gives 900000,[05] with
            // group paging and 900040, without it. The trailing comma lets callers append the text
            // directly.
            if (!configuration.GroupPageEnable || pagerNo >= 100)
            {
                return String.Format(CultureInfo.InvariantCulture, "{0},", CalculateCapCode(configuration.SystemID, pagerNo));
            }
            return String.Format(CultureInfo.InvariantCulture, "{0},[{1:00}]", CalculateSystemCapCode(configuration.SystemID), pagerNo);
        }

        /// <summary>
        /// A button counts as empty when its pager is below 1 and its text is empty, which is how
        /// ParseButtons leaves cleared buttons. Empty buttons 2 and 3 give 1, and only button 2
        /// empty gives 2. Anything else, including an empty button 3 with button 2 set, gives 3, so
        /// 2 matches ProgramDevice's use of buttons 1 and 3.
        /// </summary>
        private static void GuessMode(DeviceConfiguration result)
        {
            if (result.Button2Pager < 1 && String.IsNullOrEmpty(result.Button2Text) && result.Button3Pager < 1 && String.IsNullOrEmpty(result.Button3Text))
            {
                result.ButtonsCount = 1;
            }
            else if (result.Button2Pager < 1 && String.IsNullOrEmpty(result.Button2Text))
            {
                result.ButtonsCount = 2;
            }
            else
            {
                result.ButtonsCount = 3;
            }
        }

        /// <summary>
        /// Decodes one cap code with the same arithmetic as the read loops. It returns -1 for text
        /// that is not an integer and for values of zero or below, so callers can tell an unset cap
        /// code from one that decodes to pager 0.
        /// </summary>
        private static Int32 ParsePager(String s, Int32 systemId)
        {
            if (systemId <= 13)
            {
                if (Int32.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                {
                    if (res > 0)
                    {
                        //UHF
                        return ((res - 700000) % 100000) / 8;
                    }
                }
            }
            else
            {
                if (Int32.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                {
                    if (res > 0)
                    {
                        //LF
                        return ((res) % 10000) / 8;
                    }
                }
            }

            return -1;
        }

        // ReSharper disable MethodTooLong
        private static void ParseButtons(DeviceConfiguration result, Int32[] pagers, DeviceType deviceType)
        // ReSharper restore MethodTooLong
        {
            // For each button, the decoded pager decides the text. A positive pager keeps both
            // pager and text. A pager of 0 means the number may sit in a [NN] prefix of the text,
            // which is moved into the pager, and without a prefix the text is cleared. A negative
            // pager is reset to 0 and the text cleared. Texts must already be set because
            // Regex.Match rejects null, and buttons 4 to 6 are handled only for Pronto. For
            // example, pager 0 with text [05]Water becomes pager 5 with text Water.
            var regex = new Regex(@"^\[(\d+)\](.*)$");
            result.Button1Pager = pagers[0];
            if (result.Button1Pager == 0)
            {
                Match match = regex.Match(result.Button1Text);
                if (match.Success)
                {
                    result.Button1Text = match.Groups[2].Value;
                    if (Int32.TryParse(match.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                    {
                        result.Button1Pager = res;
                    }
                }
                else
                {
                    result.Button1Text = String.Empty;
                }
            }
            else if (result.Button1Pager < 0)
            {
                result.Button1Pager = 0;
                result.Button1Text = String.Empty;
            }

            result.Button2Pager = pagers[1];
            if (result.Button2Pager == 0)
            {
                Match match = regex.Match(result.Button2Text);
                if (match.Success)
                {
                    result.Button2Text = match.Groups[2].Value;
                    if (Int32.TryParse(match.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                    {
                        result.Button2Pager = res;
                    }
                }
                else
                {
                    result.Button2Text = String.Empty;
                }
            }
            else if (result.Button2Pager < 0)
            {
                result.Button2Pager = 0;
                result.Button2Text = String.Empty;
            }

            result.Button3Pager = pagers[2];
            if (result.Button3Pager == 0)
            {
                Match match = regex.Match(result.Button3Text);
                if (match.Success)
                {
                    result.Button3Text = match.Groups[2].Value;
                    if (Int32.TryParse(match.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                    {
                        result.Button3Pager = res;
                    }
                }
                else
                {
                    result.Button3Text = String.Empty;
                }
            }
            else if (result.Button3Pager < 0)
            {
                result.Button3Pager = 0;
                result.Button3Text = String.Empty;
            }

            if (deviceType == DeviceType.Pronto)
            {
                result.Button4Pager = pagers[3];
                if (result.Button4Pager == 0)
                {
                    Match match = regex.Match(result.Button4Text);
                    if (match.Success)
                    {
                        result.Button4Text = match.Groups[2].Value;
                        if (Int32.TryParse(match.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                        {
                            result.Button4Pager = res;
                        }
                    }
                    else
                    {
                        result.Button4Text = String.Empty;
                    }
                }
                else if (result.Button4Pager < 0)
                {
                    result.Button4Pager = 0;
                    result.Button4Text = String.Empty;
                }

                result.Button5Pager = pagers[4];
                if (result.Button5Pager == 0)
                {
                    Match match = regex.Match(result.Button5Text);
                    if (match.Success)
                    {
                        result.Button5Text = match.Groups[2].Value;
                        if (Int32.TryParse(match.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                        {
                            result.Button5Pager = res;
                        }
                    }
                    else
                    {
                        result.Button5Text = String.Empty;
                    }
                }
                else if (result.Button5Pager < 0)
                {
                    result.Button5Pager = 0;
                    result.Button5Text = String.Empty;
                }

                result.Button6Pager = pagers[5];
                if (result.Button6Pager == 0)
                {
                    Match match = regex.Match(result.Button6Text);
                    if (match.Success)
                    {
                        result.Button6Text = match.Groups[2].Value;
                        if (Int32.TryParse(match.Groups[1].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int res))
                        {
                            result.Button6Pager = res;
                        }
                    }
                    else
                    {
                        result.Button6Text = String.Empty;
                    }
                }
                else if (result.Button6Pager < 0)
                {
                    result.Button6Pager = 0;
                    result.Button6Text = String.Empty;
                }
            }
        }

        /// <summary>
        /// Sends the command.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="command">The command.</param>
        private static void SendCommand(SerialPort port, String command)
        {
            // Writes the command as a line and reads lines until one starts with >; the number
            // after it is the status. Status 0 passes, and any other status throws
            // InvalidOperationException holding every reply line, except for CONFIG, whose dump is
            // only logged. An empty line or a non-numeric status is logged, and the method returns
            // without throwing, just as on success. ReadLine blocks until a line arrives or the
            // port's read timeout raises TimeoutException.
            LsiLogger.Trace(String.Format(CultureInfo.InvariantCulture, "Programming step with command : {0}", command));

            port.WriteLine(command);
            StringBuilder messagesSB = new StringBuilder();
            Int32? status = null;
            while (status == null)
            {
                String msg = port.ReadLine();
                messagesSB.AppendLine(msg);
                if (String.IsNullOrEmpty(msg))
                {
                    LsiLogger.Error(String.Format(CultureInfo.InvariantCulture, "Error while programming with command : {0}. Device returned null message", command));
                    return;
                }

                if (msg.StartsWith(">"))
                {
                    LsiLogger.Trace(String.Format(CultureInfo.InvariantCulture, "Response : {0}for command: {1}", msg, command));
                    // Int32.TryParse with default styles allows trailing whitespace, so >0
                    // followed by a carriage return still parses as 0.
                    if (Int32.TryParse(msg.Substring(1), out int r))
                    {
                        status = r;
                    }
                    else
                    {
                        LsiLogger.Error(String.Format(CultureInfo.InvariantCulture, "Error while programming with command : {0}. Device returned NaN status code", command));
                        return;
                    }
                }
            }

            if (String.Compare(command, Cconfig, StringComparison.OrdinalIgnoreCase) != 0 && status != null && status != 0)
            {
                LsiLogger.Error(String.Format(CultureInfo.InvariantCulture, "Error while programming with command : {0}. Device returned message : {1}", command, messagesSB));
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "Command: {0}; returned: {1}", command, messagesSB));
            }

            if (String.Compare(command, Cconfig, StringComparison.OrdinalIgnoreCase) != 0)
            {
                LsiLogger.Trace("Programming step with command " + command + " successful.");
            }
            else
            {
                LsiLogger.Trace(String.Format(CultureInfo.InvariantCulture, "Response for CONFIG command : {0}{0}{1}", Environment.NewLine, messagesSB));
            }
        }

        /// <summary>
        /// Writes the raw bytes without a line terminator and logs them as unpadded hex, so 0x01
        /// appears as 1. The reply is read the same way as in the string overload, but there is no
        /// CONFIG exception here, so any nonzero status throws.
        /// </summary>
        private static void SendCommand(SerialPort port, byte[] command)
        {
            StringBuilder sb = new StringBuilder();

            foreach (byte b in command)
            {
                sb.Append(String.Format("{0:X} ", b));
            }

            LsiLogger.Trace(String.Format(CultureInfo.InvariantCulture, "Programming step (byte) with command : {0}", sb));

            port.Write(command, 0, command.Length);
            
            StringBuilder messagesSB = new StringBuilder();
            Int32? status = null;

            while (status == null)
            {
                String msg = port.ReadLine();
                messagesSB.AppendLine(msg);

                if (String.IsNullOrEmpty(msg))
                {
                    LsiLogger.Error(String.Format(CultureInfo.InvariantCulture, "Error while programming (byte) with command : {0}. Device returned null message", sb));
                    return;
                }

                if (msg.StartsWith(">"))
                {
                    if (Int32.TryParse(msg.Substring(1), out int r))
                    {
                        status = r;
                    }
                    else
                    {
                        LsiLogger.Error(String.Format(CultureInfo.InvariantCulture, "Error while programming (byte) with command : {0}. Device returned NaN status code", sb));
                        return;
                    }
                }
            }

            if (status != null && status != 0)
            {
                LsiLogger.Error(String.Format(CultureInfo.InvariantCulture, "Error while programming with (byte) command : {0}. Device returned message : {1}", sb, messagesSB));
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "Command: {0}; returned: {1}", command, messagesSB));
            }

            LsiLogger.Trace("Programming step (byte) with command " + sb + " successful.");
        }

        /// <summary>
        /// Sends the command pager.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="command">The command.</param>
        private static void SendCommandPager(SerialPort port, String command)
        {
            LsiLogger.Trace(String.Format(CultureInfo.InvariantCulture, "Programming step with command : {0}", command));

            port.WriteLine(command);
            // CONFIG is read with ReadTo up to >0, which consumes that marker; every other command
            // gets exactly one line before the reply is judged. An empty reply is logged and the
            // method returns without throwing.
            String answer = String.Compare(command, Cconfig, StringComparison.OrdinalIgnoreCase) != 0 ? port.ReadLine() : port.ReadTo(">0");

            if (String.IsNullOrEmpty(answer))
            {
                LsiLogger.Error(String.Format(CultureInfo.InvariantCulture, "Error while programming with command : {0}. Device returned null message", command));
                return;
            }

            // The acknowledgement "cc 100000" is followed by two more lines, which are read and
            // logged; any other reply must be the status ">0".
            if (String.Compare(command, Cconfig, StringComparison.OrdinalIgnoreCase) != 0 && String.Compare(answer.Trim(), "cc 100000", StringComparison.OrdinalIgnoreCase) == 0)
            {
                String secondLine = port.ReadLine();
                LsiLogger.Trace(String.Format(CultureInfo.InvariantCulture, "d : {0}", secondLine));
                String thirdLine = port.ReadLine();
                LsiLogger.Trace(String.Format(CultureInfo.InvariantCulture, "e : {0}", thirdLine));
                return;
            }
            if (String.Compare(command, Cconfig, StringComparison.OrdinalIgnoreCase) != 0 && String.Compare(answer.Trim(), ">0", StringComparison.OrdinalIgnoreCase) != 0)
            {
                LsiLogger.Error(String.Format(CultureInfo.InvariantCulture, "Error while programming with command : {0}. Device returned message : {1}", command, answer));
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "Command: {0}; returned: {1}", command, answer));
            }

            if (String.Compare(command, Cconfig, StringComparison.OrdinalIgnoreCase) != 0)
            {
                LsiLogger.Trace("Programming step with command " + command + " successful.");
            }
            else
            {
                LsiLogger.Trace(String.Format(CultureInfo.InvariantCulture, "Response for CONFIG command : {0}{0}{1}", Environment.NewLine, answer));
            }

        }
        #endregion Private Internal Methods.
    }
}
