/*
 * Runs the same timed wood trip as the English screen, with Russian result text. Start loads the
 * saved wood and forest level. Update counts Timer down and then rolls a level-based haul and
 * reveals the result panel and button. OkeyResurs adds the haul, saves it and loads the Russian
 * main scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class WoodGatheringRu : MonoBehaviour
{
	public float Timer;
	
	public GameObject TimerObj;
		
	public GameObject ResursObj;
	
	public GameObject OkeyButton;
	
	public Text TimerText;
	
	public Text WoodText;
	
	[Space(20)]
	public int Wood;
	public int WoodPlus;
	
	public int ForestLevel;
	
	public GameObject Load;
		
	public void Start()
	{		
		Wood = PlayerPrefs.GetInt("Wood");
		
		ForestLevel = PlayerPrefs.GetInt("ForestLevel");
	}
	
	public void Update()
	{
	
		// The check comes before the decrement, so the roll runs one frame after Timer hits 0.
		// Timer then goes negative, so the roll never repeats.
		if (Timer == 0)
		{
			// Random.Range excludes the upper bound: level 2 gives 2 to 4 and level 9 gives 10 to
			// 34. Any other level value leaves WoodPlus unchanged.
			if(ForestLevel == 1) WoodPlus = Random.Range(1, 5);
			if(ForestLevel == 2) WoodPlus = Random.Range(2, 5);
			if(ForestLevel == 3) WoodPlus = Random.Range(2, 8);
			if(ForestLevel == 4) WoodPlus = Random.Range(1, 10);
			if(ForestLevel == 5) WoodPlus = Random.Range(5, 15);
			if(ForestLevel == 6) WoodPlus = Random.Range(5, 20);
			if(ForestLevel == 7) WoodPlus = Random.Range(5, 25);
			if(ForestLevel == 8) WoodPlus = Random.Range(5, 30);
			if(ForestLevel == 9) WoodPlus = Random.Range(10, 35);
			if(ForestLevel == 10) WoodPlus = Random.Range(15, 40);
			
			TimerObj.SetActive(false);
			
			ResursObj.SetActive(true);
			
			OkeyButton.SetActive(true);
			
			WoodText.text = "+" + WoodPlus + " ДРЕВЕСИНЫ";
		}
		
		// Subtracting timeScale makes Timer a count of scaled frames. Sixty of them form one label
		// step, and the count stops while timeScale is 0.
		Timer = Timer - Time.timeScale;
		
		// A label changes only when Timer lands exactly on a multiple of 60. Between those steps,
		// the text keeps its last value.
		if(Timer == 1800)TimerText.text = "30";
		if(Timer == 1740)TimerText.text = "29";
		if(Timer == 1680)TimerText.text = "28";
		if(Timer == 1620)TimerText.text = "27";
		if(Timer == 1560)TimerText.text = "26";
		if(Timer == 1500)TimerText.text = "25";
		if(Timer == 1440)TimerText.text = "24";
		if(Timer == 1380)TimerText.text = "23";
		if(Timer == 1320)TimerText.text = "22";
		if(Timer == 1260)TimerText.text = "21";
		if(Timer == 1200)TimerText.text = "20";
		if(Timer == 1140)TimerText.text = "19";
		if(Timer == 1080)TimerText.text = "18";
		if(Timer == 1020)TimerText.text = "17";
		if(Timer == 960)TimerText.text = "16";
		if(Timer == 900)TimerText.text = "15";
		if(Timer == 840)TimerText.text = "14";
		if(Timer == 780)TimerText.text = "13";		
		if(Timer == 720)TimerText.text = "12";
		if(Timer == 660)TimerText.text = "11";
		if(Timer == 600)TimerText.text = "10";
		if(Timer == 540)TimerText.text = "9";
		if(Timer == 480)TimerText.text = "8";
		if(Timer == 420)TimerText.text = "7";
		if(Timer == 360)TimerText.text = "6";
		if(Timer == 300)TimerText.text = "5";
		if(Timer == 240)TimerText.text = "4";
		if(Timer == 180)TimerText.text = "3";
		if(Timer == 120)TimerText.text = "2";
		if(Timer == 60)TimerText.text = "1";
		if(Timer == 0)TimerText.text = "0";
	}
	
	public void OkeyResurs()
	{		
		Load.SetActive(true);
		
		Wood = Wood + WoodPlus;
		
		PlayerPrefs.SetInt("Wood", Wood);		
		
		Application.LoadLevel("Игра РУС");
	}
}
