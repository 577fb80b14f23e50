/*
 * Draws an options screen with Unity's immediate-mode GUI and keeps the player's name, handedness
 * choice and quality level in PlayerPrefs. Start loads the saved values into static fields of
 * a0_Main_GUI and c0_Pre_Game_Details_GUI. It also copies layout fractions from
 * c0_Pre_Game_Details_GUI into this component, and OnGUI then lays out every control from those
 * fields on each GUI pass. Every path that leaves the screen (the Escape key, the action bar
 * icons, the option rows and the overflow window) first asks for a click sound and calls
 * saveGameSettings, then loads a scene by index or opens a link. The overflow window opens from a
 * button in OnGUI and closes itself from inside its own window function once overflowTime seconds
 * have passed.
 */
using UnityEngine;

[System.Serializable]
public class b0_Settings_GUI : MonoBehaviour
{
    public tableSetup tableMM;
    public Languages lang;
 
    /// <summary>
    /// Refreshed from QualitySettings in Start and again on every OnGUI pass. saveGameSettings
    /// stores this copy, so the saved level is whichever level was read last.
    /// </summary>
    public int QSint;
 
    public float actionBarHeight;
    public float actionBarWidth;
    public float actionIconHeight;
    public float backBttnHeight;
    public float menuIconHeight;
    /// <summary>
    /// A fraction of Screen.width, unlike the icon sizes, which are fractions of the action bar
    /// height.
    /// </summary>
    public float actionIconWidthMult;
    public float blueLineHeightPix;
    public float header2Width;
    public float greyLineHeightPix;
    public float adHeight;
    public float bttnHeight;
    public float bttn1Width;
    public float bttn2Width;
    public float bttn3Width;
    public float bttn3LeftWidth;
    public float bttn3MidWidth;
    public float bttn3RightWidth;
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
    /// Gates drawing of the overflow window. The overflow button sets it to true, and
    /// overflowWindow clears it when the time runs out.
    /// </summary>
    public bool keepOverflowWindowOpen;
    public float overflowWindowWidth;
    public float overflowWindowStart;
    /// <summary>
    /// Pixels by which the overflow window's top edge is pulled up from the bottom of the action
    /// bar.
    /// </summary>
    public float topInsetPix;
    public float overflowSpacerPixWidth;
    /// <summary>
    /// Seconds the overflow window stays open after the last press of the overflow button.
    /// </summary>
    public float overflowTime;
 
    public GUISkin HOLOSkin; //MUST DRAG RELEVANT GUI SKIN OBJECT IN HERE FOR EACH SCENE
    /// <summary>
    /// Time.time at the last press of the overflow button; added to overflowTime, it gives the
    /// close time.
    /// </summary>
    public float timeOverflowOpen;
  
