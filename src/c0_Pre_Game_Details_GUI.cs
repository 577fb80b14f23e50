/*
 * Runs the pre-game setup screen. Start loads saved settings from PlayerPrefs. Each OnGUI pass
 * then draws an action bar, an optional timed overflow menu and one name-and-handedness panel per
 * player, and controls write edits straight into the fields. Most layout values exist twice: a
 * static ...Main default, given as a screen fraction or, where named Pix, in pixels, and an
 * instance copy that Start fills from it, so OnGUI reads only the copies. Every button that leaves
 * the screen plays a sound through bttnNoise or bttnNoise2, calls saveGameSettings to persist the
 * in-memory edits, and then loads a scene by index or opens developerSiteURL. pulsateGUI
 * separately provides a timed back-and-forth value kept in phase and dir.
 */
using UnityEngine;
using System;

[Serializable]
public class c0_Pre_Game_Details_GUI : MonoBehaviour
{
	/// <summary>
	/// Single theme label; when saving, nameOfTheme maps themeSelection 0 to the same text.
	/// </summary>
	public static string[] themeOptions = { "Sociable"};
	/// <summary>
	/// Labels for noPlayers, which is a zero-based index: 0 means one player and 3 means four,
	/// matching the &gt;= checks that decide which player panels OnGUI draws.
	/// </summary>
	public static string[] noPlayerOptions = { "One", "Two", "Three", "Four"};
	/// <summary>
	/// Labels for gameType as an index; in OnGUI only index 0 draws player panels and gives the
	/// Next button a destination.
	/// </summary>
	public static string[] gameTypeOptions = { "Scored Game", "Fastest Finger"};

	/// <summary>
	/// Replaced with a new instance in Start, so anything assigned in the Inspector does not
	/// survive to OnGUI.
	/// </summary>
	public tableSetup tableMM;
	public Achievements ach;
	/// <summary>
	/// Supplies every visible string through getText keys; it must exist before the first OnGUI,
	/// which Start guarantees.
	/// </summary>
	public Languages lang;

	[NonSerialized] public static String gameLanguage = "English";
	/// <summary>
	/// Player 1 name, edited by the first panel's text field; saveGameSettings writes it to the
	/// temp Player1 Name key.
	/// </summary>
	[NonSerialized] public static string p1Name;
	/// <summary>
	/// Index into theme names; it is saved as a name string through nameOfTheme, not as this
	/// number.
	/// </summary>
	[NonSerialized] public static int themeSelection = 0;
	[NonSerialized] public static int gameType = 0;
	[NonSerialized] public static int noPlayers = 0;
	/// <summary>
	/// Row and column counts for three table sizes. These initial values only matter as fallbacks
	/// when PlayerPrefs has no entry. Start reads them as ints, and saveGameSettings writes them
	/// under temp keys as floats.
	/// </summary>
	[NonSerialized] public static int tableRows3=7;
	[NonSerialized] public static int tableRows1=3;
	[NonSerialized] public static int tableRows2=5;
	[NonSerialized] public static int tableColumns3=7;
	[NonSerialized] public static int tableColumns1=3;
	[NonSerialized] public static int tableColumns2=5;
	/// <summary>
	/// Index into p1handedOptions, 0 right and 1 left; saveGameSettings copies it into tempP1Handed
	/// before saving.
	/// </summary>
	[NonSerialized] public static int p1Handed;
	/// <summary>
	/// Names for players 2 to 4 are instance fields, while their handedness indexes are the statics
	/// tempP2Handed to tempP4Handed.
	/// </summary>
	public string tempp2Name;
	[NonSerialized] public static string[] p1handedOptions = { "Right Handed", "Left Handed"};
	[NonSerialized] public static string[] p2handedOptions = { "Right Handed", "Left Handed"};
	public string tempp3Name;
	[NonSerialized] public static string[] p3handedOptions = { "Right Handed", "Left Handed"};
	public string tempp4Name;
	[NonSerialized] public static string[] p4handedOptions = { "Right Handed", "Left Handed"};

	/// <summary>
	/// Labels for the 0/1 flags below, where 0 is Off and 1 is On.
	/// </summary>
	[NonSerialized] public static string[] offonOptions = { "Off", "On"};


	/// <summary>
	/// Flags loaded in Start and written back under the same keys by saveGameSettings; this screen
	/// draws no control for them, so it only carries them through.
	/// </summary>
	[NonSerialized] public static int tableSizeOffOn ;
	[NonSerialized] public static int flippingOffOn ;
	[NonSerialized] public static int nightTimeOffOn ;
	[NonSerialized] public static int findOffOn ;
	[NonSerialized] public static int sabOffOn ;
	[NonSerialized] public static int glowLightsOffOn ;
	[NonSerialized] public static int pauseOffOn ;

	/// <summary>
	/// Best score per player count, stored in PlayerPrefs as an int, so any fraction is dropped on
	/// each save and reload.
	/// </summary>
	[NonSerialized] public static float HighScore1P;
	[NonSerialized] public static string HS1PName;

	[NonSerialized] public static float HighScore2P;
	[NonSerialized] public static string HS2PName;

	[NonSerialized] public static float HighScore3P;
	[NonSerialized] public static string HS3PName;

	[NonSerialized] public static float HighScore4P;
	[NonSerialized] public static string HS4PName;


//strings
	[NonSerialized] public static string onlyMeInfo;
	[NonSerialized] public static string youMeInfo ;
	[NonSerialized] public static string youMeHimInfo;
	[NonSerialized] public static string youMeHimHerInfo;
	[NonSerialized] public static string countFingersInfo;
	[NonSerialized] public static string boardSizesInfo;
	[NonSerialized] public static string boardSizesWarn;
	[NonSerialized] public static string changeTablesInfo;
	[NonSerialized] public static string changeTablesWarn;
	[NonSerialized] public static string flippingInfo ;
	[NonSerialized] public static string nightTimeInfo;
	[NonSerialized] public static string findInfo;
	[NonSerialized] public static string findWarn;
	[NonSerialized] public static string sabotageInfo;
	[NonSerialized] public static string pauseInfo;
	[NonSerialized] public static string glowLightsInfo;
	[NonSerialized] public static string sociableInfo;


