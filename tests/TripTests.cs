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
		var host = Play.Fresh(scene, () => { PlayerPrefs.SetInt(level, 10); PlayerPrefs.SetInt(stock, 3); PlayerPrefs.SetInt("SaveGame", 1); });
		for (int frame = 1; frame < timer; frame++)
			host.Frame();
		Assert.True(host.Shown("TimerObj"));
		host.Frame();
		Assert.False(host.Shown("TimerObj"));
		Assert.True(host.Shown("ResursObj") && host.Shown("OkeyButton"));
		int plus = (int)host.Get(stock + "Plus");
		Assert.InRange(plus, min, max);
		Assert.Equal("+" + plus + word, host.Text(stock + "Text"));

		host.Press("OkeyResurs");
		Assert.Equal(main, host.Scene);
		Assert.Equal(3 + plus, PlayerPrefs.GetInt(stock));
		Assert.Equal(3 + plus, (int)host.Get(stock));
	}
}
