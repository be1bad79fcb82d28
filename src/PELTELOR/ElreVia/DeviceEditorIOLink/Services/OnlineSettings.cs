/*
 * Reads one setting from the "online" section of the target settings that match a device's
 * identification. A string setting holding a GUID can also be turned into an object created
 * through APEnvironment.Create. A setting missing at any level of the lookup gives null or
 * Guid.Empty. A setting of the wrong type, an unparsable GUID or a type that cannot be created
 * raises OnlineSettingsException, which names the setting.
 */
using System;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.TargetSettings;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.Utilities;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services
{
    internal static class OnlineSettings
    {
        internal const string SECTION = "online";
        internal const string IOLINK_SERVICE = "customized-iolinkservices";

        internal static object CreateCustomClassInstance(string stSettingToGet, IDeviceObject dev)
        {
            Guid typeGuid = GetOnlineSettingGuid(stSettingToGet, dev);
            // An absent setting means no custom class, so null is returned rather than an error.
            if (typeGuid == Guid.Empty)
            {
                return null;
            }
            // Both lookup failures from the component system are reported with the same message,
            // which carries the GUID.
            try
            {
                return APEnvironment.Create(typeGuid);
            }
            catch (Core.Components.TypeNotFoundException)
            {
                throw new OnlineSettingsException(dev, stSettingToGet, "Could not instantiate specified type (Guid " + typeGuid.ToString() + ") - Is your profile missing the plugin implementing it?");
            }
            catch (Core.Components.MissingVersionConstraintException)
            {
                throw new OnlineSettingsException(dev, stSettingToGet, "Could not instantiate specified type (Guid " + typeGuid.ToString() + ") - Is your profile missing the plugin implementing it?");
            }
        }

        internal static Guid GetOnlineSettingGuid(string stSettingToGet, IDeviceObject dev)
        {
            ITargetSetting setting = GetOnlineSetting(stSettingToGet, dev);
            if (setting == null)
            {
                return Guid.Empty;
            }
            // Only a string-typed setting can hold a GUID; any other type is reported with its
            // type name.
            if (setting.Type != SettingType.String)
            {
                throw new OnlineSettingsException(dev, stSettingToGet, "expected type 'string' but found '" + setting.TypeName + "'");
            }

            Guid value;
            try
            {
                // The GUID comes from the setting's default value and may be in any format the
                // Guid constructor accepts, such as with or without braces.
                value = new Guid(setting.DefaultValue as string);
            }
            catch (FormatException)
            {
                throw new OnlineSettingsException(dev, stSettingToGet, "expected a GUID string but found '" + setting.DefaultValue + "'");
            }
            return value;
        }

        internal static ITargetSetting GetOnlineSetting(string stSettingToGet, IDeviceObject dev)
        {
            // Each missing level (settings list, device, device entry, section, setting) yields null
            // instead of throwing.
            ITargetSettingsList setlist = APEnvironment.TargetSettingsMgr.Settings;
            if (setlist == null || dev == null)
            {
                return null;
            }
            IDeviceIdentification devId = dev.DeviceIdentification;
            ITargetSettings settings = setlist.GetTargetSettingsById(devId);
            if (settings == null)
            {
                return null;
            }

            ITargetSection onlineSection = settings.Sections[SECTION];
            if (onlineSection == null)
            {
                return null;
            }

            return onlineSection.Settings[stSettingToGet];
        }
    }

    public class OnlineSettingsException : Exception
	{
        internal IDeviceObject m_dev;
        /// <summary>
        /// The message is prefixed with the setting name, so setting "x" gives "Setting 'x': "
        /// followed by the detail, and the device is kept in m_dev.
        /// </summary>
        public OnlineSettingsException(IDeviceObject dev, string stSetting, string message) : base("Setting '" + stSetting + "': " + message)
        {
            m_dev = dev;
        }
	}
}
