// Stand-in for the Unity engine (not Unity itself): the player's preferences, one typed value a key.
// Save writes them to PlayerPrefs.json beside the program; the store reads that file when first used.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly string file = Path.Combine(System.AppContext.BaseDirectory, "PlayerPrefs.json");
		static Dictionary<string, object> values;

		/// <summary>The file holds each key's kind ("int", "float" or "string") and its value as text.</summary>
		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (!File.Exists(file)) return values;
				foreach (var entry in JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(file)))
				{
					string kind = entry.Value[0], text = entry.Value[1];
					values[entry.Key] = kind == "int" ? int.Parse(text, CultureInfo.InvariantCulture)
						: kind == "float" ? float.Parse(text, CultureInfo.InvariantCulture) : (object)text;
				}
				return values;
			}
		}

		/// <summary>The stored value when the key holds that type, else the default.</summary>
		static T Get<T>(string key, T defaultValue)
		{
			return Values.TryGetValue(key, out object value) && value is T typed ? typed : defaultValue;
		}

		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void SetFloat(string key, float value) { Values[key] = value; }
		public static void SetString(string key, string value) { Values[key] = value; }

		public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
		public static float GetFloat(string key, float defaultValue = 0) { return Get(key, defaultValue); }
		public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static void DeleteAll() { Values.Clear(); }

		public static void Save()
		{
			var entries = Values.ToDictionary(e => e.Key, e => new[] {
				e.Value is int ? "int" : e.Value is float ? "float" : "string",
				System.Convert.ToString(e.Value, CultureInfo.InvariantCulture) });
			File.WriteAllText(file, JsonSerializer.Serialize(entries));
		}
	}
}