	/// <summary>
	/// Instance layout values, each copied from its static ...Main counterpart in Start; values set
	/// in the Inspector are overwritten there.
	/// </summary>
	public float headerHeight;//height of header window
	public float headerHeight2;//height of header2 window
	public float doneBttnHeight;//height of done button

	public float endHeight;

	public float bttnWidth;//width of menu buttons
	public float headerWidth;//width of all headers
	
	public float miniArrowHeight;


	public float toggleHeight;//height of all toggle buttons

	

	/// <summary>
	/// Static defaults expressed as fractions of Screen.height or Screen.width; OnGUI multiplies
	/// the Start copies by the current screen size.
	/// </summary>
	public static float headerHeightMain=0.08f;//height of header window
	public static float headerHeight2Main = 0.06f; //height of header2 window
	public static float doneBttnHeightMain = 0.2f;//height of done button

	public static float endHeightMain=0.9f;

	public static float bttnWidthMain=0.7f;//width of menu buttons
	public static float headerWidthMain=0.9f;//width of all headers
	public static float achLeftPicWidthMain =0.04f;


	public static float numRowsMain=15;

	public static float toggleHeightMain= 0.07f;//height of all toggle buttons


	public static float commentHeightMain = 0.05f;
	public static float hSliderHeightMain = 0.03f;
	public static float miniArrowHeightMain = 0.05f;

	public static float achPicHeightMain = 0.13f;

	public static float space1Main = 0.01f;


	public float actionBarHeight;
	public float actionBarWidth;
	public float actionIconHeight;	
	public float backBttnHeight;
	public float menuIconHeight;
	public float actionIconWidthMult;	
	/// <summary>
	/// Fields ending in Pix are absolute pixel counts; they are added to, not multiplied by, screen
	/// dimensions.
	/// </summary>
	public float blueLineHeightPix;
	public float header2Height; //height of header2 window
	public float header2Width; //width of header2 window
	public float greyLineHeightPix;
	public float playerBttnHeight; //height of player buttons
	public float gameTypeBttnHeight; //height of game type buttons
	public float achOverlayHeight;//height of achievement overlay icon
	public float adHeight;
	/// <summary>
	/// Fraction of the space between the blue line and the ad strip that each player panel gets;
	/// 0.25 fits exactly four stacked panels.
	/// </summary>
	public float playerArea;

	public float profileIconHeight;
		public float profileIconWidth;
		public float playerNumHeight;

		/// <summary>
		/// Side length in pixels of the arrow drawn over each profile icon, computed once in Start
		/// from the screen height.
		/// </summary>
		public float startPositionSize;

		public float vertSpaceHeight;
		public float vertSpaceWidth;

		public float textFieldHeight;
		public float textFieldWidth;
		public float horizSpaceHeight;

		public float toggleHandedHeight;
		public float toggleHandedWidth;

	public float overflowWindowWidth;
	public float overflowWindowStart;
	public float topInsetPix;
	public float overflowSpacerPixWidth;
	/// <summary>
	/// Seconds the overflow menu stays open after its button was last pressed.
	/// </summary>
	public float overflowTime;

	/// <summary>
	/// Action bar height as a fraction of screen height; icon sizes are fractions of this bar, so
	/// both factors multiply, e.g. 0.1 × 0.6 of the screen height for an action icon.
	/// </summary>
	public static float actionBarHeightMain =0.1f;
	public static float actionBarWidthMain =1f;
	public static float actionIconHeightMain=0.6f;//height of next button
	public static float backBttnHeightMain=0.4f;
	public static float menuIconHeightMain=0.65f;
	public static float actionIconWidthMultMain =0.05f;	
	/// <summary>
	/// Pixels, not a fraction.
	/// </summary>
	public static float blueLineHeightPixMain = 6;
	public static float header2HeightMain = 0.04f; //height of header2 window
	public static float header2WidthMain = 0.95f; //width of header2 window
	public static float greyLineHeightPixMain = 2;

	public static float playerBttnHeightMain = 0.28f; //height of player buttons
	public static float gameTypeBttnHeightMain = 0.15f; //height of game type buttons
	/// <summary>
	/// Height fraction reserved at the bottom below the player panels; the panel height formula
	/// subtracts it.
	/// </summary>
	public static float adHeightMain = 0.09f;

/// <summary>
/// Opened by both controls in the overflow menu's third row.
/// </summary>
public static string developerSiteURL="https://play.google.com/store/apps/details?id=com.Dalredex.FlirtyFingersLite";

	public static float playerAreaMain = 0.25f;

	public static float profileIconHeightMain = 0.16f;
		public static float profileIconWidthMain = 0.21f;
		public static float playerNumHeightMain = 0.04f;

		public static float vertSpaceHeightMain = 0.23f;
		public static float vertSpaceWidthMain = 0.09f;

		public static float textFieldHeightMain = 0.08f;
		public static float textFieldWidthMain = 0.3f;
		public static float horizSpaceHeightMain = 0.03f;

		public static float toggleHandedHeightMain = 0.09f;
		public static float toggleHandedWidthMain = 0.7f;

	public static float bttnHeightMain = 0.06f;
	public static float bttn1WidthMain = 0.15f;
	public static float bttn2WidthMain = 0.85f;
	public static float bttn3WidthMain = 0.45f;
	public static float bttn3LeftWidthMain = 0.1f;
	public static float bttn3MidWidthMain = 0.2f;
	public static float bttn3RightWidthMain = 0.1f;

	public static float achButtonIconMain = 0.15f; //icon width
	public static float achButtonNameMain = 0.45f;//name width
	public static float achButtonScoreTextMain = 0.0625f;//score width
	public static float achButtonScoreTickMain = 0.0625f;//score width
	public static float achButtonPointsTextMain = 0.0625f;//points width
	public static float achButtonPointsTickMain = 0.0625f;//points width
	public static float warningWidthMain = 0.0625f;//points width

	public static float achButtonAchMain = 0.0875f;//ach% width
	public static float achIconHeightMain = 0.75f;

	public static float windowStartHeightMain=0.3f;
	public static float windowHeightMain=0.37f;
	public static float windowStartWidthMain=0.05f;
	public static float windowWidthMain=0.9f;

