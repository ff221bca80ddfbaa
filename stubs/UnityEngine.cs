/*
 * Stand-in for the Unity engine (UnityEngine and UnityEngine.UI), not the engine itself: only the
 * members that the scripts and the host in example/ call. The host plays the engine's part.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class GameObject
	{
		public string name;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public void SetActive(bool value)
		{
			active = value;
		}
	}

	public class SpaceAttribute : Attribute
	{
		public SpaceAttribute(float height)
		{
		}
	}

	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header)
		{
		}
	}

	// Kept in PlayerPrefs.txt in the working directory: read at first use, written by Save.
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, object> values;

		internal static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, object>();
					if (File.Exists(FileName))
						foreach (var line in File.ReadAllLines(FileName))
						{
							var part = line.Split('\t');
							values[part[1]] = part[0] == "int" ? int.Parse(part[2], CultureInfo.InvariantCulture) : (object)float.Parse(part[2], CultureInfo.InvariantCulture);
						}
				}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Values.TryGetValue(key, out var value) && value is int i ? i : defaultValue;
		}

		public static float GetFloat(string key)
		{
			return Values.TryGetValue(key, out var value) && value is float f ? f : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value;
		}

		public static void DeleteAll()
		{
			Values.Clear();
		}

		public static void Save()
		{
			File.WriteAllLines(FileName, Values.Select(v => (v.Value is int ? "int\t" : "float\t") + v.Key + "\t" + Convert.ToString(v.Value, CultureInfo.InvariantCulture)));
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		// The upper bound is left out, as in the engine's int version.
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Application
	{
		// The scene that LoadLevel asked for; the host builds it after the frame.
		internal static string levelToLoad;

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("open url: " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Handheld
	{
		public static void Vibrate()
		{
			Console.WriteLine("vibrate");
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text = "";
	}

	public class Button
	{
		public bool interactable = true;
	}

	public class Toggle
	{
		public bool isOn;
	}
}
