/*
 * Test helpers: start the host as a new player would (no save, not signed in) and read its scene.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-ins keep static state, as the engine does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	public static Host Fresh(string scene, Action save = null)
	{
		PlayerPrefs.DeleteAll();
		GooglePlayGames.PlayGamesPlatform.activated = false;
		Social.localUser.authenticated = false;
		save?.Invoke();
		return new Host(scene);
	}

	// The scene's first script: the main one, or the trip.
	public static dynamic Main(this Host host) => host.Slots[0].Script;

	public static object Get(this Host host, string field) => host.Slots[0].Script.GetType().GetField(field).GetValue(host.Slots[0].Script);

	public static void Set(this Host host, string field, object value) => host.Slots[0].Script.GetType().GetField(field).SetValue(host.Slots[0].Script, value);

	public static bool Shown(this Host host, string name) => host.Object<GameObject>(name).activeSelf;

	public static string Text(this Host host, string name) => host.Object<Text>(name).text;

	public static bool Enabled(this Host host, string name) => host.Object<Button>(name).interactable;

	public static string Output(Action action)
	{
		var console = Console.Out;
		var output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}
}
