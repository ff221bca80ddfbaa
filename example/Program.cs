/*
 * Starts the game at Вход (or the scene named first on the command line) and takes one command a
 * line: METHOD [ARG] or OBJECT.METHOD [ARG] (a button press, then a frame), open NAME, close NAME,
 * type NAME TEXT, frames N, show, prefs, quit.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

var host = new Host(args.Length > 0 ? args[0] : "Вход");
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
	var word = line.Trim().Split(' ', 2);
	try
	{
		switch (word[0])
		{
			case "":
				break;
			case "open":
			case "close":
				host.Object<GameObject>(word[1]).SetActive(word[0] == "open");
				break;
			case "type":
				var text = word[1].Split(' ', 2);
				host.Object<Text>(text[0]).text = text.Length > 1 ? text[1] : "";
				break;
			case "frames":
				for (int i = int.Parse(word[1]); i > 0; i--)
					host.Frame();
				break;
			case "show":
				Console.WriteLine("shown: " + string.Join(" ", host.Objects.Where(o => (o.Value as GameObject)?.activeSelf == true).Select(o => o.Key)));
				foreach (var o in host.Objects)
					if (o.Value is Text t)
						Console.WriteLine(o.Key + " = \"" + t.text + "\"");
					else if (o.Value is Button b)
						Console.WriteLine(o.Key + " interactable " + b.interactable);
					else if (o.Value is Toggle g)
						Console.WriteLine(o.Key + " isOn " + g.isOn);
				foreach (var slot in host.Slots)
					Console.WriteLine(slot.Holder.name + ": " + string.Join(" ", slot.Script.GetType().GetFields().Where(f => f.FieldType == typeof(int) || f.FieldType == typeof(float)).Select(f => f.Name + "=" + f.GetValue(slot.Script))));
				break;
			case "prefs":
				foreach (var pref in PlayerPrefs.Values)
					Console.WriteLine(pref.Key + " = " + pref.Value);
				break;
			default:
				host.Press(word[0], word.Length > 1 ? word[1] : null);
				break;
		}
	}
	catch (Exception e)
	{
		Console.WriteLine("can't take \"" + line + "\": " + e.GetBaseException().Message);
	}
}
PlayerPrefs.Save();