	/// <summary>
	/// The overflow menu starts at 65% of the screen width and is 34% wide, so it ends at 99%, just
	/// inside the right edge.
	/// </summary>
	public static float overflowWindowWidthMain = 0.34f;
	public static float overflowWindowStartMain = 0.65f;
	/// <summary>
	/// Pixels the overflow menu is raised so its top overlaps the bottom of the action bar.
	/// </summary>
	public static float topInsetPixMain = 6;
	public static float overflowSpacerPixWidthMain = 12;
	public static float overflowTimeMain = 5;
	
	/// <summary>
	/// Handedness indexes written under the temp P1 to P4 Handed keys; P2 to P4 are edited directly
	/// by their panels, P1 is copied from p1Handed during saving.
	/// </summary>
	[NonSerialized] public static int tempP1Handed;
	[NonSerialized] public static int tempP2Handed;
	[NonSerialized] public static int tempP3Handed;
	[NonSerialized] public static int tempP4Handed;
	
	/// <summary>
	/// Theme name produced by nameOfTheme and written to the temp Theme key.
	/// </summary>
	[NonSerialized] public static string tempthemeSelection;
	
	[NonSerialized] public static string forfeit;
	/// <summary>
	/// Set by saveGameSettings to the zero-based noPlayers index.
	/// </summary>
	[NonSerialized] public static int NumPlayers;
	[NonSerialized] public static string gameState;
	[NonSerialized] public static float CDTime;
	
	[NonSerialized] public static float eventStartP1;
	[NonSerialized] public static float eventStartP2;
	[NonSerialized] public static float eventStartP3;
	[NonSerialized] public static float eventStartP4;
	
	[NonSerialized] public static int eventCountP1;
	[NonSerialized] public static int eventCountP2;
	[NonSerialized] public static int eventCountP3;
	[NonSerialized] public static int eventCountP4;
	
	[NonSerialized] public static float eventTimeAllocation;
	[NonSerialized] public static float maxScorePerEvent;
	
	[NonSerialized] public static float NumColumns;
	[NonSerialized] public static float NumRows;
	
	/// <summary>
	/// Scale factor on the Next button; OnGUI resets it to 1 at the start of every pass.
	/// </summary>
	public float size;
	/// <summary>
	/// Last value returned by pulsateGUI; Start sets it to -100 to mark that no step has run yet.
	/// </summary>
	public float phase;
	/// <summary>
	/// Direction used by pulsateGUI: 1 grows phase, -1 shrinks it.
	/// </summary>
	public int dir;
	
	
	// Grab game skin from Editor
	public GUISkin HOLOSkin;
	
	// button press
	public float previousChange;
	
	/// <summary>
	/// True while the overflow menu is drawn; its button sets it and overflowWindow clears it once
	/// overflowTime has passed.
	/// </summary>
	public bool keepOverflowWindowOpen;
	
	/// <summary>
	/// Time.time of the most recent press of the overflow button, used as the start of the close
	/// timeout.
	/// </summary>
	public float timeOverflowOpen;
	
	/// <summary>
	/// Keeps the screen awake, loads saved values, builds the helper objects and copies the layout
	/// defaults. Each PlayerPrefs read uses the field's current value as fallback, so on a first
	/// run the static initializers apply, and on a later visit in the same run a missing key keeps
	/// whatever is already in memory.
	/// </summary>
	public virtual void  Start (){
		Screen.sleepTimeout=SleepTimeout.NeverSleep;
		
		p1Name=PlayerPrefs.GetString("Player1 Name", p1Name);
		themeSelection = PlayerPrefs.GetInt("Theme", themeSelection);
		gameType = PlayerPrefs.GetInt("Game Type", gameType);
		noPlayers = PlayerPrefs.GetInt("No Players",noPlayers);
		p1Handed = PlayerPrefs.GetInt("P1 Handed",p1Handed);

		// Players 2 to 4 come from the temp keys that saveGameSettings writes, so their last
		// entries reappear when this screen is loaded again.
		tempp2Name = PlayerPrefs.GetString("temp Player2 Name", tempp2Name);
		tempp3Name = PlayerPrefs.GetString("temp Player3 Name", tempp3Name);
		tempp4Name = PlayerPrefs.GetString("temp Player4 Name", tempp4Name);

		tempP2Handed = PlayerPrefs.GetInt("temp P2 Handed", tempP2Handed);
		tempP3Handed = PlayerPrefs.GetInt("temp P3 Handed", tempP3Handed);
		tempP4Handed = PlayerPrefs.GetInt("temp P4 Handed", tempP4Handed);

		tableRows3=PlayerPrefs.GetInt("Rows3",tableRows3);
		tableRows1=PlayerPrefs.GetInt("Rows1",tableRows1);		
		tableRows2=PlayerPrefs.GetInt("Rows2",tableRows2);
		
		tableColumns3=PlayerPrefs.GetInt("Columns3",tableColumns3);
		tableColumns1=PlayerPrefs.GetInt("Columns1",tableColumns1);
		tableColumns2=PlayerPrefs.GetInt("Columns2",tableColumns2);

forfeit="The losers will ...";

		tableSizeOffOn=PlayerPrefs.GetInt("tableSizeOffOn",tableSizeOffOn);
		flippingOffOn=PlayerPrefs.GetInt("flippingOffOn",flippingOffOn);
		nightTimeOffOn=PlayerPrefs.GetInt("nightTimeOffOn",nightTimeOffOn);
		findOffOn=PlayerPrefs.GetInt("findOffOn",findOffOn);
		sabOffOn=PlayerPrefs.GetInt("sabOffOn",sabOffOn);
		pauseOffOn=PlayerPrefs.GetInt("pauseOffOn",pauseOffOn);
		glowLightsOffOn=PlayerPrefs.GetInt("glowLightsOffOn",glowLightsOffOn);
		
		// Stored as an int and widened to float; the cast only builds the fallback argument.
		HighScore1P=PlayerPrefs.GetInt("HighScore1P",(int)HighScore1P);
		HS1PName=PlayerPrefs.GetString("HS1PName",HS1PName);
		
		HighScore2P=PlayerPrefs.GetInt("HighScore2P",(int)HighScore2P);
		HS2PName=PlayerPrefs.GetString("HS2PName",HS2PName);
		
		HighScore3P=PlayerPrefs.GetInt("HighScore3P",(int)HighScore3P);
		HS3PName=PlayerPrefs.GetString("HS3PName",HS3PName);
		
		HighScore4P=PlayerPrefs.GetInt("HighScore4P",(int)HighScore4P);
		HS4PName=PlayerPrefs.GetString("HS4PName",HS4PName);
		
		
		tableMM=new tableSetup();
		tableMM.createMainCamera();
		tableMM.createMMMainLight();
		
		
		// Created before the first OnGUI, which calls lang.getText for the title and every panel
		// label.
		ach=new Achievements();
		lang=new Languages();
		
		// Copies each static default into the instance field that OnGUI reads.
		headerHeight = headerHeightMain;//height of header window
		headerHeight2 = headerHeight2Main; //height of header2 window
		doneBttnHeight = doneBttnHeightMain;//height of done button
		
		endHeight = endHeightMain;
		
		bttnWidth = bttnWidthMain;//width of menu buttons
		headerWidth = headerWidthMain;//width of all headers
		
		miniArrowHeight =miniArrowHeightMain;
		
		
		toggleHeight = toggleHeightMain;//height of all toggle buttons
		actionBarHeight = actionBarHeightMain;
		actionBarWidth = actionBarWidthMain;
		actionIconHeight = actionIconHeightMain;	
		backBttnHeight = backBttnHeightMain;
		menuIconHeight = menuIconHeightMain;
		actionIconWidthMult = actionIconWidthMultMain;	
		blueLineHeightPix = blueLineHeightPixMain;
		header2Height = header2HeightMain; //height of header2 window
		header2Width = header2WidthMain; //width of header2 window
		greyLineHeightPix = greyLineHeightPixMain;
		
		playerBttnHeight = playerBttnHeightMain; //height of player buttons
		gameTypeBttnHeight = gameTypeBttnHeightMain; //height of game type buttons
		
		
		// Unlike its neighbours this is already in pixels: 0.1 × 0.6 × height, e.g. 60 on a
		// 1000-pixel-high screen.
		achOverlayHeight = actionBarHeight * actionIconHeight * Screen.height;//height of achievement overlay icon
		adHeight = adHeightMain;
		playerArea = playerAreaMain;
		profileIconHeight = profileIconHeightMain;
			profileIconWidth = profileIconWidthMain;
			playerNumHeight = playerNumHeightMain;

			// Arrow side in pixels: 0.1 × 0.6 × 0.6 × height, e.g. 36 on a 1000-pixel-high screen.
			startPositionSize=actionBarHeight * actionIconHeight * Screen.height * 0.6f;

			vertSpaceHeight = vertSpaceHeightMain;
			vertSpaceWidth = vertSpaceWidthMain;

			textFieldHeight = textFieldHeightMain;
			textFieldWidth = textFieldWidthMain;
			horizSpaceHeight = horizSpaceHeightMain;

			toggleHandedHeight = toggleHandedHeightMain;
			toggleHandedWidth = toggleHandedWidthMain;

			// The overflow menu always starts closed.
			keepOverflowWindowOpen=false;

			overflowWindowWidth = overflowWindowWidthMain;
		overflowWindowStart = overflowWindowStartMain;
		topInsetPix = topInsetPixMain;

		overflowSpacerPixWidth = overflowSpacerPixWidthMain;
		overflowTime = overflowTimeMain;
		// Sentinel that pulsateGUI checks so its first timed step starts from startSize and
		// startDirection.
		phase=-100;
	}
	
