using UnityEngine;

//b0_Settings_GUI_GD5: This script displays script for the Settings/Option menu scene.
[System.Serializable]
public class b0_Settings_GUI_GD5 : MonoBehaviour
{
	//Create all the local variables
	public tableSetup tableMM; //set at (0,0)
	public Achievements ach;
	public Languages lang;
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
	public float achOverlayHeight; 
	public float adHeight; 
	public float bttnHeight;
	public float bttn1Width;
	public float bttn2Width;
	public float bttn3Width;
	public float bttn3LeftWidth;
	public float bttn3MidWidth;
	public float bttn3RightWidth;
	public GUISkin HOLOSkin;
    public bool keepOverflowWindowOpen;
    public float overflowWindowWidth;
    public float overflowWindowStart;
    public float topInsetPix;
    public float overflowSpacerPixWidth;
    public float overflowTime;
    public float timeOverflowOpen; //time the overflow window begins

    public void Start() {
		//what prevents display to go to sleep
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		//setup(load) pre game details
		c0_Pre_Game_Details_GUI.tableSizeOffOn= PlayerPrefs.GetInt("tableSizeOffOn",c0_Pre_Game_Details_GUI.tableSizeOffOn); //0=off, 1=on
		c0_Pre_Game_Details_GUI.flippingOffOn= PlayerPrefs.GetInt("flippingOffOn",c0_Pre_Game_Details_GUI.flippingOffOn); //0=off, 1=on
		c0_Pre_Game_Details_GUI.nightTimeOffOn= PlayerPrefs.GetInt("nightTimeOffOn",c0_Pre_Game_Details_GUI.nightTimeOffOn); //0=off, 1=on
		c0_Pre_Game_Details_GUI.findOffOn= PlayerPrefs.GetInt("findOffOn",c0_Pre_Game_Details_GUI.findOffOn); //0=off, 1=on
		c0_Pre_Game_Details_GUI.sabOffOn= PlayerPrefs.GetInt("sabOffOn",c0_Pre_Game_Details_GUI.sabOffOn); //0=off, 1=on
		c0_Pre_Game_Details_GUI.pauseOffOn= PlayerPrefs.GetInt("pauseOffOn",c0_Pre_Game_Details_GUI.pauseOffOn); //0=off, 1=on
		c0_Pre_Game_Details_GUI.glowLightsOffOn= PlayerPrefs.GetInt("glowLightsOffOn",c0_Pre_Game_Details_GUI.glowLightsOffOn); //0=off, 1=on
		
		//camera for the game
		tableMM = new tableSetup();
		// The camera is created before the light and GUI so the scene has something to render into
		// on its first frame.
		tableMM.createMainCamera();
		
		//add main light to the scene
		tableMM.createMMMainLight();
		
		//Instantiate an achievement type
		ach = new Achievements();
		
		//Instantiate language type
		lang = new Languages();
		
		//setup GUI
		//gets GUI from pre_game_details_GUI
		actionBarHeight = c0_Pre_Game_Details_GUI.actionBarHeightMain;
		actionBarWidth = c0_Pre_Game_Details_GUI.actionBarWidthMain;
		actionIconHeight = c0_Pre_Game_Details_GUI.actionIconHeightMain;
		backBttnHeight = c0_Pre_Game_Details_GUI.backBttnHeightMain;
		menuIconHeight = c0_Pre_Game_Details_GUI.menuIconHeightMain;
		actionIconWidthMult= c0_Pre_Game_Details_GUI.actionIconWidthMultMain;
		blueLineHeightPix = c0_Pre_Game_Details_GUI.blueLineHeightPixMain;
		header2Height = c0_Pre_Game_Details_GUI.header2HeightMain;
		header2Width = c0_Pre_Game_Details_GUI.header2WidthMain;
		greyLineHeightPix = c0_Pre_Game_Details_GUI.greyLineHeightPixMain;
		playerBttnHeight = c0_Pre_Game_Details_GUI.playerBttnHeightMain;
		// Lock-badge size in pixels, taken from the action-icon fraction of the action bar. For
		// example, with a screen height of 1080, actionBarHeight 0.1 and actionIconHeight 0.5, the
		// badge is 0.1*0.5*1080 = 54 px square.
		achOverlayHeight = actionBarHeight*actionIconHeight*Screen.height;
		adHeight = c0_Pre_Game_Details_GUI.adHeightMain;
		bttnHeight = c0_Pre_Game_Details_GUI.bttnHeightMain;
		bttn1Width= c0_Pre_Game_Details_GUI.bttn1WidthMain;
		bttn2Width= c0_Pre_Game_Details_GUI.bttn2WidthMain;
		bttn3Width= c0_Pre_Game_Details_GUI.bttn3WidthMain;
		bttn3LeftWidth= c0_Pre_Game_Details_GUI.bttn3LeftWidthMain;
		bttn3MidWidth= c0_Pre_Game_Details_GUI.bttn3MidWidthMain;
		bttn3RightWidth= c0_Pre_Game_Details_GUI.bttn3RightWidthMain;
		
		keepOverflowWindowOpen=false;
        overflowWindowWidth = c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
        overflowWindowStart = c0_Pre_Game_Details_GUI.overflowWindowStartMain;
        topInsetPix = c0_Pre_Game_Details_GUI.topInsetPixMain;
        overflowSpacerPixWidth = c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
        overflowTime = c0_Pre_Game_Details_GUI.overflowTimeMain;
	}
	
