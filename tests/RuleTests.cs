/*
 * Checks the numeric rules behind the player jobs on both game scenes. These are stock caps, the
 * hunger range, each button's stock needs, upgrade costs, save and load, console codes,
 * achievement thresholds, and failed sign-in or ads. Fields are set and read by name through
 * Play's reflection helpers, and one or two frames let the scene react before objects, texts and
 * buttons are checked. The table tests walk their static tables in order on one host, so each row
 * starts from the state the previous row left.
 */
using System;
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

// The rules that the jobs rest on, and their failure paths.
public class RuleTests
{
	/// <summary>
	/// The twenty stock fields, each with a label named the field plus Text.
	/// </summary>
	static readonly string[] Stocks = { "Stone", "Wood", "Boards", "IronRuda", "Iron", "GoldRuda", "Gold", "Diamong", "Ugol", "Dirt", "Lazurit", "Glass", "Glina", "Stick", "Brick", "Apple", "RawMeat", "GrilledMeat", "RawFish", "GrilledFish" };

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void StockIsCappedAt64AndApplesAtZero(string scene)
	{
		var host = Play.Fresh(scene);
		// Every stock is set one over the cap of 64, and after two frames both the field and its
		// label must read 64. Apple also has a floor: -3 becomes 0 after one frame.
		foreach (var stock in Stocks)
			host.Set(stock, 65);
		host.Frame();
		host.Frame();
		foreach (var stock in Stocks)
		{
			Assert.Equal(64, (int)host.Get(stock));
			Assert.Equal("64/64", host.Text(stock + "Text"));
		}
		host.Set("Apple", -3);
		host.Frame();
		Assert.Equal(0, (int)host.Get("Apple"));
	}

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void HungerStaysWithinZeroAndTenAndFillsTheBar(string scene)
	{
		var host = Play.Fresh(scene);
		// Hunger walks from 11 down to -1 so that both ends are crossed: 11 must become 10 and -1
		// must become 0. DeadHung shows only at 0. At a kept hunger of 4, bars 1 to 4 show and
		// bars 5 to 10 hide; the bars are not checked at 0.
		for (int hunger = 11; hunger >= -1; hunger--)
		{
			host.Set("PersonHung", hunger);
			host.Frame();
			int kept = Math.Clamp(hunger, 0, 10);
			Assert.Equal(kept, (int)host.Get("PersonHung"));
			Assert.Equal(kept == 0, host.Shown("DeadHung"));
			for (int bar = 1; bar <= 10 && kept > 0; bar++)
				Assert.Equal(bar <= kept, host.Shown("MeatHung" + bar));
		}
	}

	// Each button, a stock it needs and the least of it that enables the button.
	static readonly (string, string, int)[] Needs =
	{
		("BoardsButton", "Wood", 1), ("StickButton", "Wood", 2), ("IronButton", "IronRuda", 1), ("IronButton", "Ugol", 1),
		("GoldButton", "GoldRuda", 1), ("GoldButton", "Ugol", 2), ("GlassButton", "Dirt", 2), ("GlassButton", "Ugol", 1),
		("BrickButton", "Glina", 4), ("BrickButton", "Ugol", 1), ("MeatButton", "RawMeat", 1), ("MeatButton", "Ugol", 1),
		("FishButton", "RawFish", 1), ("FishButton", "Ugol", 1), ("AppleButton", "Apple", 1), ("GrilledMeatButton", "GrilledMeat", 1),
		("GrilledFishButton", "GrilledFish", 1), ("GiveMeat", "RawMeat", 5), ("GiveStaric", "Boards", 10), ("GiveStaric", "Stone", 15),
		("GiveStaric", "Wood", 5),
	};

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void EachButtonIsEnabledOnlyWithItsStock(string scene)
	{
		var host = Play.Fresh(scene);
		// Every stock is first raised to the most any button needs of it, such as coal 2 or wood
		// 5, so that the button's other needs are met and only the stock under test decides. That
		// stock at its least enables the button, and one below disables it; for example,
		// GoldButton is on with coal 2 and off with coal 1.
		var most = Needs.GroupBy(need => need.Item2).ToDictionary(g => g.Key, g => g.Max(need => need.Item3));
		foreach (var (button, stock, least) in Needs)
		{
			foreach (var full in most)
				host.Set(full.Key, full.Value);
			host.Set(stock, least);
			host.Frame();
			Assert.True(host.Enabled(button), button);
			host.Set(stock, least - 1);
			host.Frame();
			Assert.False(host.Enabled(button), button);
		}
	}

