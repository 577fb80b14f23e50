/*
 * Runs a scripted walkthrough of the pre-game setup screen. Start loads saved settings and layout
 * ratios. Update counts down demo_time_left and, at fixed thresholds, shows an explanation window
 * and freezes time. OnGUI draws a live action bar above a disabled copy of the player setup
 * panels. Each paused step resumes only when the forward button in demoWindow sets Time.timeScale
 * back to 1 and closes the window, so the countdown moves on only between taps. After the last
 * step, saveGameSettings writes the settings under "temp" PlayerPrefs keys, sets
 * c0_Pre_Game_Details_GUI statics and loads scene 6; the action bar and overflow menu buttons
 * leave earlier through other scene loads.
 */
using UnityEngine;
using System;
[Serializable]
public class a1_Pre_Game_Demo : MonoBehaviour
{
    /// <summary>
    /// Created in Start, which also builds the camera and light through it; Update reuses the same
    /// instance to place the demo arrows.
    /// </summary>
    public tableSetup tableMM;
    public Languages lang;
    public string p1Name;
    public int themeSelection;
    public string[] themeOptions = new string[]{"Sociable"};
    public int gameType;
    /// <summary>
    /// Stays 1 when the "No Players" key has never been saved, because Start passes the current
    /// value as the PlayerPrefs default.
    /// </summary>
    public int noPlayers = 1;
    public string[] noPlayerOptions = new string[]{"One", "Two", "Three", "Four"};
    public int p1Handed;
    public string[] p1handedOptions = new string[]{"Right Handed", "Left Handed"};
    public string tempp2Name;
    public string[] p2handedOptions = new string[]{"Right Handed", "Left Handed"};
    public string tempp3Name;
    public string[] p3handedOptions = new string[]{"Right Handed", "Left Handed"};
    public string tempp4Name;
    public string[] p4handedOptions = new string[]{"Right Handed", "Left Handed"};
    [System.NonSerialized]
    public static int tempP1Handed;
    [System.NonSerialized]
    public static int tempP2Handed;
    [System.NonSerialized]
    public static int tempP3Handed;
    [System.NonSerialized]
    public static int tempP4Handed;
    [System.NonSerialized]
    public static string tempthemeSelection;
    /// <summary>
    /// Table size defaults for three size tiers. Start overwrites each from its own PlayerPrefs
    /// key, and saveGameSettings copies each as a float to its "temp" key.
    /// </summary>
    public int tableRows3 = 7;
    public int tableRows1 = 3;
    public int tableRows2 = 5;
    public int tableColumns3 = 7;
    public int tableColumns1 = 3;
    public int tableColumns2 = 5;
    [System.NonSerialized]
    public static string forfeit;
    [System.NonSerialized]
    public static int NumPlayers;
    [System.NonSerialized]
    public static string gameState;
    [System.NonSerialized]
    public static float CDTime;
    [System.NonSerialized]
    public static float eventStartP1;
    [System.NonSerialized]
    public static float eventStartP2;
    [System.NonSerialized]
    public static float eventStartP3;
    [System.NonSerialized]
    public static float eventStartP4;
    [System.NonSerialized]
    public static int eventCountP1;
    [System.NonSerialized]
    public static int eventCountP2;
    [System.NonSerialized]
    public static int eventCountP3;
    [System.NonSerialized]
    public static int eventCountP4;
    [System.NonSerialized]
    public static float eventTimeAllocation;
    [System.NonSerialized]
    public static float maxScorePerEvent;
    [System.NonSerialized]
    public static float NumColumns;
    [System.NonSerialized]
    public static float NumRows;
    /// <summary>
    /// Layout values copied in Start from the matching ...Main statics of c0_Pre_Game_Details_GUI.
    /// OnGUI multiplies them by Screen.width or Screen.height. Those ending in Pix are used
    /// directly as pixels, and achOverlayHeight and startPositionSize are already pixels when Start
    /// computes them.
    /// </summary>
    public float actionBarHeight;
    public float actionBarWidth;
    public float actionIconHeight;
    public float backBttnHeight;
    public float menuIconHeight;
    public float actionIconWidthMult;
    public float blueLineHeightPix;
    public float header2Height;
    public float header2Width;
    public float greyLineHeightPix;
    public float playerBttnHeight;
    public float gameTypeBttnHeight;
    public float achOverlayHeight;
    public float adHeight;
    public float playerArea;
    public float profileIconHeight;
    public float profileIconWidth;
    public float playerNumHeight;
    public float startPositionSize;
    public float vertSpaceHeight;
    public float vertSpaceWidth;
    public float textFieldHeight;
    public float textFieldWidth;
    public float horizSpaceHeight;
    public float toggleHandedHeight;
    public float toggleHandedWidth;
    /// <summary>
    /// Reset to 1 on every OnGUI call; it scales only the save button at the right of the action
    /// bar.
    /// </summary>
    public float size;
    public bool keepOverflowWindowOpen = false;
    public float overflowWindowWidth;
    public float overflowWindowStart;
    public float topInsetPix;
    public float overflowSpacerPixWidth;
    /// <summary>
    /// Seconds of Time.time the overflow menu stays open after timeOverflowOpen before
    /// overflowWindow closes it.
    /// </summary>
    public float overflowTime;
    public bool keepDemoWindowOpen = false;
    /// <summary>
    /// Set by each demo step in Update and drawn as the first label of demoWindow.
    /// </summary>
    public string demoText;
    public GUISkin HOLOSkin;
    /// <summary>
    /// Countdown in seconds. Update subtracts scaled deltaTime, so it stops while a step holds
    /// Time.timeScale at 0. Steps fire at 58, 57, 56 and 55.
    /// </summary>
    public float demo_time_left = 60;
    /// <summary>
    /// Index of the next demo step, 0 to 3. Each Update branch needs both its threshold and its
    /// index, so the steps run in order.
    /// </summary>
    public int move_to_next_demo = 0;
    /// <summary>
    /// Time.time when the overflow button was pressed; overflowWindow compares it with overflowTime
    /// to close itself.
    /// </summary>
    public float timeOverflowOpen;
    public float bttnHeight;
    public float bttn1Width;
    public float bttn2Width;
    public virtual void Start()
    {
        // -1 is SleepTimeout.NeverSleep, so the screen does not dim while the demo waits between
        // taps.
        Screen.sleepTimeout = -1;
        // Every read passes the current field as its default, so a missing key leaves the
        // initializer or Inspector value in place.
        p1Name = PlayerPrefs.GetString("Player1 Name", p1Name);
        themeSelection = PlayerPrefs.GetInt("Theme", themeSelection);
        gameType = PlayerPrefs.GetInt("Game Type", gameType);
        noPlayers = PlayerPrefs.GetInt("No Players", noPlayers);
        p1Handed = PlayerPrefs.GetInt("P1 Handed", p1Handed);
        tempp2Name = PlayerPrefs.GetString("temp Player2 Name", tempp2Name);
        tempp3Name = PlayerPrefs.GetString("temp Player3 Name", tempp3Name);
        tempp4Name = PlayerPrefs.GetString("temp Player4 Name", tempp4Name);
        // Handedness for players 2 to 4 goes into c0_Pre_Game_Details_GUI statics, not this
        // class's own. The player 2 grid in OnGUI reads from them and saveGameSettings writes them
        // back.
        c0_Pre_Game_Details_GUI.tempP2Handed = PlayerPrefs.GetInt("temp P2 Handed", c0_Pre_Game_Details_GUI.tempP2Handed);
        c0_Pre_Game_Details_GUI.tempP3Handed = PlayerPrefs.GetInt("temp P3 Handed", c0_Pre_Game_Details_GUI.tempP3Handed);
        c0_Pre_Game_Details_GUI.tempP4Handed = PlayerPrefs.GetInt("temp P4 Handed", c0_Pre_Game_Details_GUI.tempP4Handed);
        tableRows3 = PlayerPrefs.GetInt("Rows3", tableRows3);
        tableRows1 = PlayerPrefs.GetInt("Rows1", tableRows1);
        tableRows2 = PlayerPrefs.GetInt("Rows2", tableRows2);
        tableColumns3 = PlayerPrefs.GetInt("Columns3", tableColumns3);
        tableColumns1 = PlayerPrefs.GetInt("Columns1", tableColumns1);
        tableColumns2 = PlayerPrefs.GetInt("Columns2", tableColumns2);
        c0_Pre_Game_Details_GUI.forfeit = "The loser will ...";
        // The camera and light are created before anything is drawn. The same tableSetup later
        // places the demo arrows.
        tableMM = new tableSetup();
        tableMM.createMainCamera();
        tableMM.createMMMainLight();
        lang = new Languages();
        actionBarHeight = c0_Pre_Game_Details_GUI.actionBarHeightMain;
        actionBarWidth = c0_Pre_Game_Details_GUI.actionBarWidthMain;
        actionIconHeight = c0_Pre_Game_Details_GUI.actionIconHeightMain;
        backBttnHeight = c0_Pre_Game_Details_GUI.backBttnHeightMain;
        menuIconHeight = c0_Pre_Game_Details_GUI.menuIconHeightMain;
        actionIconWidthMult = c0_Pre_Game_Details_GUI.actionIconWidthMultMain;
        blueLineHeightPix = c0_Pre_Game_Details_GUI.blueLineHeightPixMain;
        header2Height = c0_Pre_Game_Details_GUI.header2HeightMain;
        header2Width = c0_Pre_Game_Details_GUI.header2WidthMain;
        greyLineHeightPix = c0_Pre_Game_Details_GUI.greyLineHeightPixMain;
        playerBttnHeight = c0_Pre_Game_Details_GUI.playerBttnHeightMain;
        gameTypeBttnHeight = c0_Pre_Game_Details_GUI.gameTypeBttnHeightMain;
        // Pixel height of one action icon. For example, Screen.height 800 × actionBarHeight 0.1 ×
        // actionIconHeight 0.6 gives 48.
        achOverlayHeight = actionBarHeight * actionIconHeight * Screen.height;
        adHeight = c0_Pre_Game_Details_GUI.adHeightMain;
        playerArea = c0_Pre_Game_Details_GUI.playerAreaMain;
        profileIconHeight = c0_Pre_Game_Details_GUI.profileIconHeightMain;
        profileIconWidth = c0_Pre_Game_Details_GUI.profileIconWidthMain;
        playerNumHeight = c0_Pre_Game_Details_GUI.playerNumHeightMain;
        // 60% of that icon height, 28.8 pixels for the same numbers; it sizes the corner arrows on
        // the profile icons. It is computed once here, so it does not follow a later screen size
        // change.
        startPositionSize = actionBarHeight * actionIconHeight * Screen.height * 0.6f;
        vertSpaceHeight = c0_Pre_Game_Details_GUI.vertSpaceHeightMain;
        vertSpaceWidth = c0_Pre_Game_Details_GUI.vertSpaceWidthMain;
        textFieldHeight = c0_Pre_Game_Details_GUI.textFieldHeightMain;
        textFieldWidth = c0_Pre_Game_Details_GUI.textFieldWidthMain;
        horizSpaceHeight = c0_Pre_Game_Details_GUI.horizSpaceHeightMain;
        toggleHandedHeight = c0_Pre_Game_Details_GUI.toggleHandedHeightMain;
        toggleHandedWidth = c0_Pre_Game_Details_GUI.toggleHandedWidthMain;
        // Both pop-up windows start closed. Update opens the demo window and the action bar button
        // opens the overflow menu.
        keepOverflowWindowOpen = false;
        overflowWindowWidth = c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
        overflowWindowStart = c0_Pre_Game_Details_GUI.overflowWindowStartMain;
        topInsetPix = c0_Pre_Game_Details_GUI.topInsetPixMain;
        overflowSpacerPixWidth = c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
        overflowTime = c0_Pre_Game_Details_GUI.overflowTimeMain;
        bttnHeight = c0_Pre_Game_Details_GUI.bttnHeightMain;
        bttn1Width = c0_Pre_Game_Details_GUI.bttn1WidthMain;
        bttn2Width = c0_Pre_Game_Details_GUI.bttn2WidthMain;
        keepDemoWindowOpen = false;
    }

