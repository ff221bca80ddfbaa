/*
 * Holds the game's state (inventory counts, hunger, chosen character, upgrade levels and the
 * current story step) in public fields that the scene's UI objects are wired into. Start runs once
 * per load: when the SaveGame flag is 1 it restores everything from PlayerPrefs, and when it is 0
 * it seeds a first run. Update runs every frame. It clamps values, turns on achievement objects,
 * sets which buttons are interactable, writes every value back to PlayerPrefs and reacts to
 * toggles that other scripts switch on. The public methods are button handlers. Story handlers
 * move NumberSuget one step and save it at once, while the craft, upgrade and eat handlers only
 * change counts and rely on Update's button rules and its next save.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class GameProgress : MonoBehaviour
{
	/// <summary>
	/// Save is 1 once a first run has been seeded; Start reads it from SaveGame and Update writes
	/// it back every frame. Dead is 1 while a death panel is up, 0 right after a revive, and 2 once
	/// Update has handled that 0.
	/// </summary>
	[Header ("Системное")]
	public int Save;
	//Флаг сохранения
	public int Dead;
	//СМЕРТЬ
	[Space (20)]
	[Header ("Ачивки")]
	public GameObject DieInThe;
	//Ачивка про смерть1
	public GameObject WoodAch;
	//Ачивка про дрова 64
	public GameObject Miner;
	//Ачивка про камень 64
	public GameObject IronMiner;
	//Ачивка про железо 64
	public GameObject GoldMiner;
	//Ачивка про золото 64
	public GameObject DiamongMiner;
	//Ачивка про алмазы 64
	public GameObject CoalMiner;
	//Ачивка про уголь 64
	public GameObject BlueMiner;
	//Ачивка про лазурит 64
	public GameObject SteveJobs;
	//Ачивка про яблоко 64
	public GameObject Hunter;
	//Ачивка про мясо 30
	public GameObject Butcher;
	//Ачивка про мясо 64
	public GameObject FishMan;
	//Ачивка про рыбу 64
	public GameObject Multi;
	//Ачивка открыл все
	public GameObject VseGlubje;
	//Ачивка про улучшения миньон
	public GameObject MaxGlubina;
	//Ачивка про улучшения шахта
	[Header ("Различные интерфейсы")]
	public GameObject SmenaPerson;
	//Плашка выбора нового персонажа
	public GameObject PersonForm;
	//Плашка персонажа
	[Space (5)]
	public GameObject ConsoleOk;
	//Плашка ввода ДЕБАГ кода
	public GameObject Console;
	//Плашка ввода ДЕБАГ кода
	[Space (5)]
	public int ResursInt;
	/// <summary>
	/// ResursInt is a one-shot flag. Dobicha stores 1, and the next Start shows Resurs and stores 0
	/// again, so the panel appears on exactly one later load.
	/// </summary>
	public GameObject Resurs;
	//Избыточный ресурс
	[Space (5)]
	public Button GiveMeat;
	/// <summary>
	/// Update enables GiveMeat and GiveStaric from the same amounts that SU_24_NEXT and SU_35_NEXT
	/// deduct: 5 raw meat for the first, and 10 boards, 15 stone and 5 wood for the second.
	/// </summary>
	public Button GiveStaric;
	//Кнопки в доме
	[Header ("Консоль")]
	public Text TextConsole;
	//Консоль
	[Header ("Характеристики персонажа")]
	[Space (20)]
	public int PersonHung;
	//Персонаж
	[Space (5)]
	public GameObject MeatHung1;
	/// <summary>
	/// The ten MeatHung objects form the hunger bar. Update shows the first PersonHung of them and
	/// hides the rest; for example, PersonHung 3 shows MeatHung1 to MeatHung3 and hides MeatHung4
	/// to MeatHung10.
	/// </summary>
	public GameObject MeatHung2;
	public GameObject MeatHung3;
	public GameObject MeatHung4;
	public GameObject MeatHung5;
	public GameObject MeatHung6;
	public GameObject MeatHung7;
	public GameObject MeatHung8;
	public GameObject MeatHung9;
	public GameObject MeatHung10;
	//Полоска голода
	[Space (5)]
	public GameObject DeadHung;
	//Сообщение о голодной смерти
	public Toggle Redead;
	//Кнопка начать сначала
	[Space (10)]
	[Header ("Крафт")]
	public Button BoardsButton;
	//Кнопка - доски
	[Space (5)]
	public Button IronButton;
	//Кнопка - железо
	[Space (5)]
	public Button GoldButton;
	//Кнопка - золото
	[Space (5)]
	public Button GlassButton;
	//Кнопка - стекло
	[Space (5)]
	public Button StickButton;
	//Кнопка - палки
	[Space (5)]
	public Button BrickButton;
	//Кнопка - кирпичи
	[Space (10)]
	public Button GoldAppleButton;
	//Кнопка - золотое яблоко
	[Space (5)]
	public Button MeatButton;
	//Кнопка - жареное мясо
	[Space (5)]
	public Button FishButton;
	//Кнопка - жареная рыба
	[Header ("Улучшения персонажа")]
	[Space (20)]
	public int MinerLevel;
	/// <summary>
	/// Each upgrade track has a level from 1 to 10, a level text, a cost text and a button. Update
	/// fills both texts and enables the button when the level's cost is met, and the matching UP
	/// handler deducts that same cost and raises the level by one.
	/// </summary>
	public Text MinerLevelText;
	public Button MinerButton;
	public Text MinerNujnoText;
	//Улучшения шахта
	[Space (5)]
	public int ForestLevel;
	public Text ForestLevelText;
	public Button ForestButton;
	public Text ForestNujnoText;
	//Улучшения дерево
	[Space (5)]
	public int HunterLevel;
	public Text HunterLevelText;
	public Button HunterButton;
	public Text HunterNujnoText;
	//Улучшения охота
	[Space (5)]
	public int FishmenLevel;
	public Text FishmenLevelText;
	public Button FishmenButton;
	public Text FishmenNujnoText;
	//Улучшения рыбалка
	[Space (5)]
	public int ScientistLevel;
	public Text ScientistLevelText;
	public Button ScientistButton;
	public Text ScientistNujnoText;
	//Улучшения учёный
	[Header ("Персонажы")]
	[Space (20)]
	public int PersonNumber;
	//Переменная выбранного персонажа
	[Space (5)]
	public int ADSPerson;
	/// <summary>
	/// ADSPerson counts views toward 25. Update raises it by one each time ADSActive is switched
	/// on, and at 25 or more it hides SmenaPersonNo and shows Multi.
	/// </summary>
	public Text ADSPersonText;
	//Переменная просмотров персонажей
	public Toggle ADSActive;
	//Переменная кнопки просмотра персонажей
	public GameObject SmenaPersonNo;
	//Предупреждение о том что все персонажы открыты
	[Space (5)]
	public GameObject Person1;
	/// <summary>
	/// PersonNumber is the chosen character and VPersonNumber is the one being previewed, both from
	/// 1 to 5. Start and Update show only the matching Person or VPerson object, and OkeyPerson
	/// copies the preview into the choice.
	/// </summary>
	public GameObject Person2;
	public GameObject Person3;
	public GameObject Person4;
	public GameObject Person5;
	//Если совпадает переменная персонажа то открывается его скин
	[Header ("Легендарные вещи")]
	[Space (20)]
	public int KirkaNotcha;
	/// <summary>
	/// Each legendary item is a count that its track's level-9 upgrade needs to be exactly 1. The
	/// matching UP handler then takes it back to 0 with a decrement when moving to level 10.
	/// </summary>
	[Space (5)]
	public int ToporGnomov;
	[Space (5)]
	public int GlassLUK;
	[Space (5)]
	public int DiamongFishing;
	//Легендарные предметы
	[Header ("Инвентарь")]
	[Space (20)]
	public int Stone;
	/// <summary>
	/// Every inventory count has a Text that Update sets to the count over 64, and only afterwards
	/// does Update cap the count at 64. So a count of 70 reads 70/64 on that frame and 64/64 from
	/// the next one on.
	/// </summary>
	public Text StoneText;
	//Переменная камней
	[Space (5)]
	public int Wood;
	public Text WoodText;
	//Переменная дров
	[Space (5)]
	public int Boards;
	public Text BoardsText;
	//Переменная досок
	[Space (5)]
	public int IronRuda;
	public Text IronRudaText;
	[Space (5)]
	public int Iron;
	public Text IronText;
	//Переменная желез
	[Space (5)]
	public int GoldRuda;
	public Text GoldRudaText;
	[Space (5)]
	public int Gold;
	public Text GoldText;
	//Переменная золота
	[Space (5)]
	public int Diamong;
	public Text DiamongText;
	//Переменная алмазов
	[Space (5)]
	public int Ugol;
	public Text UgolText;
	//Переменная угля
	[Space (5)]
	public int Dirt;
	public Text DirtText;
	[Space (5)]
	public int Lazurit;
	public Text LazuritText;
	//Переменная лазурита
	[Space (5)]
	public int Glass;
	public Text GlassText;
	//Переменная стекла
	[Space (5)]
	public int Glina;
	public Text GlinaText;
	//Переменная глины
	[Space (5)]
	public int Stick;
	public Text StickText;
	//Переменная палок
	[Space (5)]
	public int Brick;
	public Text BrickText;
	//Переменная кирпичей
	[Space (15)]
	public int Apple;
	public Text AppleText;
	/// <summary>
	/// The eat buttons follow their food count: Update turns each one off at 0 and on above 0.
	/// </summary>
	public Button AppleButton;
	//Переменная яблок
	[Space (5)]
	public int RawMeat;
	public Text RawMeatText;
	//Переменная сырого мяса
	[Space (5)]
	public int GrilledMeat;
	public Text GrilledMeatText;
	public Button GrilledMeatButton;
	//Переменная жареного мяса
	[Space (5)]
	public int RawFish;
	public Text RawFishText;
	//Переменная сырой рыбы
	[Space (5)]
	public int GrilledFish;
	public Text GrilledFishText;
	public Button GrilledFishButton;
	//Переменная жареной рыбы
	[Header ("Открыть персонажы")]
	[Space (20)]
	public int VPersonNumber;
	//Выбрать персонажа
	[Space (5)]
	public Button PredButton;
	/// <summary>
	/// Update disables PredButton at preview 1 and NextButton at preview 5. This keeps NextPerson
	/// and PredPerson inside 1 to 5 as long as they are only reached through these buttons.
	/// </summary>
	public Button NextButton;
	//Подтвердить
	public Button OkeyButton;
	[Space (5)]
	public GameObject VPerson1;
	public GameObject VPerson2;
	public GameObject VPerson3;
	public GameObject VPerson4;
	public GameObject VPerson5;
	//Если совпадает переменная персонажа то открывается предпросмотр его скина
	[Header ("Возрождения")]
	[Space (20)]
	public Toggle Dead_4_2;
	//scena 42
	public Toggle Dead_11_1;
	//scena 111
	public Toggle Dead_14;
	//scena 14
	[Header ("Системное")]
	public Button MenuButton;
	/// <summary>
	/// Update locks MenuButton and PersonButton while Dead is 1 and unlocks them on the frame Dead
	/// becomes 0.
	/// </summary>
	public Button PersonButton;
	//Иньекция меню и иньекция персонажа
	[Space (20)]
	[Header ("Сюжет")]
	public float NumberSuget;
	//Сюжетка
	[Space (5)]
	public GameObject SU_1;
	/// <summary>
	/// NumberSuget holds the story step. Branch steps use tenths, such as 3.1 and 3.2, and the
	/// death steps are 4.2, 11.1 and 14. It is stored with SetFloat under NS, and each SU_ panel
	/// matches one step.
	/// </summary>
	public GameObject SU_2;
	public GameObject SU_3_1;
	public GameObject SU_3_2;
	public GameObject SU_4_1;
	public GameObject SU_4_2_DEAD;
	public GameObject SU_5;
	public GameObject SU_6;
	public GameObject SU_7;
	public GameObject SU_8;
	public GameObject SU_9;
	public GameObject SU_10_1;
	public GameObject SU_10_2;
	public GameObject SU_11_1_DEAD;
	public GameObject SU_11_2;
	public GameObject SU_12;
	public GameObject SU_13;
	public GameObject SU_14_DEAD;
	public GameObject SU_15;
	public GameObject SU_16;
	public GameObject SU_17_1;
	public GameObject SU_17_2;
	public GameObject SU_18;
	public GameObject SU_19;
	public GameObject SU_20;
	public GameObject SU_21;
	public GameObject SU_22;
	public GameObject SU_23;
	public GameObject SU_24;
	public GameObject SU_25;
	public GameObject SU_26;
	public GameObject SU_27;
	public GameObject SU_28;
	public GameObject SU_29;
	public GameObject SU_30;
	public GameObject SU_31;
	public GameObject SU_32;
	public GameObject SU_33;
	public GameObject SU_34;
	public GameObject SU_35;
	public GameObject SU_36;

	/// <summary>
	/// Restores or seeds the game once per load from the SaveGame flag. A stored value other than 0
	/// or 1 matches neither branch and leaves every field as the scene set it.
	/// </summary>
	public void Start ()
	{
		Save = PlayerPrefs.GetInt ("SaveGame");

		if (Save == 1) {
			// This shows Resurs for a pending Dobicha press and clears the flag in PlayerPrefs
			// straight away, so the panel appears on only one load.
			ResursInt = PlayerPrefs.GetInt ("ResursInt");
			if (ResursInt == 1) {
				ResursInt = 0;
				Resurs.SetActive (true);
				PlayerPrefs.SetInt ("ResursInt", ResursInt);
			}

			// These keys are the same ones Update writes each frame. A key that was never written
			// reads back as the PlayerPrefs default of 0, so that field starts at 0.
			PersonHung = PlayerPrefs.GetInt ("PersonHung");

			NumberSuget = PlayerPrefs.GetFloat ("NS");
			Dead = PlayerPrefs.GetInt ("Dead");
			ADSPerson = PlayerPrefs.GetInt ("ADSPerson");
			PersonNumber = PlayerPrefs.GetInt ("PN");
			VPersonNumber = PlayerPrefs.GetInt ("VPN");

			MinerLevel = PlayerPrefs.GetInt ("MinerLevel");
			ForestLevel = PlayerPrefs.GetInt ("ForestLevel");
			HunterLevel = PlayerPrefs.GetInt ("HunterLevel");
			FishmenLevel = PlayerPrefs.GetInt ("FishmenLevel");
			ScientistLevel = PlayerPrefs.GetInt ("ScientistLevel");

			KirkaNotcha = PlayerPrefs.GetInt ("KirkaNotcha");
			ToporGnomov = PlayerPrefs.GetInt ("ToporGnomov");
			GlassLUK = PlayerPrefs.GetInt ("GlassLUK");
			DiamongFishing = PlayerPrefs.GetInt ("DiamongFishing");

			Stone = PlayerPrefs.GetInt ("Stone");
			Wood = PlayerPrefs.GetInt ("Wood");
			Boards = PlayerPrefs.GetInt ("Boards");
			IronRuda = PlayerPrefs.GetInt ("IronRuda");
			Iron = PlayerPrefs.GetInt ("Iron");
			GoldRuda = PlayerPrefs.GetInt ("GoldRuda");
			Gold = PlayerPrefs.GetInt ("Gold");
			Diamong = PlayerPrefs.GetInt ("Diamong");
			Ugol = PlayerPrefs.GetInt ("Ugol");
			Dirt = PlayerPrefs.GetInt ("Dirt");
			Lazurit = PlayerPrefs.GetInt ("Lazurit");
			Glass = PlayerPrefs.GetInt ("Glass");
			Glina = PlayerPrefs.GetInt ("Glina");
			Stick = PlayerPrefs.GetInt ("Stick");
			Brick = PlayerPrefs.GetInt ("Brick");
			Apple = PlayerPrefs.GetInt ("Apple");
			RawMeat = PlayerPrefs.GetInt ("RawMeat");
			GrilledMeat = PlayerPrefs.GetInt ("GrilledMeat");
			RawFish = PlayerPrefs.GetInt ("RawFish");
			GrilledFish = PlayerPrefs.GetInt ("GrilledFish");

			// This shows the panel for the saved step. The fractional steps match because the
			// handler stored the same float literal with SetFloat; for example, SU_10_2_NEXT
			// stores 10.2f and this chain shows SU_10_2. A stored 0 shows no panel.
			if (NumberSuget == 1) {
				SU_1.SetActive (true);
			}
			if (NumberSuget == 2) {
				SU_2.SetActive (true);
			}
			if (NumberSuget == 3.1f) {
				SU_3_1.SetActive (true);
			}
			if (NumberSuget == 3.2f) {
				SU_3_2.SetActive (true);
			}
			if (NumberSuget == 4.1f) {
				SU_4_1.SetActive (true);
			}
			if (NumberSuget == 4.2f) {
				SU_4_2_DEAD.SetActive (true);
			}
			if (NumberSuget == 5) {
				SU_5.SetActive (true);
			}
			if (NumberSuget == 6) {
				SU_6.SetActive (true);
			}
			if (NumberSuget == 7) {
				SU_7.SetActive (true);
			}
			if (NumberSuget == 8) {
				SU_8.SetActive (true);
			}
			if (NumberSuget == 9) {
				SU_9.SetActive (true);
			}
			if (NumberSuget == 10.1f) {
				SU_10_1.SetActive (true);
			}
			if (NumberSuget == 10.2f) {
				SU_10_2.SetActive (true);
			}
			if (NumberSuget == 11.1f) {
				SU_11_1_DEAD.SetActive (true);
			}
			if (NumberSuget == 11.2f) {
				SU_11_2.SetActive (true);
			}
			if (NumberSuget == 12) {
				SU_12.SetActive (true);
			}
			if (NumberSuget == 13) {
				SU_13.SetActive (true);
			}
			if (NumberSuget == 14f) {
				SU_14_DEAD.SetActive (true);
			}
			if (NumberSuget == 15) {
				SU_15.SetActive (true);
			}
			if (NumberSuget == 16) {
				SU_16.SetActive (true);
			}
			if (NumberSuget == 17.1f) {
				SU_17_1.SetActive (true);
			}
			if (NumberSuget == 17.2f) {
				SU_17_2.SetActive (true);
			}
			if (NumberSuget == 18) {
				SU_18.SetActive (true);
			}
			if (NumberSuget == 19) {
				SU_19.SetActive (true);
			}
			if (NumberSuget == 20) {
				SU_20.SetActive (true);
			}
			if (NumberSuget == 21) {
				SU_21.SetActive (true);
			}
			if (NumberSuget == 22) {
				SU_22.SetActive (true);
			}
			if (NumberSuget == 23) {
				SU_23.SetActive (true);
			}
			if (NumberSuget == 24) {
				SU_24.SetActive (true);
			}
			if (NumberSuget == 25) {
				SU_25.SetActive (true);
			}
			if (NumberSuget == 26) {
				SU_26.SetActive (true);
			}
			if (NumberSuget == 27) {
				SU_27.SetActive (true);
			}
			if (NumberSuget == 28) {
				SU_28.SetActive (true);
			}
			if (NumberSuget == 29) {
				SU_29.SetActive (true);
			}
			if (NumberSuget == 30) {
				SU_30.SetActive (true);
			}
			if (NumberSuget == 31) {
				SU_31.SetActive (true);
			}
			if (NumberSuget == 32) {
				SU_32.SetActive (true);
			}
			if (NumberSuget == 33) {
				SU_33.SetActive (true);
			}
			if (NumberSuget == 34) {
				SU_34.SetActive (true);
			}
			if (NumberSuget == 35) {
				SU_35.SetActive (true);
			}
			if (NumberSuget == 36) {
				SU_36.SetActive (true);
			}

			// Only values 1 to 5 show a character; any other value leaves all five objects as they
			// were. Update repeats the same mapping every frame.
			if (PersonNumber == 1) {
				Person1.SetActive (true);
				Person2.SetActive (false);
				Person3.SetActive (false);
				Person4.SetActive (false);
				Person5.SetActive (false);
			}
			if (PersonNumber == 2) {
				Person1.SetActive (false);
				Person2.SetActive (true);
				Person3.SetActive (false);
				Person4.SetActive (false);
				Person5.SetActive (false);
			}
			if (PersonNumber == 3) {
				Person1.SetActive (false);
				Person2.SetActive (false);
				Person3.SetActive (true);
				Person4.SetActive (false);
				Person5.SetActive (false);
			}
			if (PersonNumber == 4) {
				Person1.SetActive (false);
				Person2.SetActive (false);
				Person3.SetActive (false);
				Person4.SetActive (true);
				Person5.SetActive (false);
			}
			if (PersonNumber == 5) {
				Person1.SetActive (false);
				Person2.SetActive (false);
				Person3.SetActive (false);
				Person4.SetActive (false);
				Person5.SetActive (true);
			}
			if (VPersonNumber == 1) {
				VPerson1.SetActive (true);
				VPerson2.SetActive (false);
				VPerson3.SetActive (false);
				VPerson4.SetActive (false);
				VPerson5.SetActive (false);
			}
			if (VPersonNumber == 2) {
				VPerson1.SetActive (false);
				VPerson2.SetActive (true);
				VPerson3.SetActive (false);
				VPerson4.SetActive (false);
				VPerson5.SetActive (false);
			}
			if (VPersonNumber == 3) {
				VPerson1.SetActive (false);
				VPerson2.SetActive (false);
				VPerson3.SetActive (true);
				VPerson4.SetActive (false);
				VPerson5.SetActive (false);
			}
			if (VPersonNumber == 4) {
				VPerson1.SetActive (false);
				VPerson2.SetActive (false);
				VPerson3.SetActive (false);
				VPerson4.SetActive (true);
				VPerson5.SetActive (false);
			}
			if (VPersonNumber == 5) {
				VPerson1.SetActive (false);
				VPerson2.SetActive (false);
				VPerson3.SetActive (false);
				VPerson4.SetActive (false);
				VPerson5.SetActive (true);
			}
		}
		// First run: hunger starts at 2 of 10, the story at step 1 and every upgrade at level 1,
		// while inventory counts are not set here. Save becomes 1 in memory only, and Update's
		// first SaveGame write makes the next Start take the restore branch.
		if (Save == 0) {
			PersonHung = 2;

			Save = 1;
			Dead = 0;
			NumberSuget = 1;
			PersonNumber = 1;
			VPersonNumber = 1;
			ADSPerson = 0;
			SU_1.SetActive (true);

			MinerLevel = 1;
			ForestLevel = 1;
			HunterLevel = 1;
			FishmenLevel = 1;
			ScientistLevel = 1;
		}
	}

	/// <summary>
	/// Runs every frame, and the order of its blocks matters. Later blocks override button states
	/// set earlier, and the caps to 64 come after the texts and achievement checks that read the
	/// counts.
	/// </summary>
	public void Update ()
	{
		if (Boards >= 10 && Stone >= 15 && Wood >= 5) {
			GiveStaric.interactable = true;
		} else {
			GiveStaric.interactable = false;
		}

		// Apple is the only inventory count floored at zero here. SU_15_NEXT can take it below
		// zero; for example, 4 apples minus 10 gives -6, which becomes 0 on this frame.
		if (Apple < 0) {
			Apple = 0;
		}

		if (RawMeat < 5) {
			GiveMeat.interactable = false;
		} else {
			GiveMeat.interactable = true;
		}

		// The story gate enables MenuButton from step 21. The Dead blocks further down override it
		// on frames where Dead is 0 or 1.
		if (NumberSuget >= 21) {
			MenuButton.interactable = true;
		} else {
			MenuButton.interactable = false;
		}

		// Each achievement switches on when its count equals the target exactly. Because the cap
		// to 64 comes later in this method, a count pushed to 70 becomes 64 this frame and the
		// achievement shows on the next one. Nothing here switches an achievement off again.
		if (Wood == 64) {
			WoodAch.SetActive (true);
		}

		if (Stone == 64) {
			Miner.SetActive (true);
		}

		if (Iron == 64) {
			IronMiner.SetActive (true);
		}

		if (Gold == 64) {
			GoldMiner.SetActive (true);
		}

		if (Diamong == 64) {
			DiamongMiner.SetActive (true);
		}

		if (Ugol == 64) {
			CoalMiner.SetActive (true);
		}

		if (Lazurit == 64) {
			BlueMiner.SetActive (true);
		}

		if (Apple == 64) {
			SteveJobs.SetActive (true);
		}

		// Hunter needs exactly 30 raw meat. A count that moves past 30 without landing on it, such
		// as 28 plus 5, does not show it on that pass.
		if (RawMeat == 30) {
			Hunter.SetActive (true);
		}

		if (RawMeat == 64) {
			Butcher.SetActive (true);
		}

		if (RawFish == 64) {
			FishMan.SetActive (true);
		}

		// Redead works as a one-shot button: whatever switches it on, this refills hunger to 10
		// and switches it off. It sits before the clamp and DeadHung blocks, so the death message
		// is hidden in the same frame. The host gives this same toggle object to any Toggle field
		// of the HUNG script.
		if (Redead.isOn) {
			PersonHung = 10;
			Redead.isOn = false;
		}

		// Keeps hunger within 0 to 10, the range the bar below can draw. For example, 9 plus
		// MeatEat's 2 gives 11, which is cut to 10 here.
		if (PersonHung > 10) {
			PersonHung = 10;
		}

		if (PersonHung < 0) {
			PersonHung = 0;
		}

		// At 0, none of the bar's branches below match, so the MeatHung objects keep what they
		// showed last and only DeadHung changes.
		if (PersonHung == 0) {
			DeadHung.SetActive (true);
		} else {
			DeadHung.SetActive (false);
		}

		if (PersonHung == 1) {
			MeatHung1.SetActive (true);
			MeatHung2.SetActive (false);
			MeatHung3.SetActive (false);
			MeatHung4.SetActive (false);
			MeatHung5.SetActive (false);
			MeatHung6.SetActive (false);
			MeatHung7.SetActive (false);
			MeatHung8.SetActive (false);
			MeatHung9.SetActive (false);
			MeatHung10.SetActive (false);
		}
		if (PersonHung == 2) {
			MeatHung1.SetActive (true);
			MeatHung2.SetActive (true);
			MeatHung3.SetActive (false);
			MeatHung4.SetActive (false);
			MeatHung5.SetActive (false);
			MeatHung6.SetActive (false);
			MeatHung7.SetActive (false);
			MeatHung8.SetActive (false);
			MeatHung9.SetActive (false);
			MeatHung10.SetActive (false);
		}
		if (PersonHung == 3) {
			MeatHung1.SetActive (true);
			MeatHung2.SetActive (true);
			MeatHung3.SetActive (true);
			MeatHung4.SetActive (false);
			MeatHung5.SetActive (false);
			MeatHung6.SetActive (false);
			MeatHung7.SetActive (false);
			MeatHung8.SetActive (false);
			MeatHung9.SetActive (false);
			MeatHung10.SetActive (false);
		}
		if (PersonHung == 4) {
			MeatHung1.SetActive (true);
			MeatHung2.SetActive (true);
			MeatHung3.SetActive (true);
			MeatHung4.SetActive (true);
			MeatHung5.SetActive (false);
			MeatHung6.SetActive (false);
			MeatHung7.SetActive (false);
			MeatHung8.SetActive (false);
			MeatHung9.SetActive (false);
			MeatHung10.SetActive (false);
		}
		if (PersonHung == 5) {
			MeatHung1.SetActive (true);
			MeatHung2.SetActive (true);
			MeatHung3.SetActive (true);
			MeatHung4.SetActive (true);
			MeatHung5.SetActive (true);
			MeatHung6.SetActive (false);
			MeatHung7.SetActive (false);
			MeatHung8.SetActive (false);
			MeatHung9.SetActive (false);
			MeatHung10.SetActive (false);
		}
		if (PersonHung == 6) {
			MeatHung1.SetActive (true);
			MeatHung2.SetActive (true);
			MeatHung3.SetActive (true);
			MeatHung4.SetActive (true);
			MeatHung5.SetActive (true);
			MeatHung6.SetActive (true);
			MeatHung7.SetActive (false);
			MeatHung8.SetActive (false);
			MeatHung9.SetActive (false);
			MeatHung10.SetActive (false);
		}
		if (PersonHung == 7) {
			MeatHung1.SetActive (true);
			MeatHung2.SetActive (true);
			MeatHung3.SetActive (true);
			MeatHung4.SetActive (true);
			MeatHung5.SetActive (true);
			MeatHung6.SetActive (true);
			MeatHung7.SetActive (true);
			MeatHung8.SetActive (false);
			MeatHung9.SetActive (false);
			MeatHung10.SetActive (false);
		}
		if (PersonHung == 8) {
			MeatHung1.SetActive (true);
			MeatHung2.SetActive (true);
			MeatHung3.SetActive (true);
			MeatHung4.SetActive (true);
			MeatHung5.SetActive (true);
			MeatHung6.SetActive (true);
			MeatHung7.SetActive (true);
			MeatHung8.SetActive (true);
			MeatHung9.SetActive (false);
			MeatHung10.SetActive (false);
		}
		if (PersonHung == 9) {
			MeatHung1.SetActive (true);
			MeatHung2.SetActive (true);
			MeatHung3.SetActive (true);
			MeatHung4.SetActive (true);
			MeatHung5.SetActive (true);
			MeatHung6.SetActive (true);
			MeatHung7.SetActive (true);
			MeatHung8.SetActive (true);
			MeatHung9.SetActive (true);
			MeatHung10.SetActive (false);
		}
		if (PersonHung == 10) {
			MeatHung1.SetActive (true);
			MeatHung2.SetActive (true);
			MeatHung3.SetActive (true);
			MeatHung4.SetActive (true);
			MeatHung5.SetActive (true);
			MeatHung6.SetActive (true);
			MeatHung7.SetActive (true);
			MeatHung8.SetActive (true);
			MeatHung9.SetActive (true);
			MeatHung10.SetActive (true);
		}

		// Writes the whole state every frame, so any change a handler makes to these fields is
		// stored by the next Update without the handler saving it. The story handlers and the
		// revive blocks also write NS and Dead themselves at once.
		PlayerPrefs.SetInt ("SaveGame", Save);

		PlayerPrefs.SetInt ("Dead", Dead);
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		PlayerPrefs.SetInt ("PN", PersonNumber);
		PlayerPrefs.SetInt ("VPN", VPersonNumber);
		PlayerPrefs.SetInt ("ADSPerson", ADSPerson);

		PlayerPrefs.SetInt ("MinerLevel", MinerLevel);
		PlayerPrefs.SetInt ("ForestLevel", ForestLevel);
		PlayerPrefs.SetInt ("HunterLevel", HunterLevel);
		PlayerPrefs.SetInt ("FishmenLevel", FishmenLevel);
		PlayerPrefs.SetInt ("ScientistLevel", ScientistLevel);

		PlayerPrefs.SetInt ("KirkaNotcha", KirkaNotcha);
		PlayerPrefs.SetInt ("ToporGnomov", ToporGnomov);
		PlayerPrefs.SetInt ("GlassLUK", GlassLUK);
		PlayerPrefs.SetInt ("DiamongFishing", DiamongFishing);

		PlayerPrefs.SetInt ("Stone", Stone);
		PlayerPrefs.SetInt ("Wood", Wood);
		PlayerPrefs.SetInt ("Boards", Boards);
		PlayerPrefs.SetInt ("IronRuda", IronRuda);
		PlayerPrefs.SetInt ("Iron", Iron);
		PlayerPrefs.SetInt ("GoldRuda", GoldRuda);
		PlayerPrefs.SetInt ("Gold", Gold);
		PlayerPrefs.SetInt ("Diamong", Diamong);
		PlayerPrefs.SetInt ("Ugol", Ugol);
		PlayerPrefs.SetInt ("Dirt", Dirt);
		PlayerPrefs.SetInt ("Lazurit", Lazurit);
		PlayerPrefs.SetInt ("Glass", Glass);
		PlayerPrefs.SetInt ("Glina", Glina);
		PlayerPrefs.SetInt ("Stick", Stick);
		PlayerPrefs.SetInt ("Brick", Brick);
		PlayerPrefs.SetInt ("Apple", Apple);
		PlayerPrefs.SetInt ("RawMeat", RawMeat);
		PlayerPrefs.SetInt ("GrilledMeat", GrilledMeat);
		PlayerPrefs.SetInt ("RawFish", RawFish);
		PlayerPrefs.SetInt ("GrilledFish", GrilledFish);

		PlayerPrefs.SetInt ("PersonHung", PersonHung);

		if (Apple == 0) {
			AppleButton.interactable = false;
		}
		if (Apple > 0) {
			AppleButton.interactable = true;
		}

		if (GrilledMeat == 0) {
			GrilledMeatButton.interactable = false;
		}
		if (GrilledMeat > 0) {
			GrilledMeatButton.interactable = true;
		}

		if (GrilledFish == 0) {
			GrilledFishButton.interactable = false;
		}
		if (GrilledFish > 0) {
			GrilledFishButton.interactable = true;
		}

		// Each craft button is enabled from the same amounts its handler deducts, and the handlers
		// do not check them again. For example, GoldButton needs 1 gold ore and 2 coal, which is
		// exactly what GoldCraft takes.
		if (Wood >= 1) {
			BoardsButton.interactable = true;
		} else {
			BoardsButton.interactable = false;
		}

		if (IronRuda >= 1 && Ugol >= 1) {
			IronButton.interactable = true;
		} else {
			IronButton.interactable = false;
		}

		if (GoldRuda >= 1 && Ugol >= 2) {
			GoldButton.interactable = true;
		} else {
			GoldButton.interactable = false;
		}

		if (Dirt >= 2 && Ugol >= 1) {
			GlassButton.interactable = true;
		} else {
			GlassButton.interactable = false;
		}

		if (Wood >= 2) {
			StickButton.interactable = true;
		} else {
			StickButton.interactable = false;
		}

		if (Glina >= 4 && Ugol >= 1) {
			BrickButton.interactable = true;
		} else {
			BrickButton.interactable = false;
		}

		if (RawMeat >= 1 && Ugol >= 1) {
			MeatButton.interactable = true;
		} else {
			MeatButton.interactable = false;
		}

		if (RawFish >= 1 && Ugol >= 1) {
			FishButton.interactable = true;
		} else {
			FishButton.interactable = false;
		}

		StoneText.text = Stone + "/64";
		if (Stone >= 64) {
			Stone = 64;
		}
		WoodText.text = Wood + "/64";
		if (Wood >= 64) {
			Wood = 64;
		}
		BoardsText.text = Boards + "/64";
		if (Boards >= 64) {
			Boards = 64;
		}
		IronRudaText.text = IronRuda + "/64";
		if (IronRuda >= 64) {
			IronRuda = 64;
		}
		IronText.text = Iron + "/64";
		if (Iron >= 64) {
			Iron = 64;
		}
		GoldRudaText.text = GoldRuda + "/64";
		if (GoldRuda >= 64) {
			GoldRuda = 64;
		}
		GoldText.text = Gold + "/64";
		if (Gold >= 64) {
			Gold = 64;
		}
		DiamongText.text = Diamong + "/64";
		if (Diamong >= 64) {
			Diamong = 64;
		}
		UgolText.text = Ugol + "/64";
		if (Ugol >= 64) {
			Ugol = 64;
		}
		DirtText.text = Dirt + "/64";
		if (Dirt >= 64) {
			Dirt = 64;
		}
		LazuritText.text = Lazurit + "/64";
		if (Lazurit >= 64) {
			Lazurit = 64;
		}
		GlassText.text = Glass + "/64";
		if (Glass >= 64) {
			Glass = 64;
		}
		GlinaText.text = Glina + "/64";
		if (Glina >= 64) {
			Glina = 64;
		}
		StickText.text = Stick + "/64";
		if (Stick >= 64) {
			Stick = 64;
		}
		BrickText.text = Brick + "/64";
		if (Brick >= 64) {
			Brick = 64;
		}
		AppleText.text = Apple + "/64";
		if (Apple >= 64) {
			Apple = 64;
		}
		RawMeatText.text = RawMeat + "/64";
		if (RawMeat >= 64) {
			RawMeat = 64;
		}
		GrilledMeatText.text = GrilledMeat + "/64";
		if (GrilledMeat >= 64) {
			GrilledMeat = 64;
		}
		RawFishText.text = RawFish + "/64";
		if (RawFish >= 64) {
			RawFish = 64;
		}
		GrilledFishText.text = GrilledFish + "/64";
		if (GrilledFish >= 64) {
			GrilledFish = 64;
		}

		// The views text is set before the ADSActive check below, so an increment made this frame
		// shows on the next one.
		ADSPersonText.text = "VIEWS " + ADSPerson + "/25";

		// ADSActive is switched off as soon as it is seen, so each switch-on counts as one view,
		// and the new count is saved at once. The host links any Toggle field of PersonOpen to
		// this same object.
		if (ADSActive.isOn) {
			ADSActive.isOn = false;
			ADSPerson++;
			PlayerPrefs.SetInt ("ADSPerson", ADSPerson);
		}

		// At 25 views the warning is hidden and Multi is shown; below 25 the warning is shown.
		// ConsoleOkey's CN.OPEN.ALL.PERSON sets 25, which hides the warning on the next frame.
		if (ADSPerson >= 25) {
			SmenaPersonNo.SetActive (false);
			Multi.SetActive (true);
		}

		if (ADSPerson < 25) {
			SmenaPersonNo.SetActive (true);
		}

		if (VPersonNumber == 1) {
			PredButton.interactable = false;
		} else {
			PredButton.interactable = true;
		}

		if (VPersonNumber == 5) {
			NextButton.interactable = false;
		} else {
			NextButton.interactable = true;
		}

		// Repeats Start's mapping each frame, so a new choice made by OkeyPerson appears without a
		// reload.
		if (PersonNumber == 1) {
			Person1.SetActive (true);
			Person2.SetActive (false);
			Person3.SetActive (false);
			Person4.SetActive (false);
			Person5.SetActive (false);
		}
		if (PersonNumber == 2) {
			Person1.SetActive (false);
			Person2.SetActive (true);
			Person3.SetActive (false);
			Person4.SetActive (false);
			Person5.SetActive (false);
		}
		if (PersonNumber == 3) {
			Person1.SetActive (false);
			Person2.SetActive (false);
			Person3.SetActive (true);
			Person4.SetActive (false);
			Person5.SetActive (false);
		}
		if (PersonNumber == 4) {
			Person1.SetActive (false);
			Person2.SetActive (false);
			Person3.SetActive (false);
			Person4.SetActive (true);
			Person5.SetActive (false);
		}
		if (PersonNumber == 5) {
			Person1.SetActive (false);
			Person2.SetActive (false);
			Person3.SetActive (false);
			Person4.SetActive (false);
			Person5.SetActive (true);
		}

		if (VPersonNumber == 1) {
			VPerson1.SetActive (true);
			VPerson2.SetActive (false);
			VPerson3.SetActive (false);
			VPerson4.SetActive (false);
			VPerson5.SetActive (false);
		}
		if (VPersonNumber == 2) {
			VPerson1.SetActive (false);
			VPerson2.SetActive (true);
			VPerson3.SetActive (false);
			VPerson4.SetActive (false);
			VPerson5.SetActive (false);
		}
		if (VPersonNumber == 3) {
			VPerson1.SetActive (false);
			VPerson2.SetActive (false);
			VPerson3.SetActive (true);
			VPerson4.SetActive (false);
			VPerson5.SetActive (false);
		}
		if (VPersonNumber == 4) {
			VPerson1.SetActive (false);
			VPerson2.SetActive (false);
			VPerson3.SetActive (false);
			VPerson4.SetActive (true);
			VPerson5.SetActive (false);
		}
		if (VPersonNumber == 5) {
			VPerson1.SetActive (false);
			VPerson2.SetActive (false);
			VPerson3.SetActive (false);
			VPerson4.SetActive (false);
			VPerson5.SetActive (true);
		}

		// Each revive toggle rewinds the story from a death step to an earlier step: 4.2 goes to
		// 3.2, 11.1 to 10.2 and 14 to 8. It swaps the panels, saves NS and Dead at once, and sets
		// Dead to 0 so the block below unlocks the buttons in this same frame. The host shares
		// these toggle objects with the DEAD_4_2 scripts.
		if (Dead_4_2.isOn) {
			Dead_4_2.isOn = false;
			NumberSuget = 3.2f;
			Dead = 0;
			PlayerPrefs.SetInt ("Dead", Dead);
			PlayerPrefs.SetFloat ("NS", NumberSuget);
			SU_4_2_DEAD.SetActive (false);
			SU_3_2.SetActive (true);
		}

		if (Dead_11_1.isOn) {
			Dead_11_1.isOn = false;
			NumberSuget = 10.2f;
			Dead = 0;
			PlayerPrefs.SetInt ("Dead", Dead);
			PlayerPrefs.SetFloat ("NS", NumberSuget);
			SU_11_1_DEAD.SetActive (false);
			SU_10_2.SetActive (true);
		}

		if (Dead_14.isOn) {
			Dead_14.isOn = false;
			NumberSuget = 8;
			Dead = 0;
			PlayerPrefs.SetInt ("Dead", Dead);
			PlayerPrefs.SetFloat ("NS", NumberSuget);
			SU_14_DEAD.SetActive (false);
			SU_8.SetActive (true);
		}

		// Dead 1 locks both buttons. Dead 0 unlocks them once and then moves to 2, after which
		// MenuButton follows only the story gate above. For example, after a revive to step 8, the
		// next frame's gate turns MenuButton off again because 8 is below 21.
		if (Dead == 1) {
			MenuButton.interactable = false;
			PersonButton.interactable = false;
		}

		if (Dead == 0) {
			MenuButton.interactable = true;
			PersonButton.interactable = true;
			Dead = 2;
		}

		// Each level shows its cost and enables MinerButton when the count meets it. Level 9 needs
		// the legendary item held, and level 10 keeps the button off. A level outside 1 to 10
		// matches no block and leaves the texts and button as they were.
		if (MinerLevel == 1) {
			MinerLevelText.text = "  LEVEL : 1";
			MinerNujnoText.text = "  НУЖНО : 15 ЖЕЛЕЗА";
			if (Iron >= 15) {
				MinerButton.interactable = true;
			} else {
				MinerButton.interactable = false;
			}
		}

		// Reaching level 2 turns on VseGlubje, and level 10 below turns on MaxGlubina. These are
		// the only upgrade blocks that grant achievements.
		if (MinerLevel == 2) {
			MinerLevelText.text = "  LEVEL : 2";
			MinerNujnoText.text = "  НУЖНО : 45 ЖЕЛЕЗА";
			VseGlubje.SetActive (true);
			if (Iron >= 45) {
				MinerButton.interactable = true;
			} else {
				MinerButton.interactable = false;
			}
		}

		if (MinerLevel == 3) {
			MinerLevelText.text = "  LEVEL : 3";
			MinerNujnoText.text = "  НУЖНО : 15 ЗОЛОТА";
			if (Gold >= 15) {
				MinerButton.interactable = true;
			} else {
				MinerButton.interactable = false;
			}
		}

		if (MinerLevel == 4) {
			MinerLevelText.text = "  LEVEL : 4";
			MinerNujnoText.text = "  НУЖНО : 48 ЗОЛОТА";
			if (Gold >= 48) {
				MinerButton.interactable = true;
			} else {
				MinerButton.interactable = false;
			}
		}

		if (MinerLevel == 5) {
			MinerLevelText.text = "  LEVEL : 5";
			MinerNujnoText.text = "  НУЖНО : 20 АЛМАЗОВ";
			if (Diamong >= 20) {
				MinerButton.interactable = true;
			} else {
				MinerButton.interactable = false;
			}
		}

		if (MinerLevel == 6) {
			MinerLevelText.text = "  LEVEL : 6";
			MinerNujnoText.text = "  НУЖНО : 50 АЛМАЗОВ";
			if (Diamong >= 50) {
				MinerButton.interactable = true;
			} else {
				MinerButton.interactable = false;
			}
		}


		if (MinerLevel == 7) {
			MinerLevelText.text = "  LEVEL : 7";
			MinerNujnoText.text = "  НУЖНО : 64 ЛАЗУРИТА";
			if (Lazurit >= 64) {
				MinerButton.interactable = true;
			} else {
				MinerButton.interactable = false;
			}
		}

		if (MinerLevel == 8) {
			MinerLevelText.text = "  LEVEL : 8";
			MinerNujnoText.text = "  НУЖНО : 64 АЛМАЗА";
			if (Diamong >= 64) {
				MinerButton.interactable = true;
			} else {
				MinerButton.interactable = false;
			}
		}

		if (MinerLevel == 9) {
			MinerLevelText.text = "  LEVEL : 9";
			MinerNujnoText.text = "  НУЖНА КИРКА НОТЧА";
			if (KirkaNotcha == 1) {
				MinerButton.interactable = true;
			} else {
				MinerButton.interactable = false;
			}
		}

		if (MinerLevel == 10) {
			MinerLevelText.text = "  LEVEL : 10";
			MinerNujnoText.text = "  УЛУЧШЕНО";
			MaxGlubina.SetActive (true);
			MinerButton.interactable = false;
		}

		// The forest track has the same layout as the mine track but its own costs, and ForestUP
		// deducts exactly these amounts. Level 9 needs ToporGnomov to be 1.
		if (ForestLevel == 1) {
			ForestLevelText.text = "  LEVEL : 1";
			ForestNujnoText.text = "  NEED : 10 IRON";
			if (Iron >= 10) {
				ForestButton.interactable = true;
			} else {
				ForestButton.interactable = false;
			}
		}

		if (ForestLevel == 2) {
			ForestLevelText.text = "  LEVEL : 2";
			ForestNujnoText.text = "  NEED : 35 IRON";
			if (Iron >= 35) {
				ForestButton.interactable = true;
			} else {
				ForestButton.interactable = false;
			}
		}

		if (ForestLevel == 3) {
			ForestLevelText.text = "  LEVEL : 3";
			ForestNujnoText.text = "  NEED : 10 GOLD";
			if (Gold >= 10) {
				ForestButton.interactable = true;
			} else {
				ForestButton.interactable = false;
			}
		}

		if (ForestLevel == 4) {
			ForestLevelText.text = "  LEVEL : 4";
			ForestNujnoText.text = "  NEED : 40 GOLD";
			if (Gold >= 40) {
				ForestButton.interactable = true;
			} else {
				ForestButton.interactable = false;
			}
		}

		if (ForestLevel == 5) {
			ForestLevelText.text = "  LEVEL : 5";
			ForestNujnoText.text = "  NEED : 10 DIAMONDS";
			if (Diamong >= 10) {
				ForestButton.interactable = true;
			} else {
				ForestButton.interactable = false;
			}
		}

		if (ForestLevel == 6) {
			ForestLevelText.text = "  LEVEL : 6";
			ForestNujnoText.text = "  NEED : 40 DIAMONDS";
			if (Diamong >= 40) {
				ForestButton.interactable = true;
			} else {
				ForestButton.interactable = false;
			}
		}


		if (ForestLevel == 7) {
			ForestLevelText.text = "  LEVEL : 7";
			ForestNujnoText.text = "  NEED : 50 lapis lazuli";
			if (Lazurit >= 50) {
				ForestButton.interactable = true;
			} else {
				ForestButton.interactable = false;
			}
		}

		if (ForestLevel == 8) {
			ForestLevelText.text = "  LEVEL : 8";
			ForestNujnoText.text = "  NEED : 54 DIAMONDS";
			if (Diamong >= 54) {
				ForestButton.interactable = true;
			} else {
				ForestButton.interactable = false;
			}
		}

		if (ForestLevel == 9) {
			ForestLevelText.text = "  LEVEL : 9";
			ForestNujnoText.text = "  NEED AXE DWARFS";
			if (ToporGnomov == 1) {
				ForestButton.interactable = true;
			} else {
				ForestButton.interactable = false;
			}
		}

		if (ForestLevel == 10) {
			ForestLevelText.text = "  LEVEL : 10";
			ForestNujnoText.text = "  IMPROVED";
			ForestButton.interactable = false;
		}

		// The hunting track's first two levels cost sticks, then iron, gold and diamonds, with
		// GlassLUK required at level 9. HunterUP mirrors these costs.
		if (HunterLevel == 1) {
			HunterLevelText.text = "  LEVEL : 1";
			HunterNujnoText.text = "  NEED : 10 sticks";
			if (Stick >= 10) {
				HunterButton.interactable = true; 
			} else {
				HunterButton.interactable = false;
			}
		}

		if (HunterLevel == 2) {
			HunterLevelText.text = "  LEVEL : 2";
			HunterNujnoText.text = "  NEED : 45 sticks";
			if (Stick >= 45) {
				HunterButton.interactable = true;
			} else {
				HunterButton.interactable = false;
			}
		}

		if (HunterLevel == 3) {
			HunterLevelText.text = "  LEVEL : 3";
			HunterNujnoText.text = " NEED : 10 IRON";
			if (Iron >= 10) {
				HunterButton.interactable = true;
			} else {
				HunterButton.interactable = false;
			}
		}

		if (HunterLevel == 4) {
			HunterLevelText.text = "  LEVEL : 4";
			HunterNujnoText.text = "  NEED : 20 GOLD";
			if (Gold >= 20) {
				HunterButton.interactable = true;
			} else {
				HunterButton.interactable = false;
			}
		}

		if (HunterLevel == 5) {
			HunterLevelText.text = "  LEVEL : 5";
			HunterNujnoText.text = "  NEED : 5 DIAMONDS";
			if (Diamong >= 5) {
				HunterButton.interactable = true;
			} else {
				HunterButton.interactable = false;
			}
		}

		if (HunterLevel == 6) {
			HunterLevelText.text = "  LEVEL : 6";
			HunterNujnoText.text = "  NEED : 10 DIAMONDS";
			if (Diamong >= 10) {
				HunterButton.interactable = true;
			} else {
				HunterButton.interactable = false;
			}
		}

		if (HunterLevel == 7) {
			HunterLevelText.text = "  LEVEL : 7";
			HunterNujnoText.text = "  NEED : 15 DIAMONDS";
			if (Diamong >= 15) {
				HunterButton.interactable = true;
			} else {
				HunterButton.interactable = false;
			}
		}

		if (HunterLevel == 8) {
			HunterLevelText.text = "  LEVEL : 8";
			HunterNujnoText.text = "  NEED : 20 DIAMONDS";
			if (Diamong >= 20) {
				HunterButton.interactable = true;
			} else {
				HunterButton.interactable = false;
			}
		}

		if (HunterLevel == 9) {
			HunterLevelText.text = "  LEVEL : 9";
			HunterNujnoText.text = "  NEED A GLASS ONION";
			if (GlassLUK == 1) {
				HunterButton.interactable = true;
			} else {
				HunterButton.interactable = false;
			}
		}

		if (HunterLevel == 10) {
			HunterLevelText.text = "  LEVEL : 10";
			HunterNujnoText.text = "  IMPROVED";
			HunterButton.interactable = false;
		}


		// The fishing track costs sticks for levels 1 to 4 and diamonds for levels 5 to 8, and
		// needs DiamongFishing at level 9. FishmenUP mirrors these costs.
		if (FishmenLevel == 1) {
			FishmenLevelText.text = "  LEVEL : 1";
			FishmenNujnoText.text = "  NEED : 15 sticks";
			if (Stick >= 15) {
				FishmenButton.interactable = true;
			} else {
				FishmenButton.interactable = false;
			}
		}

		if (FishmenLevel == 2) {
			FishmenLevelText.text = "  LEVEL : 2";
			FishmenNujnoText.text = "  NEED : 25 sticks";
			if (Stick >= 25) {
				FishmenButton.interactable = true;
			} else {
				FishmenButton.interactable = false;
			}
		}

		if (FishmenLevel == 3) {
			FishmenLevelText.text = "  LEVEL : 3";
			FishmenNujnoText.text = "  NEED : 30 sticks";
			if (Stick >= 30) {
				FishmenButton.interactable = true;
			} else {
				FishmenButton.interactable = false;
			}
		}

		if (FishmenLevel == 4) {
			FishmenLevelText.text = "  LEVEL : 4";
			FishmenNujnoText.text = "  NEED : 45 sticks";
			if (Stick >= 45) {
				FishmenButton.interactable = true;
			} else {
				FishmenButton.interactable = false;
			}
		}

		if (FishmenLevel == 5) {
			FishmenLevelText.text = "  LEVEL : 5";
			FishmenNujnoText.text = "  NEED : 5 DIAMONDS";
			if (Diamong >= 5) {
				FishmenButton.interactable = true;
			} else {
				FishmenButton.interactable = false;
			}
		}

		if (FishmenLevel == 6) {
			FishmenLevelText.text = "  LEVEL : 6";
			FishmenNujnoText.text = "  NEED : 10 DIAMONDS";
			if (Diamong >= 10) {
				FishmenButton.interactable = true;
			} else {
				FishmenButton.interactable = false;
			}
		}

		if (FishmenLevel == 7) {
			FishmenLevelText.text = "  LEVEL : 7";
			FishmenNujnoText.text = "  NEED : 15 DIAMONDS";
			if (Diamong >= 15) {
				FishmenButton.interactable = true;
			} else {
				FishmenButton.interactable = false;
			}
		}

		if (FishmenLevel == 8) {
			FishmenLevelText.text = "  LEVEL : 8";
			FishmenNujnoText.text = "  NEED : 25 DIAMONDS";
			if (Diamong >= 25) {
				FishmenButton.interactable = true;
			} else {
				FishmenButton.interactable = false;
			}
		}

		if (FishmenLevel == 9) {
			FishmenLevelText.text = "  LEVEL : 9";
			FishmenNujnoText.text = "  NEED DIAMOND fishing rod";
			if (DiamongFishing == 1) {
				FishmenButton.interactable = true;
			} else {
				FishmenButton.interactable = false;
			}
		}

		if (FishmenLevel == 10) {
			FishmenLevelText.text = "  LEVEL : 10";
			FishmenNujnoText.text = "  IMPROVED";
			FishmenButton.interactable = false;
		}
	}

	//сюжетка
	public void SU_2_NEXT ()
	{
		// Each story handler sets the step, saves NS at once, hides the panel it leaves and shows
		// the next one. None of them checks the current step, so each relies on being reached from
		// its panel's button.
		NumberSuget = 2;
		PlayerPrefs.SetFloat ("NS", NumberSuget);

		SU_1.SetActive (false);
		SU_2.SetActive (true);
	}

	public void SU_3_1_NEXT ()
	{
		NumberSuget = 3.1f;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_2.SetActive (false);
		SU_3_1.SetActive (true);
	}

	/// <summary>
	/// Hides both SU_2 and SU_3_1, so this handler serves as the exit from either panel.
	/// </summary>
	public void SU_3_2_NEXT ()
	{
		NumberSuget = 3.2f;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_2.SetActive (false);
		SU_3_1.SetActive (false);
		SU_3_2.SetActive (true);
	} 

	public void SU_4_1_NEXT ()
	{
		NumberSuget = 4.1f;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_3_2.SetActive (false);
		SU_4_1.SetActive (true);
	}

	/// <summary>
	/// A death step: it vibrates, shows the DieInThe achievement, and sets Dead to 1 and saves it.
	/// This makes Update lock the menu and character buttons until the Dead_4_2 toggle rewinds the
	/// story to 3.2.
	/// </summary>
	public void SU_4_2_DEAD_NEXT ()
	{
		Handheld.Vibrate ();
		DieInThe.SetActive (true);
		NumberSuget = 4.2f;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_3_2.SetActive (false);
		SU_4_2_DEAD.SetActive (true);
		Dead = 1;
		PlayerPrefs.SetInt ("Dead", Dead);
	}

	public void SU_5_NEXT ()
	{
		NumberSuget = 5;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_4_1.SetActive (false);
		SU_5.SetActive (true);
	}

	public void SU_6_NEXT ()
	{
		NumberSuget = 6;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_5.SetActive (false);
		SU_6.SetActive (true);
		// Gives 25 apples; if the total goes past 64, Update caps it.
		Apple += 25;
	}

	public void SU_7_NEXT ()
	{
		NumberSuget = 7;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_6.SetActive (false);
		SU_7.SetActive (true);
	}

	public void SU_8_NEXT ()
	{
		NumberSuget = 8;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_7.SetActive (false);
		SU_8.SetActive (true);
	}

	public void SU_9_NEXT ()
	{
		NumberSuget = 9;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_8.SetActive (false);
		SU_9.SetActive (true);
	}

	public void SU_10_1_NEXT ()
	{
		NumberSuget = 10.1f;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_9.SetActive (false);
		SU_10_1.SetActive (true);
	}

	public void SU_10_2_NEXT ()
	{
		NumberSuget = 10.2f;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_9.SetActive (false);
		SU_10_2.SetActive (true);
	}

	public void SU_11_1_NEXT ()
	{
		// The death branch out of 10.2. It locks the buttons through Dead 1 until the Dead_11_1
		// toggle rewinds the story to 10.2.
		Handheld.Vibrate ();
		NumberSuget = 11.1f;
		Dead = 1;
		PlayerPrefs.SetInt ("Dead", Dead);
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_10_2.SetActive (false);
		SU_11_1_DEAD.SetActive (true);
	}

	public void SU_11_2_NEXT ()
	{
		NumberSuget = 11.2f;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_10_2.SetActive (false);
		SU_11_2.SetActive (true);
	}

	public void SU_12_NEXT ()
	{
		NumberSuget = 12;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_11_2.SetActive (false);
		SU_12.SetActive (true);
	}

	public void SU_13_NEXT ()
	{
		NumberSuget = 13;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_12.SetActive (false);
		SU_13.SetActive (true);
	}

	/// <summary>
	/// Among these handlers, only this one hides SU_13, so the path through 10.2 ends here in a
	/// death that the Dead_14 toggle rewinds to step 8.
	/// </summary>
	public void SU_14_DEAD_NEXT ()
	{
		Handheld.Vibrate ();
		NumberSuget = 14;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_13.SetActive (false);
		SU_14_DEAD.SetActive (true);
		Dead = 1;
		PlayerPrefs.SetInt ("Dead", Dead);
	}

	/// <summary>
	/// Continues the path from 10.1 and takes 10 apples; Update floors a negative count at 0.
	/// </summary>
	public void SU_15_NEXT ()
	{
		NumberSuget = 15;
		Apple -= 10;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_10_1.SetActive (false);
		SU_15.SetActive (true);
	}

	public void SU_16_NEXT ()
	{
		NumberSuget = 16;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_15.SetActive (false);
		SU_16.SetActive (true);
	}

	/// <summary>
	/// Hides SU_17_2 as well as SU_16, so 17.2 can lead on to 17.1. SU_18_NEXT continues only from
	/// 17.1.
	/// </summary>
	public void SU_17_1_NEXT ()
	{
		NumberSuget = 17.1f;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_16.SetActive (false);
		SU_17_2.SetActive (false);
		SU_17_1.SetActive (true);
	}

	public void SU_17_2_NEXT ()
	{
		NumberSuget = 17.2f;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_16.SetActive (false);
		SU_17_2.SetActive (true);
	}

	public void SU_18_NEXT ()
	{
		NumberSuget = 18;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_17_1.SetActive (false);
		SU_18.SetActive (true);
	}

	public void SU_19_NEXT ()
	{
		NumberSuget = 19;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_18.SetActive (false);
		SU_19.SetActive (true);
	}

	public void SU_20_NEXT ()
	{
		NumberSuget = 20;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_19.SetActive (false);
		SU_20.SetActive (true);
	}

	/// <summary>
	/// Step 21 is where Update's story gate starts enabling MenuButton.
	/// </summary>
	public void SU_21_NEXT ()
	{
		NumberSuget = 21;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_20.SetActive (false);
		SU_21.SetActive (true);
	}

	public void SU_22_NEXT ()
	{
		NumberSuget = 22;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_21.SetActive (false);
		SU_22.SetActive (true);
	}

	public void SU_23_NEXT ()
	{
		NumberSuget = 23;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_22.SetActive (false);
		// Also shows Resurs, as SU_34_NEXT does.
		Resurs.SetActive (true);
		SU_23.SetActive (true);
	}

	public void SU_24_NEXT ()
	{
		NumberSuget = 24;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_23.SetActive (false);
		SU_24.SetActive (true);
		// Trades 5 raw meat for 10 gold. Update enables GiveMeat only from 5 meat, and it caps the
		// gold at 64.
		Gold += 10;
		RawMeat -= 5;
	}

	public void SU_25_NEXT ()
	{
		NumberSuget = 25;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_24.SetActive (false);
		SU_25.SetActive (true);
	}

	public void SU_26_NEXT ()
	{
		NumberSuget = 26;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_25.SetActive (false);
		SU_26.SetActive (true);
	}

	public void SU_27_NEXT ()
	{
		NumberSuget = 27;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_26.SetActive (false);
		SU_27.SetActive (true);
	}

	public void SU_28_NEXT ()
	{
		NumberSuget = 28;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_27.SetActive (false);
		SU_28.SetActive (true);
	}

	public void SU_29_NEXT ()
	{
		NumberSuget = 29;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_28.SetActive (false);
		SU_29.SetActive (true);
	}

	public void SU_30_NEXT ()
	{
		NumberSuget = 30;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_29.SetActive (false);
		SU_30.SetActive (true);
	}

	public void SU_31_NEXT ()
	{
		NumberSuget = 31;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_30.SetActive (false);
		SU_31.SetActive (true);
	}

	public void SU_32_NEXT ()
	{
		NumberSuget = 32;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_31.SetActive (false);
		SU_32.SetActive (true);
	}

	public void SU_33_NEXT ()
	{
		NumberSuget = 33;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_32.SetActive (false);
		SU_33.SetActive (true);
	}

	public void SU_34_NEXT ()
	{
		NumberSuget = 34;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_33.SetActive (false);
		SU_34.SetActive (true);
		Resurs.SetActive (true);
	}

	public void SU_35_NEXT ()
	{
		NumberSuget = 35;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_34.SetActive (false);
		SU_35.SetActive (true);
		// Takes the 10 boards, 15 stone and 5 wood that Update requires before it enables
		// GiveStaric.
		Boards -= 10;
		Stone -= 15;
		Wood -= 5;
	}

	public void SU_36_NEXT ()
	{ 
		NumberSuget = 36;
		PlayerPrefs.SetFloat ("NS", NumberSuget);
		SU_35.SetActive (false);
		SU_36.SetActive (true);
	} 
	//сюжетка

	public void NextPerson ()
	{
		// There is no bound here; Update's Pred and Next button rules keep the preview within 1 to
		// 5.
		VPersonNumber++;
	}

	public void PredPerson ()
	{
		VPersonNumber--;
	}

	/// <summary>
	/// Confirms the preview: it closes the chooser, shows the character panel and saves both
	/// numbers. A preview outside 1 to 5 leaves PersonNumber unchanged.
	/// </summary>
	public void OkeyPerson ()
	{
		SmenaPerson.SetActive (false);
		PersonForm.SetActive (true);

		if (VPersonNumber == 1) {
			PersonNumber = 1;
		}
		if (VPersonNumber == 2) {
			PersonNumber = 2;
		}
		if (VPersonNumber == 3) {
			PersonNumber = 3;
		}
		if (VPersonNumber == 4) {
			PersonNumber = 4;
		}
		if (VPersonNumber == 5) {
			PersonNumber = 5;
		}
		PlayerPrefs.SetInt ("PN", PersonNumber);
		PlayerPrefs.SetInt ("VPN", VPersonNumber);
	}

	public void ConsoleOkey ()
	{
		// Compares the whole console text exactly, including case. Text that matches neither
		// command changes nothing and leaves the console open.
		if (TextConsole.text == "CN.OPEN.ALL.PERSON") {
			ADSPerson = 25;
			PlayerPrefs.SetInt ("ADSPerson", ADSPerson);
			Console.SetActive (false);
			ConsoleOk.SetActive (true);
		}

		if (TextConsole.text == "CN.PLAYER.EAT.MAX") {
			// The raised hunger is stored by Update's next PersonHung write; nothing is saved
			// here.
			PersonHung = 10;
			Console.SetActive (false);
			ConsoleOk.SetActive (true);
		}
	}

	//DebugButtonSmertb
	public void DeleteAll ()
	{
		// Clears every PlayerPrefs key, including keys written by other scripts.
		PlayerPrefs.DeleteAll ();
		Save = 0;//Update сохраняет до загрузки
		// The host builds this scene with its Lang script, sending the player back to language
		// choice.
		Application.LoadLevel ("Выбор языка");
	}

	public void MinerScene ()
	{
		// Each trip costs 2 hunger. This handler does not save it, so the new value is stored by
		// Update's PersonHung write, which also applies the floor at 0.
		PersonHung -= 2;//Minus
		// In the host, this scene name selects a trip scene whose script gets a Timer of 1800.
		Application.LoadLevel ("Шахта АНГ");
	}

	public void ForestScene ()
	{
		PersonHung -= 2;//Minus
		Application.LoadLevel ("Добыча дров АНГ");
	}

	public void HunterScene ()
	{
		PersonHung -= 2;//Minus
		Application.LoadLevel ("Охота АНГ");
	}

	public void FishmenScene ()
	{
		PersonHung -= 2;//Minus
		Application.LoadLevel ("Рыбалка АНГ");
	}

	public void MinerUP ()
	{
		
		// The levels are checked from 9 down to 1 so that each call raises the level by exactly
		// one. At level 1, the checks for 9 through 2 fail and only the last runs, giving level 2
		// for 15 iron. Checked upward, the new level would match the next block and one call would
		// climb several levels. There is no resource check here; Update's button rule is the
		// guard.
		if (MinerLevel == 9) {
			// The level-9 cost is the legendary pick: its count goes from 1 to 0.
			KirkaNotcha--;//Minus
			MinerLevel = 10;
		}

		if (MinerLevel == 8) {
			Diamong -= 64;//Minus
			MinerLevel = 9;
		}

		if (MinerLevel == 7) {
			Lazurit -= 64;//Minus
			MinerLevel = 8;
		}

		if (MinerLevel == 6) {
			Diamong -= 50;//Minus
			MinerLevel = 7;
		}

		if (MinerLevel == 5) {
			Diamong -= 20;//Minus
			MinerLevel = 6;
		}

		if (MinerLevel == 4) {
			Gold -= 48;//Minus
			MinerLevel = 5;
		}

		if (MinerLevel == 3) {
			Gold -= 15;//Minus
			MinerLevel = 4;
		}

		if (MinerLevel == 2) {
			Iron -= 45;//Minus
			MinerLevel = 3;
		}

		if (MinerLevel == 1) {
			Iron -= 15;//Minus
			MinerLevel = 2;
		}
	}

	public void ForestUP ()
	{
		// Uses the same descending order as MinerUP; for example, level 4 costs 40 gold and moves
		// to 5.
		if (ForestLevel == 9) {
			ToporGnomov--;//Minus
			ForestLevel = 10;
		}

		if (ForestLevel == 8) {
			Diamong -= 54;//Minus
			ForestLevel = 9;
		}

		if (ForestLevel == 7) {
			Lazurit -= 50;//Minus
			ForestLevel = 8;
		}

		if (ForestLevel == 6) {
			Diamong -= 40;//Minus
			ForestLevel = 7;
		}

		if (ForestLevel == 5) {
			Diamong -= 10;//Minus
			ForestLevel = 6;
		}

		if (ForestLevel == 4) {
			Gold -= 40;//Minus
			ForestLevel = 5;
		}

		if (ForestLevel == 3) {
			Gold -= 10;//Minus
			ForestLevel = 4;
		}

		if (ForestLevel == 2) {
			Iron -= 35;//Minus
			ForestLevel = 3;
		}

		if (ForestLevel == 1) {
			Iron -= 10;//Minus
			ForestLevel = 2;
		}
	}

	public void HunterUP ()
	{
		// Uses the same descending order; for example, level 2 takes 45 sticks and moves to 3.
		if (HunterLevel == 9) {
			GlassLUK--;//Minus
			HunterLevel = 10;
		}

		if (HunterLevel == 8) {
			Diamong -= 20;//Minus
			HunterLevel = 9;
		}

		if (HunterLevel == 7) {
			Diamong -= 15;//Minus
			HunterLevel = 8;
		}

		if (HunterLevel == 6) {
			Diamong -= 10;//Minus
			HunterLevel = 7;
		}

		if (HunterLevel == 5) {
			Diamong -= 5;//Minus
			HunterLevel = 6;
		}

		if (HunterLevel == 4) {
			Gold -= 20;//Minus
			HunterLevel = 5;
		}

		if (HunterLevel == 3) {
			Iron -= 10;//Minus
			HunterLevel = 4;
		}

		if (HunterLevel == 2) {
			Stick -= 45;//Minus
			HunterLevel = 3;
		}

		if (HunterLevel == 1) {
			Stick -= 10;//Minus
			HunterLevel = 2;
		}
	}

	public void FishmenUP ()
	{
		// Uses the same descending order: levels 1 to 4 take 15, 25, 30 and 45 sticks, and then
		// diamonds.
		if (FishmenLevel == 9) {
			DiamongFishing--;//Minus
			FishmenLevel = 10;
		}

		if (FishmenLevel == 8) {
			Diamong -= 25;//Minus
			FishmenLevel = 9;
		}

		if (FishmenLevel == 7) {
			Diamong -= 15;//Minus
			FishmenLevel = 8;
		}

		if (FishmenLevel == 6) {
			Diamong -= 10;//Minus
			FishmenLevel = 7;
		}

		if (FishmenLevel == 5) {
			Diamong -= 5;//Minus
			FishmenLevel = 6;
		}

		if (FishmenLevel == 4) {
			Stick -= 45;//Minus
			FishmenLevel = 5;
		}

		if (FishmenLevel == 3) {
			Stick -= 30;//Minus
			FishmenLevel = 4;
		}

		if (FishmenLevel == 2) {
			Stick -= 25;//Minus
			FishmenLevel = 3;
		}

		if (FishmenLevel == 1) {
			Stick -= 15;//Minus
			FishmenLevel = 2;
		}
	}

	public void BoardsCraft ()
	{
		// Crafts move one unit per press: 1 wood makes 1 board here, while StickCraft turns 2 wood
		// into 1 stick.
		Wood--;//Minus
		Boards++;
	}

	public void IronCraft ()
	{
		// These costs match IronButton's rule in Update: 1 ore and 1 coal.
		IronRuda--;//Minus
		Ugol--;//Minus
		Iron++;
	}

	public void GoldCraft ()
	{
		GoldRuda--;//Minus
		Ugol -= 2;//Minus
		Gold++;
	}

	public void GlassCraft ()
	{
		Dirt -= 2;//Minus
		Ugol--;//Minus
		Glass++;
	}

	public void StickCraft ()
	{
		Wood -= 2;//Minus
		Stick++;
	}

	public void BrickCraft ()
	{
		Glina -= 4;//Minus
		Ugol--;//Minus
		Brick++;
	}

	public void MeatCraft ()
	{
		RawMeat--;//Minus
		Ugol--;//Minus
		GrilledMeat++;
	}

	public void FishCraft ()
	{
		RawFish--;//Minus
		Ugol--;//Minus
		GrilledFish++;
	}

	/// <summary>
	/// Marks that Resurs should show on the next load; Start consumes the flag.
	/// </summary>
	public void Dobicha ()
	{
		ResursInt = 1;
		PlayerPrefs.SetInt ("ResursInt", ResursInt);
	}

	public void AppleEat ()
	{
		// Update caps hunger at 10 on the next frame, so an apple eaten at 10 leaves hunger at 10
		// and still uses up the apple.
		Apple--;//Minus
		PersonHung++;
	}

	public void MeatEat ()
	{
		// Grilled meat and fish each restore 2 hunger, against 1 for an apple.
		GrilledMeat--;//Minus
		PersonHung += 2;
	}

	public void FishEat ()
	{
		GrilledFish--;//Minus
		PersonHung += 2;
	}
}