    public void Start()
    {
        // The sleep timeout is a process-wide Screen setting, so the display stays awake after
        // this scene is left, unless it is set again.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Each saved value is read with the current static value as the default, so a key that was
        // never written leaves the static unchanged. The keys match those that saveGameSettings
        // writes.
        a0_Main_GUI.quality = PlayerPrefs.GetInt("Quality", a0_Main_GUI.quality);
        c0_Pre_Game_Details_GUI.p1Name = PlayerPrefs.GetString("Player1 Name", c0_Pre_Game_Details_GUI.p1Name);
        c0_Pre_Game_Details_GUI.p1Handed = PlayerPrefs.GetInt("P1 Handed", c0_Pre_Game_Details_GUI.p1Handed);
        
        //Set your measurements here
        QSint = QualitySettings.GetQualityLevel();
        
        tableMM = new tableSetup();
        tableMM.createMainCamera();
        tableMM.createMMMainLight();
        
        // OnGUI calls lang.getText on every pass, so lang must exist before the first pass; Start
        // runs before the first frame's OnGUI.
        lang = new Languages();
        
        //GUI positions, widths, and heights
        actionBarHeight = c0_Pre_Game_Details_GUI.actionBarHeightMain;
        // Layout values are copied from the ...Main statics only here. Changes made to those
        // statics after Start reach this component only when the scene loads again.
        actionBarWidth = c0_Pre_Game_Details_GUI.actionBarWidthMain;
        actionIconHeight = c0_Pre_Game_Details_GUI.actionIconHeightMain;
        backBttnHeight = c0_Pre_Game_Details_GUI.backBttnHeightMain;
        menuIconHeight = c0_Pre_Game_Details_GUI.menuIconHeightMain;
        actionIconWidthMult = c0_Pre_Game_Details_GUI.actionIconWidthMultMain;
        blueLineHeightPix = c0_Pre_Game_Details_GUI.blueLineHeightPixMain;
        header2Width = c0_Pre_Game_Details_GUI.header2WidthMain;
        greyLineHeightPix = c0_Pre_Game_Details_GUI.greyLineHeightPixMain;
        
        adHeight = c0_Pre_Game_Details_GUI.adHeightMain;
        bttnHeight = c0_Pre_Game_Details_GUI.bttnHeightMain;
        
        bttn1Width = c0_Pre_Game_Details_GUI.bttn1WidthMain;
        bttn2Width = c0_Pre_Game_Details_GUI.bttn2WidthMain;
        bttn3Width = c0_Pre_Game_Details_GUI.bttn3WidthMain;
        bttn3LeftWidth = c0_Pre_Game_Details_GUI.bttn3LeftWidthMain;
        bttn3MidWidth = c0_Pre_Game_Details_GUI.bttn3MidWidthMain;
        bttn3RightWidth = c0_Pre_Game_Details_GUI.bttn3RightWidthMain;
        
        playerArea = c0_Pre_Game_Details_GUI.playerAreaMain;
        profileIconHeight = c0_Pre_Game_Details_GUI.profileIconHeightMain;
        profileIconWidth = c0_Pre_Game_Details_GUI.profileIconWidthMain;
        vertSpaceHeight = c0_Pre_Game_Details_GUI.vertSpaceHeightMain;
        vertSpaceWidth = c0_Pre_Game_Details_GUI.vertSpaceWidthMain;
        textFieldHeight = c0_Pre_Game_Details_GUI.textFieldHeightMain;
        textFieldWidth = c0_Pre_Game_Details_GUI.textFieldWidthMain;
        horizSpaceHeight = c0_Pre_Game_Details_GUI.horizSpaceHeightMain;
        toggleHandedHeight = c0_Pre_Game_Details_GUI.toggleHandedHeightMain;
        toggleHandedWidth = c0_Pre_Game_Details_GUI.toggleHandedWidthMain;
        
        // The overflow window always starts closed when the scene loads.
        keepOverflowWindowOpen = false;
        overflowWindowWidth = c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
        overflowWindowStart = c0_Pre_Game_Details_GUI.overflowWindowStartMain;
        topInsetPix = c0_Pre_Game_Details_GUI.topInsetPixMain;
        overflowSpacerPixWidth = c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
        overflowTime = c0_Pre_Game_Details_GUI.overflowTimeMain;
    }

