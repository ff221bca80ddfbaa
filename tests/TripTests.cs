/*
 * Checks the four trip scenes in both languages. A timer counts down by frames, and at zero a haul
 * is rolled from the trip's level and shown. Pressing OK then adds the haul to the saved stock and
 * returns to the game scene. Seeds go into PlayerPrefs through Play.Fresh's save action before the
 * scene loads, and the level and Timer fields are set directly to force rolls. The Hauls table
 * gives the inclusive range that each level's rolls must fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class TripTests
{
	[Theory]
	[InlineData("Шахта РУС", 1800, "MinerLevel", "Stone", " КАМНЕЙ", 5, 29, "Игра РУС")]
	[InlineData("Шахта АНГ", 1800, "MinerLevel", "Stone", " STONE", 5, 29, "Игра АНГ")]
	[InlineData("Добыча дров РУС", 1800, "ForestLevel", "Wood", " ДРЕВЕСИНЫ", 15, 39, "Игра РУС")]
	[InlineData("Добыча дров АНГ", 1800, "ForestLevel", "Wood", " WOOD", 15, 39, "Игра АНГ")]
	[InlineData("Охота РУС", 1200, "HunterLevel", "RawMeat", " МЯСА", 5, 24, "Игра РУС")]
	[InlineData("Охота АНГ", 1200, "HunterLevel", "RawMeat", " MEAT", 5, 24, "Игра АНГ")]
	[InlineData("Рыбалка РУС", 1200, "FishmenLevel", "RawFish", " РЫБЫ", 5, 24, "Игра РУС")]
	[InlineData("Рыбалка АНГ", 1200, "FishmenLevel", "RawFish", " FISH", 5, 24, "Игра АНГ")]
	public void TripRollsItsHaulWhenTimerRunsOutAndBringsItHome(string scene, int timer, string level, string stock, string word, int min, int max, string main)
	{
		// Level 10, a stock of 3 and SaveGame are saved before the trip loads. After timer - 1
		// frames, for example 1799 of 1800, the timer still shows; the next frame ends it and
		// shows the haul.
		var host = Play.Fresh(scene, () => { PlayerPrefs.SetInt(level, 10); PlayerPrefs.SetInt(stock, 3); PlayerPrefs.SetInt("SaveGame", 1); });
		for (int frame = 1; frame < timer; frame++)
			host.Frame();
		Assert.True(host.Shown("TimerObj"));
		host.Frame();
		Assert.False(host.Shown("TimerObj"));
		Assert.True(host.Shown("ResursObj") && host.Shown("OkeyButton"));
		int plus = (int)host.Get(stock + "Plus");
		Assert.InRange(plus, min, max);
		// The haul must fall in level 10's range from the Hauls table, such as 15 to 39 wood, and
		// the label reads a plus sign, the haul, then the resource word.
		Assert.Equal("+" + plus + word, host.Text(stock + "Text"));

		// OK returns to the game scene, where both the saved stock and the loaded field must be
		// the seeded 3 plus the haul.
		host.Press("OkeyResurs");
		Assert.Equal(main, host.Scene);
		Assert.Equal(3 + plus, PlayerPrefs.GetInt(stock));
		Assert.Equal(3 + plus, (int)host.Get(stock));
	}

	// Each haul's least and greatest roll at levels 1 to 10.
	static readonly Dictionary<string, int[,]> Hauls = new Dictionary<string, int[,]>
	{
		["RawMeatPlus"] = new[,] { { 1, 1 }, { 2, 2 }, { 2, 3 }, { 1, 5 }, { 5, 6 }, { 5, 7 }, { 5, 9 }, { 5, 14 }, { 5, 19 }, { 5, 24 } },
		["RawFishPlus"] = new[,] { { 1, 1 }, { 2, 2 }, { 2, 3 }, { 1, 5 }, { 5, 6 }, { 5, 7 }, { 5, 9 }, { 5, 14 }, { 5, 19 }, { 5, 24 } },
		["WoodPlus"] = new[,] { { 1, 4 }, { 2, 4 }, { 2, 7 }, { 1, 9 }, { 5, 14 }, { 5, 19 }, { 5, 24 }, { 5, 29 }, { 10, 34 }, { 15, 39 } },
		["StonePlus"] = new[,] { { 1, 4 }, { 2, 4 }, { 2, 7 }, { 1, 9 }, { 5, 9 }, { 5, 9 }, { 5, 14 }, { 5, 19 }, { 5, 24 }, { 5, 29 } },
		["IronRudaPlus"] = new[,] { { 0, 2 }, { 1, 2 }, { 2, 4 }, { 2, 5 }, { 3, 6 }, { 3, 6 }, { 5, 9 }, { 5, 14 }, { 5, 19 }, { 10, 19 } },
		["GoldRudaPlus"] = new[,] { { 0, 1 }, { 1, 1 }, { 1, 3 }, { 2, 3 }, { 2, 4 }, { 2, 4 }, { 5, 7 }, { 5, 9 }, { 5, 14 }, { 10, 14 } },
		["DiamongPlus"] = new[,] { { 0, 0 }, { 0, 0 }, { 0, 0 }, { 0, 0 }, { 0, 1 }, { 0, 1 }, { 1, 4 }, { 1, 7 }, { 2, 9 }, { 5, 14 } },
		["UgolPlus"] = new[,] { { 0, 1 }, { 1, 1 }, { 1, 2 }, { 2, 2 }, { 2, 4 }, { 2, 4 }, { 5, 7 }, { 5, 11 }, { 5, 17 }, { 10, 19 } },
	};

	[Theory]
	[InlineData("Шахта РУС", "MinerLevel", "StonePlus IronRudaPlus GoldRudaPlus DiamongPlus UgolPlus")]
	[InlineData("Шахта АНГ", "MinerLevel", "StonePlus IronRudaPlus GoldRudaPlus DiamongPlus UgolPlus")]
	[InlineData("Добыча дров РУС", "ForestLevel", "WoodPlus")]
	[InlineData("Добыча дров АНГ", "ForestLevel", "WoodPlus")]
	[InlineData("Охота РУС", "HunterLevel", "RawMeatPlus")]
	[InlineData("Охота АНГ", "HunterLevel", "RawMeatPlus")]
	[InlineData("Рыбалка РУС", "FishmenLevel", "RawFishPlus")]
	[InlineData("Рыбалка АНГ", "FishmenLevel", "RawFishPlus")]
	public void RollCoversItsLevelsRangeAndAnotherLevelLeavesTheHaul(string scene, string level, string hauls)
	{
		var host = Play.Fresh(scene);
		for (int at = 0; at <= 11; at++)
		{
			host.Set(level, at);
			var seen = hauls.Split(' ').ToDictionary(haul => haul, haul => new SortedSet<int>());
			for (int roll = 0; roll < 1000; roll++)
			{
				foreach (var haul in seen.Keys)
					host.Set(haul, -1);
				// Before each roll the hauls are reset to -1 and Timer is set to 0, so the next
				// frame rolls. At levels 0 and 11 the hauls stay -1. At levels 1 to 10 the 1000
				// rolls must hit every value in the range and nothing outside it: diamonds are
				// always 0 at levels 1 to 4, and at level 10 wood must cover all 25 values from 15
				// to 39.
				host.Set("Timer", 0f);
				host.Frame();
				foreach (var haul in seen)
					haul.Value.Add((int)host.Get(haul.Key));
			}
			foreach (var haul in seen)
				if (at < 1 || at > 10)
					Assert.Equal(new[] { -1 }, haul.Value);
				else
					Assert.Equal(Enumerable.Range(Hauls[haul.Key][at - 1, 0], Hauls[haul.Key][at - 1, 1] - Hauls[haul.Key][at - 1, 0] + 1), haul.Value);
		}
	}

	[Theory]
	[InlineData("Шахта РУС", 1800, "MinerLevel", "StonePlus")]
	[InlineData("Шахта АНГ", 1800, "MinerLevel", "StonePlus")]
	[InlineData("Добыча дров РУС", 1800, "ForestLevel", "WoodPlus")]
	[InlineData("Добыча дров АНГ", 1800, "ForestLevel", "WoodPlus")]
	[InlineData("Охота РУС", 1200, "HunterLevel", "RawMeatPlus")]
	[InlineData("Охота АНГ", 1200, "HunterLevel", "RawMeatPlus")]
	[InlineData("Рыбалка РУС", 1200, "FishmenLevel", "RawFishPlus")]
	[InlineData("Рыбалка АНГ", 1200, "FishmenLevel", "RawFishPlus")]
	public void CountdownShowsEachStepAndTheRollComesOnce(string scene, int timer, string level, string haul)
	{
		var host = Play.Fresh(scene, () => PlayerPrefs.SetInt(level, 10));
		for (int left = timer - 1; left >= 0; left--)
		{
			// The timer is already at timer - 1 at the first check and drops by one each frame.
			// Once 60 frames have passed, the text shows the frames left divided by 60 and rounded
			// up: 1740 reads 29, 61 reads 2, 60 reads 1 and 0 reads 0.
			Assert.Equal(left, (float)host.Get("Timer"));
			if (left <= timer - 60)
				Assert.Equal(((left + 59) / 60).ToString(), host.Text("TimerText"));
			host.Frame();
		}
		Assert.True(host.Shown("OkeyButton"));
		// After the countdown the haul is overwritten with -5, and 100 more frames must leave it
		// there, so the roll happens only once per countdown.
		host.Set(haul, -5);
		for (int frame = 0; frame < 100; frame++)
			host.Frame();
		Assert.Equal(-5, (int)host.Get(haul));
	}
}