    public virtual void Update()
    {
        // Time.timeScale is global and carries into the next scene. A paused step may have left it
        // at 0, so it is restored before leaving for scene 0.
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            Time.timeScale = 1;
            bttnNoise2();
            Application.LoadLevel(0);
        }
        // With timeScale 0 the scaled deltaTime is 0, so the countdown freezes until the forward
        // button resumes time.
        demo_time_left -= Time.deltaTime;
        // Step one. With Screen.height 800 the arrow arguments become -240 and 2800 for the first
        // arrow and -240 and 1200 for the second, each with 180 as the third.
        if((demo_time_left <= 58) && move_to_next_demo == 0)
        {
            tableMM.createArrowPreDemo((int)(Screen.height * 10 * -.03f), (int)(Screen.height * 10 * 0.35f), 180);
            tableMM.createArrowPreDemo2((int)(Screen.height * 10 * -.03f), (int)(Screen.height * 10 * 0.15f), 180);
            // Finds an active object by each name and schedules it for destruction 0.1 seconds
            // later.
            UnityEngine.Object.Destroy(GameObject.Find("Arrow1"), 0.1f);
            UnityEngine.Object.Destroy(GameObject.Find("Arrow2"), 0.1f);
            // The voice clip plays only for English. The window text comes from lang.getText for
            // every language.
            if(lang.getGameLanguage() == "English")
                demoVoice("Pre Game Demo 1");
            demoText = lang.getText("preDemo1");
            keepDemoWindowOpen = true;
            // Freezes the countdown and scaled time until demoWindow's forward button sets
            // timeScale back to 1.
            Time.timeScale = 0;
            move_to_next_demo++;
        }
        // Step two. It uses the same arrow pattern with x 0 and height factors 0.26 and 0.06, so
        // with Screen.height 800 the arguments are 0 and 2080, then 0 and 480.
        if((demo_time_left <= 57) && move_to_next_demo == 1)
        {
            tableMM.createArrowPreDemo((int)(Screen.height * 10 * 0), (int)(Screen.height * 10 * 0.26f), 180);
            tableMM.createArrowPreDemo2((int)(Screen.height * 10 * 0), (int)(Screen.height * 10 * 0.06f), 180);
            UnityEngine.Object.Destroy(GameObject.Find("Arrow1"), 0.1f);
            UnityEngine.Object.Destroy(GameObject.Find("Arrow2"), 0.1f);
            if(lang.getGameLanguage() == "English")
                demoVoice("Pre Game Demo 2");
            demoText = lang.getText("preDemo2");
            keepDemoWindowOpen = true;
            Time.timeScale = 0;
            move_to_next_demo++;
        }
        // Step three shows no arrows and uses the "preDemo4" text and voice.
        if((demo_time_left <= 56) && move_to_next_demo == 2)
        {
            if(lang.getGameLanguage() == "English")
                demoVoice("Pre Game Demo 4");
            demoText = lang.getText("preDemo4");
            keepDemoWindowOpen = true;
            Time.timeScale = 0;
            move_to_next_demo++;
        }
        // Final step: hides ads and hands over to saveGameSettings, which stores the temp settings
        // and loads scene 6.
        if((demo_time_left <= 55) && move_to_next_demo == 3)
        {
            AdvertisementHandler.HideAds();
            saveGameSettings();
        }
    }

    public virtual void OnGUI()
    {
        size = 1;
        // The four corner arrow textures are loaded on every OnGUI call. Only the up-right and
        // up-left ones are drawn, on the two player panels.
        Texture icon_MENU_ARROW_UP_RIGHT_BUTTON = (Texture)Resources.Load("menu_item/posarrow1", typeof(Texture));
        Texture icon_MENU_ARROW_UP_LEFT_BUTTON = (Texture)Resources.Load("menu_item/posarrow2", typeof(Texture));
        Texture icon_MENU_ARROW_DOWN_LEFT_BUTTON = (Texture)Resources.Load("menu_item/posarrow3", typeof(Texture));
        Texture icon_MENU_ARROW_DOWN_RIGHT_BUTTON = (Texture)Resources.Load("menu_item/posarrow4", typeof(Texture));
        GUI.skin = HOLOSkin;
        Color TEMP = GUI.color;
        TEMP.a = 1;
        GUI.color = TEMP;
        GUI.color = new Color(1f,1f,1f,2);
        // Centres the action bar: x = Screen.width × (1 − actionBarWidth) / 2. At 1000 × 800 with
        // width 0.9 and height 0.1, that is x 50, 900 wide and 80 tall. This first area draws only
        // the background strip.
        GUILayout.BeginArea(new Rect((Screen.width * ((1 - actionBarWidth) / 2)), 0, (Screen.width * actionBarWidth), (Screen.height * actionBarHeight)));
        GUILayout.Label("", GUI.skin.customStyles[0], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * actionBarWidth),GUILayout.MaxHeight(Screen.height * actionBarHeight)});
        GUILayout.EndArea();
        // Same origin but 98% of the width (882 px in the example), so the buttons sit slightly
        // inside the strip's right edge.
        GUILayout.BeginArea(new Rect((Screen.width * ((1 - actionBarWidth) / 2)), 0, (Screen.width * actionBarWidth * 0.98f), (Screen.height * actionBarHeight)));
        GUILayout.BeginHorizontal(new GUILayoutOption[] {});
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        GUILayout.FlexibleSpace();
        // Back button: restores time, plays the quieter click and returns to scene 0.
        if(GUILayout.Button("", GUI.skin.customStyles[1], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.height * (actionBarHeight * backBttnHeight)),GUILayout.MaxHeight(Screen.height * (actionBarHeight * backBttnHeight))}))
        {
            Time.timeScale = 1;
            bttnNoise2();
            Application.LoadLevel(0);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        GUILayout.FlexibleSpace();
        Texture icon_MENU_MULTIMODE_LARGE_BUTTON = (Texture)Resources.Load("menu_item/2Player", typeof(Texture));
        // The 2Player icon does the same as the back button.
        if(GUILayout.Button(icon_MENU_MULTIMODE_LARGE_BUTTON, GUI.skin.customStyles[15], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.height * (actionBarHeight * menuIconHeight)),GUILayout.MaxHeight(Screen.height * (actionBarHeight * menuIconHeight))}))
        {
            Time.timeScale = 1;
            bttnNoise2();
            Application.LoadLevel(0);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        GUILayout.FlexibleSpace();
        GUILayout.Label(lang.getText("preDemoTitle"), GUI.skin.customStyles[3], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.height * actionBarHeight),GUILayout.MaxHeight(Screen.height * actionBarHeight)});
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        // Pushes the remaining icons to the right end of the bar.
        GUILayout.FlexibleSpace();
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        GUILayout.FlexibleSpace();
        // Restores time before saveGameSettings. The bttnNoise call inside saveGameSettings finds
        // "Button Sound" already present and adds no second click.
        if(GUILayout.Button("", GUI.skin.customStyles[14], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.height * (actionBarHeight * actionIconHeight) * size),GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight) * size)}))
        {
            Time.timeScale = 1;
            bttnNoise();
            saveGameSettings();
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        // A style 17 button with no handler, used as a gap of Screen.width × actionIconWidthMult
        // between icons.
        GUILayout.Button("", GUI.skin.customStyles[17], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * actionIconWidthMult),GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight))});
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        GUILayout.FlexibleSpace();
        // Restores time and loads scene 4.
        if(GUILayout.Button("", GUI.skin.customStyles[5], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.height * (actionBarHeight * actionIconHeight)),GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight))}))
        {
            Time.timeScale = 1;
            bttnNoise();
            Application.LoadLevel(4);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        GUILayout.Button("", GUI.skin.customStyles[17], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * actionIconWidthMult),GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight))});
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        GUILayout.FlexibleSpace();
        // The time is recorded so the menu can close itself after overflowTime. Settings are saved
        // by the menu's rows: saveGameSettings here would load scene 6 before the menu showed.
        if(GUILayout.Button("", GUI.skin.customStyles[37], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.height * (actionBarHeight * actionIconHeight)),GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight))}))
        {
            bttnNoise();
            timeOverflowOpen = Time.time;
            keepOverflowWindowOpen = true;
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        GUILayout.EndHorizontal();
        // Height fits three menu rows plus two grey separators. With a 48 px row and
        // greyLineHeightPix 3, that is 2 × 2 + 48 × 3 = 148.
        Rect newOverflowWindowRect = new Rect(Screen.width * overflowWindowStart, Screen.height * actionBarHeight - topInsetPix, Screen.width * overflowWindowWidth, 2 * (greyLineHeightPix - 1) + (Screen.height * actionBarHeight) * (actionIconHeight) * 3);
        // Window id 0 is distinct from the demo window's id 1. The rectangle is rebuilt from
        // screen ratios every frame.
        if(keepOverflowWindowOpen)
            newOverflowWindowRect = GUI.Window(0, newOverflowWindowRect, overflowWindow, "", GUI.skin.customStyles[38]);
        GUILayout.EndArea();
        // Blue line strip directly under the action bar, blueLineHeightPix tall, with two stacked
        // labels in styles 8 and 13.
        GUILayout.BeginArea(new Rect((Screen.width * ((1 - actionBarWidth) / 2)), (Screen.height * actionBarHeight), (Screen.width * actionBarWidth), (blueLineHeightPix)));
        GUILayout.Label("", GUI.skin.customStyles[8], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * actionBarWidth),GUILayout.MaxHeight(blueLineHeightPix)});
        GUILayout.Label("", GUI.skin.customStyles[13], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * actionBarWidth),GUILayout.MaxHeight(blueLineHeightPix)});
        GUILayout.EndArea();
        // Everything drawn after this is disabled, so the player names, handedness grids and
        // corner arrows cannot be changed during the demo.
        GUI.enabled = false;
        // Panel height is the space left under the bar and line, times playerArea. With 800 px,
        // actionBarHeight 0.1, adHeight 0.1, a 4 px line and playerArea 0.4: (640 − 4) × 0.4 =
        // 254.4.
        GUILayout.BeginArea(new Rect((Screen.width * ((1 - header2Width) / 2)), (Screen.height * actionBarHeight) + (blueLineHeightPix), (Screen.width * header2Width), ((Screen.height * (1 - actionBarHeight - adHeight)) - blueLineHeightPix) * playerArea));
        GUILayout.BeginHorizontal(new GUILayoutOption[] {});
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        Texture icon_MENU_PROFILE_0_BUTTON = (Texture)Resources.Load("menu_item/genericProfile", typeof(Texture));
        GUILayout.Label(icon_MENU_PROFILE_0_BUTTON, GUI.skin.customStyles[17], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * profileIconWidth),GUILayout.MaxHeight(Screen.height * profileIconHeight)});
        // Places the arrow inside the bottom-right corner of the profile icon just drawn, read
        // through GetLastRect: x = xMax − startPositionSize, y = yMax − startPositionSize.
        GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - startPositionSize, GUILayoutUtility.GetLastRect().yMax - startPositionSize, startPositionSize, startPositionSize), icon_MENU_ARROW_UP_RIGHT_BUTTON, GUI.skin.customStyles[17]);
        GUILayout.Label(lang.getText("prePlayer1"), GUI.skin.customStyles[18], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * profileIconWidth),GUILayout.MaxHeight(Screen.height * playerNumHeight)});
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        GUILayout.Label("", GUI.skin.customStyles[18], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * vertSpaceWidth),GUILayout.MaxHeight(Screen.height * vertSpaceHeight)});
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        // The field is fed the localized demo text, not p1Name, so p1Name becomes that text every
        // frame. That text is what saveGameSettings stores as "temp Player1 Name". Input is capped
        // at 20 characters.
        p1Name = GUILayout.TextField(lang.getText("DemoPreP1"), 20, GUI.skin.customStyles[19], new GUILayoutOption[] {GUILayout.MaxWidth(((Screen.width * header2Width) - (Screen.width * textFieldWidth))),GUILayout.MaxHeight(Screen.height * textFieldHeight)});
        GUILayout.Label("", GUI.skin.customStyles[18], new GUILayoutOption[] {GUILayout.MaxWidth(((Screen.width * header2Width) - (Screen.width * textFieldWidth))),GUILayout.MaxHeight(Screen.height * horizSpaceHeight)});
        GUILayout.BeginHorizontal(new GUILayoutOption[] {});
        GUILayout.Label("", GUI.skin.customStyles[18], new GUILayoutOption[] {GUILayout.MaxWidth(((Screen.width * header2Width) - (Screen.width * textFieldWidth)) * (1 - toggleHandedWidth)),GUILayout.MaxHeight(Screen.height * toggleHandedHeight)});
        // xCount 1 stacks the handedness options in one column; the choice is written to
        // c0_Pre_Game_Details_GUI.p1Handed.
        c0_Pre_Game_Details_GUI.p1Handed = GUILayout.SelectionGrid(c0_Pre_Game_Details_GUI.p1Handed, c0_Pre_Game_Details_GUI.p1handedOptions, 1, GUI.skin.customStyles[20], new GUILayoutOption[] {GUILayout.MaxWidth(((Screen.width * header2Width) - (Screen.width * textFieldWidth)) * toggleHandedWidth),GUILayout.MaxHeight(Screen.height * toggleHandedHeight)});
        GUILayout.EndHorizontal();
        GUILayout.Label("", GUI.skin.customStyles[18], new GUILayoutOption[] {GUILayout.MaxWidth(((Screen.width * header2Width) - (Screen.width * textFieldWidth))),GUILayout.MaxHeight(Screen.height * horizSpaceHeight)});
        GUILayout.EndVertical();
        GUILayout.EndHorizontal();
        GUILayout.EndArea();
        // The second panel starts one panel height lower: 80 + 4 + 254.4 = 338.4 px in the example
        // above.
        GUILayout.BeginArea(new Rect((Screen.width * ((1 - header2Width) / 2)), (Screen.height * actionBarHeight) + (blueLineHeightPix) + (((Screen.height * (1 - actionBarHeight - adHeight)) - blueLineHeightPix) * playerArea), (Screen.width * header2Width), ((Screen.height * (1 - actionBarHeight - adHeight)) - blueLineHeightPix) * playerArea));
        GUILayout.BeginHorizontal(new GUILayoutOption[] {});
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        GUILayout.Label(icon_MENU_PROFILE_0_BUTTON, GUI.skin.customStyles[17], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * profileIconWidth),GUILayout.MaxHeight(Screen.height * profileIconHeight)});
        GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - startPositionSize, GUILayoutUtility.GetLastRect().yMax - startPositionSize, startPositionSize, startPositionSize), icon_MENU_ARROW_UP_LEFT_BUTTON, GUI.skin.customStyles[17]);
        GUILayout.Label(lang.getText("prePlayer2"), GUI.skin.customStyles[18], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * profileIconWidth),GUILayout.MaxHeight(Screen.height * playerNumHeight)});
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        GUILayout.Label("", GUI.skin.customStyles[18], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * vertSpaceWidth),GUILayout.MaxHeight(Screen.height * vertSpaceHeight)});
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        // The returned text is not stored; tempp2Name keeps the value Start read from PlayerPrefs.
        GUILayout.TextField(lang.getText("DemoPreP2"), 20, GUI.skin.customStyles[19], new GUILayoutOption[] {GUILayout.MaxWidth(((Screen.width * header2Width) - (Screen.width * textFieldWidth))),GUILayout.MaxHeight(Screen.height * textFieldHeight)});
        GUILayout.Label("", GUI.skin.customStyles[18], new GUILayoutOption[] {GUILayout.MaxWidth(((Screen.width * header2Width) - (Screen.width * textFieldWidth))),GUILayout.MaxHeight(Screen.height * horizSpaceHeight)});
        GUILayout.BeginHorizontal(new GUILayoutOption[] {});
        GUILayout.Label("", GUI.skin.customStyles[18], new GUILayoutOption[] {GUILayout.MaxWidth(((Screen.width * header2Width) - (Screen.width * textFieldWidth)) * (1 - toggleHandedWidth)),GUILayout.MaxHeight(Screen.height * toggleHandedHeight)});
        c0_Pre_Game_Details_GUI.tempP2Handed = GUILayout.SelectionGrid(c0_Pre_Game_Details_GUI.tempP2Handed, c0_Pre_Game_Details_GUI.p2handedOptions, 1, GUI.skin.customStyles[20], new GUILayoutOption[] {GUILayout.MaxWidth(((Screen.width * header2Width) - (Screen.width * textFieldWidth)) * toggleHandedWidth),GUILayout.MaxHeight(Screen.height * toggleHandedHeight)});
        GUILayout.EndHorizontal();
        GUILayout.Label("", GUI.skin.customStyles[18], new GUILayoutOption[] {GUILayout.MaxWidth(((Screen.width * header2Width) - (Screen.width * textFieldWidth))),GUILayout.MaxHeight(Screen.height * horizSpaceHeight)});
        GUILayout.EndVertical();
        GUILayout.EndHorizontal();
        GUILayout.EndArea();
        // At 1000 × 800 the demo window is at (100, 520), 800 wide and 120 tall, in the lower
        // middle of the screen.
        Rect newDemoWindowRect = new Rect(Screen.width * 0.1f, Screen.height * 0.65f, Screen.width * 0.8f, Screen.height * 0.15f);
        // Drawn only while a demo step is waiting for the forward button.
        if(keepDemoWindowOpen)
            newDemoWindowRect = GUI.Window(1, newDemoWindowRect, demoWindow, "", GUI.skin.customStyles[40]);
        GUI.enabled = false;
    }

    /// <summary>
    /// Maps index 0 to "Sociable" and 1 to "test". Any other value returns null, which
    /// saveGameSettings then stores as the theme.
    /// </summary>
    public virtual string nameOfTheme(int themeSelection)
    {
        string themeName = null;
        switch(themeSelection)
        {
            case 0:
                themeName = "Sociable";
                break;
            case 1:
                themeName = "test";
                break;
        }
        return themeName;
    }

    /// <summary>
    /// Plays the full-volume menu click once. The name lookup means a second call while the first
    /// sound object still exists adds nothing.
    /// </summary>
    public virtual void bttnNoise()
    {
        if(GameObject.Find("Button Sound") == null)
        {
            GameObject tempSoundContainer = new GameObject("Button Sound");
            // Placed far above the scene, away from the play area.
            tempSoundContainer.transform.position = new Vector3(0,10000,0);
            AudioSource SoundContainer = ((AudioSource)tempSoundContainer.AddComponent(typeof(AudioSource)));
            SoundContainer.clip = (AudioClip)Resources.Load("menu_music/mm2", typeof(AudioClip));
            SoundContainer.volume = 1;
            SoundContainer.loop = false;
            SoundContainer.Play();
            // Removed after the clip's length. DontDestroyOnLoad keeps the click playing through
            // the scene load that most callers start right after.
            UnityEngine.Object.Destroy(tempSoundContainer, SoundContainer.clip.length);
            UnityEngine.Object.DontDestroyOnLoad(tempSoundContainer);
        }
    }

    /// <summary>
    /// Same pattern as bttnNoise, with its own object name so both clicks can play together; it
    /// uses clip mm3 at 0.3 volume.
    /// </summary>
    public virtual void bttnNoise2()
    {
        if(GameObject.Find("Button Sound2") == null)
        {
            GameObject tempSoundContainer = new GameObject("Button Sound2");
            tempSoundContainer.transform.position = new Vector3(0,10000,0);
            AudioSource SoundContainer = ((AudioSource)tempSoundContainer.AddComponent(typeof(AudioSource)));
            SoundContainer.clip = (AudioClip)Resources.Load("menu_music/mm3", typeof(AudioClip));
            SoundContainer.volume = .3f;
            SoundContainer.loop = false;
            SoundContainer.Play();
            UnityEngine.Object.Destroy(tempSoundContainer, SoundContainer.clip.length);
            UnityEngine.Object.DontDestroyOnLoad(tempSoundContainer);
        }
    }

    /// <summary>
    /// Loads the named clip from help/pre_game_demo_voice and plays it only if no "Pre Game Demo
    /// Voice 1" object exists. That object is scheduled for destruction 0.1 seconds later. The clip
    /// length is returned, and the Update callers ignore it.
    /// </summary>
    public virtual float demoVoice(string Soundfilename)
    {
        AudioClip demoVoiceMP3;
        demoVoiceMP3 = (AudioClip)Resources.Load("help/pre_game_demo_voice/" + Soundfilename, typeof(AudioClip));
        if(GameObject.Find("Pre Game Demo Voice 1") == null)
        {
            GameObject tempSoundContainer = new GameObject("Pre Game Demo Voice 1");
            tempSoundContainer.transform.position = new Vector3(0,10000,0);
            AudioSource SoundContainer = ((AudioSource)tempSoundContainer.AddComponent(typeof(AudioSource)));
            SoundContainer.clip = demoVoiceMP3;
            SoundContainer.volume = 1;
            SoundContainer.loop = false;
            SoundContainer.Play();
            UnityEngine.Object.Destroy(tempSoundContainer, .1f);
        }
        return demoVoiceMP3.length;
    }

    public virtual void saveGameSettings()
    {
        bttnNoise();
        string p1NameTemp = p1Name;
        int gameTypeTemp = gameType;
        int noPlayersTemp = noPlayers;
        // Copies this component's p1Handed, read from "P1 Handed" in Start, not the
        // c0_Pre_Game_Details_GUI.p1Handed value the OnGUI grid edits.
        c0_Pre_Game_Details_GUI.tempP1Handed = p1Handed;
        // Converts each int setting to a float, so 7 becomes 7f, to match the SetFloat calls
        // below.
        float tableRows3Temp = UnityScript.Lang.UnityBuiltins.parseFloat(tableRows3);
        float tableRows1Temp = UnityScript.Lang.UnityBuiltins.parseFloat(tableRows1);
        float tableRows2Temp = UnityScript.Lang.UnityBuiltins.parseFloat(tableRows2);
        float tableColumns3Temp = UnityScript.Lang.UnityBuiltins.parseFloat(tableColumns3);
        float tableColumns1Temp = UnityScript.Lang.UnityBuiltins.parseFloat(tableColumns1);
        float tableColumns2Temp = UnityScript.Lang.UnityBuiltins.parseFloat(tableColumns2);
        // The theme is stored by name, resolved through nameOfTheme, rather than by index.
        c0_Pre_Game_Details_GUI.tempthemeSelection = nameOfTheme(themeSelection);
        // Writes only "temp" keys. The unprefixed keys Start read, such as "Player1 Name", "Theme"
        // and "Rows3", are left as they were.
        PlayerPrefs.SetString("temp Player1 Name", p1NameTemp);
        PlayerPrefs.SetString("temp Player2 Name", tempp2Name);
        PlayerPrefs.SetString("temp Player3 Name", tempp3Name);
        PlayerPrefs.SetString("temp Player4 Name", tempp4Name);
        PlayerPrefs.SetInt("temp P1 Handed", c0_Pre_Game_Details_GUI.tempP1Handed);
        PlayerPrefs.SetInt("temp P2 Handed", c0_Pre_Game_Details_GUI.tempP2Handed);
        PlayerPrefs.SetInt("temp P3 Handed", c0_Pre_Game_Details_GUI.tempP3Handed);
        PlayerPrefs.SetInt("temp P4 Handed", c0_Pre_Game_Details_GUI.tempP4Handed);
        PlayerPrefs.SetString("temp Theme", c0_Pre_Game_Details_GUI.tempthemeSelection);
        PlayerPrefs.SetInt("temp Game Type", gameTypeTemp);
        PlayerPrefs.SetInt("temp No Players", noPlayersTemp);
        PlayerPrefs.SetFloat("temp Rows3", tableRows3Temp);
        PlayerPrefs.SetFloat("temp Rows1", tableRows1Temp);
        PlayerPrefs.SetFloat("temp Rows2", tableRows2Temp);
        PlayerPrefs.SetFloat("temp Columns3", tableColumns3Temp);
        PlayerPrefs.SetFloat("temp Columns1", tableColumns1Temp);
        PlayerPrefs.SetFloat("temp Columns2", tableColumns2Temp);
        // c0's NumPlayers is the one the sabotage buttons read. The demo match (scene 6) is always
        // two players, index 1, whatever count the main menu stored in noPlayers.
        c0_Pre_Game_Details_GUI.NumPlayers = 1;
        AdvertisementHandler.HideAds();
        Application.LoadLevel(6);
    }

    /// <summary>
    /// Draws three rows, each with an icon button and a text button that run the same action. Grey
    /// separators are greyLineHeightPix − 1 tall, matching the height OnGUI reserved for the
    /// window.
    /// </summary>
    public virtual void overflowWindow(int windowID)
    {
        GUILayout.BeginHorizontal(new GUILayoutOption[] {});
        GUILayout.Label("", GUI.skin.customStyles[39], new GUILayoutOption[] {GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height * actionBarHeight * actionIconHeight)});
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        GUILayout.FlexibleSpace();
        // Restores time and calls saveGameSettings, which already requests scene 6, then requests
        // scene 1.
        if(GUILayout.Button("", GUI.skin.customStyles[4], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.height * actionBarHeight * actionIconHeight * 0.75f),GUILayout.MaxHeight(Screen.height * actionBarHeight * actionIconHeight * 0.75f)}))
        {
            Time.timeScale = 1;
            bttnNoise();
            saveGameSettings();
            Application.LoadLevel(1);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        // Width is what remains of the row after the icon column and spacer. For example, 300 − 48
        // − 10 = 242 px.
        if(GUILayout.Button(lang.getText("actionBarOptions"), GUI.skin.customStyles[39], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * overflowWindowWidth - Screen.height * actionBarHeight * actionIconHeight - overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height * actionBarHeight * actionIconHeight)}))
        {
            Time.timeScale = 1;
            bttnNoise();
            saveGameSettings();
            Application.LoadLevel(1);
        }
        GUILayout.EndHorizontal();
        GUILayout.Label("", GUI.skin.customStyles[10], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * overflowWindowWidth),GUILayout.MaxHeight(greyLineHeightPix - 1)});
        GUILayout.BeginHorizontal(new GUILayoutOption[] {});
        GUILayout.Label("", GUI.skin.customStyles[39], new GUILayoutOption[] {GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height * actionBarHeight * actionIconHeight)});
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        GUILayout.FlexibleSpace();
        // Same sequence as the options row, ending with a request for scene 5.
        if(GUILayout.Button("", GUI.skin.customStyles[6], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.height * actionBarHeight * actionIconHeight * 0.75f),GUILayout.MaxHeight(Screen.height * actionBarHeight * actionIconHeight * 0.75f)}))
        {
            Time.timeScale = 1;
            bttnNoise();
            saveGameSettings();
            Application.LoadLevel(5);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        if(GUILayout.Button(lang.getText("actionBarDemo"), GUI.skin.customStyles[39], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * overflowWindowWidth - Screen.height * actionBarHeight * actionIconHeight - overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height * actionBarHeight * actionIconHeight)}))
        {
            Time.timeScale = 1;
            bttnNoise();
            saveGameSettings();
            Application.LoadLevel(5);
        }
        GUILayout.EndHorizontal();
        GUILayout.Label("", GUI.skin.customStyles[10], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * overflowWindowWidth),GUILayout.MaxHeight(greyLineHeightPix - 1)});
        GUILayout.BeginHorizontal(new GUILayoutOption[] {});
        GUILayout.Label("", GUI.skin.customStyles[39], new GUILayoutOption[] {GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height * actionBarHeight * actionIconHeight)});
        GUILayout.BeginVertical(new GUILayoutOption[] {});
        GUILayout.FlexibleSpace();
        // Saves the settings, then opens the address held in
        // c0_Pre_Game_Details_GUI.developerSiteURL.
        if(GUILayout.Button("", GUI.skin.customStyles[7], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.height * actionBarHeight * actionIconHeight * 0.75f),GUILayout.MaxHeight(Screen.height * actionBarHeight * actionIconHeight * 0.75f)}))
        {
            Time.timeScale = 1;
            bttnNoise();
            saveGameSettings();
            Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        if(GUILayout.Button(lang.getText("actionBarRateApp"), GUI.skin.customStyles[39], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * overflowWindowWidth - Screen.height * actionBarHeight * actionIconHeight - overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height * actionBarHeight * actionIconHeight)}))
        {
            Time.timeScale = 1;
            bttnNoise();
            saveGameSettings();
            Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
        }
        GUILayout.EndHorizontal();
        // Closes the menu once Time.time reaches timeOverflowOpen + overflowTime; opened at 12.0
        // with overflowTime 3, it closes on the first draw at 15.0 or later. Time.time does not
        // advance while timeScale is 0, so during a paused step the menu stays open.
        if(!(Time.time < (timeOverflowOpen + overflowTime)))
            keepOverflowWindowOpen = false;
    }

    public virtual void demoWindow(int windowID)
    {
        // Text label, a blank spacer and the "DemoDoNotPress" notice, each capped at bttnHeight of
        // the screen height.
        GUILayout.Label(demoText, GUI.skin.customStyles[43], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * header2Width * (bttn1Width + bttn2Width)),GUILayout.MaxHeight(Screen.height * bttnHeight)});
        GUILayout.Label("", GUI.skin.customStyles[43], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * header2Width * (bttn1Width + bttn2Width)),GUILayout.MaxHeight(Screen.height * bttnHeight)});
        GUILayout.Label(lang.getText("DemoDoNotPress"), GUI.skin.customStyles[41], new GUILayoutOption[] {GUILayout.MaxWidth(Screen.width * header2Width * (bttn1Width + bttn2Width)),GUILayout.MaxHeight(Screen.height * bttnHeight)});
        GUILayout.BeginHorizontal(new GUILayoutOption[] {});
        GUILayout.FlexibleSpace();
        Texture icon_MENU_FORWARD_WHITE_BUTTON = (Texture)Resources.Load("menu_item/forwardLightGrey", typeof(Texture));
        // Coordinates are window-relative and span the full window width, bottom-aligned. With 800
        // px height and bttnHeight 0.05, the button is 32 tall at y = 120 − 32 = 88.
        if(GUI.Button(new Rect(0, Screen.height * 0.15f - Screen.height * bttnHeight * 0.8f, Screen.width * 0.8f, Screen.height * bttnHeight * 0.8f), icon_MENU_FORWARD_WHITE_BUTTON, GUI.skin.customStyles[17]))
        {
            // Resumes scaled time so demo_time_left counts down again toward the next step, and
            // closes the window.
            Time.timeScale = 1;
            bttnNoise2();
            keepDemoWindowOpen = false;
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndHorizontal();
    }
}