    public void Update()
    {
        //use back button on tablets to also load Main Menu
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Same three steps as the Back button. bttnNoise2 marks the sound object
            // DontDestroyOnLoad, so the click keeps playing through the scene load, and saving
            // first stores the current edits.
            bttnNoise2();
            saveGameSettings();
            Application.LoadLevel(0);
        }
    }
    //end functions
 
    //functions
    public void OnGUI () 
    {
        //keep GUI from being greyed out at game over
        GUI.skin = HOLOSkin;
        // Only the alpha is forced to 1; the red, green and blue tint in GUI.color is kept.
        Color newColor = GUI.color;
        newColor.a = 1;
        GUI.color = newColor;
        //End
        
        //Action Bar for Main Menu Options Scene
        GUILayout.BeginArea(new Rect(Screen.width*((1-actionBarWidth)/2), 0, Screen.width*actionBarWidth, Screen.height*actionBarHeight));
        // This first area only paints the bar background, centred horizontally. With Screen.width
        // 1000 and actionBarWidth 0.9, the area starts at x = 1000*(0.1/2) = 50 and is 900 wide.
        GUILayout.Label("", GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight));
        GUILayout.EndArea();
        // A second area over the same spot holds the bar's controls. Its width is 98% of the bar,
        // so a 900-pixel bar gives a row 882 wide. This area stays open until after the overflow
        // window has been drawn.
        GUILayout.BeginArea(new Rect(Screen.width*((1-actionBarWidth)/2), 0, Screen.width*actionBarWidth*0.98f, Screen.height*actionBarHeight));
        GUILayout.BeginHorizontal();
        //End
        
        //Back Button
        GUILayout.BeginVertical();
        GUILayout.FlexibleSpace();
        // Icon buttons are square and sized from the screen height. With Screen.height 1000,
        // actionBarHeight 0.1 and backBttnHeight 0.6, the button is at most 60 by 60 pixels. The
        // Back and Menu buttons run the same three steps.
        if (GUILayout.Button("", GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.height*(actionBarHeight*backBttnHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*backBttnHeight))) == true)
        {
            bttnNoise2();
            saveGameSettings();
            Application.LoadLevel(0);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        //End
        
        //Menu Button
        GUILayout.BeginVertical();
        GUILayout.FlexibleSpace();
        if (GUILayout.Button("", GUI.skin.customStyles[2],
                       GUILayout.MaxWidth(Screen.height*(actionBarHeight*menuIconHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*menuIconHeight))) == true)
        {
            bttnNoise2();
            saveGameSettings();
            Application.LoadLevel(0);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        //End
        
        //Title Label
        GUILayout.BeginVertical();
        GUILayout.FlexibleSpace();
        GUILayout.Label(lang.getText("optionsTitle"), GUI.skin.customStyles[3], GUILayout.MaxWidth(Screen.height*actionBarHeight), GUILayout.MaxHeight(Screen.height*actionBarHeight));
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        // This flexible space pushes the action icons that follow to the right end of the row.
        GUILayout.FlexibleSpace();
        //End
        
        //Run Demo Button
        GUILayout.BeginVertical();
        GUILayout.FlexibleSpace();
        if (GUILayout.Button("", GUI.skin.customStyles[23],
                             GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight))) == true)
        {
            bttnNoise();
            // PlayerPrefs.GetInt returns 0 for a missing key. The first press on a device
            // therefore takes the else branch, records the flag and loads scene 5, while later
            // presses find 1 and load scene 2.
            if (PlayerPrefs.GetInt("FirstTimePlayed") == 1)
            {
                saveGameSettings();
                Application.LoadLevel(2);
            }
            else
            {
                PlayerPrefs.SetInt("FirstTimePlayed", 1);
                saveGameSettings();
                Application.LoadLevel(5);
            }
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        //End
        
        //White Label
        GUILayout.Button("", GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*actionIconWidthMult), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
        //End
        
        //Settings Button
        GUILayout.BeginVertical();
        GUILayout.FlexibleSpace();
        if (GUILayout.Button("", GUI.skin.customStyles[5],
                             GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight))) == true)
        {
            bttnNoise();
            saveGameSettings();
            Application.LoadLevel(4);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        //End
        
        //White Label
        GUILayout.Button("", GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*actionIconWidthMult), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
        //End
        
        //Overflow Button
        GUILayout.BeginVertical();
        GUILayout.FlexibleSpace();
        if (GUILayout.Button("", GUI.skin.customStyles[37],
                             GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight))) == true)
        {
            bttnNoise();
            saveGameSettings();
            // Recording the press time restarts the countdown, so pressing again while the window
            // is open extends it by a full overflowTime.
            timeOverflowOpen = Time.time;
            keepOverflowWindowOpen = true;
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
            
        GUILayout.EndHorizontal();
        //End
        
        //Overflow Menu
        Rect overflowRect = new Rect(Screen.width*overflowWindowStart, Screen.height*actionBarHeight-topInsetPix, Screen.width*overflowWindowWidth, 2*(greyLineHeightPix-1)+Screen.height*actionBarHeight*actionIconHeight*3);
        // The rect is rebuilt on every pass, so the value GUI.Window returns is not kept between
        // passes. While the flag is false, the window is not drawn and its close check does not
        // run.
        if (keepOverflowWindowOpen == true)
            overflowRect = GUI.Window (0, overflowRect, overflowWindow, "", GUI.skin.customStyles[38]);
        //End
        
        GUILayout.EndArea();
        //End
        
        //Blue Line
        GUILayout.BeginArea(new Rect(Screen.width*((1-actionBarWidth)/2), Screen.height*actionBarHeight,
                                 Screen.width*actionBarWidth, blueLineHeightPix));
        // Both labels are capped at blueLineHeightPix, in an area exactly that tall placed
        // directly under the action bar.
        GUILayout.Label("", GUI.skin.customStyles[8], GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(blueLineHeightPix));
        GUILayout.Label("", GUI.skin.customStyles[13], GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(blueLineHeightPix));
        GUILayout.EndArea();
        //End
        
        //Group Two Area
            //Text
            GUILayout.BeginArea(new Rect(Screen.width*((1-header2Width)/2), Screen.height*actionBarHeight+blueLineHeightPix,
                                     Screen.width*header2Width, Screen.height*bttnHeight));
            GUILayout.BeginHorizontal();
            // Textures on this screen are fetched by resource path on every GUI pass;
            // Resources.Load returns null when the path holds no asset.
            Texture playersIcon = Resources.Load("menu_item/1playerDGrey", typeof(Texture)) as Texture;
            GUILayout.Label(playersIcon, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
            GUILayout.Label(lang.getText("optionsDefault"), GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width*header2Width*bttn2Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
            GUILayout.EndHorizontal();
            GUILayout.EndArea();
            //End text
            //Player Area
                GUILayout.BeginArea(new Rect(Screen.width*((1-header2Width)/2), Screen.height*(actionBarHeight+bttnHeight)+blueLineHeightPix,
                                         Screen.width*header2Width, Screen.height*playerArea));
                // The player area starts where the header row ends, at
                // Screen.height*(actionBarHeight+bttnHeight)+blueLineHeightPix. The grey area
                // below adds playerArea to the same running sum.
                GUILayout.BeginHorizontal();
                GUILayout.BeginVertical();
                Texture profileIcon = Resources.Load("menu_item/genericProfile", typeof(Texture)) as Texture;
                GUILayout.Label(profileIcon, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*profileIconWidth), GUILayout.MaxHeight(Screen.height*profileIconHeight));
                GUILayout.Label(lang.getText("optionsPlayer1"), GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*profileIconWidth), GUILayout.MaxHeight(Screen.height*playerNumHeight));
                GUILayout.FlexibleSpace();
                GUILayout.EndVertical();
                
                GUILayout.Label("", GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*vertSpaceWidth), GUILayout.MaxHeight(Screen.height*vertSpaceHeight));
                
                // TextField returns the edited text, which goes straight back into the static
                // p1Name. That static keeps the edits between passes and is what saveGameSettings
                // stores. Input is capped at 20 characters. With Screen.width 1000, header2Width
                // 0.9 and textFieldWidth 0.3, the column is 600 pixels.
                GUILayout.BeginVertical();
                    //Player1
                    c0_Pre_Game_Details_GUI.p1Name = GUILayout.TextField(c0_Pre_Game_Details_GUI.p1Name, 20, GUI.skin.customStyles[19], 
                                                                  GUILayout.MaxWidth(Screen.width*header2Width-Screen.width*textFieldWidth), 
                                                                  GUILayout.MaxHeight(Screen.height*textFieldHeight));
                    
                    GUILayout.Label("", GUI.skin.customStyles[18],
                                    GUILayout.MaxWidth(Screen.width*header2Width-Screen.width*textFieldWidth), GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
                    GUILayout.BeginHorizontal();
                    // The row splits the column, with the (1-toggleHandedWidth) share going to an
                    // empty spacer and toggleHandedWidth to the grid. A 600-pixel column with
                    // toggleHandedWidth 0.5 gives 300 pixels to each.
                    GUILayout.Label("", GUI.skin.customStyles[18],
                                    GUILayout.MaxWidth((Screen.width*header2Width-Screen.width*textFieldWidth)*(1-toggleHandedWidth)),
                                    GUILayout.MaxHeight(Screen.height*toggleHandedHeight));
                    // With xCount 1, the entries of p1handedOptions stack in a single column. The
                    // index of the chosen entry goes back into p1Handed and is later saved under
                    // the P1 Handed key.
                    c0_Pre_Game_Details_GUI.p1Handed = GUILayout.SelectionGrid(c0_Pre_Game_Details_GUI.p1Handed, c0_Pre_Game_Details_GUI.p1handedOptions, 1, GUI.skin.customStyles[20],
                                                                     GUILayout.MaxWidth((Screen.width*header2Width-Screen.width*textFieldWidth)*toggleHandedWidth),
                                                                     GUILayout.MaxHeight(Screen.height*toggleHandedHeight));
                    GUILayout.EndHorizontal();
                    GUILayout.Label("", GUI.skin.customStyles[18],
                                    GUILayout.MaxWidth(Screen.width*header2Width-Screen.width*textFieldWidth), GUILayout.MaxHeight(Screen.height*horizSpaceHeight));

                GUILayout.EndVertical();
                GUILayout.EndHorizontal();
                GUILayout.EndArea();
            //End
            //End Group Two Area
        //End
        
        //Grey Area
        GUILayout.BeginArea(new Rect(Screen.width*((1-header2Width)/2), Screen.height*(actionBarHeight+bttnHeight+playerArea)+blueLineHeightPix,
                                 Screen.width*header2Width, Screen.height*(1-actionBarHeight-bttnHeight-playerArea-adHeight)-blueLineHeightPix));
        // The grey area takes the space between the player area and a bottom band of adHeight.
        // With Screen.height 1000, actionBarHeight 0.1, bttnHeight 0.08, playerArea 0.25, adHeight
        // 0.1 and a 4-pixel blue line, it starts at 434 and is 466 tall. It therefore ends at 900,
        // leaving 100 pixels free.
        GUILayout.BeginVertical();
        // Grey separators are one pixel shorter than greyLineHeightPix; overflowRect's height
        // counts the overflow window's separators the same way.
        GUILayout.Label("", GUI.skin.customStyles[10],
                        GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
            
            //Add Quality pop-up Button
            GUILayout.BeginHorizontal();
            Texture qualityIcon = Resources.Load("menu_item/qualityDGrey", typeof(Texture)) as Texture;
            GUILayout.Label(qualityIcon, GUI.skin.customStyles[17],
                            GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
            GUILayout.Label(lang.getText("optionsQuality"),
                            GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width*header2Width*bttn3Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
            
            //Quality Buttons
            //Back
            Texture backIcon = Resources.Load("menu_item/backDGrey", typeof(Texture)) as Texture;
            if (GUILayout.Button(backIcon, GUI.skin.customStyles[17],
                                 GUILayout.MaxWidth(Screen.width*header2Width*bttn3LeftWidth), GUILayout.MaxHeight(Screen.height*bttnHeight)))
            {
                bttnNoise();
                // The level changes at once, so the label below already shows the lowered level on
                // this pass.
                QualitySettings.DecreaseLevel();
            }
            // QSint is read after the Back button but before the Next button. A decrease therefore
            // shows in this pass's label, while an increase shows from the next pass, when this
            // line reads the level again.
            QSint = QualitySettings.GetQualityLevel();
            
            //Middle text
            string qualityTitle = null;
            // Levels 0 to 5 map to localized names; any other level leaves qualityTitle null.
            switch (QSint)
            {
                case 0:
                    qualityTitle = lang.getText("optionsFastest");
                    break;
                case 1:
                    qualityTitle = lang.getText("optionsFast");
                    break;
                case 2:
                    qualityTitle = lang.getText("optionsSimple");
                    break;
                case 3:
                    qualityTitle = lang.getText("optionsGood");
                    break;
                case 4:
                    qualityTitle = lang.getText("optionsBeautiful");
                    break;
                case 5:
                    qualityTitle = lang.getText("optionsFantastic");
                    break;
            }
            GUILayout.Label(qualityTitle, GUI.skin.customStyles[26],
                            GUILayout.MaxWidth(Screen.width*header2Width*bttn3MidWidth), GUILayout.MaxHeight(Screen.height*bttnHeight));
            
            //Next
            Texture nextIcon = Resources.Load("menu_item/forwardDGrey", typeof(Texture)) as Texture;
            if (GUILayout.Button(nextIcon, GUI.skin.customStyles[17],
                                 GUILayout.MaxWidth(Screen.width*header2Width*bttn3RightWidth), GUILayout.MaxHeight(Screen.height*bttnHeight)) == true)
            {
                bttnNoise();
                // The increase is not copied into QSint until this method's next pass.
                QualitySettings.IncreaseLevel();
            }
            GUILayout.EndHorizontal();
            //End Quality Buttons
        
        GUILayout.Label("", GUI.skin.customStyles[10],
                        GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
        
            //Player Action Buttons
                    
                    //Add Board Sizes Action Bar Button
                    GUILayout.BeginHorizontal();
                    Texture boardSizeIcon = Resources.Load("menu_item/boardSizeDGrey", typeof(Texture)) as Texture;
                    // The icon and the text button both trigger the same load. Because of ||, the
                    // text button is only evaluated when the icon did not report a click on that
                    // pass.
                    if (GUILayout.Button(boardSizeIcon, GUI.skin.customStyles[17],
                                         GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight)) || GUILayout.Button(lang.getText("optionsBoardSizes"),
                                        GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width*header2Width*bttn2Width), GUILayout.MaxHeight(Screen.height*bttnHeight)))
                    {
                        bttnNoise();
                        saveGameSettings();
                        Application.LoadLevel(10);
                    }
                    GUILayout.EndHorizontal();
            
        GUILayout.Label("", GUI.skin.customStyles[10],
                        GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
                    
                    //Add Events Action Bar Button
                    GUILayout.BeginHorizontal();
                    Texture eventsIcon = Resources.Load("menu_item/eventsDGrey", typeof(Texture)) as Texture;
                    // Same icon-or-text pattern as the board sizes row, loading scene 19.
                    if (GUILayout.Button(eventsIcon, GUI.skin.customStyles[17],
                                         GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight)) || GUILayout.Button(lang.getText("optionsGameEvents"),
                                         GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width*header2Width*bttn2Width), GUILayout.MaxHeight(Screen.height*bttnHeight)))
                    {
                        bttnNoise();
                        saveGameSettings();
                        Application.LoadLevel(19);
                    }
                    GUILayout.EndHorizontal();
            
        GUILayout.Label("", GUI.skin.customStyles[10],
                        GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
                    
                    //Add Themes Action Bar Button
                    GUILayout.BeginHorizontal();
                    Texture themeIcon = Resources.Load("menu_item/themeDGrey", typeof(Texture)) as Texture;
                    // Same icon-or-text pattern, loading scene 12.
                    if (GUILayout.Button(themeIcon, GUI.skin.customStyles[17],
                                         GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight)) || GUILayout.Button(lang.getText("optionsThemes"),
                                         GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width*header2Width*bttn2Width), GUILayout.MaxHeight(Screen.height*bttnHeight)))
                    {
                        bttnNoise();
                        saveGameSettings();
                        Application.LoadLevel(12);
                    }
                    GUILayout.EndHorizontal();
        
        // This closing separator sits under the last row, so every row in the grey area is framed
        // above and below.
        GUILayout.Label("", GUI.skin.customStyles[10],
                        GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
            //End Player Action Buttons
        
        GUILayout.EndVertical();
        GUILayout.EndArea();
        //End
    }

    public void bttnNoise()
    {
        //Check if this sound exists, if not, create it, play it, then destroy it
        if (GameObject.Find("Button Sound") == null)
        {
            // Find by name serves as the guard: while an earlier Button Sound object still exists,
            // a new click plays nothing, so these clicks do not overlap.
            GameObject soundButton = new GameObject("Button Sound");
            soundButton.transform.position = new Vector3(0, 10000, 0);
            AudioSource sound = soundButton.AddComponent(typeof(AudioSource)) as AudioSource;
            sound.clip = Resources.Load("menu_music/mm2", typeof(AudioClip)) as AudioClip;
            sound.volume = 1.0f;
            sound.loop=false;
            sound.Play();
            // Destroy is scheduled for the clip's length, so the object removes itself when the
            // sound ends. DontDestroyOnLoad keeps it alive through the LoadLevel that follows most
            // clicks.
            Destroy(soundButton, sound.clip.length);
            DontDestroyOnLoad(soundButton);
        }
    }

    /// <summary>
    /// Same scheme as bttnNoise, but with its own object name, so the two sounds can play at the
    /// same time. It uses a different clip at volume 0.3.
    /// </summary>
    public void bttnNoise2()
    {
        //Check if this sound exists, if not, create it, play it, then destroy it
        if (GameObject.Find("Button Sound2") == null)
        {
            GameObject soundButton = new GameObject("Button Sound2");
            soundButton.transform.position = new Vector3(0, 10000, 0);
            AudioSource sound = soundButton.AddComponent(typeof(AudioSource)) as AudioSource;
            sound.clip = Resources.Load("menu_music/mm3", typeof(AudioClip)) as AudioClip;
            sound.volume = 0.3f;
            sound.loop=false;
            sound.Play();
            Destroy(soundButton, sound.clip.length);
            DontDestroyOnLoad(soundButton);
        }
    }

    public void saveGameSettings()
    {
        // Copies QSint into a0_Main_GUI.quality, then writes the three keys that Start reads.
        // Callers run it before each scene load or link, so the edits made on this screen are
        // stored first.
        a0_Main_GUI.quality = QSint;
        PlayerPrefs.SetInt("Quality", a0_Main_GUI.quality);
        PlayerPrefs.SetString("Player1 Name", c0_Pre_Game_Details_GUI.p1Name);
        PlayerPrefs.SetInt("P1 Handed", c0_Pre_Game_Details_GUI.p1Handed);
    }

    /// <summary>
    /// Window function passed to GUI.Window. It draws three rows separated by two grey lines, which
    /// matches the height computed for overflowRect. In each row, the small icon button and the
    /// text button beside it do the same thing.
    /// </summary>
    public void overflowWindow(int windowID)
    {
        //Instructions
        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
        
        //Menu Button
        GUILayout.BeginVertical();
        GUILayout.FlexibleSpace();
        // Row icons are 75% of the bar icon size, so the sample values give 1000*0.1*0.5*0.75 =
        // 37.5 pixels.
        if (GUILayout.Button("", GUI.skin.customStyles[4],
                             GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f)) == true)
        {
            bttnNoise();
            saveGameSettings();
            Application.LoadLevel(1);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        
        // The text button gets the window width minus a full icon size and the spacer. With
        // Screen.width 1000, overflowWindowWidth 0.4, a 50-pixel icon size and
        // overflowSpacerPixWidth 10, it is at most 400-50-10 = 340 pixels.
        if (GUILayout.Button(lang.getText("actionBarOptions"), GUI.skin.customStyles[39], GUILayout.MaxWidth(Screen.width*overflowWindowWidth-Screen.height*actionBarHeight*actionIconHeight-overflowSpacerPixWidth),
                              GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)))
        {
            bttnNoise();
            saveGameSettings();
            Application.LoadLevel(1);
        }
        GUILayout.EndHorizontal();
        //End
        
        GUILayout.Label("", GUI.skin.customStyles[10],
                        GUILayout.MaxWidth(Screen.width*overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix-1));
        //End
        //Start the Demo Button
        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
        
        //Play Button
        GUILayout.BeginVertical();
        GUILayout.FlexibleSpace();
        if (GUILayout.Button("", GUI.skin.customStyles[6],
                             GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f)) == true)
        {
            bttnNoise();
            saveGameSettings();
            // Loads scene 5, the same scene the Run Demo icon loads on a first play.
            Application.LoadLevel(5);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        
        if (GUILayout.Button(lang.getText("actionBarDemo"), GUI.skin.customStyles[39], GUILayout.MaxWidth(Screen.width*overflowWindowWidth-Screen.height*actionBarHeight*actionIconHeight-overflowSpacerPixWidth),
                             GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)))
        {
            bttnNoise();
            saveGameSettings();
            Application.LoadLevel(5);
        }
        GUILayout.EndHorizontal();
        //End
        
        GUILayout.Label("", GUI.skin.customStyles[10],
                        GUILayout.MaxWidth(Screen.width*overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix-1));
        //End
        //News
        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
        
        //Developer Button
        GUILayout.BeginVertical();
        GUILayout.FlexibleSpace();
        if (GUILayout.Button("", GUI.skin.customStyles[7],
                             GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f)) == true)
        {
            bttnNoise();
            saveGameSettings();
            // Both buttons in this row open c0_Pre_Game_Details_GUI.developerSiteURL instead of
            // loading a scene.
            Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
        }
        GUILayout.FlexibleSpace();
        GUILayout.EndVertical();
        
        if (GUILayout.Button(lang.getText("actionBarRateApp"), GUI.skin.customStyles[39], GUILayout.MaxWidth(Screen.width*overflowWindowWidth-Screen.height*actionBarHeight*actionIconHeight-overflowSpacerPixWidth),
                             GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)))
        {
            bttnNoise();
            saveGameSettings();
            Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
        }
        // The close check below sits inside the window function, so it runs only while the window
        // is drawn. If the window opened at Time.time 12 with overflowTime 3, the flag clears on
        // the first pass at or after 15, and the window is gone from the following pass.
        GUILayout.EndHorizontal();
        //End
        
        //Close the overflow window after its time is up
        if (Time.time >= (timeOverflowOpen + overflowTime))
            keepOverflowWindowOpen = false;
        //End
    }
    //end functions
}
