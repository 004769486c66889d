// Stand-in for Unity's PlayerPrefs and Application (UnityEngine is not rebuilt): only the members the game's scripts and Play call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	// kept in memory; read from playerprefs.txt in the working folder when first used, written there by Save(), one key=value a line
	public static class PlayerPrefs
	{
		const string File = "playerprefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (System.IO.File.Exists(File))
						foreach (string line in System.IO.File.ReadAllLines(File))
						{
							int equals = line.IndexOf('=');
							if (equals > 0)
								values[line.Substring(0, equals)] = line.Substring(equals + 1);
						}
				}
				return values;
			}
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			string value;
			return Values.TryGetValue(key, out value) ? int.Parse(value, CultureInfo.InvariantCulture) : 0;
		}

		public static float GetFloat(string key)
		{
			string value;
			return Values.TryGetValue(key, out value) ? float.Parse(value, CultureInfo.InvariantCulture) : 0f;
		}

		public static string GetString(string key)
		{
			string value;
			return Values.TryGetValue(key, out value) ? value : "";
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value.ToString("R", CultureInfo.InvariantCulture);
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in Values)
				lines.Add(pair.Key + "=" + pair.Value);
			System.IO.File.WriteAllLines(File, lines);
		}
	}

	public static class Application
	{
		public static void Quit()
		{
			PlayerPrefs.Save();
			Environment.Exit(0);
		}

		/// <summary>
		/// This stub only prints the address, unlike Unity, which opens it in the system's browser.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}
	}
}