	// Each upgrade and what it costs from level 1 to 9.
	static readonly (string, (string, int)[])[] Upgrades =
	{
		("Miner", new[] { ("Iron", 15), ("Iron", 45), ("Gold", 15), ("Gold", 48), ("Diamong", 20), ("Diamong", 50), ("Lazurit", 64), ("Diamong", 64), ("KirkaNotcha", 1) }),
		("Forest", new[] { ("Iron", 10), ("Iron", 35), ("Gold", 10), ("Gold", 40), ("Diamong", 10), ("Diamong", 40), ("Lazurit", 50), ("Diamong", 54), ("ToporGnomov", 1) }),
		("Hunter", new[] { ("Stick", 10), ("Stick", 45), ("Iron", 10), ("Gold", 20), ("Diamong", 5), ("Diamong", 10), ("Diamong", 15), ("Diamong", 20), ("GlassLUK", 1) }),
		("Fishmen", new[] { ("Stick", 15), ("Stick", 25), ("Stick", 30), ("Stick", 45), ("Diamong", 5), ("Diamong", 10), ("Diamong", 15), ("Diamong", 25), ("DiamongFishing", 1) }),
	};

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void EachUpgradeLevelNamesItsCostAndTakesIt(string scene)
	{
		var host = Play.Fresh(scene);
		// The upgrades run on one host from level 1. Each cost is tried one below, where the
		// button is off, and then exactly, where the button is on and the cost text names the
		// number. Costs of 1 are not checked in the text. Each press must use up the whole stock,
		// leaving 0, and nine presses reach level 10, where the button stays off.
		foreach (var (upgrade, costs) in Upgrades)
		{
			foreach (var (stock, cost) in costs)
			{
				host.Set(stock, cost - 1);
				host.Frame();
				Assert.False(host.Enabled(upgrade + "Button"));
				host.Set(stock, cost);
				host.Frame();
				Assert.True(host.Enabled(upgrade + "Button"));
				Assert.True(cost == 1 || host.Text(upgrade + "NujnoText").Contains(": " + cost + " "), upgrade + " " + cost);
				host.Press(upgrade + "UP");
				Assert.Equal(0, (int)host.Get(stock));
			}
			Assert.Equal(10, (int)host.Get(upgrade + "Level"));
			Assert.EndsWith(": 10", host.Text(upgrade + "LevelText"));
			Assert.False(host.Enabled(upgrade + "Button"));
		}
	}

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void EverySavedValueIsReadBack(string scene)
	{
		var host = Play.Fresh(scene);
		// Stocks get 21 to 40 in list order, from Stone 21 to GrilledFish 40, so a load that read
		// one stock into another would fail. One frame saves everything, and the reload must
		// restore each value and show SU_17_2, Person4 and VPerson5.
		var values = Stocks.Select((stock, i) => (stock, i + 21)).Concat(new[] { ("MinerLevel", 2), ("ForestLevel", 3), ("HunterLevel", 4), ("FishmenLevel", 5), ("ScientistLevel", 6), ("KirkaNotcha", 7), ("ToporGnomov", 8), ("GlassLUK", 10), ("DiamongFishing", 11), ("ADSPerson", 9), ("PersonNumber", 4), ("VPersonNumber", 5), ("PersonHung", 3), ("Dead", 1) }).ToList();
		foreach (var (field, value) in values)
			host.Set(field, value);
		host.Set("NumberSuget", 17.2f);
		host.Frame();
		host.Load(scene);
		foreach (var (field, value) in values)
			Assert.Equal((field, value), (field, (int)host.Get(field)));
		Assert.Equal(17.2f, (float)host.Get("NumberSuget"));
		Assert.True(host.Shown("SU_17_2") && host.Shown("Person4") && host.Shown("VPerson5"));
	}

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void ConsoleFillsHungerOnItsCodeAndIgnoresOtherText(string scene)
	{
		var host = Play.Fresh(scene);
		host.Object<GameObject>("Console").SetActive(true);
		// CN.OPEN is only the start of the character code and must be ignored. The console stays
		// open with no confirmation, hunger stays at its fresh 2 and ad views stay at 0.
		host.Object<Text>("TextConsole").text = "CN.OPEN";
		host.Press("ConsoleOkey");
		Assert.True(host.Shown("Console") && !host.Shown("ConsoleOk"));
		Assert.Equal(new[] { 2, 0 }, new int[] { host.Main().PersonHung, host.Main().ADSPerson });
		// The hunger code fills hunger to 10 and closes the console.
		host.Object<Text>("TextConsole").text = "CN.PLAYER.EAT.MAX";
		host.Press("ConsoleOkey");
		Assert.Equal(10, (int)host.Main().PersonHung);
		Assert.True(host.Shown("ConsoleOk") && !host.Shown("Console"));
	}

