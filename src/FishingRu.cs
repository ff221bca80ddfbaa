/*
 * Runs one timed fishing trip with Russian text. Start loads the saved raw fish and fishing level.
 * Update counts Timer down, then rolls a level-based catch and swaps the countdown for the result
 * panel and button. OkeyResurs adds the catch, saves it and loads the Russian main scene.
 */
using UnityEngine;
	using UnityEngine.UI;
	public class FishingRu : MonoBehaviour
	{
	public float Timer;
	
	public GameObject TimerObj;
		
	public GameObject ResursObj;
	
	public GameObject OkeyButton;
	
	public Text TimerText;
	
	public Text RawFishText;
	
	[Space(20)]
	public int RawFish;
	public int RawFishPlus;
	
	public int FishmenLevel;
	
	public GameObject Load;
		
	public void Start()
	{		
		RawFish = PlayerPrefs.GetInt("RawFish");
		
		FishmenLevel = PlayerPrefs.GetInt("FishmenLevel");
	}
	
	public void Update()
	{
	
		// Tested before the decrement, so the roll runs on the frame after Timer reaches 0. Timer
		// then turns negative, so it runs only once.
		if (Timer == 0)
		{
			// The upper bound is exclusive: level 4 gives 1 to 5 and level 10 gives 5 to 24. Other
			// level values, including 0 from a missing key, keep RawFishPlus as it was.
			if(FishmenLevel == 1) RawFishPlus = Random.Range(1, 2);
			if(FishmenLevel == 2) RawFishPlus = Random.Range(2, 3);
			if(FishmenLevel == 3) RawFishPlus = Random.Range(2, 4);
			if(FishmenLevel == 4) RawFishPlus = Random.Range(1, 6);
			if(FishmenLevel == 5) RawFishPlus = Random.Range(5, 7);
			if(FishmenLevel == 6) RawFishPlus = Random.Range(5, 8);
			if(FishmenLevel == 7) RawFishPlus = Random.Range(5, 10);
			if(FishmenLevel == 8) RawFishPlus = Random.Range(5, 15);
			if(FishmenLevel == 9) RawFishPlus = Random.Range(5, 20);
			if(FishmenLevel == 10) RawFishPlus = Random.Range(5, 25);
			
			TimerObj.SetActive(false);
			
			ResursObj.SetActive(true);
			
			OkeyButton.SetActive(true);
			
			RawFishText.text = "+" + RawFishPlus + " РЫБЫ";
		}
		
		// Timer counts frames scaled by timeScale. A label changes every 60 units, and only on an
		// exact match.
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
		
		// Adds to the fish total loaded in Start, then saves it.
		RawFish = RawFish + RawFishPlus;
		
		PlayerPrefs.SetInt("RawFish", RawFish);		
		
		Application.LoadLevel("Игра РУС");
	}
	}
