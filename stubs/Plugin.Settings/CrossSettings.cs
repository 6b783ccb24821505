// Replacement of the settings plugin (NuGet Xam.Plugins.Settings, which no registry here serves).
// It does the plugin's work for real: values are kept in a file under the user's local
// application-data folder, so that they last from one start of the app to the next, as an
// app's preferences do on a phone.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        T GetValueOrDefault<T>(string key, T defaultValue);

        bool AddOrUpdateValue<T>(string key, T value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new FileSettings();
    }

    /// <summary>
    /// Settings kept as text in LocalApplicationData/Plugin.Settings/settings.json.
    /// </summary>
    class FileSettings : ISettings
    {
        static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Plugin.Settings", "settings.json");

        public T GetValueOrDefault<T>(string key, T defaultValue)
        {
            return Load().TryGetValue(key, out string value) ? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture) : defaultValue;
        }

        /// <summary>
        /// Stores the value; false when it was stored already.
        /// </summary>
        public bool AddOrUpdateValue<T>(string key, T value)
        {
            Dictionary<string, string> values = Load();
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (values.TryGetValue(key, out string old) && old == text)
            {
                return false;
            }
            values[key] = text;
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            return true;
        }

        static Dictionary<string, string> Load()
        {
            return File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();
        }
    }
}
