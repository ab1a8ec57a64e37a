/*
 * Wraps a DeviceType value and maps each known device type to its display name from the resources.
 * An instance can be built from the enum value or from the enum member's name.
 */
using System;

using DevExpress.XtraEditors;

using MelmeRo.Data;

namespace MelmeRo.Configurations
{
	public class Device
	{
		public DeviceType DeviceType { get; private set; }

		public Device(DeviceType deviceType)
		{
			DeviceType = deviceType;
		}

		public Device(string deviceTypeName)
        {
            // Starts at TableGenie, so a name that matches no enum member exactly (case counts)
            // leaves TableGenie.
            DeviceType = DeviceType.TableGenie;
			
            foreach (DeviceType type in Enum.GetValues(typeof(DeviceType)))
			{
				if (type.ToString() == deviceTypeName)
					DeviceType = type;
			}
		}

		public static string GetName(DeviceType deviceType)
		{
			switch (deviceType)
			{
                case DeviceType.TableGenie:
			       return Properties.Resources.TableGenie;
                case DeviceType.BeachButler:
                   return Properties.Resources.BeachButler;
                case DeviceType.Pronto:
			       return Properties.Resources.Pronto;
                default:
			       return Properties.Resources.UnknownDevice;
			}
		}
	}
}
