/*
 * The host: plays Unity's part for the scripts. Load builds a scene as the editor set it up (one
 * object a field, named after it) and calls Awake; Frame calls Start and Update in the engine's
 * order and then loads the scene that LoadLevel asked for; Press is a button's OnClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
	public class Slot
	{
		public MonoBehaviour Script;
		public GameObject Holder;
		public bool Started;
	}

	public string Scene;
	public readonly Dictionary<string, object> Objects = new Dictionary<string, object>();
	public readonly List<Slot> Slots = new List<Slot>();

	static readonly Dictionary<string, (Type, float)> Trips = new Dictionary<string, (Type, float)>
	{
		["Шахта РУС"] = (typeof(MiningController), 1800), ["Шахта АНГ"] = (typeof(MiningEn), 1800),
		["Добыча дров РУС"] = (typeof(WoodGatheringRu), 1800), ["Добыча дров АНГ"] = (typeof(WoodGatheringEn), 1800),
		["Охота РУС"] = (typeof(MeatHuntingRu), 1200), ["Охота АНГ"] = (typeof(MeatHuntingEn), 1200),
		["Рыбалка РУС"] = (typeof(FishingRu), 1200), ["Рыбалка АНГ"] = (typeof(РыбалкаАНГ), 1200),
	};

	// Achievement objects and their ids.
	static readonly (string, string)[] Achievements =
	{
		("DieInThe", CubicPilot.achievement_die_in_the_beginning), ("WoodAch", CubicPilot.achievement_woodcutter),
		("Miner", CubicPilot.achievement_miner), ("IronMiner", CubicPilot.achievement_iron_miner),
		("GoldMiner", CubicPilot.achievement_gold_miner), ("DiamongMiner", CubicPilot.achievement_diamond_miner),
		("CoalMiner", CubicPilot.achievement_coal_miner), ("BlueMiner", CubicPilot.achievement_blue_miner),
		("SteveJobs", CubicPilot.achievement_steve_jobs), ("Hunter", CubicPilot.achievement_hunter),
		("Butcher", CubicPilot.achievement_butcher), ("FishMan", CubicPilot.achievement_fisherman),
		("Multi", CubicPilot.achievement_multi), ("VseGlubje", CubicPilot.achievement_deeper),
		("MaxGlubina", CubicPilot.achievement_maximum_depth),
	};

	static readonly Type[] Parts = { typeof(GameObject), typeof(Text), typeof(Button), typeof(Toggle) };

	public Host(string scene = "Вход")
	{
		Load(scene);
	}

	public void Load(string scene)
	{
		Console.WriteLine("scene: " + scene);
		Application.levelToLoad = null;
		Scene = scene;
		Objects.Clear();
		Slots.Clear();
		bool rus = scene.EndsWith("РУС");
		if (scene == "Вход")
			Add<SingIn>().Scene = "Выбор языка";
		else if (scene == "Выбор языка")
		{
			var lang = Add<Lang>();
			lang.RusScene = "Игра РУС";
			lang.EngScene = "Игра АНГ";
			Add<BackgroundRandomizer>();
			Add<ActivationCodeChecker>();
		}
		else if (scene == "Игра РУС" || scene == "Игра АНГ")
		{
			if (rus)
			{
				Add<SurvivalProgress>();
				Add<Ресурсы>().List = 1;
			}
			else
			{
				Add<GameProgress>();
				Add<PageNavigator>().List = 1;
			}
			Add<HUNG>(null, "Redead").gameID = "game";
			Add<DEAD_4_2>("DEAD_4_2", "Dead_4_2").gameID = "game";
			Add<DEAD_4_2>("DEAD_11_1", "Dead_11_1").gameID = "game";
			Add<DEAD_4_2>("DEAD_14", "Dead_14").gameID = "game";
			Add<PersonOpen>(null, "ADSActive").gameID = "game";
			Add<AchOpen>();
			Add<Отзыв>();
			foreach (var (holder, id) in Achievements)
				Add<ACHIVKA>(holder).ACH = id;
		}
		else if (Trips.TryGetValue(scene, out var trip))
			trip.Item1.GetField("Timer").SetValue(Add(trip.Item1, null, null), trip.Item2);
		else
			throw new ArgumentException("no scene " + scene);
		foreach (var slot in Slots.Where(s => s.Holder.activeSelf))
			Call(slot.Script, "Awake");
		Frame();
	}

	// Adds a script on the object named holder (a new shown one, unless the scene has it) and gives
	// each of its object fields the scene's object of that name; its Toggle gets the toggle named link.
	T Add<T>(string holder = null, string link = null) where T : MonoBehaviour
	{
		return (T)Add(typeof(T), holder, link);
	}

	MonoBehaviour Add(Type type, string holder, string link)
	{
		var script = (MonoBehaviour)Activator.CreateInstance(type);
		foreach (var field in type.GetFields().Where(f => Parts.Contains(f.FieldType)))
			field.SetValue(script, Get(field.FieldType == typeof(Toggle) && link != null ? link : field.Name, field.FieldType));
		Slots.Add(new Slot { Script = script, Holder = holder != null && Objects.ContainsKey(holder) ? (GameObject)Objects[holder] : new GameObject(holder ?? type.Name) });
		return script;
	}

	object Get(string name, Type type)
	{
		if (!Objects.TryGetValue(name, out var value))
		{
			value = type == typeof(GameObject) ? new GameObject(name) : Activator.CreateInstance(type);
			(value as GameObject)?.SetActive(name == "TimerObj" || name == "SIGIN");
			Objects[name] = value;
		}
		return value;
	}

	static void Call(MonoBehaviour script, string method)
	{
		script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
	}

	public void Frame()
	{
		foreach (var slot in Slots.Where(s => s.Holder.activeSelf && !s.Started).ToList())
		{
			slot.Started = true;
			Call(slot.Script, "Start");
		}
		foreach (var slot in Slots.Where(s => s.Holder.activeSelf).ToList())
			Call(slot.Script, "Update");
		if (Application.levelToLoad != null)
			Load(Application.levelToLoad);
	}

	// A button press: METHOD, or OBJECT.METHOD where several scripts have it; then one frame runs.
	public void Press(string command, string arg = null)
	{
		var name = command.Split('.');
		var hits = Slots.Where(s => (name.Length == 1 || s.Holder.name == name[0]) && s.Script.GetType().GetMethod(name.Last()) != null).ToList();
		if (hits.Count != 1)
			throw new ArgumentException(hits.Count + " scripts have " + command);
		var method = hits[0].Script.GetType().GetMethod(name.Last());
		method.Invoke(hits[0].Script, method.GetParameters().Select(p => arg ?? p.DefaultValue).ToArray());
		Frame();
	}

	public T Object<T>(string name)
	{
		return (T)Objects[name];
	}
}
