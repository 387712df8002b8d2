/*
 * Typed access to program settings, each stored as a string in one registry key. Every property
 * getter calls the generic Get with its own name and a default, and every setter calls Set, which
 * turns the value into invariant-culture text. Get reverses that encoding: enums come from integer
 * text, dates from round-trip format, and everything else goes through Convert.ChangeType. Get
 * falls back to the default when the key or value is absent or the text does not parse. Defaults
 * live only in code, Backup snapshots the key's values, and Online is the one setting held only in
 * memory.
 */
using System;
using System.Globalization;
using Microsoft.Win32;

namespace DordaVia
{
    // The program's settings, kept machine-wide in HKLM\SOFTWARE\IndigoTrack so that the desktop
    // program and the sync service share them. Each value is read on access and written when set.
    public static class Config
    {
        /// <summary>
        /// The path is relative to HKEY_LOCAL_MACHINE. Get, Set and Backup each open it fresh, so
        /// no handle is held between accesses.
        /// </summary>
        private const string KeyPath = @"SOFTWARE\IndigoTrack";

        /// <summary>
        /// The key is opened read-only. A missing key or value, or a value stored as a non-string
        /// kind such as a DWORD, makes the as-cast yield null and returns def.
        /// </summary>
        private static T Get<T>(string name, T def)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath))
                {
                    string v = key == null ? null : key.GetValue(name) as string;
                    if (v == null)
                        return def;
                    // Enums are stored as integer text, so "1" becomes the member with underlying
                    // value 1. Enum.ToObject also accepts numbers that match no member.
                    if (typeof(T).IsEnum)
                        return (T)Enum.ToObject(typeof(T), int.Parse(v, CultureInfo.InvariantCulture));
                    // RoundtripKind keeps the UTC or local Kind recorded by the "o" format that
                    // Set writes, so a stored time reads back with the same Kind.
                    if (typeof(T) == typeof(DateTime))
                        return (T)(object)DateTime.Parse(v, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    // This covers bool, int and string, turning "True" into true and "30" into 30.
                    // For string settings a stored empty text comes back empty, because only an
                    // absent value gives the default.
                    return (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
                }
            }
            catch (FormatException)
            {
                // Only a FormatException becomes the default, so "abc" stored under
                // RefreshInterval reads as 30. Other failures, such as a registry access error or
                // a number too large for int, reach the caller.
                return def;
            }
        }

        /// <summary>
        /// CreateSubKey opens the key writable and creates it if absent, so the first setter on a
        /// fresh machine makes the key. A write under LocalMachine without sufficient rights
        /// throws, and that exception is not caught here.
        /// </summary>
        private static void Set<T>(string name, T value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyPath))
            {
                object v = value;
                // Enums are written as integer text so that Get's int.Parse path can read them
                // back; storing the member name would make every enum read fall back to its
                // default.
                if (v is Enum)
                    v = Convert.ToInt32(v);
                // Every value lands as a registry string: dates in "o" form, bools as "True" or
                // "False", numbers in invariant digits. A null string is written as empty text,
                // which Get then returns instead of the property's default.
                key.SetValue(name, v is DateTime ? ((DateTime)v).ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture));
            }
        }

        // Copies the current settings to HKLM\SOFTWARE\IndigoTrack\Backup.
        public static void Backup()
        {
            // The main key is opened writable because CreateSubKey on it yields the Backup child.
            // Only values are copied, each keeping its registry kind. Subkeys, including Backup
            // itself, are skipped because GetValueNames lists values only.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyPath))
            using (RegistryKey backup = key.CreateSubKey("Backup"))
            {
                // Same-named values in Backup are overwritten, but values since removed from the
                // main key remain in Backup.
                foreach (string name in key.GetValueNames())
                    backup.SetValue(name, key.GetValue(name), key.GetValueKind(name));
            }
        }

        // Whether the web service can be reached: state of this process only, set while it runs.
        public static bool Online { get; set; }

        /// <summary>
        /// Every get reads the registry, so two reads in a row can differ if another process writes
        /// in between, and each access pays for a key open. The default shown is what callers see
        /// until a setter stores a value.
        /// </summary>
        public static bool DirectDataMode { get { return Get("DirectDataMode", true); } set { Set("DirectDataMode", value); } }
        public static eDatabaseMode DatabaseMode { get { return Get("DatabaseMode", eDatabaseMode.eStandAlone); } set { Set("DatabaseMode", value); } }
        public static bool FreshInstall { get { return Get("FreshInstall", true); } set { Set("FreshInstall", value); } }
        public static bool SyncMapDB { get { return Get("SyncMapDB", false); } set { Set("SyncMapDB", value); } }
        public static bool ApplyLicensing { get { return Get("ApplyLicensing", true); } set { Set("ApplyLicensing", value); } }
        public static bool DebugMode { get { return Get("DebugMode", false); } set { Set("DebugMode", value); } }
        public static bool AllowMultipleInstances { get { return Get("AllowMultipleInstances", false); } set { Set("AllowMultipleInstances", value); } }

        public static string SqlServer { get { return Get("SqlServer", "(local)"); } set { Set("SqlServer", value); } }
        public static string SqlDatabase { get { return Get("SqlDatabase", "IndigoTrack_Local"); } set { Set("SqlDatabase", value); } }
        public static string SqlUser { get { return Get("SqlUser", ""); } set { Set("SqlUser", value); } }
        public static string SqlPassword { get { return Get("SqlPassword", ""); } set { Set("SqlPassword", value); } }
        public static bool SqlTrusted { get { return Get("SqlTrusted", true); } set { Set("SqlTrusted", value); } }
        public static string SqlDBOUser { get { return Get("SqlDBOUser", "sa"); } set { Set("SqlDBOUser", value); } }
        public static string SqlDBOPassword { get { return Get("SqlDBOPassword", "<DEFAULT_PASSWORD>"); } set { Set("SqlDBOPassword", value); } }
        public static bool SqlDBOTrusted { get { return Get("SqlDBOTrusted", true); } set { Set("SqlDBOTrusted", value); } }
        /// <summary>
        /// This has no setter, so only an edit made directly in the registry changes the provider
        /// from its default.
        /// </summary>
        public static string SqlProvider { get { return Get("SqlProvider", "SQLOLEDB.1"); } }

        public static string ServiceAccount { get { return Get("ServiceAccount", "USERNAME"); } set { Set("ServiceAccount", value); } }
        public static string ServicePassword { get { return Get("ServicePassword", ""); } set { Set("ServicePassword", value); } }
        public static string Username { get { return Get("Username", ""); } set { Set("Username", value); } }
        public static bool ServiceRunLocal { get { return Get("ServiceRunLocal", false); } set { Set("ServiceRunLocal", value); } }
        public static bool ServiceStartedLocal { get { return Get("ServiceStartedLocal", false); } set { Set("ServiceStartedLocal", value); } }
        public static bool UseSSL { get { return Get("UseSSL", false); } set { Set("UseSSL", value); } }

        public static string ProxyServer { get { return Get("ProxyServer", ""); } set { Set("ProxyServer", value); } }
        public static string ProxyPort { get { return Get("ProxyPort", ""); } set { Set("ProxyPort", value); } }
        public static string ProxyUser { get { return Get("ProxyUser", ""); } set { Set("ProxyUser", value); } }
        public static string ProxyPassword { get { return Get("ProxyPassword", ""); } set { Set("ProxyPassword", value); } }
        public static string ProxyDomain { get { return Get("ProxyDomain", ""); } set { Set("ProxyDomain", value); } }
        public static string ProxyBypass { get { return Get("ProxyBypass", ""); } set { Set("ProxyBypass", value); } }
        public static bool ProxyBypassOnLocal { get { return Get("ProxyBypassOnLocal", false); } set { Set("ProxyBypassOnLocal", value); } }

        public static string GoogleMapType { get { return Get("GoogleMapType", "G_NORMAL_MAP"); } set { Set("GoogleMapType", value); } }
        public static string Skin { get { return Get("Skin", "Caramel"); } set { Set("Skin", value); } }
        public static string LogoURL { get { return Get("LogoURL", ""); } set { Set("LogoURL", value); } }
        public static string ActiveFilterString { get { return Get("ActiveFilterString", ""); } set { Set("ActiveFilterString", value); } }
        public static string LastSort { get { return Get("LastSort", "AgcRegistration"); } set { Set("LastSort", value); } }
        public static string LastNotification { get { return Get("LastNotification", ""); } set { Set("LastNotification", value); } }
        public static string JeppesenCycle { get { return Get("JeppesenCycle", ""); } set { Set("JeppesenCycle", value); } }
        public static bool ShowMessageList { get { return Get("ShowMessageList", true); } set { Set("ShowMessageList", value); } }
        public static bool ShowUnscheduled { get { return Get("ShowUnscheduled", false); } set { Set("ShowUnscheduled", value); } }
        public static bool UseLocalTime { get { return Get("UseLocalTime", false); } set { Set("UseLocalTime", value); } }
        public static bool AudioAlert { get { return Get("AudioAlert", true); } set { Set("AudioAlert", value); } }
        /// <summary>
        /// Any int is accepted on write and returned on read. No range is enforced here, so zero or
        /// negative values pass through to whatever uses them.
        /// </summary>
        public static int RefreshInterval { get { return Get("RefreshInterval", 30); } set { Set("RefreshInterval", value); } }
        public static int PositionBuffer { get { return Get("PositionBuffer", 0); } set { Set("PositionBuffer", value); } }
        public static int SlideDelay { get { return Get("SlideDelay", 10); } set { Set("SlideDelay", value); } }
        public static int LastSplash { get { return Get("LastSplash", 0); } set { Set("LastSplash", value); } }
        /// <summary>
        /// An absent value yields DateTime.MinValue. The stored text keeps the Kind, so a UTC time
        /// written here reads back as UTC.
        /// </summary>
        public static DateTime LastUpdateWarning { get { return Get("LastUpdateWarning", DateTime.MinValue); } set { Set("LastUpdateWarning", value); } }
        /// <summary>
        /// LastRepaired and LastWarning are read-only here, so their values come only from writes
        /// made outside this class.
        /// </summary>
        public static DateTime LastRepaired { get { return Get("LastRepaired", DateTime.MinValue); } }
        public static DateTime LastWarning { get { return Get("LastWarning", DateTime.MinValue); } }
        public static string AlertSound { get { return Get("AlertSound", ""); } set { Set("AlertSound", value); } }
        public static string ActiveSound { get { return Get("ActiveSound", ""); } set { Set("ActiveSound", value); } }
        public static string GeneralSound { get { return Get("GeneralSound", ""); } set { Set("GeneralSound", value); } }

        public static int GEHours { get { return Get("GEHours", 1); } set { Set("GEHours", value); } }
        public static bool GEShowRegistrations { get { return Get("GEShowRegistrations", true); } set { Set("GEShowRegistrations", value); } }
        public static bool GEShowWaypoints { get { return Get("GEShowWaypoints", true); } set { Set("GEShowWaypoints", value); } }
        public static bool GEShowDestinations { get { return Get("GEShowDestinations", true); } set { Set("GEShowDestinations", value); } }
        public static bool GEShowGeofences { get { return Get("GEShowGeofences", true); } set { Set("GEShowGeofences", value); } }
        public static bool GEShowWeather { get { return Get("GEShowWeather", false); } set { Set("GEShowWeather", value); } }

        // Flight following: minutes before departure a scheduled flight counts as active, and
        // minutes between radio calls (0 = off).
        public static int FFMoveActive { get { return Get("FFMoveActive", 30); } }
        public static int FFRadioCallInterval { get { return Get("FFRadioCallInterval", 0); } }
        /// <summary>
        /// These three flight-following flags have no setters and default to false. They take
        /// effect only when set directly in the registry.
        /// </summary>
        public static bool FFRequireCrewBlock { get { return Get("FFRequireCrewBlock", false); } }
        public static bool FFRequireAutoBlock { get { return Get("FFRequireAutoBlock", false); } }
        public static bool FFRequireCrewFlight { get { return Get("FFRequireCrewFlight", false); } }

        public static bool RemoveLocalData { get { return Get("RemoveLocalData", false); } set { Set("RemoveLocalData", value); } }
        /// <summary>
        /// The month count and the two time bounds are plain ints with defaults 6, 1 and 5. Nothing
        /// here checks that the start comes before the end.
        /// </summary>
        public static int RemoveLocalDataMonths { get { return Get("RemoveLocalDataMonths", 6); } set { Set("RemoveLocalDataMonths", value); } }
        public static int RemoveLocalDataStartTime { get { return Get("RemoveLocalDataStartTime", 1); } set { Set("RemoveLocalDataStartTime", value); } }
        public static int RemoveLocalDataEndTime { get { return Get("RemoveLocalDataEndTime", 5); } set { Set("RemoveLocalDataEndTime", value); } }
    }
}
