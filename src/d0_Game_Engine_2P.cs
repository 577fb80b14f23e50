/*
 * Runs one timed two-player round and then shows its results screen. Start reads the saved player,
 * theme and table choices from PlayerPrefs. It builds the camera, lights, button table,
 * scoreboards and player controls, sets a 5 s countdown plus 120 s of play, then waits on
 * Countdown before telling both players' event handlers to begin. Update counts gameLength down
 * every frame and moves the static gameEvent stage through table blow-ups and rebuilds, camera
 * moves, lights-off and the end of the round, where it records lifetime stats and coin points.
 * From then on OnGUI draws the summary and navigation buttons, most of which call saveGameSettings
 * before loading another scene.
 */
using UnityEngine;
using System.Collections;
using System; 		//for DateTime

/**
This Game Engine is for the Normal Rules Game Type.

This script engine is for the scene that creates the normal rules, 2 player game.
This script runs the 2-player games.
*/
[System.Serializable()]
public class d0_Game_Engine_2P : MonoBehaviour {
	/// <summary>
	/// Scroll offset of the results view. Update adds touch drags and inertia to its y, and OnGUI
	/// passes it to GUI.BeginScrollView and stores the value that comes back.
	/// </summary>
	public Vector2 scrollViewVector = Vector2.zero;
	/// <summary>
	/// Seconds left in the round, countdown included. Start sets it to 125 (5 + 120), and Update
	/// subtracts Time.deltaTime on every frame, so it keeps falling below zero after the end.
	/// Because it is static it survives scene loads, which is why Start must set it again for each
	/// round.
	/// </summary>
	[NonSerialized()]
	public static float gameLength;
	/// <summary>
	/// Full round length fixed in Start (125). staticGameLength - CDTime is the 120 s of play that
	/// divides every stage threshold in Update.
	/// </summary>
	public float staticGameLength;
	/// <summary>
	/// Stage counter that Update advances one step at a time. Each stage block tests both a time
	/// fraction and the exact current stage, so the stages fire once each and in order. OnGUI shows
	/// the summary from stage 9 on. It is static, so Start resets it to 0.
	/// </summary>
	[NonSerialized()]
	public static int gameEvent = 0;
	public AudioClip startAudioClip1;
	public AudioClip startAudioClip2;
	public AudioClip endAudioClip1;
	public AudioClip sirenAudioClip;
	public AudioClip lightOffAudioClip;
	public AudioClip lightOnAudioClip;
	/// <summary>
	/// Copies of the pre-game choices read back from PlayerPrefs in Start. The current field values
	/// act as defaults when a key is missing.
	/// </summary>
	public string tempp1Name;
	public int tempp1Handed;
	public string tempp2Name;
	public int tempp2Handed;
	public string tempthemeSelection;
	public int tempgameType;
	/// <summary>
	/// Row and column counts for the round's three tables. Set 1 is used at the start, set 2 after
	/// the first blow-up and set 3 after the second. All of them are 5 when table sizing is off.
	/// </summary>
	public float temptableRows1;
	public float temptableRows2;
	public float temptableRows3;
	public float temptableColumns1;
	public float temptableColumns2;
	public float temptableColumns3;
	
	/// <summary>
	/// Builders and boards created in Start. Update reuses table to rebuild the button table and to
	/// recreate the lights at the end of the round.
	/// </summary>
	public tableSetup table;
	public AssignMaterials assignBttnMat;
	public scoreboard player1Score;
	public scoreboard player2Score;
	public scoreboard player1Name;
	public scoreboard player2Name;
	public Achievements ach;
	public Languages lang;
	/// <summary>
	/// Final scores copied from the per-player score counters when the round ends. OnGUI compares
	/// them to choose winner, second or draw.
	/// </summary>
	public int p1Score = 0;
	public int p2Score = 0;
	public string theTime;
	public string theDate;
	/// <summary>
	/// Fractions of the 120 s of play still remaining at which stages fire. 0.92 leaves 110.4 s,
	/// 0.65 leaves 78 s, 0.5 leaves 60 s, 0.35 leaves 42 s and 0.1 leaves 12 s.
	/// </summary>
	public float gameEventChange1;
	public float gameEventChange2;
	public float gameEventChange2a;
	public float gameEventChange3;
	public float gameEventChange4;
	/// <summary>
	/// Layout fractions copied in Start from c0_Pre_Game_Details_GUI. OnGUI multiplies most of them
	/// by Screen.width or Screen.height. The names ending in Pix are used directly as pixel sizes.
	/// </summary>
	public float headerHeight;
	public float headerHeight2;
	public float endHeight;
	public float doneBttnHeight;
	public float bttnWidth;
	public float headerWidth;
	public float commentHeight;
	public float achPicHeight;
	public float screenwidthstart;
	public float screenwidth;
	public float screenheightstart;
	public float screenheight;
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
	public float bttnHeight;
	
	/// <summary>
	/// OnGUI resets this to 1 on every pass. It scales the button that loads level 2.
	/// </summary>
	public float size;
	/// <summary>
	/// The overflow button sets keepOverflowWindowOpen. overflowWindow clears it once overflowTime
	/// seconds have passed since timeOverflowOpen.
	/// </summary>
	public bool keepOverflowWindowOpen;
	public float overflowWindowWidth;
	public float overflowWindowStart;
	public float topInsetPix;
	public float overflowSpacerPixWidth;
	public float overflowTime;
	/// <summary>
	/// Coin points for this round. Update computes them at the end, and the action bar shows them.
	/// </summary>
	public float thisGameAchPoints;
	
	//FF add twitter scripting from unity3d toolkit
	public string CONSUMER_KEY = "YOUR_TWITTER_CONSUMER_KEY";
	public string CONSUMER_SECRET = "YOUR_TWITTER_CONSUMER_SECRET";
	/// <summary>
	/// Sharing status text. Start sets twitterStatus from the consumer key check and the saved
	/// login, and facebookStatus starts at "Login".
	/// </summary>
	public string twitterStatus;
	public string facebookStatus;
	
	//added so that device touches should create inertia in the scroll area
	public float inertiaDuration = 2;
	/// <summary>
	/// scrollVelocity is in pixels per second, taken from the last swipe. timeTouchPhaseEnded marks
	/// the release that the inertia slowdown is timed from.
	/// </summary>
	public float scrollVelocity = 0f;
	public float timeTouchPhaseEnded;
	public Vector2 scrollPosition = Vector2.zero;
	
	
	//HOLO GUI changes
	public GUISkin HOLOSkin;

	//from Twitter Kit
	public Twitter.RequestTokenResponse m_RequestTokenResponse;
	/// <summary>
	/// LoadTwitterUserInfo replaces this in Start, and OnAccessTokenCallback replaces it after a
	/// login. Start reads its ScreenName straight after loading it.
	/// </summary>
	public Twitter.AccessTokenResponse m_AccessTokenResponse;
	
	// Used to save twitter user info on device. 
	public string PLAYER_PREFS_TWITTER_USER_ID = "TwitterUserID" ;
	public string PLAYER_PREFS_TWITTER_USER_SCREEN_NAME = "TwitterUserScreenName" ;
	public string PLAYER_PREFS_TWITTER_USER_TOKEN = "TwitterUserToken" ;
	public string PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET = "TwitterUserTokenSecret" ;
	