	public void Update()
	{
		// Escape is what Unity reports for the Android back key. It behaves like the back button:
		// sound, save, then load scene 1.
		if(Input.GetKeyDown (KeyCode.Escape)){
			bttnNoise2 ();
			saveGameSettings();
            Application.LoadLevel(1);
        }
	}
	
	/// <summary>
	/// Immediate-mode GUI: the whole layout is rebuilt and its input handled on every OnGUI event,
	/// so clicks take effect during the pass that reports them.
	/// </summary>
	public void OnGUI()
	{
        //set the GUI to the specially created Holo style
        GUI.skin = HOLOSkin;
        //set opacity
        Color tempColor = GUI.color;
        tempColor.a = 1.0F;
        GUI.color = tempColor;
        GUI.color = new Color(1, 1, 1, 2);
        //action bar area
        GUILayout.BeginArea (new Rect (Screen.width * ((1-actionBarWidth) / 2), 0, Screen.width * actionBarWidth, Screen.height * actionBarHeight));
		//horizontal group for home, trophy case, and settings buttons
		//Background image is here
		GUILayout.Label (string.Empty, GUI.skin.customStyles [0], GUILayout.MaxWidth (Screen.width * actionBarWidth), GUILayout.MaxHeight (Screen.height * actionBarHeight));
		GUILayout.EndArea ();

        // Slightly narrower than the background area, so the rightmost icon sits inside the bar's
        // edge.
        GUILayout.BeginArea (new Rect (Screen.width * ((1-actionBarWidth) / 2), 0, Screen.width * actionBarWidth*0.98f, Screen.height * actionBarHeight));
		//Horizontal for 3 buttons along the top of the screen
		GUILayout.BeginHorizontal ();
		
		//Vertical so that the button is centeLVertical ();
		GUILayout.BeginVertical ();
		//flexible space so that button moves to the middle
		GUILayout.FlexibleSpace ();
        // Back button, sized from the action bar height so it stays square.
        if (GUILayout.Button(string.Empty, GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.height * (actionBarHeight * backBttnHeight)), GUILayout.MaxHeight(Screen.height * (actionBarHeight * backBttnHeight))))
        {
            bttnNoise2();
            saveGameSettings();
            Application.LoadLevel(1);
        }
		GUILayout.FlexibleSpace ();
		//end vertical
		GUILayout.EndVertical ();
		
		//Vertical so that the button is centeLVLVertical ();
		GUILayout.BeginVertical ();
		//flexible space so that button moves to the middle
		GUILayout.FlexibleSpace ();
        if (GUILayout.Button(string.Empty, GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.height * (actionBarHeight * menuIconHeight)), GUILayout.MaxHeight(Screen.height * (actionBarHeight * menuIconHeight))))
        {
            bttnNoise2();
            saveGameSettings();
            Application.LoadLevel(1);
        }
		GUILayout.FlexibleSpace ();
		//end vertical
		GUILayout.EndVertical ();
		
		//title of options
		GUILayout.BeginVertical ();
		GUILayout.FlexibleSpace ();
        GUILayout.Label(lang.getText("GETitle"), GUI.skin.customStyles[3], GUILayout.MaxWidth(Screen.height * (actionBarHeight)), GUILayout.MaxHeight(Screen.height * (actionBarHeight)));
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		GUILayout.FlexibleSpace ();
		
		//Vertical so that the button is centeLVLVertical ();
		GUILayout.BeginVertical ();
		//flexible space so that button moves to the middle
		GUILayout.FlexibleSpace ();
        if (GUILayout.Button(string.Empty, GUI.skin.customStyles[23], GUILayout.MaxWidth(Screen.height * (actionBarHeight * actionIconHeight)), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight))))
        {
			bttnNoise();
			// When the key is absent, GetInt returns 0. So the very first press sets the flag and
			// loads scene 5, and every later press loads scene 2.
			if (PlayerPrefs.GetInt("FirstTimePlayed")==1){
			    saveGameSettings();
                Application.LoadLevel(2);
            }
			else{
			    
                // The flag is written before the scene change so the next press sees it set.
                PlayerPrefs.SetInt("FirstTimePlayed",1);
                saveGameSettings();
                Application.LoadLevel(5);
            }
		}
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
        // Style 17 drawn as a button used only as a fixed-width divider. Its return value is
        // ignored, so clicking it does nothing.
        GUILayout.Button(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * actionIconWidthMult), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight)));
		
		//Vertical so that the button is centeLVLVertical ();
		GUILayout.BeginVertical ();
		//flexible space so that button moves to the middle
		GUILayout.FlexibleSpace ();
        if (GUILayout.Button(string.Empty, GUI.skin.customStyles[5], GUILayout.MaxWidth(Screen.height * (actionBarHeight * actionIconHeight)), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight))))
        {
            bttnNoise();
            saveGameSettings();
            Application.LoadLevel(4);
        }
		GUILayout.FlexibleSpace ();
		//end vertical
		GUILayout.EndVertical ();
		
		//line that separates action icons from menu icons
        GUILayout.Button(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * actionIconWidthMult), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight)));
		
		//Vertical so that the button is centeLVLVertical ();
		GUILayout.BeginVertical ();
		//flexible space so that button moves to the middle
		GUILayout.FlexibleSpace ();
        if (GUILayout.Button(string.Empty, GUI.skin.customStyles[37], GUILayout.MaxWidth(Screen.height * (actionBarHeight * actionIconHeight)), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight))))
        {
            bttnNoise();
            saveGameSettings();
            // Time at which the overflow window was opened. The auto-close timer counts from this
            // value.
            timeOverflowOpen = Time.time; //start time of overflow window open
            keepOverflowWindowOpen = true;
        }
		GUILayout.FlexibleSpace ();
		//end vertical
		GUILayout.EndVertical ();
		//end horizontal
		GUILayout.EndHorizontal ();
        //GUI overflow outside of this screen


        //overflow window for the actionbar settings button
        //Note: have to have the overflow window stick out beyond the actionBar area
        Rect overflowWindow = new Rect(
        Screen.width * overflowWindowStart,
        Screen.height * (actionBarHeight) - topInsetPix,//white line is the top inset into the actionBar settings button
        Screen.width * overflowWindowWidth, //this is double the width of the button they click so we can put 3 buttons inside it that make it look longer
        2 * (greyLineHeightPix - 1) + Screen.height * (actionBarHeight * actionIconHeight) * 3); //this is the height of 3 buttons plus the 2 grey lines

        // The window is only submitted while the flag is set, so it vanishes on the first OnGUI
        // pass after the flag clears. The Rect is rebuilt every frame, so any move returned by
        // GUI.Window does not persist.
        if (keepOverflowWindowOpen) overflowWindow = GUI.Window(0, overflowWindow, this.overflowWindow, string.Empty, GUI.skin.customStyles[38]); //window function



		//end actionBar area
		GUILayout.EndArea ();
