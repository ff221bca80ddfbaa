/*
 * Drives the game's scenes through a host built by Play.Fresh, with one test for each player job,
 * from sign-in through the story, crafting, upgrades and character choice. Each test presses named
 * buttons and steps frames. It then reads which objects are active, which buttons are
 * interactable, texts, script fields through the dynamic Main script, and PlayerPrefs. A press can
 * load another scene on the same host, and later reads then see that scene. Vibration, URL opening
 * and achievement reports are checked through console text captured by Play.Output.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One test a job of ../shared/jobs.md, through the host's scenes.
public class JobTests
{
	[Fact]
	public void SignInSwapsThePanelsAndLoadsTheLanguageChoice()
	{
		var host = Play.Fresh("Вход");
		// Both panels are held from before the press, because the press moves the host to the
		// language scene; the checks read these held objects.
		var sigin = host.Object<GameObject>("SIGIN");
		var load = host.Object<GameObject>("Load");
		host.Press("SiIn");
		Assert.False(sigin.activeSelf);
		Assert.True(load.activeSelf);
		Assert.Equal("Выбор языка", host.Scene);
	}

	/// <summary>
	/// Each language button loads its own game scene.
	/// </summary>
	[Theory]
	[InlineData("RusEnter", "Игра РУС")]
	[InlineData("EngEnter", "Игра АНГ")]
	public void LanguageButtonLoadsItsGame(string button, string scene)
	{
		var host = Play.Fresh("Выбор языка");
		host.Press(button);
		Assert.Equal(scene, host.Scene);
	}

	[Fact]
	public void BackgroundShowsExactlyTheRolledOneOfFive()
	{
		var host = Play.Fresh("Выбор языка");
		// Slot 1 of the language scene holds the background script and slot 2 the code checker.
		// Calling Start directly rolls again without reloading the scene.
		var randomizer = (BackgroundRandomizer)host.Slots[1].Script;
		var seen = new HashSet<int>();
		for (int roll = 0; roll < 200; roll++)
		{
			// All five backgrounds are hidden before each roll, so a background left on by an
			// earlier roll cannot pass the check.
			foreach (var n in Enumerable.Range(1, 5))
				host.Object<GameObject>("Background" + n).SetActive(false);
			randomizer.Start();
			// The shown backgrounds must be exactly the rolled one: NumberFon 3 must give [3].
			// None shown, or two shown, fails.
			Assert.Equal(new[] { randomizer.NumberFon }, Enumerable.Range(1, 5).Where(n => host.Shown("Background" + n)));
			seen.Add(randomizer.NumberFon);
		}
		// If the five are equally likely, 200 rolls miss one of them with odds of about 5 ×
		// 0.8^200, far below one in a billion, so this check is stable.
		Assert.Equal(5, seen.Count);
	}

	[Fact]
	public void HiddenCodeShowsOnlyOnTwoHundred()
	{
		var host = Play.Fresh("Выбор языка");
		var checker = (ActivationCodeChecker)host.Slots[2].Script;
		var code = host.Object<GameObject>("Code1");
		bool hit = false;
		// If rolls are spread evenly over 1 to 999, 20000 rolls all miss 200 with odds near e^-20,
		// so the final check for a hit is stable.
		for (int roll = 0; roll < 20000; roll++)
		{
			// Code1 is hidden before each Start, so that a leftover from an earlier hit cannot
			// count as shown on the next roll.
			code.SetActive(false);
			checker.Start();
			Assert.InRange(checker.ActiveCode, 1, 999);
			Assert.Equal(checker.ActiveCode == 200, code.activeSelf);
			hit |= code.activeSelf;
		}
		Assert.True(hit);
	}

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void NewGameStartsTheStoryAndContinueShowsTheSavedOne(string scene)
	{
		var host = Play.Fresh(scene);
		// A fresh game starts with hunger 2, on story step SU_1, with every level at 1.
		var game = host.Main();
		Assert.Equal(2, (int)game.PersonHung);
		Assert.True(host.Shown("SU_1"));
		Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new int[] { game.MinerLevel, game.ForestLevel, game.HunterLevel, game.FishmenLevel, game.ScientistLevel });

		// A story step number maps to an object name by turning its dot into an underscore, so
		// 10.2 shows SU_10_2.
		game.NumberSuget = 10.2f;
		game.PersonNumber = 3;
		// Dobicha saves the state set above, and the next load restores step 10.2 and character 3
		// and shows Resurs. A second load no longer shows Resurs, so Resurs appears on one load
		// only.
		host.Press("Dobicha");
		host.Load(scene);
		Assert.True(host.Shown("SU_10_2") && host.Shown("Person3") && host.Shown("Resurs"));
		host.Load(scene);
		Assert.False(host.Shown("Resurs"));
	}

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void EachFrameShowsTheStockAndHungerAndSavesThem(string scene)
	{
		var host = Play.Fresh(scene);
		// Wood 70 is over the cap: after the frames the count reads 64, and 64 is what gets saved,
		// along with hunger 4.
		host.Main().Wood = 70;
		host.Main().PersonHung = 4;
		host.Frame();
		host.Frame();
		// The checks come after a second frame, as in the cap rule tests.
		Assert.Equal("64/64", host.Text("WoodText"));
		// One wood is enough for boards, while iron gets no ore or coal here and stays off.
		Assert.True(host.Enabled("BoardsButton") && !host.Enabled("IronButton"));
		// Hunger 4 fills bars 1 to 4 only, and 64 wood shows the wood achievement object.
		Assert.True(host.Shown("MeatHung4") && !host.Shown("MeatHung5") && host.Shown("WoodAch"));
		Assert.Equal(64, PlayerPrefs.GetInt("Wood"));
		Assert.Equal(4, PlayerPrefs.GetInt("PersonHung"));
	}

	// The story from its first step to its last, past the deaths.
	static readonly string[] Story = { "2", "3_1", "3_2", "4_1", "5", "6", "7", "8", "9", "10_1", "15", "16", "17_2", "17_1", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36" };

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void StoryRunsToItsEndWithItsGainsAndCosts(string scene)
	{
		// The starting stock is exactly what the story takes: 5 raw meat for GiveMeat, and 10
		// boards, 15 stone and 5 wood for GiveStaric, as in the rule tests' Needs table. The final
		// check finds all of it gone.
		var host = Play.Fresh(scene);
		var game = host.Main();
		game.RawMeat = 5;
		game.Boards = 10;
		game.Stone = 15;
		game.Wood = 5;
		// The SU_ names are collected once, so that each step can check that its own object is the
		// only one shown.
		var steps = host.Objects.Keys.Where(name => name.StartsWith("SU_")).ToList();
		foreach (var step in Story)
		{
			host.Press("SU_" + step + "_NEXT");
			Assert.Equal(new[] { "SU_" + step }, steps.Where(host.Shown));
			// The step is parsed with the invariant culture, so "3_1" reads as 3.1 under any
			// locale and can be compared with the float NumberSuget.
			Assert.Equal(float.Parse(step.Replace('_', '.'), CultureInfo.InvariantCulture), (float)game.NumberSuget);
		}
		// Along the way the story gives 15 apples and 10 gold.
		Assert.Equal(new[] { 15, 10, 0, 0, 0, 0 }, new int[] { game.Apple, game.Gold, game.RawMeat, game.Boards, game.Stone, game.Wood });
		Assert.True(host.Shown("Resurs") && host.Enabled("MenuButton"));
	}

	[Theory]
	[InlineData("Игра РУС", "SU_4_2_DEAD_NEXT", "SU_4_2_DEAD", "DEAD_4_2", "SU_3_2", 3.2f)]
	[InlineData("Игра РУС", "SU_11_1_NEXT", "SU_11_1_DEAD", "DEAD_11_1", "SU_10_2", 10.2f)]
	[InlineData("Игра РУС", "SU_14_DEAD_NEXT", "SU_14_DEAD", "DEAD_14", "SU_8", 8f)]
	[InlineData("Игра АНГ", "SU_4_2_DEAD_NEXT", "SU_4_2_DEAD", "DEAD_4_2", "SU_3_2", 3.2f)]
	[InlineData("Игра АНГ", "SU_11_1_NEXT", "SU_11_1_DEAD", "DEAD_11_1", "SU_10_2", 10.2f)]
	[InlineData("Игра АНГ", "SU_14_DEAD_NEXT", "SU_14_DEAD", "DEAD_14", "SU_8", 8f)]
	public void DeathLocksTheGameUntilItsAdRevives(string scene, string death, string dead, string ad, string back, float step)
	{
		var host = Play.Fresh(scene);
		// A death press must write vibrate to the console, set Dead to 1, show its death panel and
		// lock the menu and character buttons. DieInThe shows only for the death at step 4.2.
		Assert.Contains("vibrate", Play.Output(() => host.Press(death)));
		Assert.Equal(1, (int)host.Main().Dead);
		Assert.True(host.Shown(dead));
		Assert.Equal(dead == "SU_4_2_DEAD", host.Shown("DieInThe"));
		Assert.False(host.Enabled("MenuButton") || host.Enabled("PersonButton"));

		// The matching ad revives the player at the step before the death and unlocks the
		// character button. For example, DEAD_11_1 returns to 10.2 and shows SU_10_2.
		host.Press(ad + ".ShowAd");
		Assert.Equal(step, (float)host.Main().NumberSuget);
		Assert.True(host.Shown(back) && !host.Shown(dead));
		Assert.True(host.Enabled("PersonButton"));
	}

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void CraftingTurnsStockIntoGoods(string scene)
	{
		var host = Play.Fresh(scene);
		var game = host.Main();
		// The stock covers the eight recipes exactly. Wood is 1 for boards plus 2 for the stick.
		// Coal is 1 + 2 + 1 + 1 + 1 + 1 = 7 for iron, gold, glass, brick, meat and fish. Every
		// input must end at zero and every output at one.
		game.Wood = 3;
		game.IronRuda = game.GoldRuda = game.RawMeat = game.RawFish = 1;
		game.Dirt = 2;
		game.Glina = 4;
		game.Ugol = 7;
		foreach (var craft in new[] { "Boards", "Stick", "Iron", "Gold", "Glass", "Brick", "Meat", "Fish" })
			host.Press(craft + "Craft");
		Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 1 }, new int[] { game.Boards, game.Stick, game.Iron, game.Gold, game.Glass, game.Brick, game.GrilledMeat, game.GrilledFish });
		Assert.Equal(new int[8], new int[] { game.Wood, game.IronRuda, game.GoldRuda, game.RawMeat, game.RawFish, game.Dirt, game.Glina, game.Ugol });
	}

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void EatingFillsHunger(string scene)
	{
		var host = Play.Fresh(scene);
		var game = host.Main();
		game.Apple = game.GrilledMeat = game.GrilledFish = 1;
		// From the fresh hunger of 2, an apple adds one, and meat and fish together add four more,
		// reaching 7.
		host.Press("AppleEat");
		Assert.Equal(3, (int)game.PersonHung);
		host.Press("MeatEat");
		host.Press("FishEat");
		Assert.Equal(7, (int)game.PersonHung);
		Assert.Equal(new int[3], new int[] { game.Apple, game.GrilledMeat, game.GrilledFish });
	}

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void EachUpgradeGoesOneLevelAPress(string scene)
	{
		var host = Play.Fresh(scene);
		var game = host.Main();
		// With 64 iron and 64 sticks, the first levels cost iron 15 for Miner, iron 10 for Forest,
		// stick 10 for Hunter and stick 15 for Fishmen, which leaves 39 of each.
		game.Iron = 64;
		game.Stick = 64;
		foreach (var upgrade in new[] { "Miner", "Forest", "Hunter", "Fishmen" })
		{
			host.Press(upgrade + "UP");
			Assert.Equal(2, (int)host.Get(upgrade + "Level"));
			Assert.EndsWith(": 2", host.Text(upgrade + "LevelText"));
		}
		Assert.Equal(new[] { 64 - 15 - 10, 64 - 10 - 15 }, new int[] { game.Iron, game.Stick });
		// Miner's next level asks 45 iron, more than the 39 left, so its button is off. Forest's
		// next level asks 35, so its button stays on.
		Assert.Contains(": 45 ", host.Text("MinerNujnoText"));
		Assert.False(host.Enabled("MinerButton"));
		Assert.True(host.Enabled("ForestButton"));
	}

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void PickedCharacterIsShownAndSaved(string scene)
	{
		var host = Play.Fresh(scene);
		// Character 1 comes first, so going back is off. Four presses reach 5, the last, where
		// going forward is off.
		Assert.False(host.Enabled("PredButton"));
		for (int press = 0; press < 4; press++)
			host.Press("NextPerson");
		Assert.True(host.Shown("VPerson5") && !host.Enabled("NextButton"));
		host.Press("PredPerson");
		host.Press("PredPerson");
		// Confirming character 3 swaps the shown character and saves the choice under PN.
		host.Press("OkeyPerson");
		Assert.True(host.Shown("Person3") && !host.Shown("Person1") && host.Shown("PersonForm"));
		Assert.Equal(3, PlayerPrefs.GetInt("PN"));
	}

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void ConsoleCodeOpensAllCharacters(string scene)
	{
		var host = Play.Fresh(scene);
		host.Object<GameObject>("Console").SetActive(true);
		// This console code sets the ad-view count to 25, which also shows the Multi achievement
		// object and hides SmenaPersonNo.
		host.Object<Text>("TextConsole").text = "CN.OPEN.ALL.PERSON";
		host.Press("ConsoleOkey");
		Assert.Equal(25, PlayerPrefs.GetInt("ADSPerson"));
		Assert.True(host.Shown("ConsoleOk") && !host.Shown("Console"));
		Assert.True(host.Shown("Multi") && !host.Shown("SmenaPersonNo"));
	}

	[Theory]
	[InlineData("Игра РУС", "RusEnter")]
	[InlineData("Игра АНГ", "EngEnter")]
	public void DeleteAllStartsTheGameAnew(string scene, string enter)
	{
		var host = Play.Fresh(scene);
		// One story step and some stone give DeleteAll a save to erase. DeleteAll clears SaveGame
		// and returns to the language scene, and entering again starts from SU_1 with no stone.
		host.Press("SU_2_NEXT");
		host.Main().Stone = 5;
		host.Press("DeleteAll");
		Assert.Equal("Выбор языка", host.Scene);
		Assert.Equal(0, PlayerPrefs.GetInt("SaveGame"));
		host.Press(enter);
		Assert.True(host.Shown("SU_1") && !host.Shown("SU_2"));
		Assert.Equal(0, (int)host.Main().Stone);
	}

	[Theory]
	[InlineData("Игра РУС", "MinerScene", "Шахта РУС")]
	[InlineData("Игра РУС", "ForestScene", "Добыча дров РУС")]
	[InlineData("Игра РУС", "HunterScene", "Охота РУС")]
	[InlineData("Игра РУС", "FishmenScene", "Рыбалка РУС")]
	[InlineData("Игра АНГ", "MinerScene", "Шахта АНГ")]
	[InlineData("Игра АНГ", "ForestScene", "Добыча дров АНГ")]
	[InlineData("Игра АНГ", "HunterScene", "Охота АНГ")]
	[InlineData("Игра АНГ", "FishmenScene", "Рыбалка АНГ")]
	public void TripButtonTakesTwoHungerAndLoadsTheTrip(string scene, string button, string trip)
	{
		var host = Play.Fresh(scene);
		// Each trip button takes 2 hunger, from 7 to 5, and saves it before the trip scene loads.
		host.Main().PersonHung = 7;
		host.Press(button);
		Assert.Equal(trip, host.Scene);
		Assert.Equal(5, PlayerPrefs.GetInt("PersonHung"));
	}

	[Theory]
	[InlineData("Игра РУС", "СТРАНИЦА ")]
	[InlineData("Игра АНГ", "PAGE ")]
	public void PagesGoNextAndBackOverThree(string scene, string page)
	{
		var host = Play.Fresh(scene);
		// Pages run from 1 to 3 under a label in the scene's language. Back is off on page 1 and
		// Next is off on page 3, and only the current list is shown.
		Assert.Equal(page + "1", host.Text("NumberS"));
		Assert.False(host.Enabled("ButtonBack"));
		host.Press("Next");
		host.Press("Next");
		Assert.Equal(page + "3", host.Text("NumberS"));
		Assert.True(host.Shown("List3") && !host.Shown("List2") && !host.Enabled("ButtonNext"));
		host.Press("Back");
		Assert.Equal(page + "2", host.Text("NumberS"));
		Assert.True(host.Shown("List2") && host.Enabled("ButtonBack") && host.Enabled("ButtonNext"));
	}

	[Fact]
	public void ReviewOpensTheStorePage()
	{
		var host = Play.Fresh("Игра АНГ");
		// The store page is checked through the text the URL opener writes to the console.
		Assert.Contains("open url: https://play.google.com/store/apps/details?id=com.example.guideapp", Play.Output(() => host.Press("OpenReviewPage")));
	}

	[Fact]
	public void ShownAchievementIsReportedForTheSignedInPlayer()
	{
		// The player signs in through the scenes, so the report runs for a signed-in player. 64
		// wood and two frames show WoodAch, and the press must print Yes and the
		// achievement_woodcutter id followed by 100.
		var host = Play.Fresh("Вход");
		host.Press("SiIn");
		host.Press("EngEnter");
		host.Main().Wood = 64;
		var output = Play.Output(() =>
		{
			host.Frame();
			host.Frame();
			host.Press("AchievementShow");
		});
		Assert.Contains("Yes" + System.Environment.NewLine, output);
		Assert.Contains(CubicPilot.achievement_woodcutter + " 100", output);
	}

	[Theory]
	[InlineData("Игра РУС", "ПРОСМОТРОВ ")]
	[InlineData("Игра АНГ", "VIEWS ")]
	public void WatchedAdsOpenAllCharactersAndFillHunger(string scene, string views)
	{
		var host = Play.Fresh(scene);
		// 25 watched character ads fill the counter to 25/25 and show Multi, as the console code
		// does. A hunger ad then takes hunger from 0 to 10, which hides DeadHung.
		for (int view = 0; view < 25; view++)
			host.Press("PersonOpen.ShowAd");
		host.Frame();
		Assert.Equal(views + "25/25", host.Text("ADSPersonText"));
		Assert.True(host.Shown("Multi") && !host.Shown("SmenaPersonNo"));
		host.Main().PersonHung = 0;
		host.Press("HUNG.ShowAd");
		Assert.Equal(10, (int)host.Main().PersonHung);
		Assert.False(host.Shown("DeadHung"));
	}
}
