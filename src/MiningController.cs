/*
 * Runs a mining round on a countdown and then awards random amounts of five resources. Start reads
 * the saved resource totals and the miner level from PlayerPrefs. Each frame, Update lowers Timer
 * and refreshes the countdown label. When Timer is exactly 0, Update rolls per-level amounts,
 * hides the countdown and shows the result panel with its confirm button. OkeyResurs then adds the
 * rolled amounts to the totals, saves them and loads the game scene.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable] public class MiningController : MonoBehaviour {
 /// <summary>
 /// Lowered by Time.timeScale every frame, so it counts scaled frames, not seconds. The label
 /// changes every 60 units, and the roll happens when it is exactly 0.
 /// </summary>
 public float Timer;
 public GameObject TimerObj;
 public GameObject ResursObj;
 public GameObject OkeyButton;
 public Text TimerText;
 /// <summary>
 /// Only levels 1 to 10 choose a reward table. Any other value, including the default 0, leaves the
 /// Plus amounts as they were, which is 0 at first.
 /// </summary>
 public int MinerLevel;
 public GameObject Load;
 /// <summary>
 /// Each resource has three fields: a saved total, the amount rolled this round, and a Text that
 /// shows that amount.
 /// </summary>
 [Space (20)] public int Stone = 0;
 public int StonePlus = 0;
 public Text StoneText;
 [Space (10)] public int IronRuda = 0;
 public int IronRudaPlus = 0;
 public Text IronRudaText;
 [Space (10)] public int GoldRuda = 0;
 public int GoldRudaPlus = 0;
 public Text GoldRudaText;
 [Space (10)] public int Diamong = 0;
 public int DiamongPlus = 0;
 public Text DiamongText;
 [Space (10)] public int Ugol = 0;
 public int UgolPlus = 0;
 public Text UgolText;
 // Use this for initialization
 void Start () {
  // Missing keys read as 0, so a first run starts with empty totals.
  Stone = PlayerPrefs.GetInt("Stone", 0);
  IronRuda = PlayerPrefs.GetInt("IronRuda", 0);
  GoldRuda = PlayerPrefs.GetInt("GoldRuda", 0);
  Diamong = PlayerPrefs.GetInt("Diamong", 0);
  Ugol = PlayerPrefs.GetInt("Ugol", 0);
  MinerLevel = PlayerPrefs.GetInt("MinerLevel", 0);
  }
 // Update is called once per frame
 void Update () {
  // Exact float equality: the roll fires only on a frame where Timer is exactly 0 before the
  // decrement.
  if (Timer == 0) {
   // Random.Range with int arguments excludes the max. Range(1, 5) gives 1 to 4, while Range(0, 1)
   // or Range(1, 2) always gives its min, so level 3 never grants diamonds. Levels 5 and 6 use
   // identical ranges.
   if (MinerLevel == 1) { StonePlus = Random.Range(1, 5); IronRudaPlus = Random.Range(0, 3); GoldRudaPlus = Random.Range(0, 2); DiamongPlus = 0; UgolPlus = Random.Range(0, 2); }
   if (MinerLevel == 2) { StonePlus = Random.Range(2, 5); IronRudaPlus = Random.Range(1, 3); GoldRudaPlus = Random.Range(1, 2); DiamongPlus = 0; UgolPlus = Random.Range(1, 2); }
   if (MinerLevel == 3) { StonePlus = Random.Range(2, 8); IronRudaPlus = Random.Range(2, 5); GoldRudaPlus = Random.Range(1, 4); DiamongPlus = Random.Range(0, 1); UgolPlus = Random.Range(1, 3); }
   if (MinerLevel == 4) { StonePlus = Random.Range(1, 10); IronRudaPlus = Random.Range(2, 6); GoldRudaPlus = Random.Range(2, 4); DiamongPlus = Random.Range(0, 1); UgolPlus = Random.Range(2, 3); }
   if (MinerLevel == 5) { StonePlus = Random.Range(5, 10); IronRudaPlus = Random.Range(3, 7); GoldRudaPlus = Random.Range(2, 5); DiamongPlus = Random.Range(0, 2); UgolPlus = Random.Range(2, 5); }
   if (MinerLevel == 6) { StonePlus = Random.Range(5, 10); IronRudaPlus = Random.Range(3, 7); GoldRudaPlus = Random.Range(2, 5); DiamongPlus = Random.Range(0, 2); UgolPlus = Random.Range(2, 5); }
   if (MinerLevel == 7) { StonePlus = Random.Range(5, 15); IronRudaPlus = Random.Range(5, 10); GoldRudaPlus = Random.Range(5, 8); DiamongPlus = Random.Range(1, 5); UgolPlus = Random.Range(5, 8); }
   if (MinerLevel == 8) { StonePlus = Random.Range(5, 20); IronRudaPlus = Random.Range(5, 15); GoldRudaPlus = Random.Range(5, 10); DiamongPlus = Random.Range(1, 8); UgolPlus = Random.Range(5, 12); }
   if (MinerLevel == 9) { StonePlus = Random.Range(5, 25); IronRudaPlus = Random.Range(5, 20); GoldRudaPlus = Random.Range(5, 15); DiamongPlus = Random.Range(2, 10); UgolPlus = Random.Range(5, 18); }
   if (MinerLevel == 10) { StonePlus = Random.Range(5, 30); IronRudaPlus = Random.Range(10, 20); GoldRudaPlus = Random.Range(10, 15); DiamongPlus = Random.Range(5, 15); UgolPlus = Random.Range(10, 20); }
   // The confirm button becomes visible only here, after a roll.
   TimerObj.SetActive(false);
   ResursObj.SetActive(true);
   OkeyButton.SetActive(true);
   StoneText.text = ("+" + StonePlus + " КАМНЕЙ");
   IronRudaText.text = ("+" + IronRudaPlus + " ЖЕЛЕЗНОЙ РУДЫ");
   GoldRudaText.text = ("+" + GoldRudaPlus + " ЗОЛОТОЙ РУДЫ");
   DiamongText.text = ("+" + DiamongPlus + " АЛМАЗОВ");
   UgolText.text = ("+" + UgolPlus + " УГЛЯ");
     }
   // This runs after the zero check. Once Timer reaches 0 here, the next frame rolls and then
   // moves it to -1 at time scale 1, so the roll does not repeat.
   Timer -= Time.timeScale;
   // Each label is Timer divided by 60, set only on exact multiples; for example, 1740 shows 29.
   // Values in between keep the last label.
   if (Timer == 1800) { TimerText.text = ("30"); }
   if (Timer == 1740) { TimerText.text = ("29"); }
   if (Timer == 1680) { TimerText.text = ("28"); }
   if (Timer == 1620) { TimerText.text = ("27"); }
   if (Timer == 1560) { TimerText.text = ("26"); }
   if (Timer == 1500) { TimerText.text = ("25"); }
   if (Timer == 1440) { TimerText.text = ("24"); }
   if (Timer == 1380) { TimerText.text = ("23"); }
   if (Timer == 1320) { TimerText.text = ("22"); }
   if (Timer == 1260) { TimerText.text = ("21"); }
   if (Timer == 1200) { TimerText.text = ("20"); }
   if (Timer == 1140) { TimerText.text = ("19"); }
   if (Timer == 1080) { TimerText.text = ("18"); }
   if (Timer == 1020) { TimerText.text = ("17"); }
   if (Timer == 960) { TimerText.text = ("16"); }
   if (Timer == 900) { TimerText.text = ("15"); }
   if (Timer == 840) { TimerText.text = ("14"); }
   if (Timer == 780) { TimerText.text = ("13"); }
   if (Timer == 720) { TimerText.text = ("12"); }
   if (Timer == 660) { TimerText.text = ("11"); }
   if (Timer == 600) { TimerText.text = ("10"); }
   if (Timer == 540) { TimerText.text = ("9"); }
   if (Timer == 480) { TimerText.text = ("8"); }
   if (Timer == 420) { TimerText.text = ("7"); }
   if (Timer == 360) { TimerText.text = ("6"); }
   if (Timer == 300) { TimerText.text = ("5"); }
   if (Timer == 240) { TimerText.text = ("4"); }
   if (Timer == 180) { TimerText.text = ("3"); }
   if (Timer == 120) { TimerText.text = ("2"); }
   if (Timer == 60) { TimerText.text = ("1"); }
   if (Timer == 0) { TimerText.text = ("0"); }
  }
 public void OkeyResurs () {
  // Activated before the saves and the scene switch.
  Load.SetActive(true);
  // Each total gains its rolled amount and is written back under the key Start reads, so the next
  // round starts from the new totals.
  Stone += StonePlus;
  PlayerPrefs.SetInt("Stone", Stone);
  IronRuda += IronRudaPlus;
  PlayerPrefs.SetInt("IronRuda", IronRuda);
  GoldRuda += GoldRudaPlus;
  PlayerPrefs.SetInt("GoldRuda", GoldRuda);
  Diamong += DiamongPlus;
  PlayerPrefs.SetInt("Diamong", Diamong);
  Ugol += UgolPlus;
  PlayerPrefs.SetInt("Ugol", Ugol);
  // Loads the scene by name, so that name must exist in the build's scene list.
  Application.LoadLevel ("Игра РУС");
  }
 }
