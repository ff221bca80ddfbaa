/*
 * Runs the same timed hunting trip as the English screen, with Russian result text. Start reads
 * the saved raw meat and hunter level. Update counts Timer down, then rolls a level-based haul and
 * reveals the result panel and button. OkeyResurs adds the haul, saves it and loads the Russian
 * main scene.
 */
using UnityEngine;
	using UnityEngine.UI;
	public class MeatHuntingRu : MonoBehaviour
	{
	public float Timer;
	
	public GameObject TimerObj;
		
	public GameObject ResursObj;
	
	public GameObject OkeyButton;
	
	public Text TimerText;
	
	public Text RawMeatText;
	
	[Space(20)]
	public int RawMeat;
	public int RawMeatPlus;
	
	public int HunterLevel;
	
	public GameObject Load;
		
	public void Start()
	{		
		RawMeat = PlayerPrefs.GetInt("RawMeat");
		
		HunterLevel = PlayerPrefs.GetInt("HunterLevel");
	}
	
	public void Update()
	{
	
		// This check runs before the decrement, so the roll waits one frame after Timer reaches 0.
		// Timer then goes below 0 and the roll does not repeat.
		if (Timer == 0)
		{
			// The upper bound is exclusive: level 3 yields 2 or 3 and level 8 yields 5 to 14. A
			// level outside 1 to 10 leaves RawMeatPlus unchanged.
			if(HunterLevel == 1) RawMeatPlus = Random.Range(1, 2);
			if(HunterLevel == 2) RawMeatPlus = Random.Range(2, 3);
			if(HunterLevel == 3) RawMeatPlus = Random.Range(2, 4);
			if(HunterLevel == 4) RawMeatPlus = Random.Range(1, 6);
			if(HunterLevel == 5) RawMeatPlus = Random.Range(5, 7);
			if(HunterLevel == 6) RawMeatPlus = Random.Range(5, 8);
			if(HunterLevel == 7) RawMeatPlus = Random.Range(5, 10);
			if(HunterLevel == 8) RawMeatPlus = Random.Range(5, 15);
			if(HunterLevel == 9) RawMeatPlus = Random.Range(5, 20);
			if(HunterLevel == 10) RawMeatPlus = Random.Range(5, 25);
			
			TimerObj.SetActive(false);
			
			ResursObj.SetActive(true);
			
			OkeyButton.SetActive(true);
			
			RawMeatText.text = "+" + RawMeatPlus + " МЯСА";
		}
		
		// Timer falls by timeScale each frame. Sixty units make one label step, starting from "20"
		// at 1200.
		Timer = Timer - Time.timeScale;
		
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
		
		// Adds the haul to the total loaded in Start.
		RawMeat = RawMeat + RawMeatPlus;
		
		PlayerPrefs.SetInt("RawMeat", RawMeat);		
		
		Application.LoadLevel("Игра РУС");
	}
	}