	// Each achievement object and the count that shows it.
	static readonly (string, string, int)[] Counts =
	{
		("WoodAch", "Wood", 64), ("Miner", "Stone", 64), ("IronMiner", "Iron", 64), ("GoldMiner", "Gold", 64),
		("DiamongMiner", "Diamong", 64), ("CoalMiner", "Ugol", 64), ("BlueMiner", "Lazurit", 64), ("SteveJobs", "Apple", 64),
		("Hunter", "RawMeat", 30), ("Butcher", "RawMeat", 64), ("FishMan", "RawFish", 64), ("Multi", "ADSPerson", 25),
		("VseGlubje", "MinerLevel", 2), ("MaxGlubina", "MinerLevel", 10),
	};

	[Theory]
	[InlineData("Игра РУС")]
	[InlineData("Игра АНГ")]
	public void EachAchievementObjectIsShownAtItsCount(string scene)
	{
		var host = Play.Fresh(scene);
		// Fields stay set from row to row, so RawMeat goes 29 then 30 for Hunter, then 63 then 64
		// for Butcher. Each object must be hidden one below its count and shown at it.
		foreach (var (achievement, field, count) in Counts)
		{
			host.Set(field, count - 1);
			host.Frame();
			Assert.False(host.Shown(achievement), achievement);
			host.Set(field, count);
			host.Frame();
			Assert.True(host.Shown(achievement), achievement);
		}
	}

	[Fact]
	public void SignInWithoutPlayGamesShowsTheError()
	{
		var host = Play.Fresh("Вход");
		// The flag is cleared after the host is built, so the press finds Play Games inactive. The
		// scene stays, both panels hide and Error shows.
		PlayGamesPlatform.activated = false;
		host.Press("SiIn");
		Assert.Equal("Вход", host.Scene);
		Assert.True(host.Shown("Error") && !host.Shown("Load") && !host.Shown("SIGIN"));
	}

	[Fact]
	public void AchievementOfAPlayerNotSignedInIsNotRecorded()
	{
		// Play.Fresh leaves the player signed out, so the report prints No and no steve_jobs id,
		// even with the 64 apples that SteveJobs counts.
		var host = Play.Fresh("Игра АНГ");
		host.Main().Apple = 64;
		var output = Play.Output(() =>
		{
			host.Frame();
			host.Frame();
			host.Press("AchievementShow");
		});
		Assert.Contains("No" + Environment.NewLine, output);
		Assert.DoesNotContain(CubicPilot.achievement_steve_jobs, output);
	}

	[Fact]
	public void AdThatIsNotReadyChangesNothing()
	{
		var host = Play.Fresh("Игра АНГ");
		Advertisement.Initialize("", true);
		// Hunger 0 and the death at step 4.2 give each of the five ads something to change. None
		// may print an ad: line or change hunger, views, Dead or step 4.2.
		host.Main().PersonHung = 0;
		host.Press("SU_2_NEXT");
		host.Press("SU_3_2_NEXT");
		host.Press("SU_4_2_DEAD_NEXT");
		var output = Play.Output(() =>
		{
			foreach (var ad in new[] { "HUNG", "PersonOpen", "DEAD_4_2", "DEAD_11_1", "DEAD_14" })
				host.Press(ad + ".ShowAd");
		});
		Assert.DoesNotContain("ad:", output);
		Assert.Equal(new[] { 0, 0, 1 }, new int[] { host.Main().PersonHung, host.Main().ADSPerson, host.Main().Dead });
		Assert.Equal(4.2f, (float)host.Main().NumberSuget);
	}
}
