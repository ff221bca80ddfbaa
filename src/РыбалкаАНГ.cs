/*
 * Runs one timed fishing trip with English text. Start loads the saved raw fish and fishing level.
 * Update counts Timer down, then rolls a level-based catch and reveals the result panel and
 * button. OkeyResurs adds the catch, saves it and loads the English main scene.
 */
using UnityEngine;
using UnityEngine.UI;
public class РыбалкаАНГ : MonoBehaviour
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
		// The check precedes the decrement, so the catch is rolled one frame after Timer hits 0.
		// Timer then goes negative and the roll never repeats.
		if (Timer == 0)
		{
			// Random.Range excludes the upper bound: level 1 always gives 1 and level 7 gives 5 to
			// 9. A level outside 1 to 10 leaves RawFishPlus unchanged.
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
			
			RawFishText.text = "+" + RawFishPlus + " FISH";
		}
		
		// Subtracting timeScale counts scaled frames; 60 of them make one label step, so 1200
		// shows "20".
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
		// Adds the catch to the total read in Start before saving.
		RawFish = RawFish + RawFishPlus;		
		PlayerPrefs.SetInt("RawFish", RawFish);			
		Application.LoadLevel("Игра АНГ");
	}
}
