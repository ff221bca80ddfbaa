/*
 * Runs one timed wood trip. Start loads the saved wood total and forest level. Update counts Timer
 * down and then rolls a haul sized by that level, hiding the countdown and showing the result
 * panel and button. OkeyResurs adds the haul to the stock, saves it and loads the English main
 * scene.
 */
using UnityEngine;
	using UnityEngine.UI;
	public class WoodGatheringEn : MonoBehaviour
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
	
		// This check runs before the decrement, so the roll happens on the frame after Timer
		// reaches 0. Timer then drops to -1 and never equals 0 again, so the haul is rolled once.
		if (Timer == 0)
		{
			// The upper bound is exclusive, so level 1 gives 1 to 4 and level 10 gives 15 to 39. A
			// level outside 1 to 10, such as the 0 a missing key yields, leaves WoodPlus at its
			// Inspector value.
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
			
			WoodText.text = "+" + WoodPlus + " WOOD";
		}
		
		// Timer counts frames scaled by timeScale, not seconds. Sixty units make one displayed
		// step, so 1800 shows "30".
		Timer = Timer - Time.timeScale;
		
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
		
		// The haul is added to the total read in Start, not to a fresh read of the key.
		Wood = Wood + WoodPlus;
		
		PlayerPrefs.SetInt("Wood", Wood);		
		
		Application.LoadLevel("Игра АНГ");
	}
	}
