/*
 * Stores the server address, port and a push token as strings in the Plugin.Settings store
 * returned by CrossSettings.Current. Each getter reads with GetValueOrDefault and an empty-string
 * default, so a key never saved reads back empty, and each setter overwrites through
 * AddOrUpdateValue. MainActivity treats a null or empty IPAddress as not yet configured and opens
 * Configure.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;

using Android.Support.V4.Content;
using Android.Content;
using Android.Net;
using Android.Telephony;

public static class Settings
{
	private const string SettingsKey = "settings_key";
    private const string IPAddressKey = "ipaddress_key";
    private const string PushNotificationKey = "token_key";
    private const string PortKey = "port_key";

    public static bool showAPHOverlay = false;

    static string iOSdummy = "";

    static readonly string SettingsDefault = string.Empty;
    static readonly string IPAddressDefault = string.Empty;
    static readonly string PushNotificationDefault = string.Empty;
    static readonly string PortDefault = string.Empty;

    /// <summary>
    /// Looked up on every access rather than cached.
    /// </summary>
    static ISettings AppSettings
    {
        get
        {
            return CrossSettings.Current;
        }
    }

    public static string PushNotificationToken
	{
		get
		{
            return AppSettings.GetValueOrDefault<string>(PushNotificationKey, PushNotificationDefault);
		}
		set
		{
            AppSettings.AddOrUpdateValue<string>(PushNotificationKey, value);
		}
	}

    public static string IPAddress
	{
		get
		{
            return AppSettings.GetValueOrDefault<string>(IPAddressKey, IPAddressDefault);
		}
		set
		{
            AppSettings.AddOrUpdateValue<string>(IPAddressKey, value);
		}
	}


    /// <summary>
    /// Kept as text and appended unchanged after the colon in MainActivity's https URL; nothing
    /// here checks that it is a number or in range.
    /// </summary>
    public static string Port
    {
        get
        {
            return AppSettings.GetValueOrDefault<string>(PortKey, PortDefault);
        }
        set
        {
            AppSettings.AddOrUpdateValue<string>(PortKey, value);
        }
    }
}