	public virtual void  Update (){
		// Escape, which Unity also reports for the Android back key, saves and returns to scene 0,
		// the same as the back button in the bar.
		if (Input.GetKeyDown(KeyCode.Escape)){
			bttnNoise2();
			saveGameSettings();
			Application.LoadLevel(0);
		}
	}
	
	
	/// <summary>
	/// Redraws the whole screen on every GUI event: bar background, bar controls, optional overflow
	/// window, blue divider, then up to four player panels stacked downward. Controls write
	/// straight into fields, so edits live only in memory until saveGameSettings runs from a
	/// navigation button or Escape.
	/// </summary>
	public virtual void OnGUI (){

		size =1;
		
		// Arrow textures for players 1 to 4 in this order, loaded on every pass.
		Texture north=(Texture)Resources.Load("menu_item/posarrow1",typeof(Texture));
		Texture east=(Texture)Resources.Load("menu_item/posarrow2",typeof(Texture));
		Texture south=(Texture)Resources.Load("menu_item/posarrow3",typeof(Texture));
		Texture west=(Texture)Resources.Load("menu_item/posarrow4",typeof(Texture));
		

			// Get style for hole
		GUI.skin = HOLOSkin;

		// Forces full opacity before anything in this pass is drawn.
		Color temp2=GUI.color;  // remind yourself of the color
		temp2.a=1;                                       // change its alpha
		GUI.color=temp2; 


		// Full-width bar background drawn first so the bar controls sit on top of it; every
		// customStyles index in this method refers to HOLOSkin, set just above, so reordering that
		// skin's custom styles changes every control.
		GUILayout.BeginArea(new Rect((Screen.width*((1-actionBarWidth)/2)),0,Screen.width*actionBarWidth,Screen.height*actionBarHeight));
			GUILayout.Label("",GUI.skin.customStyles[0],GUILayout.MaxWidth(Screen.width*actionBarWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight));
		GUILayout.EndArea();
		
		// Second area over the same bar but 2% narrower, so the controls stop short of the
		// background's right edge.
		GUILayout.BeginArea(new Rect((Screen.width*((1-actionBarWidth)/2)),0,Screen.width*actionBarWidth*0.98f,Screen.height*actionBarHeight));
		
		GUILayout.BeginHorizontal();//keep buttons separate and below the labels
		
		// Each bar item sits in its own vertical group between two FlexibleSpace calls, which
		// centres it vertically in the bar.
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		
		// Square back button of bar height × backBttnHeight, e.g. 0.1 × 0.4 × 1000 = 40 pixels.
		if (GUILayout.Button("",GUI.skin.customStyles[1],GUILayout.MaxWidth(Screen.height*(actionBarHeight*backBttnHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*backBttnHeight)))){
			bttnNoise2();
			saveGameSettings();
			Application.LoadLevel(0);
		}//menu icon
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical();
		
		//game mode icon
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		
		// Shows the icon for the selected player count; the four branches differ only in texture,
		// and each also saves and returns to scene 0 like the back button.
		if (noPlayers == 0){//1 player
			Texture i = (Texture) Resources.Load("menu_item/1Player", typeof(Texture));

			if (GUILayout.Button(i,GUI.skin.customStyles[15],GUILayout.MaxWidth(Screen.height*(actionBarHeight*menuIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*menuIconHeight)))){
				bttnNoise2();
				saveGameSettings();
				Application.LoadLevel(0);
			}//menu icon
		}//1 player
		if (noPlayers == 1){//2 players
			Texture j = (Texture) Resources.Load("menu_item/2Player", typeof(Texture));

			if (GUILayout.Button(j,GUI.skin.customStyles[15],GUILayout.MaxWidth(Screen.height*(actionBarHeight*menuIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*menuIconHeight)))){
				bttnNoise2();
				saveGameSettings();
				Application.LoadLevel(0);
			}//menu icon
		}//2 players
		if (noPlayers == 2){//3 players
			Texture k = (Texture) Resources.Load("menu_item/3Player", typeof(Texture));

			if (GUILayout.Button(k,GUI.skin.customStyles[15],GUILayout.MaxWidth(Screen.height*(actionBarHeight*menuIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*menuIconHeight)))){
				bttnNoise2();
				saveGameSettings();
				Application.LoadLevel(0);
			}//menu icon
		}//3 players
		if (noPlayers == 3){//4 players
			Texture l = (Texture) Resources.Load("menu_item/4Player", typeof(Texture));

			if (GUILayout.Button(l,GUI.skin.customStyles[15],GUILayout.MaxWidth(Screen.height*(actionBarHeight*menuIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*menuIconHeight)))){
				bttnNoise2();
				saveGameSettings();
				Application.LoadLevel(0);
			}//menu icon
		}//4 players
		
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical();
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		// Title text from lang.
		GUILayout.Label(lang.getText("preGetReady"),GUI.skin.customStyles[3],GUILayout.MaxWidth(Screen.height*(actionBarHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight)));
		
		
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical();
		
		// Pushes the remaining buttons to the right end of the bar.
		GUILayout.FlexibleSpace ();
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		// Next button; with size 1 it is a square of 0.1 × 0.6 × height pixels.
		if (GUILayout.Button("",GUI.skin.customStyles[14],GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)*size),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)*size))){
		bttnNoise();
			// Only gameType 0 has destinations: one player opens scene 16, two open 3, three open
			// 18, four open 17, each hiding ads after saving.
			if (noPlayers == 0 && gameType == 0){
				saveGameSettings();
				AdvertisementHandler.HideAds();
				Application.LoadLevel(16);
			}
			else if (noPlayers == 1 && gameType == 0){
				saveGameSettings();
				AdvertisementHandler.HideAds();
				Application.LoadLevel(3);
			}	
			else if (noPlayers == 2 && gameType == 0){
				saveGameSettings();
				AdvertisementHandler.HideAds();
				Application.LoadLevel(18);
			}	
			else if (noPlayers == 3 && gameType == 0){
				saveGameSettings();
				AdvertisementHandler.HideAds();
				Application.LoadLevel(17);
			}	

		}//next button
			GUILayout.FlexibleSpace ();
		GUILayout.EndVertical();
		
		// Unlabelled button used as a gap of Screen.width × actionIconWidthMult; its click result
		// is ignored.
		GUILayout.Button("",GUI.skin.customStyles[17],GUILayout.MaxWidth(Screen.width*actionIconWidthMult),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		// Saves and opens scene index 4.
		if (GUILayout.Button("",GUI.skin.customStyles[5],GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))){
			bttnNoise();
		saveGameSettings();
		Application.LoadLevel(4);
		}//stats
		
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical();
		
		GUILayout.Button("",GUI.skin.customStyles[17],GUILayout.MaxWidth(Screen.width*actionIconWidthMult),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
		
		//overflow
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		
		// Opens the overflow menu and restarts its timer; pressing it again while open extends the
		// time it stays up.
		if (GUILayout.Button("",GUI.skin.customStyles[37],GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))){
			bttnNoise();
			saveGameSettings();
			timeOverflowOpen=Time.time;
			keepOverflowWindowOpen = true;
		}//overflow button
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical();
		
		
		GUILayout.EndHorizontal();
			
		// Menu rectangle holding three icon rows of bar height × actionIconHeight and two
		// separators of greyLineHeightPix − 1 each; on a 1000-pixel-high screen the top is 100 − 6
		// = 94 and the height is 3 × 60 + 2 × 1 = 182.
		Rect overflowWindowRect = new Rect ((Screen.width*overflowWindowStart) ,(Screen.height*actionBarHeight)-topInsetPix , ((Screen.width*overflowWindowWidth )), (2*(greyLineHeightPix-1) + Screen.height*actionBarHeight*actionIconHeight*3 ));
		
		// Window id 0; overflowWindow draws its rows and also clears the flag when the timeout
		// passes.
		if (keepOverflowWindowOpen)overflowWindowRect = GUI.Window(0, overflowWindowRect, overflowWindow, "",GUI.skin.customStyles[38]);

		GUILayout.EndArea();
		// Blue divider directly below the bar, blueLineHeightPix tall, built from two stacked
		// label styles.
		GUILayout.BeginArea(new Rect((Screen.width*((1-actionBarWidth)/2)),(Screen.height*actionBarHeight),Screen.width*actionBarWidth,blueLineHeightPix));
		GUILayout.Label("",GUI.skin.customStyles[8],GUILayout.MaxWidth(Screen.width*actionBarWidth),GUILayout.MaxHeight(blueLineHeightPix));
		GUILayout.Label("",GUI.skin.customStyles[13],GUILayout.MaxWidth(Screen.width*actionBarWidth),GUILayout.MaxHeight(blueLineHeightPix));
		GUILayout.EndArea();

		// Loaded in the first panel and reused by the later ones; each later panel's condition
		// implies the first panel's condition, so the texture is loaded before they use it.
		Texture genericProfile = default(Texture);

		// Panel k, from 0 to 3, shows when noPlayers >= k. Panel height H = (Screen.height × (1 −
		// actionBarHeight − adHeight) − blueLineHeightPix) × playerArea. At 1000 pixels high that
		// is (810 − 6) × 0.25 = 201, with tops at 106, 307, 508 and 709, and the last panel ends
		// at 910, just above the 90-pixel ad strip.
		if (noPlayers >= 0 && gameType == 0){
			GUILayout.BeginArea(new Rect((Screen.width*((1-header2Width)/2)),(Screen.height*actionBarHeight)+blueLineHeightPix,Screen.width*header2Width,(Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea));
		GUILayout.BeginHorizontal();
				GUILayout.BeginVertical();

				genericProfile = (Texture) Resources.Load("menu_item/genericProfile", typeof(Texture));
				GUILayout.Label(genericProfile,GUI.skin.customStyles[17],GUILayout.MaxWidth((Screen.width*profileIconWidth)),GUILayout.MaxHeight(Screen.height*profileIconHeight));

				// Arrow drawn at the bottom-right corner of the profile label using its last
				// layout rect; it is placed with GUI.Button outside the layout, and its click
				// result is ignored.
				GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - startPositionSize , GUILayoutUtility.GetLastRect().yMax - startPositionSize , startPositionSize , startPositionSize ),north ,GUI.skin.customStyles[17]);

				GUILayout.Label(lang.getText("prePlayer1"),GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*profileIconWidth)),GUILayout.MaxHeight(Screen.height*playerNumHeight));

				GUILayout.FlexibleSpace ();

				GUILayout.EndVertical();
				// Fixed gap between the profile column and the input column.
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*vertSpaceWidth)),GUILayout.MaxHeight(Screen.height*vertSpaceHeight));

				GUILayout.BeginVertical();
				// Name limited to 20 characters; the input column is Screen.width × (header2Width
				// − textFieldWidth) wide, 0.65 of the screen with the defaults.
				p1Name = GUILayout.TextField (p1Name, 20,GUI.skin.customStyles[19],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*textFieldHeight));
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));

				GUILayout.BeginHorizontal();
				// Left spacer takes (1 − toggleHandedWidth) of the column and the grid takes the
				// rest; on a 600-pixel-wide screen the column is 390, the spacer 117 and the grid
				// 273.
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))*(1-toggleHandedWidth)),GUILayout.MaxHeight(Screen.height*toggleHandedHeight));
				// One-column grid, so the two options stack vertically; the returned index
				// replaces p1Handed.
				p1Handed = GUILayout.SelectionGrid (p1Handed, p1handedOptions, 1,GUI.skin.customStyles[20],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))*toggleHandedWidth),GUILayout.MaxHeight(Screen.height*toggleHandedHeight));
				GUILayout.EndHorizontal();

				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
				GUILayout.EndVertical();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}


		if (noPlayers >= 1 && gameType == 0){
			// The top adds one panel height H to the first panel's top; the size formula is the
			// same.
			GUILayout.BeginArea(new Rect((Screen.width*((1-header2Width)/2)),(Screen.height*actionBarHeight)+blueLineHeightPix+((Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea),Screen.width*header2Width,(Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea));
		GUILayout.BeginHorizontal();
				GUILayout.BeginVertical();

				GUILayout.Label(genericProfile,GUI.skin.customStyles[17],GUILayout.MaxWidth((Screen.width*profileIconWidth)),GUILayout.MaxHeight(Screen.height*profileIconHeight));

				GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - startPositionSize , GUILayoutUtility.GetLastRect().yMax - startPositionSize , startPositionSize , startPositionSize ),east ,GUI.skin.customStyles[17]);

				GUILayout.Label(lang.getText("prePlayer2"),GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*profileIconWidth)),GUILayout.MaxHeight(Screen.height*playerNumHeight));

				GUILayout.FlexibleSpace ();

				GUILayout.EndVertical();
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*vertSpaceWidth)),GUILayout.MaxHeight(Screen.height*vertSpaceHeight));

				GUILayout.BeginVertical();
				// Edits the instance name that saveGameSettings writes to temp Player2 Name.
				tempp2Name = GUILayout.TextField (tempp2Name, 20,GUI.skin.customStyles[19],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*textFieldHeight));
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));

				GUILayout.BeginHorizontal();
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))*(1-toggleHandedWidth)),GUILayout.MaxHeight(Screen.height*toggleHandedHeight));
				tempP2Handed = GUILayout.SelectionGrid (tempP2Handed, p2handedOptions, 1,GUI.skin.customStyles[20],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))*toggleHandedWidth),GUILayout.MaxHeight(Screen.height*toggleHandedHeight));
				GUILayout.EndHorizontal();

				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
				GUILayout.EndVertical();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}

	if (noPlayers >= 2 && gameType == 0){
			// Offset by 2 H below the first panel's top.
			GUILayout.BeginArea(new Rect((Screen.width*((1-header2Width)/2)),(Screen.height*actionBarHeight)+blueLineHeightPix+((Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea*2),Screen.width*header2Width,(Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea));
		GUILayout.BeginHorizontal();
				GUILayout.BeginVertical();

				GUILayout.Label(genericProfile,GUI.skin.customStyles[17],GUILayout.MaxWidth((Screen.width*profileIconWidth)),GUILayout.MaxHeight(Screen.height*profileIconHeight));

				GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - startPositionSize , GUILayoutUtility.GetLastRect().yMax - startPositionSize , startPositionSize , startPositionSize ),south ,GUI.skin.customStyles[17]);

				GUILayout.Label(lang.getText("prePlayer3"),GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*profileIconWidth)),GUILayout.MaxHeight(Screen.height*playerNumHeight));

				GUILayout.FlexibleSpace ();

				GUILayout.EndVertical();
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*vertSpaceWidth)),GUILayout.MaxHeight(Screen.height*vertSpaceHeight));

				GUILayout.BeginVertical();
				tempp3Name = GUILayout.TextField (tempp3Name, 20,GUI.skin.customStyles[19],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*textFieldHeight));
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));

				GUILayout.BeginHorizontal();
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))*(1-toggleHandedWidth)),GUILayout.MaxHeight(Screen.height*toggleHandedHeight));
				tempP3Handed = GUILayout.SelectionGrid (tempP3Handed, p3handedOptions, 1,GUI.skin.customStyles[20],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))*toggleHandedWidth),GUILayout.MaxHeight(Screen.height*toggleHandedHeight));
				GUILayout.EndHorizontal();

				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
				GUILayout.EndVertical();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}

	if (noPlayers >= 3 && gameType == 0){
			// Offset by 3 H; this panel ends where the ad strip begins.
			GUILayout.BeginArea(new Rect((Screen.width*((1-header2Width)/2)),(Screen.height*actionBarHeight)+blueLineHeightPix+((Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea*3),Screen.width*header2Width,(Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea));
		GUILayout.BeginHorizontal();
				GUILayout.BeginVertical();

				GUILayout.Label(genericProfile,GUI.skin.customStyles[17],GUILayout.MaxWidth((Screen.width*profileIconWidth)),GUILayout.MaxHeight(Screen.height*profileIconHeight));

				GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - startPositionSize , GUILayoutUtility.GetLastRect().yMax - startPositionSize , startPositionSize , startPositionSize ),west ,GUI.skin.customStyles[17]);

				GUILayout.Label(lang.getText("prePlayer4"),GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*profileIconWidth)),GUILayout.MaxHeight(Screen.height*playerNumHeight));

				GUILayout.FlexibleSpace ();

				GUILayout.EndVertical();
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*vertSpaceWidth)),GUILayout.MaxHeight(Screen.height*vertSpaceHeight));

				GUILayout.BeginVertical();
				tempp4Name = GUILayout.TextField (tempp4Name, 20,GUI.skin.customStyles[19],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*textFieldHeight));
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));

				GUILayout.BeginHorizontal();
				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))*(1-toggleHandedWidth)),GUILayout.MaxHeight(Screen.height*toggleHandedHeight));
				tempP4Handed = GUILayout.SelectionGrid (tempP4Handed, p4handedOptions, 1,GUI.skin.customStyles[20],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))*toggleHandedWidth),GUILayout.MaxHeight(Screen.height*toggleHandedHeight));
				GUILayout.EndHorizontal();

				GUILayout.Label("",GUI.skin.customStyles[18],GUILayout.MaxWidth((Screen.width*header2Width-(Screen.width*textFieldWidth))),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
				GUILayout.EndVertical();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}

}

	/// <summary>
	/// Turns a theme index into the name saved under temp Theme: 0 gives Sociable, 1 gives test,
	/// and any other value returns null. The parameter hides the static field of the same name.
	/// </summary>
	public virtual string nameOfTheme ( int themeSelection){
		string nameTheme=null;
		switch (themeSelection) {
		case 0:
			nameTheme="Sociable" ;
			break;
		case 1: 
			nameTheme="test" ;
			break;
		}
		return nameTheme;
	}





	//plays the button sound once
	public virtual void  bttnNoise (){
		// Skips the sound while an object with this name still exists, so rapid presses do not
		// stack copies before the last one is destroyed.
		if (GameObject.Find("Button Sound") == null) {
			GameObject butt = new GameObject("Button Sound");
			butt.transform.position = new Vector3(0,10000,0);
			AudioSource butt_src = (AudioSource) butt.AddComponent(typeof(AudioSource));
			butt_src.clip = (AudioClip) Resources.Load("menu_music/mm2", typeof(AudioClip));
			butt_src.volume = 1;
			butt_src.loop = false;
			butt_src.Play();
			// Destroyed when the clip ends; DontDestroyOnLoad keeps it playing through the
			// LoadLevel that follows most presses.
			UnityEngine.Object.Destroy(butt, butt_src.clip.length);
			UnityEngine.Object.DontDestroyOnLoad(butt);
			
			
			
		}//end if
	}
	
	//plays the second button sound once
	public virtual void  bttnNoise2 (){
		// Same pattern as bttnNoise but with its own object name, clip and 0.3 volume, so one
		// sound of each kind can play at the same time.
		if (GameObject.Find("Button Sound2") == null) {
			GameObject butt = new GameObject("Button Sound2");
			butt.transform.position = new Vector3(0,10000,0);
			AudioSource butt_src = (AudioSource) butt.AddComponent(typeof(AudioSource));
			butt_src.clip = (AudioClip) Resources.Load("menu_music/mm3", typeof(AudioClip));
			butt_src.volume = 0.3f;
			butt_src.loop = false;
			butt_src.Play();
			UnityEngine.Object.Destroy(butt, butt_src.clip.length);
			UnityEngine.Object.DontDestroyOnLoad(butt);
			
			
			
		}//end if
	}
	
	
