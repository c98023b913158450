// Stand-in for Plugin.Settings (Xam.Plugins.Settings): CrossSettings.Current and ISettings, string values
// kept in a JSON file so they survive a restart as on a phone. File: env NOTFALL_SETTINGS, else
// settings.json in the user's app-data folder (NotfallApp), else in the current directory.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
	public interface ISettings
	{
		string GetValueOrDefault(string key, string defaultValue);

		bool AddOrUpdateValue(string key, string value);
	}
}

namespace Plugin.Settings
{
	public static class CrossSettings
	{
		static readonly Lazy<ISettings> _current = new Lazy<ISettings>(() => new FileSettings(SettingsPath()));

		public static ISettings Current { get { return _current.Value; } }

		static string SettingsPath()
		{
			var path = Environment.GetEnvironmentVariable("NOTFALL_SETTINGS");
			if (!string.IsNullOrEmpty(path))
				return path;
			var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			return string.IsNullOrEmpty(appData) ? "settings.json" : Path.Combine(appData, "NotfallApp", "settings.json");
		}
	}

	class FileSettings : ISettings
	{
		readonly string _path;
		readonly object _lock = new object();
		Dictionary<string, string> _values;

		public FileSettings(string path)
		{
			_path = path;
		}

		public string GetValueOrDefault(string key, string defaultValue)
		{
			lock (_lock)
			{
				string value;
				return Values().TryGetValue(key, out value) ? value : defaultValue;
			}
		}

		public bool AddOrUpdateValue(string key, string value)
		{
			lock (_lock)
			{
				string old;
				if (Values().TryGetValue(key, out old) && old == value)
					return false;
				_values[key] = value;
				var dir = Path.GetDirectoryName(Path.GetFullPath(_path));
				Directory.CreateDirectory(dir);
				File.WriteAllText(_path, JsonConvert.SerializeObject(_values, Formatting.Indented));
				return true;
			}
		}

		Dictionary<string, string> Values()
		{
			// Read afresh each time: the file is the phone's storage, so a value written by an earlier run counts.
			_values = File.Exists(_path) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(_path)) ?? new Dictionary<string, string>() : new Dictionary<string, string>();
			return _values;
		}
	}
}
