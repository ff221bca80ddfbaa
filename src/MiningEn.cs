/*
 * Runs one timed mining trip. Start loads five saved stocks (stone, iron ore, gold ore, diamonds
 * and coal) plus the miner level. Update counts Timer down, then rolls all five hauls from that
 * level's ranges, hides the countdown and shows each result with the button. OkeyResurs adds every
 * haul to its stock, saves all five keys and loads the English main scene.
 */
using UnityEngine;	
using UnityEngine.UI;	
public class MiningEn : MonoBehaviour
{	
	public float Timer;		
	public GameObject TimerObj;			
	public GameObject ResursObj;		
	public GameObject OkeyButton;		
	public Text TimerText;		
	public Text StoneText;	
	public Text IronRudaText;	
	public Text GoldRudaText;	
	public Text DiamongText;	
	public Text UgolText;	
	[Space(20)]
	public int Stone;
	public int StonePlus;	
	[Space(10)]
	public int IronRuda;
	public int IronRudaPlus;	
	[Space(10)]
	public int GoldRuda;
	public int GoldRudaPlus;	
	[Space(10)]
	public int Diamong;
	public int DiamongPlus;	
	[Space(10)]
	public int Ugol;
	public int UgolPlus;	
	public int MinerLevel;	
	public GameObject Load;		
	public void Start()
	{				
		Stone = PlayerPrefs.GetInt("Stone");
		IronRuda = PlayerPrefs.GetInt("IronRuda");
		GoldRuda = PlayerPrefs.GetInt("GoldRuda");
		Diamong = PlayerPrefs.GetInt("Diamong");
		Ugol = PlayerPrefs.GetInt("Ugol");		
		// A missing key gives 0, which matches no branch below, so every Plus field keeps its
		// Inspector value.
		MinerLevel = PlayerPrefs.GetInt("MinerLevel");
	}	
	public void Update()
	{	
		// This check runs before the decrement, so the rolls happen one frame after Timer reaches
		// 0. Timer then goes negative, so they happen once.
		if (Timer == 0)
		{
			// Upper bounds are exclusive: at level 1, stone is 1 to 4, iron 0 to 2 and gold and
			// coal 0 or 1. Diamonds are set to 0 directly.
			if(MinerLevel == 1)
			{
				StonePlus = Random.Range(1, 5);
				IronRudaPlus = Random.Range(0, 3);
				GoldRudaPlus = Random.Range(0, 2);
				DiamongPlus = 0;
				UgolPlus = Random.Range(0, 2);
			}
			if(MinerLevel == 2)
			{
				StonePlus = Random.Range(2, 5);
				IronRudaPlus = Random.Range(1, 3);
				GoldRudaPlus = Random.Range(1, 2);
				DiamongPlus = 0;
				UgolPlus = Random.Range(1, 2);
			}
			if(MinerLevel == 3)
			{
				StonePlus = Random.Range(2, 8);
				IronRudaPlus = Random.Range(2, 5);
				GoldRudaPlus = Random.Range(1, 4);
				DiamongPlus = Random.Range(0, 1);
				UgolPlus = Random.Range(1, 3);
			}
			if(MinerLevel == 4)
			{
				StonePlus = Random.Range(1, 10);
				IronRudaPlus = Random.Range(2, 6);
				GoldRudaPlus = Random.Range(2, 4);
				DiamongPlus = Random.Range(0, 1);
				UgolPlus = Random.Range(2, 3);
			}
			if(MinerLevel == 5)
			{
				StonePlus = Random.Range(5, 10);
				IronRudaPlus = Random.Range(3, 7);
				GoldRudaPlus = Random.Range(2, 5);
				DiamongPlus = Random.Range(0, 2);
				UgolPlus = Random.Range(2, 5);
			}
			// Level 6 uses exactly the same ranges as level 5.
			if(MinerLevel == 6)
			{
				StonePlus = Random.Range(5, 10);
				IronRudaPlus = Random.Range(3, 7);
				GoldRudaPlus = Random.Range(2, 5);
				DiamongPlus = Random.Range(0, 2);
				UgolPlus = Random.Range(2, 5);
			}
			if(MinerLevel == 7)
			{
				StonePlus = Random.Range(5, 15);
				IronRudaPlus = Random.Range(5, 10);
				GoldRudaPlus = Random.Range(5, 8);
				DiamongPlus = Random.Range(1, 5);
				UgolPlus = Random.Range(5, 8);
			}
			if(MinerLevel == 8)
			{
				StonePlus = Random.Range(5, 20);
				IronRudaPlus = Random.Range(5, 15);
				GoldRudaPlus = Random.Range(5, 10);
				DiamongPlus = Random.Range(1, 8);
				UgolPlus = Random.Range(5, 12);
			}
			if(MinerLevel == 9)
			{
				StonePlus = Random.Range(5, 25);
				IronRudaPlus = Random.Range(5, 20);
				GoldRudaPlus = Random.Range(5, 15);
				DiamongPlus = Random.Range(2, 10);
				UgolPlus = Random.Range(5, 18);
			}
			// At level 10, for example, iron ore gives 10 to 19 and diamonds give 5 to 14.
			if(MinerLevel == 10)
			{
				StonePlus = Random.Range(5, 30);
				IronRudaPlus = Random.Range(10, 20);				
				GoldRudaPlus = Random.Range(10, 15);	
				DiamongPlus = Random.Range(5, 15);				
				UgolPlus = Random.Range(10, 20);
			}			
						
			TimerObj.SetActive(false);			
			ResursObj.SetActive(true);			
			OkeyButton.SetActive(true);			
			// Every line is written even when its haul is 0, so all five results always show.
			StoneText.text = "+" + StonePlus + " STONE";			
			IronRudaText.text = "+" + IronRudaPlus + " IRON ORE";			
			GoldRudaText.text = "+" + GoldRudaPlus + " GOLD ORE";	
			DiamongText.text = "+" + DiamongPlus + " DIAMONDS";			
			UgolText.text = "+" + UgolPlus + " COAL";
		}
		
		// Timer counts frames scaled by timeScale, not seconds. It stops while timeScale is 0, and
		// 60 units make one label step.
		Timer = Timer - Time.timeScale;
		
		// Each label is set only on an exact multiple of 60, starting at 1800 for "30". A Timer
		// that starts higher leaves the text as it was in the scene until it reaches 1800.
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
	
	/// <summary>
	/// Load is activated before the totals are saved and the scene changes.
	/// </summary>
	public void OkeyResurs()
	{		
		Load.SetActive(true);
		
		// Each haul is added to the total read in Start, not to a fresh read of its key.
		Stone = Stone + StonePlus;		
		IronRuda = IronRuda + IronRudaPlus;
		GoldRuda = GoldRuda + GoldRudaPlus;
		Diamong = Diamong + DiamongPlus;		
		Ugol = Ugol + UgolPlus;
		
		PlayerPrefs.SetInt("Stone", Stone);
		PlayerPrefs.SetInt("IronRuda", IronRuda);
		PlayerPrefs.SetInt("GoldRuda", GoldRuda);
		PlayerPrefs.SetInt("Diamong", Diamong);
		PlayerPrefs.SetInt("Ugol", Ugol);
		
		Application.LoadLevel("Игра АНГ");
	}
	}