//end the top nav bar and the information that goes into it
//==============================================================
		     
		//line below the nav info
		GUILayout.BeginArea (new Rect (Screen.width * ((1-actionBarWidth) / 2), Screen.height * (actionBarHeight), Screen.width * actionBarWidth, blueLineHeightPix));
		GUILayout.Label (string.Empty, GUI.skin.customStyles[8], GUILayout.MaxWidth (Screen.width * actionBarWidth), GUILayout.MaxHeight (blueLineHeightPix));
		GUILayout.Label (string.Empty, GUI.skin.customStyles[13], GUILayout.MaxWidth (Screen.width * actionBarWidth), GUILayout.MaxHeight (blueLineHeightPix));
		GUILayout.EndArea ();
		
		
		//=================================================================================
		//SHIFT OF SCREEN IN PIXELS
		//this is for the buttons on the options page
		//=================================================================================
		
		//texture for lock off options after 
		Texture achlockOptionOff = (Texture)Resources.Load ("menu_item/achLGrey_no", typeof(Texture));
		
		//measurements for block of buttons
		//buh1= bttnheight 1
        GUILayout.BeginArea(new Rect(Screen.width * ((1 - header2Width) / 2), Screen.height * (actionBarHeight) + blueLineHeightPix, Screen.width * header2Width, Screen.height * bttnHeight + (greyLineHeightPix - 1)));
		
		//change table size
		//horizontal group so that information can scroll down
		GUILayout.BeginVertical ();
		//horizontal group so that information can scroll down
		GUILayout.BeginHorizontal ();
		
		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach10)!=10){
			// Everything drawn after this line greys out and ignores input until GUI.enabled is
			// set back. That includes this row's selection grid, so a locked option cannot be
			// changed here. The flag must be restored within the same row, or the disabled state
			// would carry into every later row.
			GUI.enabled = false; 
		}
					
		//picture of table
		Texture tblPic = (Texture)Resources.Load("menu_item/changeTblSize", typeof(Texture));
		//vertical group so that table pic is centerdV ();
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
        GUILayout.Label(tblPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height * bttnHeight * 0.7f));
		GUILayout.FlexibleSpace ();
		//end vertical cild
		GUILayout.EndVertical ();
		
		//green semi-transparent button
        GUILayout.Label(lang.getText("GEChangingTables"), GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width * header2Width * bttn3Width), GUILayout.MaxHeight(Screen.height * bttnHeight));

		GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth (Screen.width * header2Width*bttn3LeftWidth), GUILayout.MaxHeight (Screen.height * bttnHeight));		
		//grid for tableSize (off or on)
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
		// SelectionGrid returns the index of the chosen cell. The order in offonOptions must stay
		// off then on, so that index 0 stays off and 1 stays on. An xCount of 2 lays both choices
		// out in a single row.
		c0_Pre_Game_Details_GUI.tableSizeOffOn = GUILayout.SelectionGrid (c0_Pre_Game_Details_GUI.tableSizeOffOn, c0_Pre_Game_Details_GUI.offonOptions, 2, GUI.skin.customStyles[20], GUILayout.MaxWidth (Screen.width * header2Width*bttn3MidWidth), GUILayout.MaxHeight (Screen.height * bttnHeight*0.4f));
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth (Screen.width * header2Width*bttn3RightWidth), GUILayout.MaxHeight (Screen.height * bttnHeight));
		
		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach10)!=10){
			// Re-enable before drawing the lock badge so the badge itself stays clickable while
			// the rest of the row stays disabled. This also leaves later rows drawn enabled by
			// default.
			GUI.enabled = true;
			// The badge is placed over the bottom-right corner of the last layout element, which
			// is the right spacer label. Keep that spacer as the last element before this call, or
			// the badge will move to whatever was laid out last.
			if (GUI.Button (new Rect (GUILayoutUtility.GetLastRect ().xMax - (achOverlayHeight),
					GUILayoutUtility.GetLastRect ().yMax - (achOverlayHeight),
					achOverlayHeight,
					achOverlayHeight),
					achlockOptionOff, GUI.skin.customStyles[17])){
				bttnNoise();
				saveGameSettings();
                Application.LoadLevel(4);
		    }
		}
		//end horizontal
		GUILayout.EndHorizontal ();
        // Separator drawn one pixel shorter than greyLineHeightPix. The row-offset formula uses
        // the same greyLineHeightPix - 1, so both must change together.
        GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width * header2Width), GUILayout.MaxHeight(greyLineHeightPix - 1)); //10 is the grey avoidTouchesHereUI (0-9 for used)
		//end vertical
		GUILayout.EndVertical ();
		GUILayout.EndArea ();
		
        // Row n starts below the action bar and blue line, shifted by n row heights and n grey
        // separators. For example, with a screen height of 1000, actionBarHeight 0.1, bttnHeight
        // 0.1, blueLineHeightPix 4 and greyLineHeightPix 3, this row (n=1) starts at 100 + 100 + 4
        // + 2 = 206 px. Each row area must keep this spacing to line up with its neighbours.
        GUILayout.BeginArea(new Rect(Screen.width * ((1 - header2Width) / 2), Screen.height * (actionBarHeight + bttnHeight * 1) + blueLineHeightPix + (greyLineHeightPix - 1) * 1, Screen.width * header2Width, Screen.height * bttnHeight + (greyLineHeightPix - 1)));
		
		//change table flipping
		//horizontal group so that information can scroll down
		GUILayout.BeginVertical ();
		//horizontal group so that information can scroll down
		GUILayout.BeginHorizontal ();
		
		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach11)!=10){
			GUI.enabled = false; 
		}
					
		//picture of flipping table
		Texture flipPic = (Texture)Resources.Load("menu_item/flipping", typeof(Texture));
        //vertical group so that table pic is centered
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
		GUILayout.Label(flipPic, GUI.skin.customStyles[17], GUILayout.MaxWidth (Screen.width * header2Width*bttn1Width), GUILayout.MaxHeight (Screen.height * bttnHeight));
		GUILayout.FlexibleSpace ();
		//end vertical cild
		GUILayout.EndVertical ();
		
		//green semi-transparent button
        GUILayout.Label(lang.getText("GETableFlipping"), GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width * header2Width*bttn3Width), GUILayout.MaxHeight(Screen.height * bttnHeight));

        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3LeftWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//grid for flipping (off or on)
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
		c0_Pre_Game_Details_GUI.flippingOffOn = GUILayout.SelectionGrid (c0_Pre_Game_Details_GUI.flippingOffOn, c0_Pre_Game_Details_GUI.offonOptions, 2, GUI.skin.customStyles[20], GUILayout.MaxWidth (Screen.width * header2Width*bttn3MidWidth), GUILayout.MaxHeight (Screen.height * bttnHeight*0.4f));
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3RightWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach11)!=10){
			GUI.enabled = true;
			if (GUI.Button (new Rect (GUILayoutUtility.GetLastRect ().xMax - (achOverlayHeight),
					GUILayoutUtility.GetLastRect ().yMax - (achOverlayHeight),
					achOverlayHeight,
					achOverlayHeight),
					achlockOptionOff, GUI.skin.customStyles[17])){
				bttnNoise();
				saveGameSettings();
                Application.LoadLevel(4);
			}
			//end horizontal
		}
		GUILayout.EndHorizontal ();
        GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width * header2Width), GUILayout.MaxHeight(greyLineHeightPix - 1)); //10 is the grey avoidTouchesHereUI (0-9 for used)
		//end vertical
		GUILayout.EndVertical ();
		GUILayout.EndArea ();
		
        GUILayout.BeginArea(new Rect(Screen.width * ((1 - header2Width) / 2), Screen.height * (actionBarHeight + bttnHeight * 2) + blueLineHeightPix + (greyLineHeightPix - 1) * 2, Screen.width * header2Width, Screen.height * bttnHeight + (greyLineHeightPix - 1)));
		
		//night time background darkness
		//horizontal group so that information can scroll down
		GUILayout.BeginVertical ();
		//horizontal group so that information can scroll down
		GUILayout.BeginHorizontal ();
		
		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach12)!=10){
			GUI.enabled = false; 
		}
					
		//moon picture
		Texture moonPic = (Texture)Resources.Load("menu_item/nightTime", typeof(Texture));
		//vertical group so that moon pic is centerdV ();
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
        GUILayout.Label(moonPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height * bttnHeight * 0.7f));
		GUILayout.FlexibleSpace ();
		//end vertical cild
		GUILayout.EndVertical ();
		
		//green semi-transparent button
        GUILayout.Label(lang.getText("GENightTime"), GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width * header2Width * bttn3Width), GUILayout.MaxHeight(Screen.height * bttnHeight));

        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3LeftWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//grid for night time (off or on)
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
		c0_Pre_Game_Details_GUI.nightTimeOffOn = GUILayout.SelectionGrid (c0_Pre_Game_Details_GUI.nightTimeOffOn, c0_Pre_Game_Details_GUI.offonOptions, 2, GUI.skin.customStyles[20], GUILayout.MaxWidth (Screen.width * header2Width*bttn3MidWidth), GUILayout.MaxHeight (Screen.height * bttnHeight*0.4f));
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3RightWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach12)!=10){
			GUI.enabled = true;
			if (GUI.Button (new Rect (GUILayoutUtility.GetLastRect ().xMax - (achOverlayHeight),
					GUILayoutUtility.GetLastRect ().yMax - (achOverlayHeight),
					achOverlayHeight,
					achOverlayHeight),
					achlockOptionOff, GUI.skin.customStyles[17])){
				bttnNoise();
				saveGameSettings();
                Application.LoadLevel(4);
			}
			//end horizontal
		}
		GUILayout.EndHorizontal ();
        GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width * header2Width), GUILayout.MaxHeight(greyLineHeightPix - 1)); //10 is the grey avoidTouchesHereUI (0-9 for used)
		//end vertical
		GUILayout.EndVertical ();
		GUILayout.EndArea ();
		
		
		
		
        GUILayout.BeginArea(new Rect(Screen.width * ((1 - header2Width) / 2), Screen.height * (actionBarHeight + bttnHeight * 3) + blueLineHeightPix + (greyLineHeightPix - 1) * 3, Screen.width * header2Width, Screen.height * bttnHeight + (greyLineHeightPix - 1)));
		
		//find option
		//horizontal group so that information can scroll down
		GUILayout.BeginVertical ();
		//horizontal group so that information can scroll down
		GUILayout.BeginHorizontal ();
		
		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach14)!=10){
			GUI.enabled = false; 
		}
					
        //search icon
        Texture findIconT = (Texture)Resources.Load(((c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "/Player/") + c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection]) + "_search3", typeof(Texture));
        //vertical group so that search pic is centered
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
        GUILayout.Label(findIconT, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height * bttnHeight * 0.7f));
		GUILayout.FlexibleSpace ();
		//end vertical cild
		GUILayout.EndVertical ();
		
		//green semi-transparent button
        GUILayout.Label(lang.getText("GEFind"), GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width * header2Width * bttn3Width), GUILayout.MaxHeight(Screen.height * bttnHeight));

        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3LeftWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//grid for find (off or on)
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
		c0_Pre_Game_Details_GUI.findOffOn = GUILayout.SelectionGrid (c0_Pre_Game_Details_GUI.findOffOn, c0_Pre_Game_Details_GUI.offonOptions, 2, GUI.skin.customStyles[20], GUILayout.MaxWidth (Screen.width * header2Width*bttn3MidWidth), GUILayout.MaxHeight (Screen.height * bttnHeight*0.4f));
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3RightWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach14)!=10){
			GUI.enabled = true;
			if (GUI.Button (new Rect (GUILayoutUtility.GetLastRect ().xMax - (achOverlayHeight),
					GUILayoutUtility.GetLastRect ().yMax - (achOverlayHeight),
					achOverlayHeight,
					achOverlayHeight),
					achlockOptionOff, GUI.skin.customStyles[17])){
				bttnNoise();
				saveGameSettings();
                Application.LoadLevel(4);
			}
			//end horizontal
		}
		GUILayout.EndHorizontal ();
        GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width * header2Width), GUILayout.MaxHeight(greyLineHeightPix - 1)); //10 is the grey avoidTouchesHereUI (0-9 for used)
		//end vertical
		GUILayout.EndVertical ();
		GUILayout.EndArea ();
		
        GUILayout.BeginArea(new Rect(Screen.width * ((1 - header2Width) / 2), Screen.height * (actionBarHeight + bttnHeight * 4) + blueLineHeightPix + (greyLineHeightPix - 1) * 4, Screen.width * header2Width, Screen.height * bttnHeight + (greyLineHeightPix - 1)));
		
		//sabotage option
		//horizontal group so that information can scroll down
		GUILayout.BeginVertical ();
		//horizontal group so that information can scroll down
		GUILayout.BeginHorizontal ();
		
		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach15)!=10){
			GUI.enabled = false; 
		}
					
        //sabotage icon
        Texture sabIconT = (Texture)Resources.Load(((c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "/Player/") + c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection]) + "_target2", typeof(Texture));
        //vertical group so that sabotage pic is centered
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
        GUILayout.Label(sabIconT, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height * bttnHeight * 0.7f));
		GUILayout.FlexibleSpace ();
		//end vertical cild
		GUILayout.EndVertical ();
		
		//green semi-transparent button
        GUILayout.Label(lang.getText("GESabotage"), GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width * header2Width * bttn3Width), GUILayout.MaxHeight(Screen.height * bttnHeight));

        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3LeftWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//grid for sabotage (off or on)
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
		c0_Pre_Game_Details_GUI.sabOffOn = GUILayout.SelectionGrid (c0_Pre_Game_Details_GUI.sabOffOn, c0_Pre_Game_Details_GUI.offonOptions, 2, GUI.skin.customStyles[20], GUILayout.MaxWidth (Screen.width * header2Width*bttn3MidWidth), GUILayout.MaxHeight (Screen.height * bttnHeight*0.4f));
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3RightWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach15)!=10){
			GUI.enabled = true;
			if (GUI.Button (new Rect (GUILayoutUtility.GetLastRect ().xMax - (achOverlayHeight),
					GUILayoutUtility.GetLastRect ().yMax - (achOverlayHeight),
					achOverlayHeight,
					achOverlayHeight),
					achlockOptionOff, GUI.skin.customStyles[17])){
				bttnNoise();
				saveGameSettings();
                Application.LoadLevel(4);
			}
			//end horizontal
		}
		GUILayout.EndHorizontal ();
        GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width * header2Width), GUILayout.MaxHeight(greyLineHeightPix - 1)); //10 is the grey avoidTouchesHereUI (0-9 for used)
		//end vertical
		GUILayout.EndVertical ();
		GUILayout.EndArea ();
		
		
        GUILayout.BeginArea(new Rect(Screen.width * ((1 - header2Width) / 2), Screen.height * (actionBarHeight + bttnHeight * 5) + blueLineHeightPix + (greyLineHeightPix - 1) * 5,Screen.width * header2Width, Screen.height * bttnHeight + (greyLineHeightPix - 1)));
		
		//pause option
		//horizontal group so that information can scroll down
		GUILayout.BeginVertical ();
		//horizontal group so that information can scroll down
		GUILayout.BeginHorizontal ();
		
		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach16)!=10){
			GUI.enabled = false; 
		}
					
        //pause icon
        Texture pauseIconT = (Texture)Resources.Load(((c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "/Player/") + c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection]) + "_pause", typeof(Texture));
        //vertical group so that pause pic is centered
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
        GUILayout.Label(pauseIconT, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height * bttnHeight * 0.7f));
		GUILayout.FlexibleSpace ();
		//end vertical cild
		GUILayout.EndVertical ();
		
		//green semi-transparent button
        GUILayout.Label(lang.getText("GEPause"), GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width * header2Width * bttn3Width), GUILayout.MaxHeight(Screen.height * bttnHeight));

        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3LeftWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//grid for pause (off or on)
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
		c0_Pre_Game_Details_GUI.pauseOffOn = GUILayout.SelectionGrid (c0_Pre_Game_Details_GUI.pauseOffOn, c0_Pre_Game_Details_GUI.offonOptions, 2, GUI.skin.customStyles[20], GUILayout.MaxWidth (Screen.width * header2Width*bttn3MidWidth), GUILayout.MaxHeight (Screen.height * bttnHeight*0.4f));
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3RightWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach16)!=10){
			GUI.enabled = true;
			if (GUI.Button (new Rect (GUILayoutUtility.GetLastRect ().xMax - (achOverlayHeight),
					GUILayoutUtility.GetLastRect ().yMax - (achOverlayHeight),
					achOverlayHeight,
					achOverlayHeight),
					achlockOptionOff, GUI.skin.customStyles[17])){
				bttnNoise();
				saveGameSettings();
                Application.LoadLevel(4);
			}
			//end horizontal
		}
		GUILayout.EndHorizontal ();
        GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width * header2Width), GUILayout.MaxHeight(greyLineHeightPix - 1)); //10 is the grey avoidTouchesHereUI (0-9 for used)
		//end vertical
		GUILayout.EndVertical ();
		GUILayout.EndArea ();
		
        GUILayout.BeginArea(new Rect(Screen.width * ((1 - header2Width) / 2), Screen.height * (actionBarHeight + bttnHeight * 6) + blueLineHeightPix + (greyLineHeightPix - 1) * 6, Screen.width * header2Width, Screen.height * bttnHeight + (greyLineHeightPix - 1)));
		
		//glow lights option
		//horizontal group so that information can scroll down
		GUILayout.BeginVertical ();
		//horizontal group so that information can scroll down
		GUILayout.BeginHorizontal ();
		
		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach7)!=10){
			GUI.enabled = false; 
		}
					
		//glow lights picture
		Texture glowPic = (Texture)Resources.Load("menu_item/glowLights", typeof(Texture));
		//vertical group so that glow pic is centered
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
        GUILayout.Label(glowPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height * bttnHeight * 0.7f));
		GUILayout.FlexibleSpace ();
		//end vertical cild
		GUILayout.EndVertical ();
		
		//green semi-transparent button
        GUILayout.Label(lang.getText("GEGlow"), GUI.skin.customStyles[25], GUILayout.MaxWidth(Screen.width * header2Width * bttn3Width), GUILayout.MaxHeight(Screen.height * bttnHeight));

        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3LeftWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//grid for glow lights (off or on)
		GUILayout.BeginVertical ();
		//put flexible space in top and bottom so that text is centered in y direction
		GUILayout.FlexibleSpace ();
		c0_Pre_Game_Details_GUI.glowLightsOffOn = GUILayout.SelectionGrid (c0_Pre_Game_Details_GUI.glowLightsOffOn, c0_Pre_Game_Details_GUI.offonOptions, 2, GUI.skin.customStyles[20], GUILayout.MaxWidth (Screen.width * header2Width*bttn3MidWidth), GUILayout.MaxHeight (Screen.height * bttnHeight*0.4f));
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
        GUILayout.Label(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width * header2Width * bttn3RightWidth), GUILayout.MaxHeight(Screen.height * bttnHeight));

		//if achievement is not unlocked
		if (ach.getGotAch(achievements.ach7)!=10){
			GUI.enabled = true;
			if (GUI.Button (new Rect (GUILayoutUtility.GetLastRect ().xMax - (achOverlayHeight),
					GUILayoutUtility.GetLastRect ().yMax - (achOverlayHeight),
					achOverlayHeight,
					achOverlayHeight),
					achlockOptionOff, GUI.skin.customStyles[17])){
				bttnNoise();
				saveGameSettings();
                Application.LoadLevel(4);
			}
		}
		//end horizontal
		GUILayout.EndHorizontal ();
        GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width * header2Width), GUILayout.MaxHeight(greyLineHeightPix - 1)); //10 is the grey avoidTouchesHereUI (0-9 for used)
		//end vertical
		GUILayout.EndVertical ();
		GUILayout.EndArea ();
	}
			
			
	/// <summary>
	/// Plays the click sound used for forward navigation and option taps.
	/// </summary>
	public void bttnNoise ()
	{
		
		// The name lookup stops overlapping clicks from stacking sounds. A new player is made only
		// when none with this name exists.
		if (GameObject.Find ("Button Sound") == null) {	
			GameObject backMusic = new GameObject ("Button Sound");
			backMusic.transform.position = new Vector3 (0, 10000, 0);
			
			AudioSource backMusicA = (AudioSource)backMusic.AddComponent (typeof(AudioSource));
			backMusicA.clip = Resources.Load ("menu_music/mm2", typeof(AudioClip)) as AudioClip;
			backMusicA.volume = 1F;
			backMusicA.loop = false;
			backMusicA.Play ();
			
			// The object is removed once the clip has played, which also frees the name for the
			// next click.
			Destroy (backMusic, backMusicA.clip.length);
			// Survives the LoadLevel that usually follows a click, so the sound finishes playing
			// in the next scene.
			DontDestroyOnLoad (backMusic);
		}
	}
	
	/// <summary>
	/// Same scheme as bttnNoise but with its own object name, clip and a lower volume. Because the
	/// names differ, both sounds can play at the same time.
	/// </summary>
	public void bttnNoise2 ()
	{
		
		if (GameObject.Find ("Button Sound2") == null) {	
			GameObject backMusic = new GameObject ("Button Sound2");
			backMusic.transform.position = new Vector3 (0, 10000, 0);
			
			AudioSource backMusicA = (AudioSource)backMusic.AddComponent (typeof(AudioSource));
			backMusicA.clip = Resources.Load ("menu_music/mm3", typeof(AudioClip)) as AudioClip;
			backMusicA.volume = 0.3F;
			backMusicA.loop = false;
			backMusicA.Play ();
			
			Destroy (backMusic, backMusicA.clip.length);
			DontDestroyOnLoad (backMusic);
		}
	}
	
	
	/// <summary>
	/// Writes the toggle values to PlayerPrefs. It is called before every scene load and before
	/// opening the site, so choices made on this screen are stored before the screen goes away.
	/// </summary>
	public void saveGameSettings()
	{
		//save your settings
		PlayerPrefs.SetInt("tableSizeOffOn",c0_Pre_Game_Details_GUI.tableSizeOffOn); //0=off, 1=on
		PlayerPrefs.SetInt("flippingOffOn",c0_Pre_Game_Details_GUI.flippingOffOn); //0=off, 1=on
		PlayerPrefs.SetInt("nightTimeOffOn",c0_Pre_Game_Details_GUI.nightTimeOffOn); //0=off, 1=on
		PlayerPrefs.SetInt("findOffOn",c0_Pre_Game_Details_GUI.findOffOn); //0=off, 1=on
		PlayerPrefs.SetInt("sabOffOn",c0_Pre_Game_Details_GUI.sabOffOn); //0=off, 1=on
		PlayerPrefs.SetInt("pauseOffOn",c0_Pre_Game_Details_GUI.pauseOffOn); //0=off, 1=on
		PlayerPrefs.SetInt("glowLightsOffOn",c0_Pre_Game_Details_GUI.glowLightsOffOn); //0=off, 1=on
	}
	
	//window function for dropdown menu
	public void overflowWindow (int windowID)
	{
		
		GUILayout.BeginHorizontal ();
		//space for icon to be centered
		GUILayout.Label(string.Empty, GUI.skin.customStyles[39], GUILayout.MaxWidth (overflowSpacerPixWidth), GUILayout.MaxHeight (Screen.height * (actionBarHeight * actionIconHeight)));
		//vertical group so that button is centered
		GUILayout.BeginVertical ();
		//flexible space so that button moves to the middle
		GUILayout.FlexibleSpace ();
        // Icons are drawn at three quarters of the row height, and the flexible spaces above and
        // below centre them vertically.
        if (GUILayout.Button(string.Empty, GUI.skin.customStyles[4], GUILayout.MaxWidth(Screen.height * (actionBarHeight * actionIconHeight * 0.75f)), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight * 0.75f))))
        {
            bttnNoise();
            saveGameSettings();
            Application.LoadLevel(1);
        }
		//flexible space, so that button moves to the middie of the button block
		GUILayout.FlexibleSpace ();
		//end vertical
		GUILayout.EndVertical ();
		
        // The label fills the window width left over after the icon column and spacer, so icon
        // plus text spans the full window.
        if (GUILayout.Button(lang.getText("actionBarOptions"), GUI.skin.customStyles[39], GUILayout.MaxWidth(Screen.width * overflowWindowWidth - Screen.height * (actionBarHeight * actionIconHeight) - overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight))))
        {
			bttnNoise();
			saveGameSettings();
            Application.LoadLevel(1);
		}
		//end horizontal
		GUILayout.EndHorizontal ();
		
        GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width * overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix - 1));
		
		GUILayout.BeginHorizontal ();
		//space for icon to be centered
		GUILayout.Label(string.Empty, GUI.skin.customStyles[39], GUILayout.MaxWidth (overflowSpacerPixWidth), GUILayout.MaxHeight (Screen.height * (actionBarHeight * actionIconHeight)));
		//vertical group so that button is centered
		GUILayout.BeginVertical ();
		//flexible space so that button moves to the middle
		GUILayout.FlexibleSpace ();
        if (GUILayout.Button(string.Empty, GUI.skin.customStyles[6], GUILayout.MaxWidth(Screen.height * (actionBarHeight * actionIconHeight * 0.75f)), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight * 0.75f))))
        {
			bttnNoise();
			saveGameSettings();
            Application.LoadLevel(5);
		}
		//flexible space, so that button moves to the middie of the button block
		GUILayout.FlexibleSpace ();
		//end vertical
		GUILayout.EndVertical ();
		
        if (GUILayout.Button(lang.getText("actionBarDemo"), GUI.skin.customStyles[39], GUILayout.MaxWidth(Screen.width * overflowWindowWidth - Screen.height * (actionBarHeight * actionIconHeight) - overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight))))
        {
			bttnNoise();
            saveGameSettings();
            Application.LoadLevel(5);
		}
		//end horizontal
		GUILayout.EndHorizontal ();
		
        GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width * overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix - 1));
		
		GUILayout.BeginHorizontal ();
		//space for icon to be centered
		GUILayout.Label(string.Empty, GUI.skin.customStyles[39], GUILayout.MaxWidth (overflowSpacerPixWidth), GUILayout.MaxHeight (Screen.height * (actionBarHeight * actionIconHeight)));
		//vertical group so that button is centered
		GUILayout.BeginVertical ();
		//flexible space so that button moves to the middle
		GUILayout.FlexibleSpace ();
        if (GUILayout.Button(string.Empty, GUI.skin.customStyles[7], GUILayout.MaxWidth(Screen.height * (actionBarHeight * actionIconHeight * 0.75f)), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight * 0.75f))))
        {
			bttnNoise();
			saveGameSettings();
			// Settings are saved before handing off to the browser, since the app may be paused or
			// closed.
			Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
		}
		//flexible space, so that button moves to the middie of the button block
		GUILayout.FlexibleSpace ();
		//end vertical
		GUILayout.EndVertical ();
		
        if (GUILayout.Button(lang.getText("actionBarRateApp"), GUI.skin.customStyles[39], GUILayout.MaxWidth(Screen.width * overflowWindowWidth - Screen.height * (actionBarHeight * actionIconHeight) - overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height * (actionBarHeight * actionIconHeight))))
        {
			bttnNoise();
			saveGameSettings();
            Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
		}
		//end horizontal
		GUILayout.EndHorizontal ();
		
		
		//once overflowTime has gone by the display is removed
		if(Time.time >= (timeOverflowOpen + overflowTime)) {
            keepOverflowWindowOpen=false;
        }
		//end overflow window
	}
}