/// <summary>
/// Writes the selections under temp keys, and the flags and high scores under the keys Start reads.
/// It runs before every scene change or URL open on this screen, because OnGUI edits only memory.
/// </summary>
public virtual void saveGameSettings(){
	string p1Namenew=p1Name;
	int noPlayersnew=noPlayers;
	int gameTypenew=gameType;
		
		// Player 1 handedness is mirrored into the temp static so all four players are saved the
		// same way.
		tempP1Handed=p1Handed;
		
		// Table sizes are converted to float and stored with SetFloat under temp keys.
		float rows3new=Convert.ToSingle(tableRows3);
		float rows1new=Convert.ToSingle(tableRows1);
		float rows2new=Convert.ToSingle(tableRows2);
		
		float columns3new=Convert.ToSingle(tableColumns3);
		float columns1new=Convert.ToSingle(tableColumns1);
		float columns2new=Convert.ToSingle(tableColumns2);
		
		
		
		// Stores the theme as its name string rather than its index.
		tempthemeSelection = nameOfTheme (themeSelection);
		
		
		PlayerPrefs.SetString("temp Player1 Name", p1Namenew);

		PlayerPrefs.SetString("temp Player2 Name", tempp2Name);
		PlayerPrefs.SetString("temp Player3 Name", tempp3Name);
		PlayerPrefs.SetString("temp Player4 Name", tempp4Name);

		PlayerPrefs.SetInt("temp P1 Handed", tempP1Handed);
		PlayerPrefs.SetInt("temp P2 Handed", tempP2Handed);
		PlayerPrefs.SetInt("temp P3 Handed", tempP3Handed);
		PlayerPrefs.SetInt("temp P4 Handed", tempP4Handed);

		PlayerPrefs.SetString("temp Theme", tempthemeSelection);
		PlayerPrefs.SetInt("temp Game Type", gameTypenew);
		PlayerPrefs.SetInt("temp No Players", noPlayersnew);
		
		PlayerPrefs.SetFloat("temp Rows3", rows3new);
		PlayerPrefs.SetFloat("temp Rows1", rows1new);		
		PlayerPrefs.SetFloat("temp Rows2", rows2new);
		
		PlayerPrefs.SetFloat("temp Columns3", columns3new);
		PlayerPrefs.SetFloat("temp Columns1", columns1new);
		PlayerPrefs.SetFloat("temp Columns2", columns2new);
		
		// NumPlayers mirrors the zero-based index, so one player is stored as 0.
		NumPlayers=noPlayers;
		PlayerPrefs.SetInt("tableSizeOffOn",tableSizeOffOn);
		PlayerPrefs.SetInt("flippingOffOn",flippingOffOn);
		PlayerPrefs.SetInt("nightTimeOffOn",nightTimeOffOn);
		PlayerPrefs.SetInt("findOffOn",findOffOn);
		PlayerPrefs.SetInt("sabOffOn",sabOffOn);
		PlayerPrefs.SetInt("pauseOffOn",pauseOffOn);
		PlayerPrefs.SetInt("glowLightsOffOn",glowLightsOffOn);
		
		// The cast drops any fraction of the score before saving.
		PlayerPrefs.SetInt("HighScore1P",(int)HighScore1P);
		PlayerPrefs.SetString("HS1PName",HS1PName);
		
		PlayerPrefs.SetInt("HighScore2P",(int)HighScore2P);
		PlayerPrefs.SetString("HS2PName",HS2PName);
		
		PlayerPrefs.SetInt("HighScore3P",(int)HighScore3P);
		PlayerPrefs.SetString("HS3PName",HS3PName);
		
		PlayerPrefs.SetInt("HighScore4P",(int)HighScore4P);
		PlayerPrefs.SetString("HS4PName",HS4PName);
		
}
	
	
	/// <summary>
	/// Advances phase by incrementSize at most once every timeIncrements seconds and returns it,
	/// bouncing between roughly lowSize and highSize; calls inside the interval return the last
	/// value unchanged. Example with high 4, low 1, increment 1, start 2 and direction 1:
	/// successive steps return 3, 4, 3, 2, 1, 2.
	/// </summary>
	public virtual float pulsateGUI (float highSize, float lowSize, float incrementSize, float timeIncrements, float startSize, int startDirection){
		//scales and returns GUIPhase of height of a given heightvariable
		if (Time.time-timeIncrements>=previousChange){
			previousChange = Time.time;
			//returns the height to scale
			if (phase == -100){//first call
			phase = startSize;
			dir=startDirection;
			}
			// Reaching the top turns the direction down; the bottom test uses lowSize × 1.1, so
			// with low 1 the turn comes at or below 1.1.
			if (phase >= highSize){
				dir=-1;
			}
			if (phase <= lowSize*1.1f){
				dir=1;
			}
			// The 1.1 factor still allows a downward step when phase has overshot highSize by up
			// to 10%.
			if (phase <= highSize*1.1f && dir==-1){
				phase=phase-incrementSize;
		}
			if (phase >= lowSize && dir==1){
				phase=phase+incrementSize;
		}
		}
		return phase;
	}

	/// <summary>
	/// Body of the overflow menu: three rows, each an icon button at 75% of the row height and a
	/// text button doing the same thing. The actionBarOptions row saves and loads scene 1,
	/// actionBarDemo saves and loads scene 5, and actionBarRateApp saves and opens
	/// developerSiteURL.
	/// </summary>
	public virtual void overflowWindow (int windowID){

		GUILayout.BeginHorizontal();
		// Left padding of overflowSpacerPixWidth pixels.
		GUILayout.Label("",GUI.skin.customStyles[39],GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
							GUILayout.BeginVertical();
							GUILayout.FlexibleSpace ();
							if (GUILayout.Button("",GUI.skin.customStyles[4],GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))){
								bttnNoise();
								saveGameSettings();
								Application.LoadLevel(1);
							}
							GUILayout.FlexibleSpace ();
							GUILayout.EndVertical();
							// Text button fills the rest of the row; with width 600 and height
							// 1000 that is 0.34 × 600 − 60 − 12 = 132 pixels.
							if (GUILayout.Button(lang.getText("actionBarOptions"),GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-Screen.height*actionBarHeight*actionIconHeight-overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))){
								bttnNoise();
								saveGameSettings();
								Application.LoadLevel(1);
							}
		GUILayout.EndHorizontal();
		// One-pixel separator with the default greyLineHeightPix of 2.
		GUILayout.Label("",GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*overflowWindowWidth),GUILayout.MaxHeight(greyLineHeightPix-1));

		GUILayout.BeginHorizontal();
		GUILayout.Label("",GUI.skin.customStyles[39],GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
							GUILayout.BeginVertical();
							GUILayout.FlexibleSpace ();
							if (GUILayout.Button("",GUI.skin.customStyles[6],GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))){
								bttnNoise();
								saveGameSettings();
								Application.LoadLevel(5);
							}
							GUILayout.FlexibleSpace ();
							GUILayout.EndVertical();
							if (GUILayout.Button(lang.getText("actionBarDemo"),GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-Screen.height*actionBarHeight*actionIconHeight-overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))){
								bttnNoise();
								saveGameSettings();
								Application.LoadLevel(5);
							}
		GUILayout.EndHorizontal();
		GUILayout.Label("",GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*overflowWindowWidth),GUILayout.MaxHeight(greyLineHeightPix-1));

		GUILayout.BeginHorizontal();
		GUILayout.Label("",GUI.skin.customStyles[39],GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
							GUILayout.BeginVertical();
							GUILayout.FlexibleSpace ();
							if (GUILayout.Button("",GUI.skin.customStyles[7],GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))){
								bttnNoise();
								saveGameSettings();
								Application.OpenURL(developerSiteURL);
							}
							GUILayout.FlexibleSpace ();
							GUILayout.EndVertical();

							if (GUILayout.Button(lang.getText("actionBarRateApp"),GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-Screen.height*actionBarHeight*actionIconHeight-overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))){
								bttnNoise();
								saveGameSettings();
								Application.OpenURL(developerSiteURL);
							}
		GUILayout.EndHorizontal();



		// Checked while drawing, so the menu closes on the first GUI pass after overflowTime
		// seconds have elapsed since the last press of its button.
		if (Time.time>=timeOverflowOpen+overflowTime)keepOverflowWindowOpen = false;
	}

	public virtual void  Main (){}
}