	/// <summary>
	/// Time.time when the overflow window was opened. overflowWindow compares it with overflowTime.
	/// </summary>
	public float timeOverflowOpen;
	
	/// <summary>
	/// Builds the scene in a fixed order: sharing status, layout values, saved choices, table size,
	/// camera, background, lights, table, player lines, scoreboards, button materials, player
	/// controls, timings and sounds. It then greys out disabled features and yields on Countdown,
	/// so the coroutine ends only when play begins.
	/// </summary>
	public IEnumerator Start () {
		// -1 is Unity's SleepTimeout.NeverSleep, so the screen does not dim during the round.
		Screen.sleepTimeout = -1;
		// Must run before the check below, because it creates the m_AccessTokenResponse whose
		// ScreenName that check reads.
		LoadTwitterUserInfo();
		if (String.IsNullOrEmpty(CONSUMER_KEY) || String.IsNullOrEmpty(CONSUMER_SECRET)) {
			twitterStatus = "Game details not avalilable. Contact Dalredex Games.";
		} else if(!String.IsNullOrEmpty(m_AccessTokenResponse.ScreenName)) {
			twitterStatus = "Enabled";
		} else {
			twitterStatus = "Login";
		}
		facebookStatus = "Login";
		// Copies the shared layout fractions into fields so OnGUI and overflowWindow read them
		// locally.
		headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
		headerHeight2 = c0_Pre_Game_Details_GUI.headerHeight2Main;
		doneBttnHeight = c0_Pre_Game_Details_GUI.doneBttnHeightMain;
		endHeight = c0_Pre_Game_Details_GUI.endHeightMain;
		bttnWidth = c0_Pre_Game_Details_GUI.bttnWidthMain;
		headerWidth = c0_Pre_Game_Details_GUI.headerWidthMain;
		achPicHeight = c0_Pre_Game_Details_GUI.achPicHeightMain;
		commentHeight = c0_Pre_Game_Details_GUI.commentHeightMain;
		// Bounds of the results background box: 0.00001 and 0.99999 of the screen, so nearly the
		// full width and height.
		screenwidthstart = Screen.width * 0.00001f;
		screenwidth = Screen.width * 0.99999f;
		screenheightstart = Screen.height * 0.00001f;
		screenheight = Screen.height * 0.99999f;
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
		// Converts fractions to pixels. With actionBarHeight 0.1, actionIconHeight 0.8 and a 1000
		// px tall screen, achOverlayHeight is 80 px and startPositionSize is 48 px. OnGUI draws
		// the winner badge at three times that size, 144 px.
		achOverlayHeight = actionBarHeight * actionIconHeight * Screen.height;
		adHeight = c0_Pre_Game_Details_GUI.adHeightMain;
		playerArea = c0_Pre_Game_Details_GUI.playerAreaMain;
		profileIconHeight = c0_Pre_Game_Details_GUI.profileIconHeightMain;
		profileIconWidth = c0_Pre_Game_Details_GUI.profileIconWidthMain;
		playerNumHeight = c0_Pre_Game_Details_GUI.playerNumHeightMain;
		startPositionSize = actionBarHeight * actionIconHeight * Screen.height * 0.6f;
		vertSpaceHeight = c0_Pre_Game_Details_GUI.vertSpaceHeightMain;
		vertSpaceWidth = c0_Pre_Game_Details_GUI.vertSpaceWidthMain;
		textFieldHeight = c0_Pre_Game_Details_GUI.textFieldHeightMain;
		textFieldWidth = c0_Pre_Game_Details_GUI.textFieldWidthMain;
		horizSpaceHeight = c0_Pre_Game_Details_GUI.horizSpaceHeightMain;
		toggleHandedHeight = c0_Pre_Game_Details_GUI.toggleHandedHeightMain;
		toggleHandedWidth = c0_Pre_Game_Details_GUI.toggleHandedWidthMain;
		bttnHeight = c0_Pre_Game_Details_GUI.bttnHeightMain;
		keepOverflowWindowOpen = false;
		overflowWindowWidth = c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
		overflowWindowStart = c0_Pre_Game_Details_GUI.overflowWindowStartMain;
		topInsetPix = c0_Pre_Game_Details_GUI.topInsetPixMain;
		overflowSpacerPixWidth = c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
		overflowTime = c0_Pre_Game_Details_GUI.overflowTimeMain;
		// Player choices saved by the pre-game screen. The second argument keeps the field's
		// current value when a key is absent.
		tempp1Name = PlayerPrefs.GetString("temp Player1 Name",tempp1Name);
		tempp1Handed = PlayerPrefs.GetInt("temp P1 Handed",tempp1Handed);
		tempp2Name = PlayerPrefs.GetString("temp Player2 Name",tempp2Name);
		tempp2Handed = PlayerPrefs.GetInt("temp P2 Handed",tempp2Handed);
		tempthemeSelection = PlayerPrefs.GetString("temp Theme",tempthemeSelection);
		tempgameType = PlayerPrefs.GetInt("temp Game Type",tempgameType);
		
		// ach takes the coin points and high scores at the end, and lang supplies the localized
		// text in OnGUI.
		ach = new Achievements();
		lang = new Languages();
		
		// Custom sizes are read only when table sizing is on (flag 1). Any other value gives three
		// 5 x 5 tables of 25 buttons each.
		if (c0_Pre_Game_Details_GUI.tableSizeOffOn == 1) {
			temptableRows1 = PlayerPrefs.GetFloat("temp Rows1",temptableRows1);
			temptableRows2 = PlayerPrefs.GetFloat("temp Rows2",temptableRows2);
			temptableRows3 = PlayerPrefs.GetFloat("temp Rows3",temptableRows3);
			temptableColumns1 = PlayerPrefs.GetFloat("temp Columns1",temptableColumns1);
			temptableColumns2 = PlayerPrefs.GetFloat("temp Columns2",temptableColumns2);
			temptableColumns3 = PlayerPrefs.GetFloat("temp Columns3",temptableColumns3);
		} else {
			temptableRows1 = 5;
			temptableRows2 = 5;
			temptableRows3 = 5;
			temptableColumns1 = 5;
			temptableColumns2 = 5;
			temptableColumns3 = 5;
		}		
		
		// Camera, background and both lights come before the first table, which uses row and
		// column set 1.
		table = new tableSetup();
		
		//camera setup
		table.createStartCamera();
		
		//back plane, default black plane that sets background
		table.createBackPlane();
		
		table.createMainLight();
		table.create2ndLight();
		
		table.createBttnTable2P(temptableRows1,temptableColumns1);
		
		//this creates one line each for P1 and P2.  These lines separate the top half from the bottom half in a two player game
		table.createPlayer1a2Lines(tempp1Handed,tempp2Handed);
		table.createPlayer1a2ScoreLines();
		
		//add a method to randomize skybox and LOD_Plane materials
		assignBttnMat.assignSkyBoxMat(tempthemeSelection);

		// Each player gets a score board and a name board on separate planes. Player 1's score
		// goes on Plane2 and its name on Plane1, and player 2 has the reverse. Both scores start
		// as "Score: 0".
		player1Score = new scoreboard();
		player2Score = new scoreboard();
		
		string playerNumber = "1";
		int playerNum = 1;
		player1Score.createScoreBoard("Player"+playerNumber+" Score Plane2",tempthemeSelection,"Player1 Score Text",playerNum,"Score: 0","P1 Score");
		playerNumber = "2";
		playerNum = 2;
		player2Score.createScoreBoard("Player"+playerNumber+" Score Plane1",tempthemeSelection,"Player2 Score Text",playerNum,"Score: 0","P2 Score");
		
		player1Name = new scoreboard();
		player2Name = new scoreboard();
		
		playerNumber = "1";
		playerNum = 1;
		player1Name.createNameText("Player"+playerNumber+" Score Plane1",tempthemeSelection,"Player1 Name Text",playerNum,tempp1Name);

		playerNumber = "2";
		playerNum = 2;
		player2Name.createNameText("Player"+playerNumber+" Score Plane2",tempthemeSelection,"Player2 Name Text",playerNum,tempp2Name);


		
		
		//this is the randomize material component
		assignBttnMat = new AssignMaterials();
		// Assigns random materials to all rows * columns buttons of the first table, which is 25
		// for a 5 x 5 table.
		assignBttnMat.randomBttnAll(tempthemeSelection,(int)(temptableRows1*temptableColumns1));
		
		// Publishes the live table size. Update sets these to 0 during each blow-up and back to
		// the new size once the next table is built.
		c0_Pre_Game_Details_GUI.NumColumns = temptableColumns1;
		c0_Pre_Game_Details_GUI.NumRows = temptableRows1;
		playerNumber = "1";
		assignBttnMat.playerBttn(tempthemeSelection,playerNumber,tempp1Handed);
		playerNumber = "2";
		assignBttnMat.playerBttn(tempthemeSelection,playerNumber,tempp2Handed);
		playerNumber = "2";
		assignBttnMat.turnSearchBttn(playerNumber,tempp2Handed);
		playerNumber = "1";
		assignBttnMat.createPlayerTime(tempthemeSelection,playerNumber,tempp1Handed);
		playerNumber = "2";
		assignBttnMat.createPlayerTime(tempthemeSelection,playerNumber,tempp2Handed);
		assignBttnMat.resultsArray(tempthemeSelection);
		assignBttnMat.resultSoundsArray(tempthemeSelection);
		assignBttnMat.posSoundsArray(tempthemeSelection);
		assignBttnMat.negSoundsArray(tempthemeSelection);
		
		assignBttnMat.assignFindBttnMat(tempthemeSelection,tempp1Handed,tempp2Handed,-1,-1);
		assignBttnMat.assignSabBttnMat(tempthemeSelection,tempp1Handed,tempp2Handed,-1,-1);
		assignBttnMat.assignPauseBttnMat(tempthemeSelection,tempp1Handed,tempp2Handed,-1,-1);
		assignBttnMat.assignBattLevelMat(tempthemeSelection,tempp1Handed,tempp2Handed,-1,-1);
				
		
		// A 5 s countdown before 120 s of play, so gameLength and staticGameLength both start at
		// 125.
		c0_Pre_Game_Details_GUI.CDTime = 5;
		gameLength = 120 + c0_Pre_Game_Details_GUI.CDTime;
		staticGameLength = gameLength;
		
		// Per-round event settings and both players' event counts are reset here. They are statics
		// shared with other scripts, and statics keep their values across scene loads, so a
		// previous round's counts would otherwise carry over.
		c0_Pre_Game_Details_GUI.eventStartP1 = 10;
		c0_Pre_Game_Details_GUI.eventStartP2 = 10;
		c0_Pre_Game_Details_GUI.eventTimeAllocation = 0.05f;
		c0_Pre_Game_Details_GUI.maxScorePerEvent = 5000;
		c0_Pre_Game_Details_GUI.eventCountP1 = 0;
		c0_Pre_Game_Details_GUI.eventCountP2 = 0;
		gameEvent = 0;
		
		// Sounds load from the chosen theme's Resources folder. Update later reads the lengths of
		// the siren, end and light-off/on clips, so those paths have to exist for the theme.
		startAudioClip2 = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/start/start2",typeof(AudioClip)) as AudioClip;
		endAudioClip1 = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/end/end1",typeof(AudioClip)) as AudioClip;
		sirenAudioClip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/siren/Siren1",typeof(AudioClip)) as AudioClip;
		lightOffAudioClip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/power/powerdownlight",typeof(AudioClip)) as AudioClip;
		lightOnAudioClip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/power/poweruplight",typeof(AudioClip)) as AudioClip;
		// These stage thresholds are assigned here, so they replace any values set on the
		// component.
		gameEventChange1 = 0.92f;
		gameEventChange2 = 0.65f;
		gameEventChange2a = 0.5f;
		gameEventChange3 = 0.35f;
		gameEventChange4 = 0.1f;
		
							
		

		//Check findOffOn
		scrollViewVector = Vector2.zero;
		GameObject Objects2 = null;
		Color fadedColor;
		// When a feature flag is 0, both players' buttons for it are turned off. The collider is
		// disabled so touches no longer hit it, and alpha is set to 0.1 so it looks faded.
		// FindWithTag needs the tagged buttons to exist by this point.
		if (c0_Pre_Game_Details_GUI.findOffOn == 0) {
			Objects2 = GameObject.FindWithTag("P1 Find");
			Objects2.collider.enabled=false;
			fadedColor = Objects2.renderer.material.color;
			fadedColor.a = 0.1f;
			Objects2.renderer.material.color = fadedColor;
			Objects2 = GameObject.FindWithTag("P2 Find");
			Objects2.collider.enabled=false;
			fadedColor = Objects2.renderer.material.color;
			fadedColor.a = 0.1f;
			Objects2.renderer.material.color = fadedColor;
		}
		
		//Check sabOffOn
		if (c0_Pre_Game_Details_GUI.sabOffOn == 0) {
			Objects2 = GameObject.FindWithTag("P1 Sab");
			Objects2.collider.enabled=false;
			fadedColor = Objects2.renderer.material.color;
			fadedColor.a = 0.1f;
			Objects2.renderer.material.color = fadedColor;
			Objects2 = GameObject.FindWithTag("P2 Sab");
			Objects2.collider.enabled=false;
			fadedColor = Objects2.renderer.material.color;
			fadedColor.a = 0.1f;
			Objects2.renderer.material.color = fadedColor;
		}
	
		//Check pauseOffOn
		if (c0_Pre_Game_Details_GUI.pauseOffOn == 0) {
			Objects2 = GameObject.FindWithTag("P1 Pause");
			Objects2.collider.enabled=false;
			fadedColor = Objects2.renderer.material.color;
			fadedColor.a = 0.1f;
			Objects2.renderer.material.color = fadedColor;
			Objects2 = GameObject.FindWithTag("P2 Pause");
			Objects2.collider.enabled=false;
			fadedColor = Objects2.renderer.material.color;
			fadedColor.a = 0.1f;
			Objects2.renderer.material.color = fadedColor;
		}

		// Both per-player timers start at the countdown length.
		d3b_Time_Counter_P1.timeP1ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
		d3b_Time_Counter_P2.timeP2ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
		
		// The state stays "preStart" until Update sees that the countdown time has passed.
		c0_Pre_Game_Details_GUI.gameState = "preStart";
		
		// Start resumes only after Countdown finishes, CDTime seconds later.
		yield return StartCoroutine("Countdown", (int)c0_Pre_Game_Details_GUI.CDTime);
	}
	
	
	/// <summary>
	/// Waits CDTime seconds of scaled time, then switches both players' event handlers to "Begin".
	/// With CDTime 5 this happens 5 s after Start reaches its last line.
	/// </summary>
	public IEnumerator Countdown(int CDTime) {
		yield return new WaitForSeconds(CDTime);

		d0a_Event_Handler_P1.eventHandler1 = "Begin";
		d0a_Event_Handler_P2.eventHandler2 = "Begin";
	}
	
	
	/// <summary>
	/// Runs in this order each frame: escape check, state change, start sound, clock decrement,
	/// stage checks, end sound, end of round, then touch scrolling.
	/// </summary>
	public void Update () {
		//this exits to the menu scene
		if (Input.GetKeyDown(KeyCode.Escape)) {
			// Escape abandons the round the same way saveGameSettings does. Time.timeScale is
			// global and persists into the next scene, so it is restored to 1 before the menu
			// loads.
			d0a_Event_Handler_P1.eventHandler1 = "exit";
			d0a_Event_Handler_P2.eventHandler2 = "exit";
			c0_Pre_Game_Details_GUI.gameState = "exit";
			Time.timeScale = 1;
			AdvertisementHandler.ShowAds();
			// The sound's object is marked DontDestroyOnLoad, so it keeps playing through the
			// LoadLevel that follows.
			bttnNoise2();
			Application.LoadLevel(0);
		}
			
		// "inGame" follows "preStart" once the countdown has run out; the end and exit states stay.
		if (c0_Pre_Game_Details_GUI.gameState == "preStart" && gameLength <= staticGameLength - c0_Pre_Game_Details_GUI.CDTime) {
			c0_Pre_Game_Details_GUI.gameState = "inGame";
		}
		//this plays the audio sound only towards the beginning of the game
		if ( gameLength <= staticGameLength - c0_Pre_Game_Details_GUI.CDTime && GameObject.Find("Start Audio") == null ) {
			GameObject startAudio2Object = new GameObject("Start Audio");
				startAudio2Object.transform.position = new Vector3(0,10000,0);
				AudioSource startAudio2 = startAudio2Object.AddComponent<AudioSource>();
				startAudio2.clip = startAudioClip2;
				startAudio2.volume = 0.5f;
				startAudio2.loop = false;
				startAudio2.Play();
		}
		
		//this reduces the game clock time
		gameLength -= Time.deltaTime;
		//create a game event schedule to shuffle bttns and increase monster bttns
		if (gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange1+1.5f/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) && gameEvent == 0 ) {
			GameObject newObject = null;
			for (int i = 0; i < (temptableRows1*temptableColumns1) ; i++) {
				newObject = GameObject.Find(""+(i+1));
				newObject.AddComponent("d3e_Blow_Up_Bttn");
			}
			//this kills any subsequent changes to the table, or subsequent sabotages
			c0_Pre_Game_Details_GUI.NumColumns = 0;
			c0_Pre_Game_Details_GUI.NumRows = 0;
			gameEvent ++;
		}
		// Stage 1 fires at 110.4 s left. It empties the shared material list before filling the
		// new table, builds table 2 with its own random materials, restores the table size and
		// resets both players' FindBttnState.
		if (gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange1 && gameEvent == 1 ) {
			d3_AssignMaterials.bttnMatArray.Clear();
			
			table.createBttnTable2P(temptableRows2,temptableColumns2);
			assignBttnMat.randomBttnAll(tempthemeSelection,(int)(temptableRows2*temptableColumns2));
			c0_Pre_Game_Details_GUI.NumColumns = temptableColumns2;
			c0_Pre_Game_Details_GUI.NumRows = temptableRows2;
			d3f_Sab_Bttn_P1.FindBttnState = 0;
			d3f_Sab_Bttn_P2.FindBttnState = 0;
			gameEvent ++;
		}
		//this is set to start rotating the table
		if (gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange2 && gameEvent == 2 ) {
			// The camera move is added only when flipping is on (1). gameEvent advances either
			// way, so the later stages are not held up. Stage 2 fires at 78 s left.
			if ( c0_Pre_Game_Details_GUI.flippingOffOn == 1 ) Camera.main.gameObject.AddComponent("d1d_MoveCamera_Event1a");
			gameEvent++;
		}
		// Stage 3 fires at 60 s left. It adds the second camera move, again only with flipping on.
		if(gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange2a && gameEvent == 3 ) {
			if ( c0_Pre_Game_Details_GUI.flippingOffOn == 1 ) Camera.main.gameObject.AddComponent("d1d_MoveCamera_Event1c");
			gameEvent++;
		}
		//	3rd monster attack
		if (gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange3+1.5f/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) && gameEvent == 4 ) {
			GameObject newObject2 = null;
			for (int j = 0; j < (temptableRows2*temptableColumns2) ; j++) {
				newObject2 = GameObject.Find(""+(j+1));
				newObject2.AddComponent("d3e_Blow_Up_Bttn");
			}
			//this kills any subsequent changes to the table, or subsequent sabotages
			c0_Pre_Game_Details_GUI.NumColumns = 0;
			c0_Pre_Game_Details_GUI.NumRows = 0;
			gameEvent ++;
		}
		//Shuffle bttn table one last time
		if (gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange3 && gameEvent == 5 ) {
			d3_AssignMaterials.bttnMatArray.Clear();
			
			table.createBttnTable2P(temptableRows3,temptableColumns3);
			assignBttnMat.randomBttnAll(tempthemeSelection,(int)(temptableRows3*temptableColumns3));
			c0_Pre_Game_Details_GUI.NumColumns = temptableColumns3;
			c0_Pre_Game_Details_GUI.NumRows = temptableRows3;
			d3f_Sab_Bttn_P1.FindBttnState = 0;
			d3f_Sab_Bttn_P2.FindBttnState = 0;
			gameEvent ++;
		}
		// Stage 6 only advances the counter, at 12 s plus half the siren clip's length. For
		// example, a 4 s siren gives 14 s left.
		if (gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <=
			 gameEventChange4+sirenAudioClip.length*0.50f/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) && gameEvent == 6 ) {
			gameEvent ++;
		}
		//Lights off!
		if (gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange4 && gameEvent == 7 ) {
			if ( c0_Pre_Game_Details_GUI.nightTimeOffOn == 1) {
				GameObject lightsOffAudio = new GameObject("Light Off Audio");
				lightsOffAudio.transform.position = new Vector3(0,10000,0);
				AudioSource lightsOffAudioSrc = lightsOffAudio.AddComponent<AudioSource>();
				lightsOffAudioSrc.clip = lightOffAudioClip;
				lightsOffAudioSrc.volume = 1;
				lightsOffAudioSrc.loop = false;
				lightsOffAudioSrc.Play();
				Destroy(lightsOffAudio,lightOffAudioClip.length);
	
				RenderSettings.ambientLight = Color.black;
				GameObject mainLight = null;
				mainLight = GameObject.Find("Main Light");
				Destroy(mainLight);
				mainLight = GameObject.Find("Main Light 2nd");
				Destroy(mainLight);
				//here it assigns random skybox from roaming lights folder
				assignBttnMat.assignSkyBoxMatDark(tempthemeSelection);
				table.roamingLight("Right");
				table.roamingLight("Left");
				table.roamingLight("Top");
				table.roamingLight("Bottom");
				table.roamingLight("Bottom Right");
				table.roamingLight("Bottom Left");
				table.roamingLight("Top Right");
				table.roamingLight("Top Left");
			}
			gameEvent ++;
		}
		// Starts when the seconds left drop to the clip's length, so the clip ends as the clock
		// reaches 0. The "End Audio" object is never destroyed, so the Find check stops it from
		// replaying.
		if (gameLength <= endAudioClip1.length && GameObject.Find("End Audio") == null ) {
			GameObject endAudio = new GameObject("End Audio");
				endAudio.transform.position = new Vector3(0,10000,0);
				AudioSource endAudioSrc = endAudio.AddComponent<AudioSource>();
				endAudioSrc.clip = endAudioClip1;
				endAudioSrc.volume = 1;
				endAudioSrc.loop = false;
				endAudioSrc.Play();
		}
		
		//run process to end actual game
		if (gameLength <= 0 && gameEvent == 8 ) {
			
			
			c0_Pre_Game_Details_GUI.gameState = "Game Ended";
			Camera.main.gameObject.AddComponent("d1b_MoveCamera_End");
			if ( c0_Pre_Game_Details_GUI.nightTimeOffOn == 1) {
				GameObject lightsOnAudio = new GameObject("Light On Audio");
				lightsOnAudio.transform.position = new Vector3(0,10000,0);
				AudioSource lightsOnAudioSrc = lightsOnAudio.AddComponent<AudioSource>();
				lightsOnAudioSrc.clip = lightOnAudioClip;
				lightsOnAudioSrc.volume = 1;
				lightsOnAudioSrc.loop = false;
				lightsOnAudioSrc.Play();
				Destroy(lightsOnAudio,lightOnAudioClip.length);
				assignBttnMat.assignSkyBoxMat(tempthemeSelection);
				RenderSettings.ambientLight = new Color(0.2f,0.2f,0.2f,1);
				table.createMainLight();
				table.create2ndLight();
				GameObject mainLight2 = null;
				mainLight2 = GameObject.Find("Roaming Light Right");
				Destroy(mainLight2);
				mainLight2 = GameObject.Find("Roaming Light Left");
				Destroy(mainLight2);
				mainLight2 = GameObject.Find("Roaming Light Top");
				Destroy(mainLight2);
				mainLight2 = GameObject.Find("Roaming Light Bottom");
				Destroy(mainLight2);
				mainLight2 = GameObject.Find("Roaming Light Bottom Right");
				Destroy(mainLight2);
				mainLight2 = GameObject.Find("Roaming Light Bottom Left");
				Destroy(mainLight2);
				mainLight2 = GameObject.Find("Roaming Light Top Right");
				Destroy(mainLight2);
				mainLight2 = GameObject.Find("Roaming Light Top Left");
				Destroy(mainLight2);
			}
			// Turns off the colliders of Player1 Plane1–7 and Player2 Plane1–7, 14 objects in all,
			// so they receive no more hits on the summary screen. Each name must exist.
			GameObject DisableCollider = null;
			for(int k=1; k<=2; k++) {
				for(int l=1; l<=7; l++) {
					DisableCollider = GameObject.Find("Player"+k+" Plane"+l);
					DisableCollider.collider.enabled = false;
				}
			}
			
			//display user score summary on new screen with share buttons; else goes to score check
			//nothing happens until user presses a share button or one of three buttons to advance
			
			//do all the high score calculations/updates
			gameEvent ++;
			p1Score = (int)d2a_Score_Counter_P1.scoreP1Value;
			p2Score = (int)d2a_Score_Counter_P2.scoreP2Value;
			theTime = DateTime.Now.ToString("HH:mm:ss");
			theDate = DateTime.Now.ToString("dd MMM yyyy");
			
			// Lifetime counters add onto the stored values. GetInt returns 0 for a key that is
			// absent, so the first game stores 1. "LifeTime Time" adds the 120 s of play without
			// the countdown. "LifeTime PowerUnits" adds 10 minus both battery levels, which is the
			// sum of each player's 5-minus-level shown in OnGUI; levels 3 and 1 add 6.
			PlayerPrefs.SetInt("LifeTime Games", 1+PlayerPrefs.GetInt("LifeTime Games"));
			PlayerPrefs.SetInt("2 Player Games", 1+PlayerPrefs.GetInt("2 Player Games"));
			PlayerPrefs.SetInt("Scored Game", 1+PlayerPrefs.GetInt("Scored Game"));
			PlayerPrefs.SetInt("LifeTime Score", p1Score + p2Score + PlayerPrefs.GetInt("LifeTime Score"));
			PlayerPrefs.SetFloat("LifeTime Time", staticGameLength-c0_Pre_Game_Details_GUI.CDTime+PlayerPrefs.GetFloat("LifeTime Time"));
			PlayerPrefs.SetInt("LifeTime Icons", c0_Pre_Game_Details_GUI.eventCountP1+c0_Pre_Game_Details_GUI.eventCountP2 + PlayerPrefs.GetInt("LifeTime Icons"));
			PlayerPrefs.SetInt("LifeTime PowerUnits", 10 - d3f_batt_level_P1.battLevelP1 - d3f_batt_level_P2.battLevelP2 + PlayerPrefs.GetInt("LifeTime PowerUnits"));
			
			// Points are given only when both players score over 5000 and find more than 5 icons
			// each. Each quotient is integer division. Scores of 150000 and 90000 give
			// 240000/200000 = 1, event counts 60 + 40 give 100/90 = 1, and battery levels 4 + 3
			// give 7/10 = 0, for a total of 1 + 1 + 1 + 0 = 3.
			if (p1Score > 5000 && c0_Pre_Game_Details_GUI.eventCountP1 > 5 && p2Score > 5000 && c0_Pre_Game_Details_GUI.eventCountP2 > 5){
				thisGameAchPoints = 1+(p1Score+p2Score)/200000+(c0_Pre_Game_Details_GUI.eventCountP1+c0_Pre_Game_Details_GUI.eventCountP2)/90+(d3f_batt_level_P1.battLevelP1 +d3f_batt_level_P2.battLevelP2)/10;
			} else {
				thisGameAchPoints = 0;
			}
			ach.setAddAchPoints(thisGameAchPoints);
			AdvertisementHandler.ShowAds();
		}
		
		// With exactly one touch, a drag moves the view at three times the finger's speed. A
		// release with |delta.y| of at least 10 px starts inertia at delta / deltaTime; 20 px over
		// 0.016 s gives 1250 px/s. A shorter release only resets the release time.
		if (Input.touchCount != 1) {
			if (scrollVelocity != 0.0f){
				//slow down over time
				float t = (Time.time - timeTouchPhaseEnded)/ inertiaDuration;
				float frameVelicity = Mathf.Lerp(scrollVelocity, 0, t);
				scrollViewVector.y += frameVelicity * Time.deltaTime;
				if (t >= inertiaDuration) {
					scrollVelocity = 0;
				}
			}
		} else {
		    Touch touch = Input.touches[0];
		    if (touch.phase == TouchPhase.Moved) {
		    scrollViewVector.y += touch.deltaPosition.y * 3;
		    } else if (touch.phase == TouchPhase.Ended ) { //turn on inertia
		       	// if velocity is larger than 10, swipe
			 	if (Mathf.Abs(touch.deltaPosition.y) >= 10) scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
				timeTouchPhaseEnded = Time.time;
			}
		}
	}
	
	/// <summary>
	/// Draws the results screen only from gameEvent 9 on. Before that it disables the GUI and sets
	/// alpha to 0, so the play field shows no immediate-mode controls.
	/// </summary>
	public void OnGUI () {
		size = 1;
		//from Holo - overall skin of the game
		GUI.skin = HOLOSkin;
		
		Color OGUIcolor = GUI.color;
		//if end of game, enable the gui
		if(gameEvent >= 9 ) {
			
			GUI.enabled=true;
			OGUIcolor.a=1;
			GUI.color = OGUIcolor;
			//these are the story boundaries of the entire GUI
			//this is the colored background
			GUI.Box (new Rect(screenwidthstart, screenheightstart, screenwidth, screenheight),"", GUI.skin.customStyles[31]);
			GUI.Box (new Rect(screenwidthstart, screenheightstart, screenwidth, screenheight),"", GUI.skin.customStyles[31]);
			//ACTION BAR
			GUILayout.BeginArea (new Rect(Screen.width*((1-actionBarWidth)/2),0,Screen.width*actionBarWidth,Screen.height*actionBarHeight));
			GUILayout.Label ("", GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight));
			GUILayout.EndArea ();
			
			//ACTION BAR ITEM ICONS
			GUILayout.BeginArea (new Rect(Screen.width*((1-actionBarWidth)/2),0,Screen.width*actionBarWidth*0.98f,Screen.height*actionBarHeight));
			GUILayout.BeginHorizontal();
				GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
					// The back button returns to scene 0.
					if (GUILayout.Button("", GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.height*(actionBarHeight*backBttnHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*backBttnHeight)))) {
						bttnNoise2();
			
						saveGameSettings();
						Application.LoadLevel (0);
					}
			GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
					// The coins icon is loaded from Resources on every pass. Pressing it also
					// returns to scene 0.
					Texture coinsIcon = Resources.Load("menu_item/coins", typeof(Texture)) as Texture;
					if (GUILayout.Button(coinsIcon, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.height*(actionBarHeight*menuIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*menuIconHeight)))) {
						bttnNoise2();
			
						saveGameSettings();
						Application.LoadLevel (0);
					}
			GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
					// Shows the coin points from the end of the round, followed by the localized
					// suffix.
					GUILayout.Label (thisGameAchPoints.ToString()+lang.getText("postCoinsEarned"), GUI.skin.customStyles[3], GUILayout.MaxWidth(Screen.height*actionBarHeight),GUILayout.MaxHeight(Screen.height*actionBarHeight));
			GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
			GUILayout.FlexibleSpace();
				GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
					//this is the button to go to the start screen WelcomeScreen [# pressed]
					if (GUILayout.Button("", GUI.skin.customStyles[14], GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)*size),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)*size))) {
						//when pressed will load the game level depending on
						//	assign slot [0]?1p:2p
						//	get player names from their slot [0]?0:1,2 ids
						bttnNoise();
						if(c0_Pre_Game_Details_GUI.noPlayers == 0 && c0_Pre_Game_Details_GUI.gameType == 0 ) {
							
							saveGameSettings();
	
							Application.LoadLevel (2);
						}
						if(c0_Pre_Game_Details_GUI.noPlayers == 1 && c0_Pre_Game_Details_GUI.gameType == 0 ) {
							
							saveGameSettings();
							
							Application.LoadLevel (2);
						}
						if(c0_Pre_Game_Details_GUI.noPlayers == 2 && c0_Pre_Game_Details_GUI.gameType == 0 ) {
							
							saveGameSettings();
							
							Application.LoadLevel (2);
						}
						if(c0_Pre_Game_Details_GUI.noPlayers == 3 && c0_Pre_Game_Details_GUI.gameType == 0 ) {
							
							saveGameSettings();
							
							Application.LoadLevel (2);
						}
					}
			GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				//space 2 of 3
				GUILayout.Button("", GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*actionIconWidthMult),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
				GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
					//this is the play now button
					if(GUILayout.Button("", GUI.skin.customStyles[5], GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))) {
						//this is the code to load the play now screen
						bttnNoise();
						saveGameSettings();
						Application.LoadLevel (4);
					}
			GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				//space 3 of 3
				GUILayout.Button("", GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*actionIconWidthMult),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
				GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
					//this is the button for the overflow
					if (GUILayout.Button("", GUI.skin.customStyles[37], GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))) {
						bttnNoise();
			
						saveGameSettings();
						timeOverflowOpen = Time.time;
						keepOverflowWindowOpen = true;
					}
			GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
			GUILayout.EndHorizontal();
				// The window height fits three rows of icon height plus two grey separators of
				// greyLineHeightPix - 1, matching the layout overflowWindow draws. GUI.Window with
				// id 0 calls overflowWindow while the window is open.
				Rect overflowWindowRect = new Rect (Screen.width*overflowWindowStart, Screen.height*actionBarHeight-topInsetPix, Screen.width*overflowWindowWidth, 2*(greyLineHeightPix-1) + Screen.height*actionBarHeight*actionIconHeight*3);
				if (keepOverflowWindowOpen)
				overflowWindowRect = GUI.Window (0, overflowWindowRect, overflowWindow, "", GUI.skin.customStyles[38]);
			GUILayout.EndArea ();
			
			//BLUE LINE UNDER ACTION BAR
			GUILayout.BeginArea (new Rect(Screen.width*((1-actionBarWidth)/2),Screen.height*actionBarHeight,Screen.width*actionBarWidth,blueLineHeightPix));
			GUILayout.Label ("", GUI.skin.customStyles[8], GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(blueLineHeightPix));
			GUILayout.Label ("", GUI.skin.customStyles[13], GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(blueLineHeightPix));
			GUILayout.EndArea ();
				
			//SCROLL AREA for PROFILE/HIGH SCORES headline text/stats for P1 and P2
			scrollViewVector = GUI.BeginScrollView(new Rect(0,Screen.height*actionBarHeight+blueLineHeightPix, Screen.width,Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix), scrollViewVector, new Rect(0,0, Screen.width*header2Width, Screen.height*1));
			
			//if the word winner goes next to whom?
			string resultWordP1 = null;
			string resultWordP2 = null;
			string forfeitString = null;
			// The three comparisons cover every ordering of the scores, so both result words are
			// always set before the badges are drawn.
			if (p1Score > p2Score) {
				resultWordP1 = "Winner";
				resultWordP2 = "2nd";
				forfeitString = tempp1Name + " BEAT "+ tempp2Name + " at #FlirtyFingers - FORFEIT: " + c0_Pre_Game_Details_GUI.forfeit;
			} else if (p1Score < p2Score){
				resultWordP1 = "2nd";
				resultWordP2 = "Winner";
				forfeitString = tempp2Name + " BEAT "+ tempp1Name + " at #FlirtyFingers - FORFEIT: " + c0_Pre_Game_Details_GUI.forfeit;
			} else if (p1Score == p2Score) {
				resultWordP1 = "Draw";
				resultWordP2 = "Draw";
				forfeitString = tempp1Name + " DREW with "+ tempp2Name + " at #FlirtyFingers - FORFEIT: " + c0_Pre_Game_Details_GUI.forfeit;
			}
			
			//HEADER FOR PROFILE PAGE [Profile Photo/ Name/Stats]
			GUILayout.BeginArea (new Rect(Screen.width*((1-header2Width)/2),0,Screen.width*header2Width,((Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix))*playerArea));
			GUILayout.BeginHorizontal();
				//left column
				GUILayout.BeginVertical();
					//profile pic 
					Texture profPic = Resources.Load("menu_item/genericProfile", typeof(Texture)) as Texture;
					GUILayout.Label(profPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*profileIconWidth),GUILayout.MaxHeight(Screen.height*profileIconHeight));
					Texture winnerIcon = Resources.Load("menu_item/winner", typeof(Texture)) as Texture;
					// Places the winner badge at the bottom-right corner of the profile picture,
					// using the rectangle GUILayoutUtility.GetLastRect reports. The button's
					// return value is not used.
					if (resultWordP1 == "Winner") GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - startPositionSize*3, GUILayoutUtility.GetLastRect().yMax - startPositionSize*3, startPositionSize*3, startPositionSize*3), winnerIcon, GUI.skin.customStyles[17]);
					//Player 1 Name
					GUILayout.Label (tempp1Name,GUI.skin.customStyles[18],GUILayout.MaxWidth(Screen.width*profileIconWidth),GUILayout.MaxHeight(Screen.height*playerNumHeight));
				GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				//vertical space
				GUILayout.Label("",GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*vertSpaceWidth),GUILayout.MaxHeight(Screen.height*vertSpaceHeight));
				//right column
				GUILayout.BeginVertical();
					// The "#" format turns 0 into an empty string, so a score of 0 writes "0"
					// explicitly.
					if (p1Score > 0) {
						GUILayout.Label (p1Score.ToString("#")+lang.getText("postPoints"),GUI.skin.customStyles[32],GUILayout.MaxWidth(Screen.width*header2Width - Screen.width*textFieldWidth),GUILayout.MaxHeight(Screen.height*textFieldHeight));
					} else {
						GUILayout.Label ("0"+lang.getText("postPoints"),GUI.skin.customStyles[32],GUILayout.MaxWidth(Screen.width*header2Width - Screen.width*textFieldWidth),GUILayout.MaxHeight(Screen.height*textFieldHeight));
					}
					GUILayout.BeginHorizontal();
					Texture leaderB = Resources.Load("menu_item/leaderboards_green", typeof(Texture)) as Texture;
						// When the score beats the stored two-player high score, this calls
						// ach.setHighScore and shows the badge and text. It runs on every OnGUI
						// pass while the condition holds. The empty labels in the else branch keep
						// the same 25%/75% widths so the rows stay aligned.
						if (p1Score > c0_Pre_Game_Details_GUI.HighScore2P) {
							ach.setHighScore(2,p1Score,tempp1Name);
							GUILayout.Label(leaderB, GUI.skin.customStyles[22], GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
							GUILayout.Label(lang.getText("post2PHS"), GUI.skin.customStyles[33], GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
						} else {
							GUILayout.Label("",GUI.skin.customStyles[22], GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
							GUILayout.Label("", GUI.skin.customStyles[33], GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
						}
					GUILayout.EndHorizontal();
					GUILayout.BeginHorizontal();
					Texture imageBitsBar = Resources.Load("menu_item/cube", typeof(Texture)) as Texture;
					GUILayout.Label(imageBitsBar, GUI.skin.customStyles[22], GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
						GUILayout.Label (c0_Pre_Game_Details_GUI.eventCountP1.ToString()+lang.getText("postCubesFound"),GUI.skin.customStyles[33],GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
					GUILayout.EndHorizontal();
					GUILayout.BeginHorizontal();
					// The battery icon comes from the currently selected theme's Player folder.
					Texture battLevel5 = Resources.Load(c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection]+"/Player/"+c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection]+"_battlevel5", typeof(Texture)) as Texture;
					GUILayout.Label(battLevel5, GUI.skin.customStyles[22],GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
						// Units used is 5 minus the remaining level, so a level of 2 shows 3.
						int displayNum = 5-d3f_batt_level_P1.battLevelP1;
						GUILayout.Label (displayNum.ToString()+lang.getText("postUnitsUsed"),GUI.skin.customStyles[33],GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
					GUILayout.EndHorizontal();
				GUILayout.EndVertical();
			GUILayout.EndHorizontal();
			GUILayout.EndArea ();
			//this sets the area for the other profile configuration
			GUILayout.BeginArea (new Rect(Screen.width*((1-header2Width)/2),((Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix))*playerArea, Screen.width*header2Width,((Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix))*playerArea));
			//this section same as above, for 2ND PROFILE
			GUILayout.BeginHorizontal();
				//left column
				GUILayout.BeginVertical();
					//profile pic 
					GUILayout.Label(profPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*profileIconWidth),GUILayout.MaxHeight(Screen.height*profileIconHeight));
					if (resultWordP2 == "Winner") GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - startPositionSize*3, GUILayoutUtility.GetLastRect().yMax - startPositionSize*3, startPositionSize*3, startPositionSize*3), winnerIcon, GUI.skin.customStyles[17]);
					//Player 2 Name
					GUILayout.Label (tempp2Name,GUI.skin.customStyles[18],GUILayout.MaxWidth(Screen.width*profileIconWidth),GUILayout.MaxHeight(Screen.height*playerNumHeight));
				GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				//vertical space
				GUILayout.Label("",GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*vertSpaceWidth),GUILayout.MaxHeight(Screen.height*vertSpaceHeight));
				//right column
				GUILayout.BeginVertical();
					if (p2Score > 0) {
						GUILayout.Label (p2Score.ToString("#")+lang.getText("postPoints"),GUI.skin.customStyles[32],GUILayout.MaxWidth(Screen.width*header2Width - Screen.width*textFieldWidth),GUILayout.MaxHeight(Screen.height*textFieldHeight));
					} else {
						GUILayout.Label ("0"+lang.getText("postPoints"),GUI.skin.customStyles[32],GUILayout.MaxWidth(Screen.width*header2Width - Screen.width*textFieldWidth),GUILayout.MaxHeight(Screen.height*textFieldHeight));
					}
					GUILayout.BeginHorizontal();
						if (p2Score > c0_Pre_Game_Details_GUI.HighScore2P) {
							ach.setHighScore(2,p2Score,tempp2Name);
							GUILayout.Label(leaderB, GUI.skin.customStyles[22], GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
							GUILayout.Label(lang.getText("post2PHS"), GUI.skin.customStyles[33], GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
						} else {
							GUILayout.Label("",GUI.skin.customStyles[22], GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
							GUILayout.Label("", GUI.skin.customStyles[33], GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
						}
					GUILayout.EndHorizontal();
					GUILayout.BeginHorizontal();
						GUILayout.Label(imageBitsBar, GUI.skin.customStyles[22], GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
						GUILayout.Label (c0_Pre_Game_Details_GUI.eventCountP2.ToString()+lang.getText("postCubesFound"),GUI.skin.customStyles[33],GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
					GUILayout.EndHorizontal();
					GUILayout.BeginHorizontal();
						GUILayout.Label(battLevel5, GUI.skin.customStyles[22],GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
						int displayNum2 = 5-d3f_batt_level_P2.battLevelP2;
						GUILayout.Label (displayNum2.ToString()+lang.getText("postUnitsUsed"),GUI.skin.customStyles[33],GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),GUILayout.MaxHeight(Screen.height*horizSpaceHeight));
					GUILayout.EndHorizontal();
				GUILayout.EndVertical();
			GUILayout.EndHorizontal();
			GUILayout.EndArea ();
			
			GUI.EndScrollView();
		} else { //if not, turn off the gui
			// Before the end of the round, GUI.color is set with alpha 0, which hides any GUI
			// drawn after this pass.
			GUI.enabled=false;
			OGUIcolor.a=0;
			GUI.color = OGUIcolor;
		}
		
	}
	
	/// <summary>
	/// Marks both players' handlers and the game state as "exit" and restores Time.timeScale to 1
	/// before a scene change. It writes nothing to PlayerPrefs.
	/// </summary>
	public void saveGameSettings () {
		d0a_Event_Handler_P1.eventHandler1 = "exit";
		d0a_Event_Handler_P2.eventHandler2 = "exit";
		c0_Pre_Game_Details_GUI.gameState = "exit";
		Time.timeScale = 1;
	}
	/// <summary>
	/// Plays the menu click once. The Find check stops repeated presses from stacking copies.
	/// DontDestroyOnLoad keeps the sound alive through the scene load that usually follows, and
	/// Destroy removes it after the clip's length.
	/// </summary>
	public void bttnNoise () {
		if (GameObject.Find("Button Sound") == null) {

			GameObject noise = new GameObject("Button Sound");
			noise.transform.position = new Vector3(0,10000,0);
			AudioSource sound = noise.AddComponent<AudioSource>();
			sound.clip = Resources.Load("menu_music/mm2", typeof(AudioClip)) as AudioClip;
			sound.volume = 1;
			sound.loop = false;
			sound.Play();
			Destroy(noise,sound.clip.length);
  			DontDestroyOnLoad(noise);
  		}
	}
	
	/// <summary>
	/// Same as bttnNoise, but with a different clip at 0.3 volume. It uses its own object name, so
	/// it can overlap bttnNoise.
	/// </summary>
	public void bttnNoise2 () {
		if (GameObject.Find("Button Sound2") == null) {
			GameObject noise = new GameObject("Button Sound2");
			noise.transform.position = new Vector3(0,10000,0);
			AudioSource sound = noise.AddComponent<AudioSource>();
			sound.clip = Resources.Load("menu_music/mm3", typeof(AudioClip)) as AudioClip;
			sound.volume = 0.3f;
			sound.loop = false;
			sound.Play();
			Destroy(noise,sound.clip.length);
  			
  			DontDestroyOnLoad(noise);
  		}
	}

	/// <summary>
	/// Reads the saved login into a fresh response object. GetString returns "" for a missing key,
	/// so a device that has never logged in ends up with empty fields, and Start then shows
	/// "Login".
	/// </summary>
	public void LoadTwitterUserInfo() {
		// We don't want to call these PlayerPrefs functions more than once for each variable.
		m_AccessTokenResponse = new Twitter.AccessTokenResponse();
		m_AccessTokenResponse.UserId = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_ID);
		m_AccessTokenResponse.ScreenName = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME);
		m_AccessTokenResponse.Token = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN);
		m_AccessTokenResponse.TokenSecret = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET);
		
		if (!String.IsNullOrEmpty(m_AccessTokenResponse.Token) && 
			!String.IsNullOrEmpty(m_AccessTokenResponse.ScreenName) &&
			!String.IsNullOrEmpty(m_AccessTokenResponse.Token) && 
			!String.IsNullOrEmpty(m_AccessTokenResponse.TokenSecret)) {
			
			string info = "LoadTwitterUserInfo - succeeded";
			info += "\n    UserId : " + m_AccessTokenResponse.UserId;
			info += "\n    ScreenName : " + m_AccessTokenResponse.ScreenName;
			print(info);
		}
	}
	
	// RequestToken Callback
	public void OnRequestTokenCallback(bool success, Twitter.RequestTokenResponse response) {
		if (success) {
			string info = "OnRequestTokenCallback - succeeded";
			print(info);
			
			m_RequestTokenResponse = response;
			
			// Open authentication page
			Twitter.API.OpenAuthorizationPage(response.Token);
		}

		else print("OnRequestTokenCallback - failed.");
	}
	
	// AccessToken Callback
	public void OnAccessTokenCallback (bool success, Twitter.AccessTokenResponse response) {
		if (success) {
			string info = "OnAccessTokenCallback - succeeded";
			info += "\n    UserId : " + response.UserId;
			info += "\n    ScreenName : " + response.ScreenName;
			print(info);
			
			m_AccessTokenResponse = response;
			
			// save the user's info on device.
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_ID, response.UserId);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME, response.ScreenName);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN, response.Token);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET, response.TokenSecret);
			
		}
		else print("OnAccessTokenCallback - failed.");
	}
	
	// Post Tweet Callback
	public void OnPostTweet (bool success) {
		print("OnPostTweet - " + (success ? "succedded." : "failed."));
	}

	//overflow windows
	public void overflowWindow (int windowID) {
	
		
		
		GUILayout.BeginHorizontal();
				GUILayout.Label("",GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
				GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
				// Options row: saves the exit state and loads scene 1.
				if (GUILayout.Button("", GUI.skin.customStyles[4], GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))) {
						//sound
						bttnNoise();
						saveGameSettings();
						Application.LoadLevel (1);
					}
			GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				if(GUILayout.Button(lang.getText("actionBarOptions"),GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-(Screen.height*actionBarHeight*actionIconHeight)-overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))) {
						//sound
						bttnNoise();
						saveGameSettings();
						Application.LoadLevel (1);
					}
			GUILayout.EndHorizontal();
			GUILayout.Label("", GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix-1));
			GUILayout.BeginHorizontal();
				GUILayout.Label("",GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
				GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
				// Demo row: saves the exit state and loads scene 5.
				if (GUILayout.Button("", GUI.skin.customStyles[6], GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))) {
						//sound
						bttnNoise();
						saveGameSettings();
						Application.LoadLevel (5);
					}
			GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				if(GUILayout.Button(lang.getText("actionBarDemo"),GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-(Screen.height*actionBarHeight*actionIconHeight)-overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))) {
						//sound
						bttnNoise();
						saveGameSettings();
						Application.LoadLevel (5);
					}
			GUILayout.EndHorizontal();
			GUILayout.Label("", GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix-1));
			GUILayout.BeginHorizontal();
				GUILayout.Label("",GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
				GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
				// Rate row: saves the exit state and opens developerSiteURL without changing
				// scene.
				if (GUILayout.Button("", GUI.skin.customStyles[7], GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))) {
						//sound
						bttnNoise();
						saveGameSettings();
						Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
						 
						
					}
				GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				if(GUILayout.Button(lang.getText("actionBarRateApp"),GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-(Screen.height*actionBarHeight*actionIconHeight)-overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))) {
						//sound
						bttnNoise();
						saveGameSettings();
						Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
						//takes you to the developers site that opens the store on that game
					}
			GUILayout.EndHorizontal();
			// Closes the window once overflowTime seconds have passed since it opened. On the next
			// OnGUI pass GUI.Window is no longer called.
			if (Time.time >= timeOverflowOpen + overflowTime ) {
				keepOverflowWindowOpen = false;
			}
	
	}
	public void Main () {}
}
