/// <summary>
/// Holds the player's survival-mode state as public fields wired to UI objects, and keeps it in
/// PlayerPrefs. That state covers inventory counts, hunger, upgrade levels, chosen character, story
/// position and death flag. Start either restores the stored values and re-shows the saved story
/// panel and characters, or seeds a new game. Update runs every frame as one pass: it clamps
/// values, toggles button interactability and achievement objects, refreshes labels and writes the
/// tracked values back to PlayerPrefs. The other public methods are button handlers that change
/// fields, advance or branch the story by swapping panels, or take hunger and load another scene,
/// leaving the range checks and most saving to Update.
/// </summary>
[System.Serializable]
public class SurvivalProgress : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Save-game marker kept under the "SaveGame" key. Start restores stored values when it is 1
    /// and seeds a new game when it is 0. Update writes it back every frame, and DeleteAll resets
    /// it to 0.
    /// </summary>
    [UnityEngine.HeaderAttribute("Системное")]
    public int Save;
    /// <summary>
    /// Death state for the story. The death branches set it to 1, which makes Update disable the
    /// menu and character buttons. The revive toggles and a new game set it to 0, which makes
    /// Update re-enable both buttons for one frame and then move it to 2. From then on only the
    /// story-position rule drives MenuButton.
    /// </summary>
    public int Dead;
    /// <summary>
    /// Achievement objects, which this class only ever switches on. Update activates most of them
    /// when a count reaches an exact value. DieInThe is shown by the first death branch, VseGlubje
    /// and MaxGlubina by miner levels 2 and 10, and Multi once ADSPerson reaches 25.
    /// </summary>
    [UnityEngine.HeaderAttribute("Ачивки")]
    [UnityEngine.SpaceAttribute(20)]
    public UnityEngine.GameObject DieInThe;
    public UnityEngine.GameObject WoodAch;
    public UnityEngine.GameObject Miner;
    public UnityEngine.GameObject IronMiner;
    public UnityEngine.GameObject GoldMiner;
    public UnityEngine.GameObject DiamongMiner;
    public UnityEngine.GameObject CoalMiner;
    public UnityEngine.GameObject BlueMiner;
    public UnityEngine.GameObject SteveJobs;
    public UnityEngine.GameObject Hunter;
    public UnityEngine.GameObject Butcher;
    public UnityEngine.GameObject FishMan;
    public UnityEngine.GameObject Multi;
    public UnityEngine.GameObject VseGlubje;
    public UnityEngine.GameObject MaxGlubina;
    /// <summary>
    /// Character-change panel and the form it returns to: OkeyPerson hides SmenaPerson and shows
    /// PersonForm in one call.
    /// </summary>
    [UnityEngine.HeaderAttribute("Различные интерфейсы")]
    public UnityEngine.GameObject SmenaPerson;
    public UnityEngine.GameObject PersonForm;
    /// <summary>
    /// Console success panel and console input panel; ConsoleOkey hides the input and shows the
    /// success panel only after one of its exact command strings matches.
    /// </summary>
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.GameObject ConsoleOk;
    public UnityEngine.GameObject Console;
    /// <summary>
    /// One-shot resource flag. Dobicha stores 1 under "ResursInt", and the next Start with a saved
    /// game shows Resurs, then clears the flag in both the field and PlayerPrefs so it fires once.
    /// Update does not save this key, so only those two places change it.
    /// </summary>
    [UnityEngine.SpaceAttribute(5)]
    public int ResursInt;
    public UnityEngine.GameObject Resurs;
    /// <summary>
    /// Story buttons whose state Update ties to stock. GiveMeat needs RawMeat &gt;= 5, the amount
    /// SU_24_NEXT subtracts. GiveStaric needs 10 Boards, 15 Stone and 5 Wood, the amounts
    /// SU_35_NEXT subtracts.
    /// </summary>
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.UI.Button GiveMeat;
    public UnityEngine.UI.Button GiveStaric;
    /// <summary>
    /// Text read by ConsoleOkey; only an exact, whole-string match with one of its two commands has
    /// any effect.
    /// </summary>
    [UnityEngine.HeaderAttribute("Консоль")]
    public UnityEngine.UI.Text TextConsole;
    [UnityEngine.HeaderAttribute("Характеристики персонажа")]
    [UnityEngine.SpaceAttribute(20)]
    public int PersonHung;
    /// <summary>
    /// Ten hunger icons. For PersonHung 1 to 10, Update activates the first PersonHung of them and
    /// deactivates the rest; for example, 3 shows MeatHung1 to MeatHung3. At 0 no icon branch runs,
    /// so the icons keep their previous state while DeadHung is shown.
    /// </summary>
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.GameObject MeatHung1;
    public UnityEngine.GameObject MeatHung2;
    public UnityEngine.GameObject MeatHung3;
    public UnityEngine.GameObject MeatHung4;
    public UnityEngine.GameObject MeatHung5;
    public UnityEngine.GameObject MeatHung6;
    public UnityEngine.GameObject MeatHung7;
    public UnityEngine.GameObject MeatHung8;
    public UnityEngine.GameObject MeatHung9;
    public UnityEngine.GameObject MeatHung10;
    /// <summary>
    /// DeadHung is active exactly when PersonHung is 0 after clamping. Redead is a toggle that
    /// Update consumes: when it is on, hunger is refilled to 10 and the toggle is turned back off
    /// in the same frame.
    /// </summary>
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.GameObject DeadHung;
    public UnityEngine.UI.Toggle Redead;
    /// <summary>
    /// Crafting buttons. Update enables each one only while the inputs its craft method subtracts
    /// are in stock, so pressing an enabled button never takes an input below zero.
    /// </summary>
    [UnityEngine.SpaceAttribute(10)]
    [UnityEngine.HeaderAttribute("Крафт")]
    public UnityEngine.UI.Button BoardsButton;
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.UI.Button IronButton;
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.UI.Button GoldButton;
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.UI.Button GlassButton;
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.UI.Button StickButton;
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.UI.Button BrickButton;
    [UnityEngine.SpaceAttribute(10)]
    public UnityEngine.UI.Button GoldAppleButton;
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.UI.Button MeatButton;
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.UI.Button FishButton;
    /// <summary>
    /// Miner, Forest, Hunter and Fishmen upgrade lines each have a level from 1 to 10, a level
    /// label, an upgrade button and a requirement label. Update rewrites both labels and the button
    /// state from the level every frame. The matching ...UP method pays the cost and raises the
    /// level by one.
    /// </summary>
    [UnityEngine.SpaceAttribute(20)]
    [UnityEngine.HeaderAttribute("Улучшения персонажа")]
    public int MinerLevel;
    public UnityEngine.UI.Text MinerLevelText;
    public UnityEngine.UI.Button MinerButton;
    public UnityEngine.UI.Text MinerNujnoText;
    [UnityEngine.SpaceAttribute(5)]
    public int ForestLevel;
    public UnityEngine.UI.Text ForestLevelText;
    public UnityEngine.UI.Button ForestButton;
    public UnityEngine.UI.Text ForestNujnoText;
    [UnityEngine.SpaceAttribute(5)]
    public int HunterLevel;
    public UnityEngine.UI.Text HunterLevelText;
    public UnityEngine.UI.Button HunterButton;
    public UnityEngine.UI.Text HunterNujnoText;
    [UnityEngine.SpaceAttribute(5)]
    public int FishmenLevel;
    public UnityEngine.UI.Text FishmenLevelText;
    public UnityEngine.UI.Button FishmenButton;
    public UnityEngine.UI.Text FishmenNujnoText;
    [UnityEngine.SpaceAttribute(5)]
    public int ScientistLevel;
    public UnityEngine.UI.Text ScientistLevelText;
    public UnityEngine.UI.Button ScientistButton;
    public UnityEngine.UI.Text ScientistNujnoText;
    [UnityEngine.HeaderAttribute("Персонажы")]
    [UnityEngine.SpaceAttribute(20)]
    public int PersonNumber;
    /// <summary>
    /// Count of ad views toward the character-change unlock, shown as "ПРОСМОТРОВ n/25". ADSActive
    /// is a toggle that Update consumes: each time it is switched on, the count rises by one and is
    /// saved at once. At 25 or more Update hides SmenaPersonNo and shows Multi. The console command
    /// sets the count straight to 25.
    /// </summary>
    [UnityEngine.SpaceAttribute(5)]
    public int ADSPerson;
    public UnityEngine.UI.Text ADSPersonText;
    public UnityEngine.UI.Toggle ADSActive;
    /// <summary>
    /// Object that Update keeps active while ADSPerson is below 25 and hides from 25 on,
    /// re-evaluated every frame.
    /// </summary>
    public UnityEngine.GameObject SmenaPersonNo;
    /// <summary>
    /// Character models. When PersonNumber is 1 to 5 exactly one is active; for any other value no
    /// selection branch runs and all keep their current state.
    /// </summary>
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.GameObject Person1;
    public UnityEngine.GameObject Person2;
    public UnityEngine.GameObject Person3;
    public UnityEngine.GameObject Person4;
    public UnityEngine.GameObject Person5;
    [UnityEngine.SpaceAttribute(20)]
    [UnityEngine.HeaderAttribute("Легендарные вещи")]
    public int KirkaNotcha;
    [UnityEngine.SpaceAttribute(5)]
    public int ToporGnomov;
    [UnityEngine.SpaceAttribute(5)]
    public int GlassLUK;
    [UnityEngine.SpaceAttribute(5)]
    public int DiamongFishing;
    /// <summary>
    /// Inventory counts, each shown as "n/64" and capped at 64 by Update. The label is written
    /// before the cap is applied, so a count pushed above 64 shows once as, for example, "70/64"
    /// and reads 64 from the next frame. Apple is the only count that is also clamped from below.
    /// </summary>
    [UnityEngine.SpaceAttribute(20)]
    [UnityEngine.HeaderAttribute("Инвентарь")]
    public int Stone;
    public UnityEngine.UI.Text StoneText;
    [UnityEngine.SpaceAttribute(5)]
    public int Wood;
    public UnityEngine.UI.Text WoodText;
    [UnityEngine.SpaceAttribute(5)]
    public int Boards;
    public UnityEngine.UI.Text BoardsText;
    [UnityEngine.SpaceAttribute(5)]
    public int IronRuda;
    public UnityEngine.UI.Text IronRudaText;
    [UnityEngine.SpaceAttribute(5)]
    public int Iron;
    public UnityEngine.UI.Text IronText;
    [UnityEngine.SpaceAttribute(5)]
    public int GoldRuda;
    public UnityEngine.UI.Text GoldRudaText;
    [UnityEngine.SpaceAttribute(5)]
    public int Gold;
    public UnityEngine.UI.Text GoldText;
    [UnityEngine.SpaceAttribute(5)]
    public int Diamong;
    public UnityEngine.UI.Text DiamongText;
    [UnityEngine.SpaceAttribute(5)]
    public int Ugol;
    public UnityEngine.UI.Text UgolText;
    [UnityEngine.SpaceAttribute(5)]
    public int Dirt;
    public UnityEngine.UI.Text DirtText;
    [UnityEngine.SpaceAttribute(5)]
    public int Lazurit;
    public UnityEngine.UI.Text LazuritText;
    [UnityEngine.SpaceAttribute(5)]
    public int Glass;
    public UnityEngine.UI.Text GlassText;
    [UnityEngine.SpaceAttribute(5)]
    public int Glina;
    public UnityEngine.UI.Text GlinaText;
    [UnityEngine.SpaceAttribute(5)]
    public int Stick;
    public UnityEngine.UI.Text StickText;
    [UnityEngine.SpaceAttribute(5)]
    public int Brick;
    public UnityEngine.UI.Text BrickText;
    /// <summary>
    /// Apple carries its own eat button. Update enables AppleButton only while Apple &gt; 0, and
    /// GrilledMeatButton and GrilledFishButton follow the same rule for their counts.
    /// </summary>
    [UnityEngine.SpaceAttribute(15)]
    public int Apple;
    public UnityEngine.UI.Text AppleText;
    public UnityEngine.UI.Button AppleButton;
    [UnityEngine.SpaceAttribute(5)]
    public int RawMeat;
    public UnityEngine.UI.Text RawMeatText;
    [UnityEngine.SpaceAttribute(5)]
    public int GrilledMeat;
    public UnityEngine.UI.Text GrilledMeatText;
    public UnityEngine.UI.Button GrilledMeatButton;
    [UnityEngine.SpaceAttribute(5)]
    public int RawFish;
    public UnityEngine.UI.Text RawFishText;
    [UnityEngine.SpaceAttribute(5)]
    public int GrilledFish;
    public UnityEngine.UI.Text GrilledFishText;
    public UnityEngine.UI.Button GrilledFishButton;
    [UnityEngine.HeaderAttribute("Открыть персонажы")]
    [UnityEngine.SpaceAttribute(20)]
    public int VPersonNumber;
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.UI.Button PredButton;
    public UnityEngine.UI.Button NextButton;
    public UnityEngine.UI.Button OkeyButton;
    /// <summary>
    /// Preview models for the browsed character; Update activates exactly the one matching
    /// VPersonNumber and deactivates the other four.
    /// </summary>
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.GameObject VPerson1;
    public UnityEngine.GameObject VPerson2;
    public UnityEngine.GameObject VPerson3;
    public UnityEngine.GameObject VPerson4;
    public UnityEngine.GameObject VPerson5;
    /// <summary>
    /// Revive toggles, one per death branch, consumed by Update. Each moves the story back to an
    /// earlier step, sets Dead to 0, saves both and swaps the panels. Dead_4_2 returns to 3.2,
    /// Dead_11_1 to 10.2 and Dead_14 to 8.
    /// </summary>
    [UnityEngine.SpaceAttribute(20)]
    [UnityEngine.HeaderAttribute("Возрождения")]
    public UnityEngine.UI.Toggle Dead_4_2;
    public UnityEngine.UI.Toggle Dead_11_1;
    public UnityEngine.UI.Toggle Dead_14;
    /// <summary>
    /// Update drives these two buttons from the story position and from Dead; the Dead rules run
    /// later in the frame and so win over the story-position rule.
    /// </summary>
    [UnityEngine.HeaderAttribute("Системное")]
    public UnityEngine.UI.Button MenuButton;
    public UnityEngine.UI.Button PersonButton;
    [UnityEngine.HeaderAttribute("Сюжет")]
    [UnityEngine.SpaceAttribute(20)]
    public float NumberSuget;
    /// <summary>
    /// Story panels, one per NumberSuget value. Each ..._NEXT method hides the panel it leaves and
    /// shows the next. Start shows only the panel matching the saved position and leaves the others
    /// as they are in the scene.
    /// </summary>
    [UnityEngine.SpaceAttribute(5)]
    public UnityEngine.GameObject SU_1;
    public UnityEngine.GameObject SU_2;
    public UnityEngine.GameObject SU_3_1;
    public UnityEngine.GameObject SU_3_2;
    public UnityEngine.GameObject SU_4_1;
    public UnityEngine.GameObject SU_4_2_DEAD;
    public UnityEngine.GameObject SU_5;
    public UnityEngine.GameObject SU_6;
    public UnityEngine.GameObject SU_7;
    public UnityEngine.GameObject SU_8;
    public UnityEngine.GameObject SU_9;
    public UnityEngine.GameObject SU_10_1;
    public UnityEngine.GameObject SU_10_2;
    public UnityEngine.GameObject SU_11_1_DEAD;
    public UnityEngine.GameObject SU_11_2;
    public UnityEngine.GameObject SU_12;
    public UnityEngine.GameObject SU_13;
    public UnityEngine.GameObject SU_14_DEAD;
    public UnityEngine.GameObject SU_15;
    public UnityEngine.GameObject SU_16;
    public UnityEngine.GameObject SU_17_1;
    public UnityEngine.GameObject SU_17_2;
    public UnityEngine.GameObject SU_18;
    public UnityEngine.GameObject SU_19;
    public UnityEngine.GameObject SU_20;
    public UnityEngine.GameObject SU_21;
    public UnityEngine.GameObject SU_22;
    public UnityEngine.GameObject SU_23;
    public UnityEngine.GameObject SU_24;
    public UnityEngine.GameObject SU_25;
    public UnityEngine.GameObject SU_26;
    public UnityEngine.GameObject SU_27;
    public UnityEngine.GameObject SU_28;
    public UnityEngine.GameObject SU_29;
    public UnityEngine.GameObject SU_30;
    public UnityEngine.GameObject SU_31;
    public UnityEngine.GameObject SU_32;
    public UnityEngine.GameObject SU_33;
    public UnityEngine.GameObject SU_34;
    public UnityEngine.GameObject SU_35;
    public UnityEngine.GameObject SU_36;
    /// <summary>
    /// Restores or initialises state before the first Update. PlayerPrefs.GetInt returns 0 for a
    /// missing key, so a first launch or a launch after DeleteAll reads Save as 0 and takes the
    /// new-game branch; a stored 1 takes the restore branch. The Save == 1 test runs before the
    /// new-game block sets Save to 1, so at most one branch runs. Any other stored value runs
    /// neither.
    /// </summary>
    public virtual void Start()
    {
        Save = UnityEngine.PlayerPrefs.GetInt("SaveGame");
        if (Save == 1)
        {
            // The resource flag is handled first. If it is set, Resurs is shown and the flag is
            // cleared and saved at once, so the next load does not show it again.
            ResursInt = UnityEngine.PlayerPrefs.GetInt("ResursInt");
            if (ResursInt == 1)
            {
                ResursInt = 0;
                Resurs.SetActive(true);
                UnityEngine.PlayerPrefs.SetInt("ResursInt", ResursInt);
            }
            // Every value Update saves is read back here under the same key; a key that was never
            // written yields 0.
            PersonHung = UnityEngine.PlayerPrefs.GetInt("PersonHung");
            // The position is read with GetFloat because branch steps such as 10.2 are fractional;
            // an int key would lose the branch.
            NumberSuget = UnityEngine.PlayerPrefs.GetFloat("NS");
            Dead = UnityEngine.PlayerPrefs.GetInt("Dead");
            ADSPerson = UnityEngine.PlayerPrefs.GetInt("ADSPerson");
            PersonNumber = UnityEngine.PlayerPrefs.GetInt("PN");
            VPersonNumber = UnityEngine.PlayerPrefs.GetInt("VPN");
            MinerLevel = UnityEngine.PlayerPrefs.GetInt("MinerLevel");
            ForestLevel = UnityEngine.PlayerPrefs.GetInt("ForestLevel");
            HunterLevel = UnityEngine.PlayerPrefs.GetInt("HunterLevel");
            FishmenLevel = UnityEngine.PlayerPrefs.GetInt("FishmenLevel");
            ScientistLevel = UnityEngine.PlayerPrefs.GetInt("ScientistLevel");
            KirkaNotcha = UnityEngine.PlayerPrefs.GetInt("KirkaNotcha");
            ToporGnomov = UnityEngine.PlayerPrefs.GetInt("ToporGnomov");
            GlassLUK = UnityEngine.PlayerPrefs.GetInt("GlassLUK");
            DiamongFishing = UnityEngine.PlayerPrefs.GetInt("DiamongFishing");
            Stone = UnityEngine.PlayerPrefs.GetInt("Stone");
            Wood = UnityEngine.PlayerPrefs.GetInt("Wood");
            Boards = UnityEngine.PlayerPrefs.GetInt("Boards");
            IronRuda = UnityEngine.PlayerPrefs.GetInt("IronRuda");
            Iron = UnityEngine.PlayerPrefs.GetInt("Iron");
            GoldRuda = UnityEngine.PlayerPrefs.GetInt("GoldRuda");
            Gold = UnityEngine.PlayerPrefs.GetInt("Gold");
            Diamong = UnityEngine.PlayerPrefs.GetInt("Diamong");
            Ugol = UnityEngine.PlayerPrefs.GetInt("Ugol");
            Dirt = UnityEngine.PlayerPrefs.GetInt("Dirt");
            Lazurit = UnityEngine.PlayerPrefs.GetInt("Lazurit");
            Glass = UnityEngine.PlayerPrefs.GetInt("Glass");
            Glina = UnityEngine.PlayerPrefs.GetInt("Glina");
            Stick = UnityEngine.PlayerPrefs.GetInt("Stick");
            Brick = UnityEngine.PlayerPrefs.GetInt("Brick");
            Apple = UnityEngine.PlayerPrefs.GetInt("Apple");
            RawMeat = UnityEngine.PlayerPrefs.GetInt("RawMeat");
            GrilledMeat = UnityEngine.PlayerPrefs.GetInt("GrilledMeat");
            RawFish = UnityEngine.PlayerPrefs.GetInt("RawFish");
            GrilledFish = UnityEngine.PlayerPrefs.GetInt("GrilledFish");
            // Only the panel whose value equals the saved position is activated; with NumberSuget
            // 10.2, only SU_10_2 is shown. The tests are separate ifs without else, but the
            // literals are all distinct, so at most one matches.
            if (this.NumberSuget == 1)
            {
                SU_1.SetActive(true);
            }
            if (this.NumberSuget == 2)
            {
                SU_2.SetActive(true);
            }
            if (this.NumberSuget == 3.1F)
            {
                SU_3_1.SetActive(true);
            }
            if (this.NumberSuget == 3.2F)
            {
                SU_3_2.SetActive(true);
            }
            if (this.NumberSuget == 4.1F)
            {
                SU_4_1.SetActive(true);
            }
            if (this.NumberSuget == 4.2F)
            {
                SU_4_2_DEAD.SetActive(true);
            }
            if (this.NumberSuget == 5)
            {
                SU_5.SetActive(true);
            }
            if (this.NumberSuget == 6)
            {
                SU_6.SetActive(true);
            }
            if (this.NumberSuget == 7)
            {
                SU_7.SetActive(true);
            }
            if (this.NumberSuget == 8)
            {
                SU_8.SetActive(true);
            }
            if (this.NumberSuget == 9)
            {
                SU_9.SetActive(true);
            }
            if (this.NumberSuget == 10.1F)
            {
                SU_10_1.SetActive(true);
            }
            if (this.NumberSuget == 10.2F)
            {
                SU_10_2.SetActive(true);
            }
            if (this.NumberSuget == 11.1F)
            {
                SU_11_1_DEAD.SetActive(true);
            }
            if (this.NumberSuget == 11.2F)
            {
                SU_11_2.SetActive(true);
            }
            if (this.NumberSuget == 12)
            {
                SU_12.SetActive(true);
            }
            if (this.NumberSuget == 13)
            {
                SU_13.SetActive(true);
            }
            if (this.NumberSuget == 14)
            {
                SU_14_DEAD.SetActive(true);
            }
            if (this.NumberSuget == 15)
            {
                SU_15.SetActive(true);
            }
            if (this.NumberSuget == 16)
            {
                SU_16.SetActive(true);
            }
            if (this.NumberSuget == 17.1F)
            {
                SU_17_1.SetActive(true);
            }
            if (this.NumberSuget == 17.2F)
            {
                SU_17_2.SetActive(true);
            }
            if (this.NumberSuget == 18)
            {
                SU_18.SetActive(true);
            }
            if (this.NumberSuget == 19)
            {
                SU_19.SetActive(true);
            }
            if (this.NumberSuget == 20)
            {
                SU_20.SetActive(true);
            }
            if (this.NumberSuget == 21)
            {
                SU_21.SetActive(true);
            }
            if (this.NumberSuget == 22)
            {
                SU_22.SetActive(true);
            }
            if (this.NumberSuget == 23)
            {
                SU_23.SetActive(true);
            }
            if (this.NumberSuget == 24)
            {
                SU_24.SetActive(true);
            }
            if (this.NumberSuget == 25)
            {
                SU_25.SetActive(true);
            }
            if (this.NumberSuget == 26)
            {
                SU_26.SetActive(true);
            }
            if (this.NumberSuget == 27)
            {
                SU_27.SetActive(true);
            }
            if (this.NumberSuget == 28)
            {
                SU_28.SetActive(true);
            }
            if (this.NumberSuget == 29)
            {
                SU_29.SetActive(true);
            }
            if (this.NumberSuget == 30)
            {
                SU_30.SetActive(true);
            }
            if (this.NumberSuget == 31)
            {
                SU_31.SetActive(true);
            }
            if (this.NumberSuget == 32)
            {
                SU_32.SetActive(true);
            }
            if (this.NumberSuget == 33)
            {
                SU_33.SetActive(true);
            }
            if (this.NumberSuget == 34)
            {
                SU_34.SetActive(true);
            }
            if (this.NumberSuget == 35)
            {
                SU_35.SetActive(true);
            }
            if (this.NumberSuget == 36)
            {
                SU_36.SetActive(true);
            }
            // Shows the saved character and the browsed one. Update repeats both selections every
            // frame, so these blocks only settle the view before the first Update.
            if (this.PersonNumber == 1)
            {
                Person1.SetActive(true);
                Person2.SetActive(false);
                Person3.SetActive(false);
                Person4.SetActive(false);
                Person5.SetActive(false);
            }
            if (this.PersonNumber == 2)
            {
                Person1.SetActive(false);
                Person2.SetActive(true);
                Person3.SetActive(false);
                Person4.SetActive(false);
                Person5.SetActive(false);
            }
            if (this.PersonNumber == 3)
            {
                Person1.SetActive(false);
                Person2.SetActive(false);
                Person3.SetActive(true);
                Person4.SetActive(false);
                Person5.SetActive(false);
            }
            if (this.PersonNumber == 4)
            {
                Person1.SetActive(false);
                Person2.SetActive(false);
                Person3.SetActive(false);
                Person4.SetActive(true);
                Person5.SetActive(false);
            }
            if (this.PersonNumber == 5)
            {
                Person1.SetActive(false);
                Person2.SetActive(false);
                Person3.SetActive(false);
                Person4.SetActive(false);
                Person5.SetActive(true);
            }
            if (this.VPersonNumber == 1)
            {
                VPerson1.SetActive(true);
                VPerson2.SetActive(false);
                VPerson3.SetActive(false);
                VPerson4.SetActive(false);
                VPerson5.SetActive(false);
            }
            if (this.VPersonNumber == 2)
            {
                VPerson1.SetActive(false);
                VPerson2.SetActive(true);
                VPerson3.SetActive(false);
                VPerson4.SetActive(false);
                VPerson5.SetActive(false);
            }
            if (this.VPersonNumber == 3)
            {
                VPerson1.SetActive(false);
                VPerson2.SetActive(false);
                VPerson3.SetActive(true);
                VPerson4.SetActive(false);
                VPerson5.SetActive(false);
            }
            if (this.VPersonNumber == 4)
            {
                VPerson1.SetActive(false);
                VPerson2.SetActive(false);
                VPerson3.SetActive(false);
                VPerson4.SetActive(true);
                VPerson5.SetActive(false);
            }
            if (this.VPersonNumber == 5)
            {
                VPerson1.SetActive(false);
                VPerson2.SetActive(false);
                VPerson3.SetActive(false);
                VPerson4.SetActive(false);
                VPerson5.SetActive(true);
            }
        }
        // New-game defaults: hunger 2, story step 1 with SU_1 shown, character 1 browsed and
        // selected, and all five upgrade levels at 1. Dead starts at 0, so the first Update
        // enables the menu and character buttons and moves Dead to 2. Inventory and legendary
        // counts are not assigned here and keep their current field values.
        if (Save == 0)
        {
            PersonHung = 2;
            Save = 1;
            Dead = 0;
            NumberSuget = 1;
            PersonNumber = 1;
            VPersonNumber = 1;
            ADSPerson = 0;
            SU_1.SetActive(true);
            MinerLevel = 1;
            ForestLevel = 1;
            HunterLevel = 1;
            FishmenLevel = 1;
            ScientistLevel = 1;
        }
    }
    /// <summary>
    /// Per-frame pass that keeps fields in range, mirrors them on UI objects and saves them. Order
    /// matters: hunger is clamped before the icons are chosen, counts are capped after their labels
    /// are written, and the Dead rules run after the story rule so they override MenuButton. Each
    /// toggle (Redead, ADSActive, the revive toggles) is acted on and switched off in the same
    /// frame, making each switch-on a one-time event.
    /// </summary>
    public virtual void Update()
    {
        if (Boards >= 10 && Stone >= 15 && Wood >= 5)
        {
            GiveStaric.interactable = true;
        }
        else
        {
            GiveStaric.interactable = false;
        }
        // Apple can go negative, for example when SU_15_NEXT takes 10 apples from fewer than 10.
        // It is raised back to 0 here, before the eat-button checks below read it.
        if (Apple < 0)
        {
            Apple = 0;
        }
        if (RawMeat < 5)
        {
            GiveMeat.interactable = false;
        }
        else
        {
            GiveMeat.interactable = true;
        }
        // The menu stays disabled before story step 21, but the Dead checks further down can
        // overwrite this value in the same frame.
        if (NumberSuget < 21)
        {
            MenuButton.interactable = false;
        }
        else
        {
            MenuButton.interactable = true;
        }
        // Achievements use exact equality. Counts are capped at 64 later in the frame, so a count
        // that reaches 64 stays there and keeps its condition true. Hunter, however, fires only
        // while RawMeat is exactly 30.
        if (Wood == 64)
        {
            WoodAch.SetActive(true);
        }
        if (Stone == 64)
        {
            Miner.SetActive(true);
        }
        if (Iron == 64)
        {
            IronMiner.SetActive(true);
        }
        if (Gold == 64)
        {
            GoldMiner.SetActive(true);
        }
        if (Diamong == 64)
        {
            DiamongMiner.SetActive(true);
        }
        if (Ugol == 64)
        {
            CoalMiner.SetActive(true);
        }
        if (Lazurit == 64)
        {
            BlueMiner.SetActive(true);
        }
        if (Apple == 64)
        {
            SteveJobs.SetActive(true);
        }
        if (RawMeat == 30)
        {
            Hunter.SetActive(true);
        }
        if (RawMeat == 64)
        {
            Butcher.SetActive(true);
        }
        if (RawFish == 64)
        {
            FishMan.SetActive(true);
        }
        // Redead is consumed before the clamps, so its 10 passes them unchanged.
        if (Redead.isOn)
        {
            PersonHung = 10;
            Redead.isOn = false;
        }
        // Clamp hunger to 0..10. MeatEat at 9 gives 11, which is stored back as 10; MinerScene at
        // 1 gives -1, which is stored as 0 and shows DeadHung.
        if (PersonHung > 10)
        {
            PersonHung = 10;
        }
        if (PersonHung < 0)
        {
            PersonHung = 0;
        }
        if (PersonHung == 0)
        {
            DeadHung.SetActive(true);
        }
        else
        {
            DeadHung.SetActive(false);
        }
        // Fill the bar from the left: PersonHung n activates MeatHung1 to MeatHung n and
        // deactivates the others.
        if (PersonHung == 1)
        {
            MeatHung1.SetActive(true);
            MeatHung2.SetActive(false);
            MeatHung3.SetActive(false);
            MeatHung4.SetActive(false);
            MeatHung5.SetActive(false);
            MeatHung6.SetActive(false);
            MeatHung7.SetActive(false);
            MeatHung8.SetActive(false);
            MeatHung9.SetActive(false);
            MeatHung10.SetActive(false);
        }
        if (PersonHung == 2)
        {
            MeatHung1.SetActive(true);
            MeatHung2.SetActive(true);
            MeatHung3.SetActive(false);
            MeatHung4.SetActive(false);
            MeatHung5.SetActive(false);
            MeatHung6.SetActive(false);
            MeatHung7.SetActive(false);
            MeatHung8.SetActive(false);
            MeatHung9.SetActive(false);
            MeatHung10.SetActive(false);
        }
        if (PersonHung == 3)
        {
            MeatHung1.SetActive(true);
            MeatHung2.SetActive(true);
            MeatHung3.SetActive(true);
            MeatHung4.SetActive(false);
            MeatHung5.SetActive(false);
            MeatHung6.SetActive(false);
            MeatHung7.SetActive(false);
            MeatHung8.SetActive(false);
            MeatHung9.SetActive(false);
            MeatHung10.SetActive(false);
        }
        if (PersonHung == 4)
        {
            MeatHung1.SetActive(true);
            MeatHung2.SetActive(true);
            MeatHung3.SetActive(true);
            MeatHung4.SetActive(true);
            MeatHung5.SetActive(false);
            MeatHung6.SetActive(false);
            MeatHung7.SetActive(false);
            MeatHung8.SetActive(false);
            MeatHung9.SetActive(false);
            MeatHung10.SetActive(false);
        }
        if (PersonHung == 5)
        {
            MeatHung1.SetActive(true);
            MeatHung2.SetActive(true);
            MeatHung3.SetActive(true);
            MeatHung4.SetActive(true);
            MeatHung5.SetActive(true);
            MeatHung6.SetActive(false);
            MeatHung7.SetActive(false);
            MeatHung8.SetActive(false);
            MeatHung9.SetActive(false);
            MeatHung10.SetActive(false);
        }
        if (PersonHung == 6)
        {
            MeatHung1.SetActive(true);
            MeatHung2.SetActive(true);
            MeatHung3.SetActive(true);
            MeatHung4.SetActive(true);
            MeatHung5.SetActive(true);
            MeatHung6.SetActive(true);
            MeatHung7.SetActive(false);
            MeatHung8.SetActive(false);
            MeatHung9.SetActive(false);
            MeatHung10.SetActive(false);
        }
        if (PersonHung == 7)
        {
            MeatHung1.SetActive(true);
            MeatHung2.SetActive(true);
            MeatHung3.SetActive(true);
            MeatHung4.SetActive(true);
            MeatHung5.SetActive(true);
            MeatHung6.SetActive(true);
            MeatHung7.SetActive(true);
            MeatHung8.SetActive(false);
            MeatHung9.SetActive(false);
            MeatHung10.SetActive(false);
        }
        if (PersonHung == 8)
        {
            MeatHung1.SetActive(true);
            MeatHung2.SetActive(true);
            MeatHung3.SetActive(true);
            MeatHung4.SetActive(true);
            MeatHung5.SetActive(true);
            MeatHung6.SetActive(true);
            MeatHung7.SetActive(true);
            MeatHung8.SetActive(true);
            MeatHung9.SetActive(false);
            MeatHung10.SetActive(false);
        }
        if (PersonHung == 9)
        {
            MeatHung1.SetActive(true);
            MeatHung2.SetActive(true);
            MeatHung3.SetActive(true);
            MeatHung4.SetActive(true);
            MeatHung5.SetActive(true);
            MeatHung6.SetActive(true);
            MeatHung7.SetActive(true);
            MeatHung8.SetActive(true);
            MeatHung9.SetActive(true);
            MeatHung10.SetActive(false);
        }
        if (PersonHung == 10)
        {
            MeatHung1.SetActive(true);
            MeatHung2.SetActive(true);
            MeatHung3.SetActive(true);
            MeatHung4.SetActive(true);
            MeatHung5.SetActive(true);
            MeatHung6.SetActive(true);
            MeatHung7.SetActive(true);
            MeatHung8.SetActive(true);
            MeatHung9.SetActive(true);
            MeatHung10.SetActive(true);
        }
        // Every tracked value except ResursInt is written back each frame, after the hunger clamp
        // but before the inventory caps below. A count above 64 is therefore saved once uncapped
        // and corrected by the next frame's save.
        UnityEngine.PlayerPrefs.SetInt("SaveGame", Save);
        UnityEngine.PlayerPrefs.SetInt("Dead", Dead);
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        UnityEngine.PlayerPrefs.SetInt("PN", PersonNumber);
        UnityEngine.PlayerPrefs.SetInt("VPN", VPersonNumber);
        UnityEngine.PlayerPrefs.SetInt("ADSPerson", ADSPerson);
        UnityEngine.PlayerPrefs.SetInt("MinerLevel", MinerLevel);
        UnityEngine.PlayerPrefs.SetInt("ForestLevel", ForestLevel);
        UnityEngine.PlayerPrefs.SetInt("HunterLevel", HunterLevel);
        UnityEngine.PlayerPrefs.SetInt("FishmenLevel", FishmenLevel);
        UnityEngine.PlayerPrefs.SetInt("ScientistLevel", ScientistLevel);
        UnityEngine.PlayerPrefs.SetInt("KirkaNotcha", KirkaNotcha);
        UnityEngine.PlayerPrefs.SetInt("ToporGnomov", ToporGnomov);
        UnityEngine.PlayerPrefs.SetInt("GlassLUK", GlassLUK);
        UnityEngine.PlayerPrefs.SetInt("DiamongFishing", DiamongFishing);
        UnityEngine.PlayerPrefs.SetInt("Stone", Stone);
        UnityEngine.PlayerPrefs.SetInt("Wood", Wood);
        UnityEngine.PlayerPrefs.SetInt("Boards", Boards);
        UnityEngine.PlayerPrefs.SetInt("IronRuda", IronRuda);
        UnityEngine.PlayerPrefs.SetInt("Iron", Iron);
        UnityEngine.PlayerPrefs.SetInt("GoldRuda", GoldRuda);
        UnityEngine.PlayerPrefs.SetInt("Gold", Gold);
        UnityEngine.PlayerPrefs.SetInt("Diamong", Diamong);
        UnityEngine.PlayerPrefs.SetInt("Ugol", Ugol);
        UnityEngine.PlayerPrefs.SetInt("Dirt", Dirt);
        UnityEngine.PlayerPrefs.SetInt("Lazurit", Lazurit);
        UnityEngine.PlayerPrefs.SetInt("Glass", Glass);
        UnityEngine.PlayerPrefs.SetInt("Glina", Glina);
        UnityEngine.PlayerPrefs.SetInt("Stick", Stick);
        UnityEngine.PlayerPrefs.SetInt("Brick", Brick);
        UnityEngine.PlayerPrefs.SetInt("Apple", Apple);
        UnityEngine.PlayerPrefs.SetInt("RawMeat", RawMeat);
        UnityEngine.PlayerPrefs.SetInt("GrilledMeat", GrilledMeat);
        UnityEngine.PlayerPrefs.SetInt("RawFish", RawFish);
        UnityEngine.PlayerPrefs.SetInt("GrilledFish", GrilledFish);
        UnityEngine.PlayerPrefs.SetInt("PersonHung", PersonHung);
        // Each eat button is enabled while its food count is above 0 and disabled at exactly 0.
        if (Apple == 0)
        {
            AppleButton.interactable = false;
        }
        if (Apple > 0)
        {
            AppleButton.interactable = true;
        }
        if (GrilledMeat == 0)
        {
            GrilledMeatButton.interactable = false;
        }
        if (GrilledMeat > 0)
        {
            GrilledMeatButton.interactable = true;
        }
        if (GrilledFish == 0)
        {
            GrilledFishButton.interactable = false;
        }
        if (GrilledFish > 0)
        {
            GrilledFishButton.interactable = true;
        }
        // Each craft condition mirrors the subtraction in its craft method. For example,
        // GoldButton needs GoldRuda >= 1 and Ugol >= 2 because GoldCraft takes 1 ore and 2 coal
        // for 1 gold.
        if (Wood >= 1)
        {
            BoardsButton.interactable = true;
        }
        else
        {
            BoardsButton.interactable = false;
        }
        if (IronRuda >= 1 && Ugol >= 1)
        {
            IronButton.interactable = true;
        }
        else
        {
            IronButton.interactable = false;
        }
        if (GoldRuda >= 1 && Ugol >= 2)
        {
            GoldButton.interactable = true;
        }
        else
        {
            GoldButton.interactable = false;
        }
        if (Dirt >= 2 && Ugol >= 1)
        {
            GlassButton.interactable = true;
        }
        else
        {
            GlassButton.interactable = false;
        }
        if (Wood >= 2)
        {
            StickButton.interactable = true;
        }
        else
        {
            StickButton.interactable = false;
        }
        if (Glina >= 4 && Ugol >= 1)
        {
            BrickButton.interactable = true;
        }
        else
        {
            BrickButton.interactable = false;
        }
        if (RawMeat >= 1 && Ugol >= 1)
        {
            MeatButton.interactable = true;
        }
        else
        {
            MeatButton.interactable = false;
        }
        if (RawFish >= 1 && Ugol >= 1)
        {
            FishButton.interactable = true;
        }
        else
        {
            FishButton.interactable = false;
        }
        // The same two steps repeat for every item: write "n/64" from the current count, then cap
        // the count at 64.
        StoneText.text = (Stone + "/64");
        if (Stone >= 64)
        {
            Stone = 64;
        }
        WoodText.text = (Wood + "/64");
        if (Wood >= 64)
        {
            Wood = 64;
        }
        BoardsText.text = (Boards + "/64");
        if (Boards >= 64)
        {
            Boards = 64;
        }
        IronRudaText.text = (IronRuda + "/64");
        if (IronRuda >= 64)
        {
            IronRuda = 64;
        }
        IronText.text = (Iron + "/64");
        if (Iron >= 64)
        {
            Iron = 64;
        }
        GoldRudaText.text = (GoldRuda + "/64");
        if (GoldRuda >= 64)
        {
            GoldRuda = 64;
        }
        GoldText.text = (Gold + "/64");
        if (Gold >= 64)
        {
            Gold = 64;
        }
        DiamongText.text = (Diamong + "/64");
        if (Diamong >= 64)
        {
            Diamong = 64;
        }
        UgolText.text = (Ugol + "/64");
        if (Ugol >= 64)
        {
            Ugol = 64;
        }
        DirtText.text = (Dirt + "/64");
        if (Dirt >= 64)
        {
            Dirt = 64;
        }
        LazuritText.text = (Lazurit + "/64");
        if (Lazurit >= 64)
        {
            Lazurit = 64;
        }
        GlassText.text = (Glass + "/64");
        if (Glass >= 64)
        {
            Glass = 64;
        }
        GlinaText.text = (Glina + "/64");
        if (Glina >= 64)
        {
            Glina = 64;
        }
        StickText.text = (Stick + "/64");
        if (Stick >= 64)
        {
            Stick = 64;
        }
        BrickText.text = (Brick + "/64");
        if (Brick >= 64)
        {
            Brick = 64;
        }
        AppleText.text = (Apple + "/64");
        if (Apple >= 64)
        {
            Apple = 64;
        }
        RawMeatText.text = (RawMeat + "/64");
        if (RawMeat >= 64)
        {
            RawMeat = 64;
        }
        GrilledMeatText.text = (GrilledMeat + "/64");
        if (GrilledMeat >= 64)
        {
            GrilledMeat = 64;
        }
        RawFishText.text = (RawFish + "/64");
        if (RawFish >= 64)
        {
            RawFish = 64;
        }
        GrilledFishText.text = (GrilledFish + "/64");
        if (GrilledFish >= 64)
        {
            GrilledFish = 64;
        }
        // The label is built from the count before this frame's toggle increment, so it shows a
        // new view one frame later.
        ADSPersonText.text = ("ПРОСМОТРОВ " + ADSPerson + "/25");
        if (ADSActive.isOn)
        {
            ADSActive.isOn = false;
            // The increment is saved at once as well as in the next frame's general save.
            ADSPerson++;
            UnityEngine.PlayerPrefs.SetInt("ADSPerson", ADSPerson);
        }
        // The two tests cover every value, so the SmenaPersonNo state is settled every frame:
        // hidden from 25 on, shown below 25.
        if (ADSPerson >= 25)
        {
            SmenaPersonNo.SetActive(false);
            Multi.SetActive(true);
        }
        if (ADSPerson < 25)
        {
            SmenaPersonNo.SetActive(true);
        }
        // Browsing bounds live here: PredButton is disabled at 1 and NextButton at 5, while
        // NextPerson and PredPerson change the number without checks.
        if (VPersonNumber == 1)
        {
            PredButton.interactable = false;
        }
        else
        {
            PredButton.interactable = true;
        }
        if (VPersonNumber == 5)
        {
            NextButton.interactable = false;
        }
        else
        {
            NextButton.interactable = true;
        }
        // The character selections are re-applied every frame, so a change made by OkeyPerson
        // shows on the next Update.
        if (this.PersonNumber == 1)
        {
            Person1.SetActive(true);
            Person2.SetActive(false);
            Person3.SetActive(false);
            Person4.SetActive(false);
            Person5.SetActive(false);
        }
        if (this.PersonNumber == 2)
        {
            Person1.SetActive(false);
            Person2.SetActive(true);
            Person3.SetActive(false);
            Person4.SetActive(false);
            Person5.SetActive(false);
        }
        if (this.PersonNumber == 3)
        {
            Person1.SetActive(false);
            Person2.SetActive(false);
            Person3.SetActive(true);
            Person4.SetActive(false);
            Person5.SetActive(false);
        }
        if (this.PersonNumber == 4)
        {
            Person1.SetActive(false);
            Person2.SetActive(false);
            Person3.SetActive(false);
            Person4.SetActive(true);
            Person5.SetActive(false);
        }
        if (this.PersonNumber == 5)
        {
            Person1.SetActive(false);
            Person2.SetActive(false);
            Person3.SetActive(false);
            Person4.SetActive(false);
            Person5.SetActive(true);
        }
        if (this.VPersonNumber == 1)
        {
            VPerson1.SetActive(true);
            VPerson2.SetActive(false);
            VPerson3.SetActive(false);
            VPerson4.SetActive(false);
            VPerson5.SetActive(false);
        }
        if (this.VPersonNumber == 2)
        {
            VPerson1.SetActive(false);
            VPerson2.SetActive(true);
            VPerson3.SetActive(false);
            VPerson4.SetActive(false);
            VPerson5.SetActive(false);
        }
        if (this.VPersonNumber == 3)
        {
            VPerson1.SetActive(false);
            VPerson2.SetActive(false);
            VPerson3.SetActive(true);
            VPerson4.SetActive(false);
            VPerson5.SetActive(false);
        }
        if (this.VPersonNumber == 4)
        {
            VPerson1.SetActive(false);
            VPerson2.SetActive(false);
            VPerson3.SetActive(false);
            VPerson4.SetActive(true);
            VPerson5.SetActive(false);
        }
        if (this.VPersonNumber == 5)
        {
            VPerson1.SetActive(false);
            VPerson2.SetActive(false);
            VPerson3.SetActive(false);
            VPerson4.SetActive(false);
            VPerson5.SetActive(true);
        }
        // Revive: the story returns to an earlier step, Dead becomes 0 and both are saved at once.
        // The Dead checks below then run in this same frame, re-enable the menu and character
        // buttons, and move Dead to 2.
        if (Dead_4_2.isOn)
        {
            Dead_4_2.isOn = false;
            NumberSuget = 3.2F;
            Dead = 0;
            UnityEngine.PlayerPrefs.SetInt("Dead", Dead);
            UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
            SU_4_2_DEAD.SetActive(false);
            SU_3_2.SetActive(true);
        }
        if (Dead_11_1.isOn)
        {
            Dead_11_1.isOn = false;
            NumberSuget = 10.2F;
            Dead = 0;
            UnityEngine.PlayerPrefs.SetInt("Dead", Dead);
            UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
            SU_11_1_DEAD.SetActive(false);
            SU_10_2.SetActive(true);
        }
        if (Dead_14.isOn)
        {
            Dead_14.isOn = false;
            NumberSuget = 8;
            Dead = 0;
            UnityEngine.PlayerPrefs.SetInt("Dead", Dead);
            UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
            SU_14_DEAD.SetActive(false);
            SU_8.SetActive(true);
        }
        // Dead == 1 keeps both buttons disabled every frame. Dead == 0 enables them and is
        // replaced by 2 at once, so that re-enable lasts one frame. Afterwards MenuButton follows
        // the NumberSuget < 21 rule above, and PersonButton keeps its last state.
        if (Dead == 1)
        {
            MenuButton.interactable = false;
            PersonButton.interactable = false;
        }
        if (Dead == 0)
        {
            MenuButton.interactable = true;
            PersonButton.interactable = true;
            Dead = 2;
        }
        // Miner line: at each level the labels show the next cost, and the button is enabled only
        // while that cost is in stock. The costs match MinerUP; level 4 needs 48 Gold, and MinerUP
        // at level 4 takes 48 Gold.
        if (MinerLevel == 1)
        {
            MinerLevelText.text = "  УРОВЕНЬ : 1";
            MinerNujnoText.text = "  НУЖНО : 15 ЖЕЛЕЗА";
            if (Iron >= 15)
            {
                MinerButton.interactable = true;
            }
            else
            {
                MinerButton.interactable = false;
            }
        }
        if (MinerLevel == 2)
        {
            MinerLevelText.text = "  УРОВЕНЬ : 2";
            MinerNujnoText.text = "  НУЖНО : 45 ЖЕЛЕЗА";
            // Reaching miner level 2 shows the VseGlubje achievement; it stays active, since this
            // class never hides it.
            VseGlubje.SetActive(true);
            if (Iron >= 45)
            {
                MinerButton.interactable = true;
            }
            else
            {
                MinerButton.interactable = false;
            }
        }
        if (MinerLevel == 3)
        {
            MinerLevelText.text = "  УРОВЕНЬ : 3";
            MinerNujnoText.text = "  НУЖНО : 15 ЗОЛОТА";
            if (Gold >= 15)
            {
                MinerButton.interactable = true;
            }
            else
            {
                MinerButton.interactable = false;
            }
        }
        if (MinerLevel == 4)
        {
            MinerLevelText.text = "  УРОВЕНЬ : 4";
            MinerNujnoText.text = "  НУЖНО : 48 ЗОЛОТА";
            if (Gold >= 48)
            {
                MinerButton.interactable = true;
            }
            else
            {
                MinerButton.interactable = false;
            }
        }
        if (MinerLevel == 5)
        {
            MinerLevelText.text = "  УРОВЕНЬ : 5";
            MinerNujnoText.text = "  НУЖНО : 20 АЛМАЗОВ";
            if (Diamong >= 20)
            {
                MinerButton.interactable = true;
            }
            else
            {
                MinerButton.interactable = false;
            }
        }
        if (MinerLevel == 6)
        {
            MinerLevelText.text = "  УРОВЕНЬ : 6";
            MinerNujnoText.text = "  НУЖНО : 50 АЛМАЗОВ";
            if (Diamong >= 50)
            {
                MinerButton.interactable = true;
            }
            else
            {
                MinerButton.interactable = false;
            }
        }
        if (MinerLevel == 7)
        {
            MinerLevelText.text = "  УРОВЕНЬ : 7";
            MinerNujnoText.text = "  НУЖНО : 64 ЛАЗУРИТА";
            if (Lazurit >= 64)
            {
                MinerButton.interactable = true;
            }
            else
            {
                MinerButton.interactable = false;
            }
        }
        if (MinerLevel == 8)
        {
            MinerLevelText.text = "  УРОВЕНЬ : 8";
            MinerNujnoText.text = "  НУЖНО : 64 АЛМАЗА";
            if (Diamong >= 64)
            {
                MinerButton.interactable = true;
            }
            else
            {
                MinerButton.interactable = false;
            }
        }
        if (MinerLevel == 9)
        {
            MinerLevelText.text = "  УРОВЕНЬ : 9";
            // Level 9 asks for the legendary pickaxe count to be exactly 1, rather than a resource
            // amount.
            MinerNujnoText.text = "  НУЖНА КИРКА НОТЧА";
            if (KirkaNotcha == 1)
            {
                MinerButton.interactable = true;
            }
            else
            {
                MinerButton.interactable = false;
            }
        }
        if (MinerLevel == 10)
        {
            MinerLevelText.text = "  УРОВЕНЬ : 10";
            MinerNujnoText.text = "  УЛУЧШЕНО";
            // Level 10 is the cap: the MaxGlubina achievement is shown and the button stays
            // disabled, so MinerUP is not offered again.
            MaxGlubina.SetActive(true);
            MinerButton.interactable = false;
        }
        // Forest line, the same scheme with costs matching ForestUP: iron, gold, diamonds,
        // lazurite, then ToporGnomov == 1 at level 9, and no upgrade at 10.
        if (ForestLevel == 1)
        {
            ForestLevelText.text = "  УРОВЕНЬ : 1";
            ForestNujnoText.text = "  НУЖНО : 10 ЖЕЛЕЗА";
            if (Iron >= 10)
            {
                ForestButton.interactable = true;
            }
            else
            {
                ForestButton.interactable = false;
            }
        }
        if (ForestLevel == 2)
        {
            ForestLevelText.text = "  УРОВЕНЬ : 2";
            ForestNujnoText.text = "  НУЖНО : 35 ЖЕЛЕЗА";
            if (Iron >= 35)
            {
                ForestButton.interactable = true;
            }
            else
            {
                ForestButton.interactable = false;
            }
        }
        if (ForestLevel == 3)
        {
            ForestLevelText.text = "  УРОВЕНЬ : 3";
            ForestNujnoText.text = "  НУЖНО : 10 ЗОЛОТА";
            if (Gold >= 10)
            {
                ForestButton.interactable = true;
            }
            else
            {
                ForestButton.interactable = false;
            }
        }
        if (ForestLevel == 4)
        {
            ForestLevelText.text = "  УРОВЕНЬ : 4";
            ForestNujnoText.text = "  НУЖНО : 40 ЗОЛОТА";
            if (Gold >= 40)
            {
                ForestButton.interactable = true;
            }
            else
            {
                ForestButton.interactable = false;
            }
        }
        if (ForestLevel == 5)
        {
            ForestLevelText.text = "  УРОВЕНЬ : 5";
            ForestNujnoText.text = "  НУЖНО : 10 АЛМАЗОВ";
            if (Diamong >= 10)
            {
                ForestButton.interactable = true;
            }
            else
            {
                ForestButton.interactable = false;
            }
        }
        if (ForestLevel == 6)
        {
            ForestLevelText.text = "  УРОВЕНЬ : 6";
            ForestNujnoText.text = "  НУЖНО : 40 АЛМАЗОВ";
            if (Diamong >= 40)
            {
                ForestButton.interactable = true;
            }
            else
            {
                ForestButton.interactable = false;
            }
        }
        if (ForestLevel == 7)
        {
            ForestLevelText.text = "  УРОВЕНЬ : 7";
            ForestNujnoText.text = "  НУЖНО : 50 ЛАЗУРИТА";
            if (Lazurit >= 50)
            {
                ForestButton.interactable = true;
            }
            else
            {
                ForestButton.interactable = false;
            }
        }
        if (ForestLevel == 8)
        {
            ForestLevelText.text = "  УРОВЕНЬ : 8";
            ForestNujnoText.text = "  НУЖНО : 54 АЛМАЗА";
            if (Diamong >= 54)
            {
                ForestButton.interactable = true;
            }
            else
            {
                ForestButton.interactable = false;
            }
        }
        if (ForestLevel == 9)
        {
            ForestLevelText.text = "  УРОВЕНЬ : 9";
            ForestNujnoText.text = "  НУЖЕН ТОПОР ГНОМОВ";
            if (ToporGnomov == 1)
            {
                ForestButton.interactable = true;
            }
            else
            {
                ForestButton.interactable = false;
            }
        }
        if (ForestLevel == 10)
        {
            ForestLevelText.text = "  УРОВЕНЬ : 10";
            ForestNujnoText.text = "  УЛУЧШЕНО";
            ForestButton.interactable = false;
        }
        // Hunter line, the same scheme with costs matching HunterUP: sticks for levels 1 and 2,
        // then iron, gold and diamonds, and GlassLUK == 1 at level 9.
        if (HunterLevel == 1)
        {
            HunterLevelText.text = "  УРОВЕНЬ : 1";
            HunterNujnoText.text = "  НУЖНО : 10 ПАЛОК";
            if (Stick >= 10)
            {
                HunterButton.interactable = true;
            }
            else
            {
                HunterButton.interactable = false;
            }
        }
        if (HunterLevel == 2)
        {
            HunterLevelText.text = "  УРОВЕНЬ : 2";
            HunterNujnoText.text = "  НУЖНО : 45 ПАЛОК";
            if (Stick >= 45)
            {
                HunterButton.interactable = true;
            }
            else
            {
                HunterButton.interactable = false;
            }
        }
        if (HunterLevel == 3)
        {
            HunterLevelText.text = "  УРОВЕНЬ : 3";
            HunterNujnoText.text = "  НУЖНО : 10 ЖЕЛЕЗА";
            if (Iron >= 10)
            {
                HunterButton.interactable = true;
            }
            else
            {
                HunterButton.interactable = false;
            }
        }
        if (HunterLevel == 4)
        {
            HunterLevelText.text = "  УРОВЕНЬ : 4";
            HunterNujnoText.text = "  НУЖНО : 20 ЗОЛОТА";
            if (Gold >= 20)
            {
                HunterButton.interactable = true;
            }
            else
            {
                HunterButton.interactable = false;
            }
        }
        if (HunterLevel == 5)
        {
            HunterLevelText.text = "  УРОВЕНЬ : 5";
            HunterNujnoText.text = "  НУЖНО : 5 АЛМАЗОВ";
            if (Diamong >= 5)
            {
                HunterButton.interactable = true;
            }
            else
            {
                HunterButton.interactable = false;
            }
        }
        if (HunterLevel == 6)
        {
            HunterLevelText.text = "  УРОВЕНЬ : 6";
            HunterNujnoText.text = "  НУЖНО : 10 АЛМАЗОВ";
            if (Diamong >= 10)
            {
                HunterButton.interactable = true;
            }
            else
            {
                HunterButton.interactable = false;
            }
        }
        if (HunterLevel == 7)
        {
            HunterLevelText.text = "  УРОВЕНЬ : 7";
            HunterNujnoText.text = "  НУЖНО : 15 АЛМАЗОВ";
            if (Diamong >= 15)
            {
                HunterButton.interactable = true;
            }
            else
            {
                HunterButton.interactable = false;
            }
        }
        if (HunterLevel == 8)
        {
            HunterLevelText.text = "  УРОВЕНЬ : 8";
            HunterNujnoText.text = "  НУЖНО : 20 АЛМАЗОВ";
            if (Diamong >= 20)
            {
                HunterButton.interactable = true;
            }
            else
            {
                HunterButton.interactable = false;
            }
        }
        if (HunterLevel == 9)
        {
            HunterLevelText.text = "  УРОВЕНЬ : 9";
            HunterNujnoText.text = "  НУЖЕН СТЕКЛЯННЫЙ ЛУК";
            if (GlassLUK == 1)
            {
                HunterButton.interactable = true;
            }
            else
            {
                HunterButton.interactable = false;
            }
        }
        if (HunterLevel == 10)
        {
            HunterLevelText.text = "  УРОВЕНЬ : 10";
            HunterNujnoText.text = "  УЛУЧШЕНО";
            HunterButton.interactable = false;
        }
        // Fishmen line, the same scheme with costs matching FishmenUP: sticks for levels 1 to 4,
        // then diamonds, and DiamongFishing == 1 at level 9.
        if (FishmenLevel == 1)
        {
            FishmenLevelText.text = "  УРОВЕНЬ : 1";
            FishmenNujnoText.text = "  НУЖНО : 15 ПАЛОК";
            if (Stick >= 15)
            {
                FishmenButton.interactable = true;
            }
            else
            {
                FishmenButton.interactable = false;
            }
        }
        if (FishmenLevel == 2)
        {
            FishmenLevelText.text = "  УРОВЕНЬ : 2";
            FishmenNujnoText.text = "  НУЖНО : 25 ПАЛОК";
            if (Stick >= 25)
            {
                FishmenButton.interactable = true;
            }
            else
            {
                FishmenButton.interactable = false;
            }
        }
        if (FishmenLevel == 3)
        {
            FishmenLevelText.text = "  УРОВЕНЬ : 3";
            FishmenNujnoText.text = "  НУЖНО : 30 ПАЛОК";
            if (Stick >= 30)
            {
                FishmenButton.interactable = true;
            }
            else
            {
                FishmenButton.interactable = false;
            }
        }
        if (FishmenLevel == 4)
        {
            FishmenLevelText.text = "  УРОВЕНЬ : 4";
            FishmenNujnoText.text = "  НУЖНО : 45 ПАЛОК";
            if (Stick >= 45)
            {
                FishmenButton.interactable = true;
            }
            else
            {
                FishmenButton.interactable = false;
            }
        }
        if (FishmenLevel == 5)
        {
            FishmenLevelText.text = "  УРОВЕНЬ : 5";
            FishmenNujnoText.text = "  НУЖНО : 5 АЛМАЗОВ";
            if (Diamong >= 5)
            {
                FishmenButton.interactable = true;
            }
            else
            {
                FishmenButton.interactable = false;
            }
        }
        if (FishmenLevel == 6)
        {
            FishmenLevelText.text = "  УРОВЕНЬ : 6";
            FishmenNujnoText.text = "  НУЖНО : 10 АЛМАЗОВ";
            if (Diamong >= 10)
            {
                FishmenButton.interactable = true;
            }
            else
            {
                FishmenButton.interactable = false;
            }
        }
        if (FishmenLevel == 7)
        {
            FishmenLevelText.text = "  УРОВЕНЬ : 7";
            FishmenNujnoText.text = "  НУЖНО : 15 АЛМАЗОВ";
            if (Diamong >= 15)
            {
                FishmenButton.interactable = true;
            }
            else
            {
                FishmenButton.interactable = false;
            }
        }
        if (FishmenLevel == 8)
        {
            FishmenLevelText.text = "  УРОВЕНЬ : 8";
            FishmenNujnoText.text = "  НУЖНО : 25 АЛМАЗОВ";
            if (Diamong >= 25)
            {
                FishmenButton.interactable = true;
            }
            else
            {
                FishmenButton.interactable = false;
            }
        }
        if (FishmenLevel == 9)
        {
            FishmenLevelText.text = "  УРОВЕНЬ : 9";
            FishmenNujnoText.text = "  НУЖНА АЛМАЗНАЯ УДОЧКА";
            if (DiamongFishing == 1)
            {
                FishmenButton.interactable = true;
            }
            else
            {
                FishmenButton.interactable = false;
            }
        }
        if (FishmenLevel == 10)
        {
            FishmenLevelText.text = "  УРОВЕНЬ : 10";
            FishmenNujnoText.text = "  УЛУЧШЕНО";
            FishmenButton.interactable = false;
        }
    }
    /// <summary>
    /// Story steps share one pattern: set NumberSuget, save it under "NS" at once, hide the panel
    /// being left and show the next. Saving here keeps the step even if no Update runs before the
    /// scene changes. This step goes from 1 to 2.
    /// </summary>
    public virtual void SU_2_NEXT()
    {
        NumberSuget = 2;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_1.SetActive(false);
        SU_2.SetActive(true);
    }
    /// <summary>
    /// From step 2 the story branches: 3.1 here, or 3.2 through SU_3_2_NEXT.
    /// </summary>
    public virtual void SU_3_1_NEXT()
    {
        NumberSuget = 3.1F;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_2.SetActive(false);
        SU_3_1.SetActive(true);
    }
    /// <summary>
    /// Hides both SU_2 and SU_3_1, so step 3.2 can be entered from step 2 directly or from the 3.1
    /// panel.
    /// </summary>
    public virtual void SU_3_2_NEXT()
    {
        NumberSuget = 3.2F;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_2.SetActive(false);
        SU_3_1.SetActive(false);
        SU_3_2.SetActive(true);
    }
    /// <summary>
    /// From 3.2 the story branches again: 4.1 continues, while 4.2 is a death branch.
    /// </summary>
    public virtual void SU_4_1_NEXT()
    {
        NumberSuget = 4.1F;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_3_2.SetActive(false);
        SU_4_1.SetActive(true);
    }
    /// <summary>
    /// Death branch 4.2: vibrates the device, unlocks DieInThe, and sets and saves Dead = 1. Update
    /// then keeps the menu and character buttons disabled until the Dead_4_2 toggle returns the
    /// story to 3.2.
    /// </summary>
    public virtual void SU_4_2_DEAD_NEXT()
    {
        UnityEngine.Handheld.Vibrate();
        DieInThe.SetActive(true);
        NumberSuget = 4.2F;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_3_2.SetActive(false);
        SU_4_2_DEAD.SetActive(true);
        Dead = 1;
        UnityEngine.PlayerPrefs.SetInt("Dead", Dead);
    }
    public virtual void SU_5_NEXT()
    {
        NumberSuget = 5;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_4_1.SetActive(false);
        SU_5.SetActive(true);
    }
    /// <summary>
    /// Step 6 also grants 25 apples; Update caps the total at 64.
    /// </summary>
    public virtual void SU_6_NEXT()
    {
        NumberSuget = 6;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_5.SetActive(false);
        SU_6.SetActive(true);
        Apple += 25;
    }
    public virtual void SU_7_NEXT()
    {
        NumberSuget = 7;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_6.SetActive(false);
        SU_7.SetActive(true);
    }
    public virtual void SU_8_NEXT()
    {
        NumberSuget = 8;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_7.SetActive(false);
        SU_8.SetActive(true);
    }
    public virtual void SU_9_NEXT()
    {
        NumberSuget = 9;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_8.SetActive(false);
        SU_9.SetActive(true);
    }
    /// <summary>
    /// Step 9 splits: 10.1 leads to step 15 (SU_15_NEXT hides SU_10_1), and 10.2 leads to the
    /// choice between 11.1 and 11.2.
    /// </summary>
    public virtual void SU_10_1_NEXT()
    {
        NumberSuget = 10.1F;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_9.SetActive(false);
        SU_10_1.SetActive(true);
    }
    public virtual void SU_10_2_NEXT()
    {
        NumberSuget = 10.2F;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_9.SetActive(false);
        SU_10_2.SetActive(true);
    }
    /// <summary>
    /// Death branch 11.1, reached from 10.2. It vibrates, and Dead stays 1 until the Dead_11_1
    /// toggle brings the story back to 10.2.
    /// </summary>
    public virtual void SU_11_1_NEXT()
    {
        UnityEngine.Handheld.Vibrate();
        NumberSuget = 11.1F;
        Dead = 1;
        UnityEngine.PlayerPrefs.SetInt("Dead", Dead);
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_10_2.SetActive(false);
        SU_11_1_DEAD.SetActive(true);
    }
    /// <summary>
    /// The surviving side of the 10.2 choice, continuing to steps 12 and 13.
    /// </summary>
    public virtual void SU_11_2_NEXT()
    {
        NumberSuget = 11.2F;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_10_2.SetActive(false);
        SU_11_2.SetActive(true);
    }
    public virtual void SU_12_NEXT()
    {
        NumberSuget = 12;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_11_2.SetActive(false);
        SU_12.SetActive(true);
    }
    public virtual void SU_13_NEXT()
    {
        NumberSuget = 13;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_12.SetActive(false);
        SU_13.SetActive(true);
    }
    /// <summary>
    /// Death branch 14, reached from step 13. The Dead_14 toggle sends the story back to step 8,
    /// not to 13, so steps 9 onward are replayed.
    /// </summary>
    public virtual void SU_14_DEAD_NEXT()
    {
        UnityEngine.Handheld.Vibrate();
        NumberSuget = 14;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_13.SetActive(false);
        SU_14_DEAD.SetActive(true);
        Dead = 1;
        UnityEngine.PlayerPrefs.SetInt("Dead", Dead);
    }
    /// <summary>
    /// Step 15 follows 10.1 and takes 10 apples. With fewer than 10, Apple goes negative and Update
    /// raises it to 0; for example, 4 apples become -6 and then 0.
    /// </summary>
    public virtual void SU_15_NEXT()
    {
        NumberSuget = 15;
        Apple -= 10;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_10_1.SetActive(false);
        SU_15.SetActive(true);
    }
    public virtual void SU_16_NEXT()
    {
        NumberSuget = 16;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_15.SetActive(false);
        SU_16.SetActive(true);
    }
    /// <summary>
    /// Both branches leave step 16. 17.1 also hides SU_17_2, so it can be entered from the 17.2
    /// panel too. Step 18 follows 17.1 only.
    /// </summary>
    public virtual void SU_17_1_NEXT()
    {
        NumberSuget = 17.1F;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_16.SetActive(false);
        SU_17_2.SetActive(false);
        SU_17_1.SetActive(true);
    }
    public virtual void SU_17_2_NEXT()
    {
        NumberSuget = 17.2F;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_16.SetActive(false);
        SU_17_2.SetActive(true);
    }
    public virtual void SU_18_NEXT()
    {
        NumberSuget = 18;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_17_1.SetActive(false);
        SU_18.SetActive(true);
    }
    public virtual void SU_19_NEXT()
    {
        NumberSuget = 19;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_18.SetActive(false);
        SU_19.SetActive(true);
    }
    public virtual void SU_20_NEXT()
    {
        NumberSuget = 20;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_19.SetActive(false);
        SU_20.SetActive(true);
    }
    /// <summary>
    /// Step 21 is the first value at which Update's NumberSuget &lt; 21 rule stops disabling the
    /// menu button.
    /// </summary>
    public virtual void SU_21_NEXT()
    {
        NumberSuget = 21;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_20.SetActive(false);
        SU_21.SetActive(true);
    }
    public virtual void SU_22_NEXT()
    {
        NumberSuget = 22;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_21.SetActive(false);
        SU_22.SetActive(true);
    }
    /// <summary>
    /// Step 23 also shows Resurs directly; SU_34_NEXT does the same.
    /// </summary>
    public virtual void SU_23_NEXT()
    {
        NumberSuget = 23;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_22.SetActive(false);
        Resurs.SetActive(true);
        SU_23.SetActive(true);
    }
    /// <summary>
    /// Step 24 grants 10 gold and takes 5 raw meat, the same amount Update requires before enabling
    /// GiveMeat.
    /// </summary>
    public virtual void SU_24_NEXT()
    {
        NumberSuget = 24;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_23.SetActive(false);
        SU_24.SetActive(true);
        Gold += 10;
        RawMeat -= 5;
    }
    public virtual void SU_25_NEXT()
    {
        NumberSuget = 25;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_24.SetActive(false);
        SU_25.SetActive(true);
    }
    public virtual void SU_26_NEXT()
    {
        NumberSuget = 26;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_25.SetActive(false);
        SU_26.SetActive(true);
    }
    public virtual void SU_27_NEXT()
    {
        NumberSuget = 27;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_26.SetActive(false);
        SU_27.SetActive(true);
    }
    public virtual void SU_28_NEXT()
    {
        NumberSuget = 28;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_27.SetActive(false);
        SU_28.SetActive(true);
    }
    public virtual void SU_29_NEXT()
    {
        NumberSuget = 29;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_28.SetActive(false);
        SU_29.SetActive(true);
    }
    public virtual void SU_30_NEXT()
    {
        NumberSuget = 30;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_29.SetActive(false);
        SU_30.SetActive(true);
    }
    public virtual void SU_31_NEXT()
    {
        NumberSuget = 31;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_30.SetActive(false);
        SU_31.SetActive(true);
    }
    public virtual void SU_32_NEXT()
    {
        NumberSuget = 32;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_31.SetActive(false);
        SU_32.SetActive(true);
    }
    public virtual void SU_33_NEXT()
    {
        NumberSuget = 33;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_32.SetActive(false);
        SU_33.SetActive(true);
    }
    public virtual void SU_34_NEXT()
    {
        NumberSuget = 34;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_33.SetActive(false);
        SU_34.SetActive(true);
        Resurs.SetActive(true);
    }
    /// <summary>
    /// Step 35 takes 10 Boards, 15 Stone and 5 Wood, the stock Update requires before enabling
    /// GiveStaric.
    /// </summary>
    public virtual void SU_35_NEXT()
    {
        NumberSuget = 35;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_34.SetActive(false);
        SU_35.SetActive(true);
        Boards -= 10;
        Stone -= 15;
        Wood -= 5;
    }
    public virtual void SU_36_NEXT()
    {
        NumberSuget = 36;
        UnityEngine.PlayerPrefs.SetFloat("NS", NumberSuget);
        SU_35.SetActive(false);
        SU_36.SetActive(true);
    }
    /// <summary>
    /// Browse forward or back through the characters; Update supplies the bounds by disabling the
    /// buttons at 1 and 5.
    /// </summary>
    public virtual void NextPerson()
    {
        VPersonNumber++;
    }
    public virtual void PredPerson()
    {
        VPersonNumber--;
    }
    /// <summary>
    /// Confirms the browsed character: closes the change panel and copies VPersonNumber to
    /// PersonNumber when it is 1 to 5. Both are saved at once, and Update shows the new character
    /// on its next pass.
    /// </summary>
    public virtual void OkeyPerson()
    {
        SmenaPerson.SetActive(false);
        PersonForm.SetActive(true);
        if (VPersonNumber == 1)
        {
            PersonNumber = 1;
        }
        if (VPersonNumber == 2)
        {
            PersonNumber = 2;
        }
        if (VPersonNumber == 3)
        {
            PersonNumber = 3;
        }
        if (VPersonNumber == 4)
        {
            PersonNumber = 4;
        }
        if (VPersonNumber == 5)
        {
            PersonNumber = 5;
        }
        UnityEngine.PlayerPrefs.SetInt("PN", PersonNumber);
        UnityEngine.PlayerPrefs.SetInt("VPN", VPersonNumber);
    }
    /// <summary>
    /// Compares the console text with two exact command strings. The first sets ADSPerson to 25,
    /// which passes Update's &gt;= 25 unlock, and saves it. The second fills hunger to 10. On a
    /// match the console closes and the success panel shows; any other text changes nothing.
    /// </summary>
    public virtual void ConsoleOkey()
    {
        if (TextConsole.text == "CN.OPEN.ALL.PERSON")
        {
            ADSPerson = 25;
            UnityEngine.PlayerPrefs.SetInt("ADSPerson", ADSPerson);
            Console.SetActive(false);
            ConsoleOk.SetActive(true);
        }
        if (TextConsole.text == "CN.PLAYER.EAT.MAX")
        {
            PersonHung = 10;
            Console.SetActive(false);
            ConsoleOk.SetActive(true);
        }
    }
    /// <summary>
    /// Wipes every PlayerPrefs key, resets Save to 0 and loads the "Выбор языка" scene. On a later
    /// Start the missing "SaveGame" key reads as 0, so a new game is seeded.
    /// </summary>
    public virtual void DeleteAll()
    {
        UnityEngine.PlayerPrefs.DeleteAll();
        Save = 0;
        UnityEngine.Application.LoadLevel("Выбор языка");
    }
    /// <summary>
    /// Each gathering scene costs 2 hunger before its named scene is loaded. Nothing here stops
    /// hunger from going below 0; Update is where it is clamped.
    /// </summary>
    public virtual void MinerScene()
    {
        PersonHung -= 2;
        UnityEngine.Application.LoadLevel("Шахта РУС");
    }
    public virtual void ForestScene()
    {
        PersonHung -= 2;
        UnityEngine.Application.LoadLevel("Добыча дров РУС");
    }
    public virtual void HunterScene()
    {
        PersonHung -= 2;
        UnityEngine.Application.LoadLevel("Охота РУС");
    }
    public virtual void FishmenScene()
    {
        PersonHung -= 2;
        UnityEngine.Application.LoadLevel("Рыбалка РУС");
    }
    /// <summary>
    /// Raises the miner level by exactly one per call. The checks run from level 9 down to 1, so
    /// once a level is raised the lower checks no longer match. At level 3, Gold drops by 15 and
    /// the level becomes 4, and the level 4 check has already been passed. Stock is not checked
    /// here; Update enables MinerButton only when the cost is available.
    /// </summary>
    public virtual void MinerUP()
    {
        if (MinerLevel == 9)
        {
            KirkaNotcha -= 1;
            MinerLevel = 10;
        }
        if (MinerLevel == 8)
        {
            Diamong -= 64;
            MinerLevel = 9;
        }
        if (MinerLevel == 7)
        {
            Lazurit -= 64;
            MinerLevel = 8;
        }
        if (MinerLevel == 6)
        {
            Diamong -= 50;
            MinerLevel = 7;
        }
        if (MinerLevel == 5)
        {
            Diamong -= 20;
            MinerLevel = 6;
        }
        if (MinerLevel == 4)
        {
            Gold -= 48;
            MinerLevel = 5;
        }
        if (MinerLevel == 3)
        {
            Gold -= 15;
            MinerLevel = 4;
        }
        if (MinerLevel == 2)
        {
            Iron -= 45;
            MinerLevel = 3;
        }
        if (MinerLevel == 1)
        {
            Iron -= 15;
            MinerLevel = 2;
        }
    }
    /// <summary>
    /// Same descending one-step scheme as MinerUP, with Forest costs; the level 9 step consumes one
    /// ToporGnomov.
    /// </summary>
    public virtual void ForestUP()
    {
        if (ForestLevel == 9)
        {
            ToporGnomov -= 1;
            ForestLevel = 10;
        }
        if (ForestLevel == 8)
        {
            Diamong -= 54;
            ForestLevel = 9;
        }
        if (ForestLevel == 7)
        {
            Lazurit -= 50;
            ForestLevel = 8;
        }
        if (ForestLevel == 6)
        {
            Diamong -= 40;
            ForestLevel = 7;
        }
        if (ForestLevel == 5)
        {
            Diamong -= 10;
            ForestLevel = 6;
        }
        if (ForestLevel == 4)
        {
            Gold -= 40;
            ForestLevel = 5;
        }
        if (ForestLevel == 3)
        {
            Gold -= 10;
            ForestLevel = 4;
        }
        if (ForestLevel == 2)
        {
            Iron -= 35;
            ForestLevel = 3;
        }
        if (ForestLevel == 1)
        {
            Iron -= 10;
            ForestLevel = 2;
        }
    }
    /// <summary>
    /// Same descending one-step scheme, with Hunter costs; the level 9 step consumes one GlassLUK.
    /// </summary>
    public virtual void HunterUP()
    {
        if (HunterLevel == 9)
        {
            GlassLUK -= 1;
            HunterLevel = 10;
        }
        if (HunterLevel == 8)
        {
            Diamong -= 20;
            HunterLevel = 9;
        }
        if (HunterLevel == 7)
        {
            Diamong -= 15;
            HunterLevel = 8;
        }
        if (HunterLevel == 6)
        {
            Diamong -= 10;
            HunterLevel = 7;
        }
        if (HunterLevel == 5)
        {
            Diamong -= 5;
            HunterLevel = 6;
        }
        if (HunterLevel == 4)
        {
            Gold -= 20;
            HunterLevel = 5;
        }
        if (HunterLevel == 3)
        {
            Iron -= 10;
            HunterLevel = 4;
        }
        if (HunterLevel == 2)
        {
            Stick -= 45;
            HunterLevel = 3;
        }
        if (HunterLevel == 1)
        {
            Stick -= 10;
            HunterLevel = 2;
        }
    }
    /// <summary>
    /// Same descending one-step scheme, with Fishmen costs; the level 9 step consumes one
    /// DiamongFishing.
    /// </summary>
    public virtual void FishmenUP()
    {
        if (FishmenLevel == 9)
        {
            DiamongFishing -= 1;
            FishmenLevel = 10;
        }
        if (FishmenLevel == 8)
        {
            Diamong -= 25;
            FishmenLevel = 9;
        }
        if (FishmenLevel == 7)
        {
            Diamong -= 15;
            FishmenLevel = 8;
        }
        if (FishmenLevel == 6)
        {
            Diamong -= 10;
            FishmenLevel = 7;
        }
        if (FishmenLevel == 5)
        {
            Diamong -= 5;
            FishmenLevel = 6;
        }
        if (FishmenLevel == 4)
        {
            Stick -= 45;
            FishmenLevel = 5;
        }
        if (FishmenLevel == 3)
        {
            Stick -= 30;
            FishmenLevel = 4;
        }
        if (FishmenLevel == 2)
        {
            Stick -= 25;
            FishmenLevel = 3;
        }
        if (FishmenLevel == 1)
        {
            Stick -= 15;
            FishmenLevel = 2;
        }
    }
    /// <summary>
    /// Craft methods subtract their inputs and add one output without checking stock. Update
    /// enables each button only when the inputs are present and caps the output at 64.
    /// </summary>
    public virtual void BoardsCraft()
    {
        Wood -= 1;
        Boards += 1;
    }
    public virtual void IronCraft()
    {
        IronRuda -= 1;
        Ugol -= 1;
        Iron += 1;
    }
    /// <summary>
    /// Gold costs 2 coal per bar, against 1 coal for iron, glass, bricks, meat and fish.
    /// </summary>
    public virtual void GoldCraft()
    {
        GoldRuda -= 1;
        Ugol -= 2;
        Gold += 1;
    }
    public virtual void GlassCraft()
    {
        Dirt -= 2;
        Ugol -= 1;
        Glass += 1;
    }
    public virtual void StickCraft()
    {
        Wood -= 2;
        Stick += 1;
    }
    /// <summary>
    /// Bricks take 4 clay and 1 coal each, matching Update's Glina &gt;= 4 and Ugol &gt;= 1
    /// condition.
    /// </summary>
    public virtual void BrickCraft()
    {
        Glina -= 4;
        Ugol -= 1;
        Brick += 1;
    }
    public virtual void MeatCraft()
    {
        RawMeat -= 1;
        Ugol -= 1;
        GrilledMeat += 1;
    }
    public virtual void FishCraft()
    {
        RawFish -= 1;
        Ugol -= 1;
        GrilledFish += 1;
    }
    /// <summary>
    /// Sets the resource flag and saves it at once, so the next Start with a saved game shows
    /// Resurs and clears the flag.
    /// </summary>
    public virtual void Dobicha()
    {
        ResursInt = 1;
        UnityEngine.PlayerPrefs.SetInt("ResursInt", ResursInt);
    }
    /// <summary>
    /// An apple restores 1 hunger point; meat and fish restore 2. None of them checks the upper
    /// bound, because Update clamps PersonHung to 10.
    /// </summary>
    public virtual void AppleEat()
    {
        Apple -= 1;
        PersonHung += 1;
    }
    public virtual void MeatEat()
    {
        GrilledMeat -= 1;
        PersonHung += 2;
    }
    public virtual void FishEat()
    {
        GrilledFish -= 1;
        PersonHung += 2;
    }
}
