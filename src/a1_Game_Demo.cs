/*
 * Runs a scripted, self-playing tutorial of a two-player game. Start builds the table, scoreboards
 * and button materials from saved temporary settings and shared layout values held as statics on
 * c0_Pre_Game_Details_GUI, then starts a countdown coroutine. Update counts gameLength down by
 * scaled frame time and uses the integer move_to_next_demo to fire each tutorial step once enough
 * unpaused time has passed. Most steps show an arrow, play a voice clip, fill demoText and freeze
 * Time.timeScale until the demo window's button restores it; other steps write the players' static
 * event handlers directly to imitate presses. OnGUI draws either the demo window alone or, once
 * gameEvent reaches 9, a results screen with an action bar, an overflow menu and per-player
 * summaries, while the Twitter helpers keep login tokens in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class a1_Game_Demo : MonoBehaviour
{
//MAIN VARIABLES
	public Vector2 scrollViewVector = Vector2.zero;
	/// <summary>
	/// Seconds left in the demo game, countdown included. Update subtracts Time.deltaTime every
	/// frame, so the clock stands still whenever a tutorial step has set Time.timeScale to 0. It is
	/// static, so other scripts read the same clock.
	/// </summary>
	public static float gameLength;
	/// <summary>
	/// Copy of gameLength taken in Start. Update subtracts the current gameLength from it to get
	/// elapsed time; for example 103 - 96.5 = 6.5 s is when step 1 fires.
	/// </summary>
	public float staticGameLength;
	/// <summary>
	/// Static game phase. Start sets it to 0, the last scripted step sets 8 to arm the end-of-game
	/// block, and that block raises it to 9, which switches OnGUI to the results screen.
	/// </summary>
	public static int gameEvent;
	public AudioClip startAudioClip1, startAudioClip2, endAudioClip1, sirenAudioClip, lightOffAudioClip, lightOnAudioClip;
	/// <summary>
	/// Player names and handedness are fixed in Start for the demo. The theme, game type, rows and
	/// columns come from PlayerPrefs, with the field's current value as the fallback.
	/// </summary>
	public string tempp1Name, tempp2Name, tempthemeSelection;
	public int tempp1Handed, tempp2Handed, tempgameType;
	/// <summary>
	/// Only the first row and column counts size the table. All six are compared with 3, 5 and 7 in
	/// OnGUI to decide whether the high-score label appears.
	/// </summary>
	public float temptableRows1, temptableRows2, temptableRows3;
	public float temptableColumns1, temptableColumns2, temptableColumns3;
	public tableSetup table;
	public AssignMaterials assignBttnMat;
	public scoreboard player1Score;
	public scoreboard player2Score;
	public scoreboard player1Name;
	public scoreboard player2Name;
	public Languages lang;
	/// <summary>
	/// Final scores, copied as ints from the score counters when the game ends. OnGUI compares them
	/// to pick winner, runner-up or draw.
	/// </summary>
	public int p1Score, p2Score;
	public string theTime;
	public string theDate;
	public float gameEventChange1;
	public float gameEventChange2, gameEventChange2a;
	public float gameEventChange3;
	public float gameEventChange4;
	
//OTHER VARIABLES	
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
	public float bttn1Width;
	public float bttn2Width;
	public float size;
	/// <summary>
	/// Set by the overflow icon. overflowWindow clears it once overflowTime seconds have passed
	/// since timeOverflowOpen.
	/// </summary>
	public bool keepOverflowWindowOpen;
	public float overflowWindowWidth;
	public float overflowWindowStart;
	public float topInsetPix;
	public float overflowSpacerPixWidth;
	public float overflowTime;
	/// <summary>
	/// Each tutorial step sets this while freezing time. demoWindow's forward button clears it and
	/// sets timeScale back to 1, which lets the clock and the next step advance.
	/// </summary>
	public bool keepDemoWindowOpen;
	/// <summary>
	/// Localised text of the current tutorial step, shown by demoWindow.
	/// </summary>
	public string demoText;
	public float thisGameAchPoints;
	public string CONSUMER_KEY= "YOUR_TWITTER_CONSUMER_KEY";
	public string CONSUMER_SECRET = "YOUR_TWITTER_CONSUMER_SECRET" ;
	public string twitterStatus;
	public string facebookStatus;
	/// <summary>
	/// Index of the next tutorial step. Start handles 0 and Update handles 1 to 18, then 21 to 23.
	/// Each block increments it, so each step fires once. After step 23 it is 24, and no block
	/// matches.
	/// </summary>
	public int move_to_next_demo;
	
	//*** start
		public float inertiaDuration = 0.5f;
		/// <summary>
		/// Velocity of the last flick in pixels per second. Zero means no inertia is applied.
		/// </summary>
		public float scrollVelocity;
		/// <summary>
		/// Time.time at the moment the last touch ended. It is the zero point for the inertia
		/// decay.
		/// </summary>
		public float timeTouchPhaseEnded;
		public Vector2 scrollPosition;
//*** end

	public GUISkin HOLOSkin;
	/// <summary>
	/// Filled by OnRequestTokenCallback. The access response is filled either from PlayerPrefs by
	/// LoadTwitterUserInfo or by OnAccessTokenCallback.
	/// </summary>
	public Twitter.RequestTokenResponse m_RequestTokenResponse;
	public Twitter.AccessTokenResponse m_AccessTokenResponse;
	/// <summary>
	/// LoadTwitterUserInfo and OnAccessTokenCallback use the same four keys, so a login saved by
	/// the callback is restored by the next Start.
	/// </summary>
	public string PLAYER_PREFS_TWITTER_USER_ID = "TwitterUserID";
	public string PLAYER_PREFS_TWITTER_USER_SCREEN_NAME = "TwitterUserScreenName";
	public string PLAYER_PREFS_TWITTER_USER_TOKEN = "TwitterUserToken";
	public string PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET = "TwitterUserTokenSecret";
    /// <summary>
    /// Time.time when the overflow icon was last pressed. overflowWindow measures overflowTime from
    /// here.
    /// </summary>
    public float timeOverflowOpen;

//Initiate function, initiates the script.
	public IEnumerator Start()
	{
		// Keeps the screen awake, since the demo runs long stretches with no touches.
		Screen.sleepTimeout = (int) SleepTimeout.NeverSleep;
		// Must run before the status check below, because it creates m_AccessTokenResponse, whose
		// ScreenName that check reads.
		LoadTwitterUserInfo();
		
		// Three-way status: either key string empty, else a stored screen name means enabled, else
		// the user must log in.
		if (string.IsNullOrEmpty(CONSUMER_KEY) || string.IsNullOrEmpty(CONSUMER_SECRET)){
			twitterStatus = "Game details not avalilable. Contact Dalredex Games.";
		} else if (!string.IsNullOrEmpty(m_AccessTokenResponse.ScreenName)) {
			twitterStatus = "Enabled";
		} else {
			twitterStatus = "Login";
		}
		
		facebookStatus = "Login";

		//Setup languages
    	lang = new Languages();
		
		// Start values just above zero and sizes just below full screen. The full-screen boxes in
		// OnGUI use these to cover almost the whole display.
		screenwidthstart = Screen.width*0.00001f;
		screenwidth = Screen.width*0.99999f;
		screenheightstart = Screen.height*0.00001f;
		screenheight = Screen.height*0.99999f;
		keepDemoWindowOpen = false;
		
		// Layout proportions are copied from the pre-game screen's statics so this screen matches
		// it. Most are fractions of screen width or height that OnGUI multiplies by Screen.width
		// or Screen.height.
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
		// Converted to pixels. For example, actionBarHeight 0.1, actionIconHeight 0.8 and a
		// 1000-pixel screen give 80 px.
		achOverlayHeight = actionBarHeight * actionIconHeight * Screen.height;
		
		adHeight = c0_Pre_Game_Details_GUI.adHeightMain;
		playerArea = c0_Pre_Game_Details_GUI.playerAreaMain;
		profileIconHeight = c0_Pre_Game_Details_GUI.profileIconHeightMain;
		profileIconWidth = c0_Pre_Game_Details_GUI.profileIconWidthMain;
		playerNumHeight = c0_Pre_Game_Details_GUI.playerNumHeightMain;
		// Sixty percent of the action-icon pixel height, so 48 px in the example above. OnGUI
		// triples it to size the winner crown, giving 144 px.
		startPositionSize = actionBarHeight * actionIconHeight * Screen.height * 0.6f;
		
		vertSpaceHeight = c0_Pre_Game_Details_GUI.vertSpaceHeightMain;
		vertSpaceWidth = c0_Pre_Game_Details_GUI.vertSpaceWidthMain;
		textFieldHeight = c0_Pre_Game_Details_GUI.textFieldHeightMain;
		textFieldWidth = c0_Pre_Game_Details_GUI.textFieldWidthMain;
		horizSpaceHeight = c0_Pre_Game_Details_GUI.horizSpaceHeightMain;
		
		toggleHandedHeight = c0_Pre_Game_Details_GUI.toggleHandedHeightMain;
		toggleHandedWidth = c0_Pre_Game_Details_GUI.toggleHandedWidthMain;
		bttnHeight = c0_Pre_Game_Details_GUI.bttnHeightMain;
		bttn1Width = c0_Pre_Game_Details_GUI.bttn1WidthMain;
		bttn2Width = c0_Pre_Game_Details_GUI.bttn2WidthMain;
		
		keepOverflowWindowOpen = false;
		overflowWindowWidth = c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
		overflowWindowStart = c0_Pre_Game_Details_GUI.overflowWindowStartMain;
		topInsetPix = c0_Pre_Game_Details_GUI.topInsetPixMain;
		overflowSpacerPixWidth = c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
		overflowTime = c0_Pre_Game_Details_GUI.overflowTimeMain;
		
		//Attach starting window values.
		tempp1Name = "Demo Player 1";
		// Both demo players get handedness 0, rather than a saved choice.
		tempp1Handed = 0;
		
		tempp2Name = "Demo Player 2";
		tempp2Handed = 0;
		
		// Each PlayerPrefs getter passes the field's current value as the default, so a missing
		// key leaves the Inspector value in place.
		tempthemeSelection = PlayerPrefs.GetString("temp Theme", tempthemeSelection);
		tempgameType = PlayerPrefs.GetInt("temp Game Type", tempgameType);
		temptableRows1 = PlayerPrefs.GetFloat("temp Rows1", temptableRows1);
		temptableRows2 = PlayerPrefs.GetFloat("temp Rows2", temptableRows2);
		temptableRows3 = PlayerPrefs.GetFloat("temp Rows3", temptableRows3);
		temptableColumns1 = PlayerPrefs.GetFloat("temp Columns1", temptableColumns1);
		temptableColumns2 = PlayerPrefs.GetFloat("temp Columns2", temptableColumns2);
		temptableColumns3 = PlayerPrefs.GetFloat("temp Columns3", temptableColumns3);
		
		//set up table
		table = new tableSetup();
		// Builds the scene in order: camera, back and fore planes, two lights, a button grid of
		// temptableRows1 by temptableColumns1, then the player lines and score lines.
		table.createStartCamera();
		table.createBackPlane();
		table.createDemoForePlane();
		table.createMainLight();
		table.create2ndLight();
		table.createBttnTable2P(temptableRows1, temptableColumns1);
		table.createPlayer1a2Lines(tempp1Handed,tempp2Handed);
		table.createPlayer1a2ScoreLines();
		assignBttnMat.assignSkyBoxMat(tempthemeSelection);
		// Four scoreboard objects are created: two score texts and two name texts. Each gets a
		// plane name, the theme, a text object name and the player number.
		player1Score = new scoreboard();
		player2Score = new scoreboard();
		string playerNumber= "1";
		int playerNum =0;
		playerNumber = "1";
		playerNum = 1;
		player1Score.createScoreBoard("Player" + playerNumber +" Score Plane2",tempthemeSelection,"Player1 Score Text",playerNum,"Score: 0","P1 Score");
		playerNumber = "2";
		playerNum = 2;
		player2Score.createScoreBoard("Player" + playerNumber +" Score Plane1", tempthemeSelection, "Player2 Score Text", playerNum,"Score: 0","P2 Score");
		player1Name = new scoreboard();
		player2Name = new scoreboard();
		playerNumber = "1";
		playerNum = 1;
		player1Name.createNameText("Player" + playerNumber +" Score Plane1",
		 	tempthemeSelection,"Player1 Name Text",playerNum,tempp1Name);
		playerNumber = "2";
		playerNum = 2;
		player2Name.createNameText("Player" + playerNumber +" Score Plane2",
			tempthemeSelection, "Player2 Name Text",playerNum,tempp2Name);
		
		//assign materials to buttons
		assignBttnMat = new AssignMaterials();
		// The button count passed is rows1 × columns1; for example, 3 × 3 gives 9 buttons. The
		// grid size is then published to the shared statics for other scripts.
		assignBttnMat.randomBttnAll(tempthemeSelection,(int)(temptableRows1 * temptableColumns1));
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

		//Main Script Variables
		//Sets overall game time.
		c0_Pre_Game_Details_GUI.CDTime = 5.0f; //Sets length of Countdown Timer before game start
		// With CDTime 5 the total is 103 s, so every step offset in Update is measured from the 98
		// s mark where play begins.
		gameLength = 98.0f + c0_Pre_Game_Details_GUI.CDTime;		//Sets overall length of game. ** Default is 98.0f
		staticGameLength = gameLength;
		
		//Sets when events start, i.e. at what game time they are initiated.
		c0_Pre_Game_Details_GUI.eventStartP1 = 10.0f;		//Sets the starting game time of Event for P1. ** Default is 10.0f
		c0_Pre_Game_Details_GUI.eventStartP2 = 10.0f;		//Sets the starting game time of Event for P2. ** Default is 10.0f
		c0_Pre_Game_Details_GUI.eventTimeAllocation = 0.05f; //Sets the time in seconds each player will get for each event.
		c0_Pre_Game_Details_GUI.maxScorePerEvent = 5000; 
			
		c0_Pre_Game_Details_GUI.eventCountP1 = 0; // used for counting events so they can be finished off when game ends.
		c0_Pre_Game_Details_GUI.eventCountP2 = 0; // used for counting events so they can be finished off when game ends.
		gameEvent = 0; //sets the game event at start number given.
		
		// Clip paths use the shared static theme selection on c0_Pre_Game_Details_GUI, not this
		// class's tempthemeSelection field.
		startAudioClip2 = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/start/start2", typeof(AudioClip)) as AudioClip;
		endAudioClip1 = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/end/end1", typeof(AudioClip)) as AudioClip;
		sirenAudioClip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/siren/Siren1", typeof(AudioClip)) as AudioClip;
		lightOffAudioClip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/power/powerdownlight", typeof(AudioClip)) as AudioClip;
		lightOnAudioClip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/power/poweruplight", typeof(AudioClip)) as AudioClip;
		
		gameEventChange1 = 0.92f;
		gameEventChange2 = 0.65f;
		gameEventChange2a = 0.5f;
		gameEventChange3 = 0.35f;
		gameEventChange4 = 0.1f;
	
		scrollViewVector = Vector2.zero;
		
		// Both players' time counters start at the countdown length.
		d3b_Time_Counter_P1.timeP1ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
		d3b_Time_Counter_P2.timeP2ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
		
		// Update overwrites this with "inGame" on its first frame.
		c0_Pre_Game_Details_GUI.gameState = "preStart";
		// Step 0 points at the P1 timer. The recorded voice plays only when the game language is
		// English, and the text always shows. Freezing time here holds the countdown as well.
		if (move_to_next_demo == 0){
			table.createArrowGameDemo(270,"P1 Time");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 1");}
			demoText = lang.getText("inGameDemo1");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		// Starts Countdown by name with CDTime truncated to an int, 5 s by default. Start resumes
		// only after Countdown has finished.
		yield return StartCoroutine("Countdown",(int)c0_Pre_Game_Details_GUI.CDTime);
	}

	/// <summary>
	/// WaitForSeconds runs on scaled time, so the wait does not progress while a step has timeScale
	/// at 0. After the wait, both players' handlers are switched to "Begin".
	/// </summary>
	public IEnumerator Countdown(int CDTime)
	{
		yield return new WaitForSeconds(CDTime);
		d0a_Event_Handler_P1.eventHandler1 = "Begin";
		d0a_Event_Handler_P2.eventHandler2 = "Begin";
	}

//Update function.
	public void Update () 
	{
		//places game into exit mode
		if (Input.GetKeyDown(KeyCode.Escape)) {
			// Escape aborts the demo. It puts both handlers and the game state into exit mode, and
			// restores timeScale, which may be 0 while a step is showing. It then shows ads, plays
			// the click sound and loads scene 0.
			d0a_Event_Handler_P1.eventHandler1 = "exit";
			d0a_Event_Handler_P2.eventHandler2 = "exit";
			c0_Pre_Game_Details_GUI.gameState="exit";
			Time.timeScale = 1;
 	        AdvertisementHandler.ShowAds();
			bttnNoise2();
	 		Application.LoadLevel(0);
		}
		
		// Written on every frame, before any of the checks below.
		c0_Pre_Game_Details_GUI.gameState="inGame";
		
		//play the start sound once the countdown is over
		if (gameLength <= staticGameLength - c0_Pre_Game_Details_GUI.CDTime && GameObject.Find("Start Audio") == null) {
		
			//create object to contain sounds
			GameObject startAudio = new GameObject("Start Audio");
			// Reached once gameLength has fallen by CDTime, for example 103 to 98. The object is
			// kept alive, so the Find check stops the clip from starting again in this scene.
			// Every sound object here sits at y 10000, away from the table.
			startAudio.transform.position = new Vector3(0,10000,0);
			AudioSource startAudioSource = (AudioSource)startAudio.AddComponent(typeof(AudioSource));
				
			startAudioSource.clip = startAudioClip2;
			startAudioSource.volume = 0.5f;
			startAudioSource.loop = false;
			startAudioSource.Play();
		}
		
		// The clock is decremented after the start-sound check and before the step checks.
		gameLength -= Time.deltaTime;
		
		// Each step's test !(gameLength > limit) means gameLength <= limit. Step 1's limit is 103
		// - 5 - 1.5 = 96.5, so it fires 1.5 s of unpaused time after the countdown. Offsets rise
		// by one second per step from 1.5 to 12.5, then go in whole seconds from 16 to 24.
		if (move_to_next_demo == 1 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 1.5f)){
			table.createArrowGameDemo(270,"P1 Home");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 2");}
			demoText = lang.getText("inGameDemo2");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		// Step 2 imitates both players pressing their buttons and plays a positive sound. It does
		// not pause, so step 3's timer follows straight on.
		if (move_to_next_demo == 2 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 2.5f)){
			d0a_Event_Handler_P1.eventHandler1 = "playerBttnPressed";
			d0a_Event_Handler_P2.eventHandler2 = "playerBttnPressed";
			
			if(GameObject.Find("Pos Sound1") == null){
				GameObject posSoundObj1 = new GameObject("Pos Sound1");
				// Random.Range with int arguments excludes the upper bound, so the index stays
				// inside the array as long as the array is not empty.
				AudioClip posSoundClip1 = d3_AssignMaterials.posSoundsArray[Random.Range(0,d3_AssignMaterials.posSoundsArray.length)] as AudioClip;
				posSoundObj1.transform.position = new Vector3(0,10000,0);
				AudioSource posSoundAudio1 = (AudioSource)posSoundObj1.AddComponent(typeof(AudioSource));
				posSoundAudio1.clip = posSoundClip1;
				posSoundAudio1.volume = 1;
				posSoundAudio1.loop = false;
				posSoundAudio1.Play();
				Destroy(posSoundObj1,posSoundClip1.length);
			}
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 3 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 3.5f)){
			table.createArrowGameDemo(270,"P1 Search");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 3");}
			demoText = lang.getText("inGameDemo3");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 4 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 4.5f)){
			// Step 4 scans objects named "1", "2", and so on until one's main texture equals P1's
			// current search texture. This requires such a button to exist among the consecutively
			// named objects, because GameObject.Find returns null for a missing name.
			int i = 0;
			bool objectfound = false;
			GameObject gameObj = null;
			while (objectfound == false){
				i++;
				gameObj = GameObject.Find("" + i);
				if ( d0a_Event_Handler_P1.currentSearchBttn1 == gameObj.renderer.material.mainTexture) {objectfound = true;}
			}
			// Two arrows are placed at the found button's x and z, truncated to ints. They face
			// each other at 270 and 90 degrees.
			table.createArrowPreDemo((int)gameObj.transform.position.x, (int)gameObj.transform.position.z,270);
			table.createArrowPreDemo2((int)gameObj.transform.position.x, (int)gameObj.transform.position.z,90);
			Destroy(GameObject.Find("Arrow1"),0.1f);
			Destroy(GameObject.Find("Arrow2"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 4");}
			demoText = lang.getText("inGameDemo4");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		// Step 5 returns P1's handler to "Begin" and plays the first result sound. The sound
		// object is kept one second longer than its clip.
		if (move_to_next_demo == 5 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 5.5f)){
			d0a_Event_Handler_P1.eventHandler1 = "Begin";
			if(GameObject.Find("Results Sound1") == null){
				GameObject resultsSoundObject = new GameObject("Results Sound1");
				AudioClip resultSoundClip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection+"/sounds/results/result1") as AudioClip;
				resultsSoundObject.transform.position = new Vector3(0,10000,0);
				AudioSource resultsSoundAudio = (AudioSource)resultsSoundObject.AddComponent(typeof(AudioSource));
				resultsSoundAudio.clip = resultSoundClip;
				resultsSoundAudio.volume = 1;
				resultsSoundAudio.loop = false;
				resultsSoundAudio.Play();
				Destroy(resultsSoundObject, resultSoundClip.length + 1);
			}
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 6 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 6.5f)){
			table.createArrowGameDemo(270,"P1 Home");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 5");}
			demoText = lang.getText("inGameDemo5");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 7 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 7.5f)){
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 6");}
			demoText = lang.getText("inGameDemo6");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 8 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 8.5f)){
			table.createArrowGameDemo(270,"P1 Home");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 7");}
			demoText = lang.getText("inGameDemo7");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		// Step 9 imitates a press by P1 only, unlike step 2, which does it for both players.
		if (move_to_next_demo == 9 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 9.5f)){
			d0a_Event_Handler_P1.eventHandler1 = "playerBttnPressed";
			
			if(GameObject.Find("Pos Sound1a") == null){
				var posSoundObj1a = new GameObject("Pos Sound1a");
				var posSoundClip1a = d3_AssignMaterials.posSoundsArray[Random.Range(0,d3_AssignMaterials.posSoundsArray.length)] as AudioClip;
				posSoundObj1a.transform.position = new Vector3(0,10000,0);
				AudioSource posSoundAudio1a = (AudioSource)posSoundObj1a.AddComponent(typeof(AudioSource));
				posSoundAudio1a.clip = posSoundClip1a;
				posSoundAudio1a.volume = 1;
				posSoundAudio1a.loop = false;
				posSoundAudio1a.Play();
				Destroy(posSoundObj1a,posSoundClip1a.length);
			}
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 10 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 10.5f)){
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 8");}
			demoText = lang.getText("inGameDemo8");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 11 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 11.5f)){
			table.createArrowGameDemo(270,"P1 Score");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 9");}
			demoText = lang.getText("inGameDemo9");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 12 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 12.5f)){
			table.createArrowGameDemo(0,"P1 Find");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 10");}
			demoText = lang.getText("inGameDemo10");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			// Sets the demo flag on the P1 find-button class before its explanation. Step 14 does
			// the same for the sabotage button.
			d3f_Find_Bttn_P1.demo = 1;
			move_to_next_demo++;
		}
		
		// The offset jumps from 12.5 to 16, which leaves 3.5 s of unpaused time after step 12
		// before step 13 fires.
		if (move_to_next_demo == 13 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 16)){
			table.createArrowGameDemo(270,"P1 Power Pack");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 11");}
			demoText = lang.getText("inGameDemo11");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 14 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 17)){
			table.createArrowGameDemo(0,"P1 Sab");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 12");}
			demoText = lang.getText("inGameDemo12");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			d3f_Sab_Bttn_P1.demo = 1;
			move_to_next_demo++;
		}
		
		// Step 15 repeats step 13's arrow, voice clip and text.
		if (move_to_next_demo == 15 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 18)){
			table.createArrowGameDemo(270,"P1 Power Pack");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 11");}
			demoText = lang.getText("inGameDemo11");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 16 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 19)){
			table.createArrowGameDemo(270,"P1 Pause");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 13");}
			demoText = lang.getText("inGameDemo13");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 17 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 20)){
			table.createArrowGameDemo(270,"P1 Power Pack");
			Destroy(GameObject.Find("Arrow1"),0.1f);
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 14");}
			demoText = lang.getText("inGameDemo14");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		if (move_to_next_demo == 18 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 21)){
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 15");}
			demoText = lang.getText("inGameDemo15");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			// Three increments take the step from 18 to 21, so no block uses 19 or 20. gameEvent 8
			// arms the end-of-game block.
			move_to_next_demo++;move_to_next_demo++;move_to_next_demo++;
			gameEvent = 8;
		}
				
		//play the end sound near the finish
		if (gameLength <= endAudioClip1.length && GameObject.Find("End Audio") == null) {
		
			//create object to contain sounds
			GameObject endAudio = new GameObject("End Audio");
			endAudio.transform.position = new Vector3(0,10000,0);
			AudioSource endAudioSource = (AudioSource)endAudio.AddComponent(typeof(AudioSource));
				
			endAudioSource.clip = endAudioClip1;
			endAudioSource.volume = 1;
			endAudioSource.loop = false;
			endAudioSource.Play();
		}
		
		//End Game Event Detection - Game Different Depending on Timer Seconds Remaining
		if (gameLength <= 0 && gameEvent == 8){
			c0_Pre_Game_Details_GUI.gameState = "Game Ended";
			Camera.main.gameObject.AddComponent("d1b_MoveCamera_End");
			
			//create object to contain sounds
			GameObject endScreenAudio = new GameObject("Light On Audio");
			endScreenAudio.transform.position = new Vector3(0,10000,0);
			AudioSource endScreenAudioSource = (AudioSource)endScreenAudio.AddComponent(typeof(AudioSource));
				
			endScreenAudioSource.clip = lightOnAudioClip;
			endScreenAudioSource.volume = 1;
			endScreenAudioSource.loop = false;
			endScreenAudioSource.Play();
			Destroy(endScreenAudio, lightOnAudioClip.length);
	
			//disable all buttons
			GameObject enableplayerPlane = null;
			int playerNum;
			int bttnNum;
			// Disables the colliders of 14 objects, "Player1 Plane1" through "Player2 Plane7".
			// Each one must exist, since the Find result is used without a null check.
			for (playerNum = 1; playerNum <= 2; playerNum++) {
				for (bttnNum = 1; bttnNum <= 7; bttnNum++) {
					enableplayerPlane = GameObject.Find("Player" + playerNum + " Plane" + bttnNum);
					enableplayerPlane.collider.enabled = false;
				}
			}
			gameEvent++;		
			// Float scores are truncated to ints, so 1234.9 becomes 1234.
			p1Score=(int)d2a_Score_Counter_P1.scoreP1Value;
			p2Score=(int)d2a_Score_Counter_P2.scoreP2Value;
			// Time is in 24-hour form. The date has a two-digit day, an abbreviated month name and
			// a four-digit year.
			theTime = System.DateTime.Now.ToString("HH:mm:ss");
			theDate = System.DateTime.Now.ToString("dd MMM yyyy");
	        AdvertisementHandler.ShowAds();		       
		}
		
		// Steps 21 and 22 show the closing texts, and step 23 leaves the demo.
		if (move_to_next_demo == 21 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 22)){
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 18");}
			demoText = lang.getText("inGameDemo18");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		if (move_to_next_demo == 22 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 23)){
			if(lang.getGameLanguage() == "English"){demoVoice("Game Demo 19");}
			demoText = lang.getText("inGameDemo19");
			keepDemoWindowOpen = true;
			Time.timeScale = 0;
			move_to_next_demo++;
		}
		
		// The final step restores timeScale, shows ads, plays the click sound and loads scene 0.
		// The increment after LoadLevel still runs in this frame.
		if (move_to_next_demo == 23 && !(gameLength > staticGameLength - c0_Pre_Game_Details_GUI.CDTime - 24)){
			Time.timeScale = 1;
 	        AdvertisementHandler.ShowAds();
			bttnNoise2();
	 		Application.LoadLevel(0);
			move_to_next_demo++;
		}
		
		//Scroll code
		//if scroll is touched set the scroll vector.
		if(Input.touchCount == 1)
		{
			// With exactly one finger down, a drag moves the scroll offset by three times the
			// finger's movement; for example, 20 px becomes 60.
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Moved) {
				scrollViewVector.y += touch.deltaPosition.y * 3.0f;
			}
			
			//*** start
			if (touch.phase == TouchPhase.Ended) {
				// Only a final frame movement of at least 10 px counts as a flick. Smaller
				// movements leave scrollVelocity unchanged.
				if (Mathf.Abs(touch.deltaPosition.y) >= 10) {
					// Velocity is the last frame's movement divided by that frame's time; for
					// example, 15 px over 0.016 s is about 937 px/s.
					scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
				}
				timeTouchPhaseEnded = Time.time; // save time touch.phase == TouchPhase.Ended
			}
			//*** end

		} else {
			//*** start
			if (scrollVelocity != 0.0f) {
				// slowing down by time
				float t = (Time.time - timeTouchPhaseEnded) / inertiaDuration;
				// t is the time since release as a fraction of inertiaDuration. Mathf.Lerp clamps
				// t to 0..1; for example, 0.25 s into a 0.5 s duration gives t = 0.5 and half the
				// flick velocity.
				float frameVelocity = Mathf.Lerp(scrollVelocity, 0, t);
				scrollViewVector.y += frameVelocity * Time.deltaTime; // velocity in points/second

				// t is compared with inertiaDuration itself, so with the default 0.5 the velocity
				// is zeroed 0.25 s after release.
				if (t >= inertiaDuration) {
				  scrollVelocity = 0.0f;
				}
			}
			//*** end
		}
	}
	
//OnGUI Function, Starts with GUI.Enabled settings for background elements then by game event those that need to be enabled to proceed with the game.
	public void OnGUI()
	{
		// Scale factor for the play button. It is reset to 1 on every GUI call.
		size = 1;
		GUI.skin = HOLOSkin;
		
		//Sets the opacity of GUI - invisible
		var c = GUI.color;
		
		//Full Enabled Main Game Buttons
		if (gameEvent >= 9)
		{
			// Results screen, drawn only after the end-of-game block has run. The other two
			// branches below show either the demo window alone or nothing.
			GUI.enabled = true;
			c.a = 1; GUI.color = c;
			GUI.color = new Color(1,1,1,2);
			// Full-screen background boxes, drawn twice in the same style.
			GUI.Box(new Rect(screenwidthstart,screenheightstart,screenwidth,screenheight),"",GUI.skin.customStyles[31]);
			GUI.Box(new Rect(screenwidthstart,screenheightstart,screenwidth,screenheight),"",GUI.skin.customStyles[31]);
			
			//ACTION BAR
			//background of action bar
			GUILayout.BeginArea(new Rect(Screen.width * ((1-actionBarWidth)/2),0,Screen.width*actionBarWidth,Screen.height*actionBarHeight));
			// The action bar is centred horizontally. For example, actionBarWidth 0.9 on a
			// 1000-pixel-wide screen gives x 50 and width 900.
			GUILayout.Label("",GUI.skin.customStyles[ 0],GUILayout.MaxWidth(Screen.width*actionBarWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight));
			GUILayout.EndArea();
			//action bar buttons layout
			GUILayout.BeginArea(new Rect(Screen.width * ((1-actionBarWidth)/2),0,Screen.width*actionBarWidth*0.98f,Screen.height*actionBarHeight));
			
			// The buttons area uses 98% of the bar width, and flexible spaces split the icons into
			// a left group and a right group.
			GUILayout.BeginHorizontal();
				//quit to menu icon
				GUILayout.BeginVertical();
					GUILayout.FlexibleSpace();
					// Back icon: restores timeScale and loads scene 0.
					if (GUILayout.Button("", GUI.skin.customStyles[ 1],
					GUILayout.MaxWidth(Screen.height*(actionBarHeight* backBttnHeight)),
					GUILayout.MaxHeight(Screen.height*(actionBarHeight*backBttnHeight))
					))
					{
 	 					Time.timeScale = 1;
						bttnNoise2();
						saveGameSettings();
	 					Application.LoadLevel(0);
					}
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
                
                //Coins icon
                GUILayout.BeginVertical();
                    GUILayout.FlexibleSpace();
                    var coinsOverlay = Resources.Load("menu_item/coins", typeof(Texture)) as Texture;
                    // The coins icon does the same as the back icon.
                    if (GUILayout.Button(coinsOverlay, GUI.skin.customStyles[ 17],
                    GUILayout.MaxWidth(Screen.height*(actionBarHeight* menuIconHeight)),
                    GUILayout.MaxHeight(Screen.height*(actionBarHeight * menuIconHeight))
                    ))
                    {
                        Time.timeScale = 1;
                        bttnNoise2();
                        saveGameSettings();
                        Application.LoadLevel(0);
                    }
                    GUILayout.FlexibleSpace();
                GUILayout.EndVertical();
                
                //coins earned
                GUILayout.BeginVertical();
                    GUILayout.FlexibleSpace();
                    // Shows thisGameAchPoints followed by the localised "coins earned" text.
                    GUILayout.Label(thisGameAchPoints+lang.getText("postCoinsEarned"),GUI.skin.customStyles[ 3],
                         GUILayout.MaxWidth(Screen.height*(actionBarHeight) ),
                         GUILayout.MaxHeight(Screen.height*(actionBarHeight))
                         );
                    GUILayout.FlexibleSpace();
                GUILayout.EndVertical();
				
				GUILayout.FlexibleSpace();
				
				//play game
				GUILayout.BeginVertical();
					GUILayout.FlexibleSpace();

					// Loads scene 2 only when gameType is 0 and noPlayers is 0, 1, 2 or 3. In any
					// other case a click only plays the sound.
					if (GUILayout.Button("", GUI.skin.customStyles[ 14],
						GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)*size),
	                    GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)*size)
						))
					{
						bttnNoise();
						//Start game if game conditions are met, for each number of players.
						if (c0_Pre_Game_Details_GUI.noPlayers == 0 && c0_Pre_Game_Details_GUI.gameType == 0){
 	 						Time.timeScale = 1;
							saveGameSettings();
	 						Application.LoadLevel(2);
						}
						if (c0_Pre_Game_Details_GUI.noPlayers == 1 && c0_Pre_Game_Details_GUI.gameType == 0){
 	 						Time.timeScale = 1;
							saveGameSettings();
	 						Application.LoadLevel(2);
						}
						if (c0_Pre_Game_Details_GUI.noPlayers == 2 && c0_Pre_Game_Details_GUI.gameType == 0){
 	 						Time.timeScale = 1;
							saveGameSettings();
	 						Application.LoadLevel(2);
						}
						if (c0_Pre_Game_Details_GUI.noPlayers == 3 && c0_Pre_Game_Details_GUI.gameType == 0){
 	 						Time.timeScale = 1;
							saveGameSettings();
	 						Application.LoadLevel(2);
						}
					}
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				
				// Spacer drawn as a button with no action, to keep icon spacing.
				GUILayout.Button("", GUI.skin.customStyles[ 17],
				GUILayout.MaxWidth(Screen.width*actionIconWidthMult),
				GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight))
				);
				
				//attract mode icon
				GUILayout.BeginVertical();
					GUILayout.FlexibleSpace();
					// Attract icon: restores timeScale and loads scene 4.
					if (GUILayout.Button("", GUI.skin.customStyles[ 5],
						GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),
						GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight))
					))
					{
 	 					Time.timeScale = 1;
	 					bttnNoise();
						saveGameSettings();
	 					Application.LoadLevel(4);
					}
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				
				GUILayout.Button("", GUI.skin.customStyles[ 17],
				GUILayout.MaxWidth(Screen.width*actionIconWidthMult),
				GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight))
				);
				
				//overflow icon
				GUILayout.BeginVertical();
					GUILayout.FlexibleSpace();
					// Records when the overflow menu was opened, so overflowWindow can close it
					// after overflowTime.
					if (GUILayout.Button("", GUI.skin.customStyles[37],
						GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),
						GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight))
					))
					{
	 					bttnNoise();
						saveGameSettings();
						timeOverflowOpen = Time.time;
						keepOverflowWindowOpen = true;
					}
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				
			GUILayout.EndHorizontal();
			
			//overflow Menu
			var overflowWindowRect = new Rect(Screen.width * overflowWindowStart,Screen.height * actionBarHeight - topInsetPix /*inset effect as grey lines not placed correctly. */, 
			Screen.width*overflowWindowWidth,
			(((greyLineHeightPix-1)*2)+(Screen.height * actionBarHeight * actionIconHeight)*3));
				
					// The window height is two divider lines plus three icon rows. For example,
					// greyLineHeightPix 3 and 80 px rows give 2×2 + 3×80 = 244 px. Window id 0 is
					// kept distinct from the demo window's id 1.
					if (keepOverflowWindowOpen == true)
						overflowWindowRect = GUI.Window(0, overflowWindowRect, overflowWindow, "", GUI.skin.customStyles[38]);
						
			// Closes the action-bar buttons area only after the overflow window call.
			GUILayout.EndArea();
			
			//blue line below actionbar
			GUILayout.BeginArea(new Rect(Screen.width*((1-actionBarWidth)/2),Screen.height*actionBarHeight,Screen.width*actionBarWidth,blueLineHeightPix));
				// A blue line and a second line are drawn directly under the action bar.
				GUILayout.Label("",GUI.skin.customStyles[8],GUILayout.MaxWidth(Screen.width*actionBarWidth),GUILayout.MaxHeight(blueLineHeightPix));
				GUILayout.Label("",GUI.skin.customStyles[13],GUILayout.MaxWidth(Screen.width*actionBarWidth),GUILayout.MaxHeight(blueLineHeightPix));
			GUILayout.EndArea();
			
			// The viewport sits between the blue line and the ad strip. The content is
			// header2Width of the screen wide and one screen tall, and scrollViewVector carries
			// the touch scrolling from Update.
			scrollViewVector = GUI.BeginScrollView(new Rect(0,Screen.height * actionBarHeight + blueLineHeightPix,Screen.width,Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix),scrollViewVector,new Rect(0,0,Screen.width*header2Width,Screen.height *1.0f));
			
			//disable background buttons			
			GUI.enabled = false;
			
			//Player1 GUI.
			string winnerStatus = null;
			// For int scores exactly one branch holds. It sets both players' status and the share
			// text with the forfeit.
			string winnerStatus2 = null;
			string forfeitString = null;
			if (p1Score > p2Score){
				winnerStatus="Winner";
				winnerStatus2="2nd";
				forfeitString = tempp1Name + " BEAT " + tempp2Name + " at #FlirtyFingers - FORFEIT: " + c0_Pre_Game_Details_GUI.forfeit;
			} else if (p1Score < p2Score) {
				winnerStatus="2nd";
				winnerStatus2="Winner";
				forfeitString = tempp2Name + " BEAT " + tempp1Name + " at #FlirtyFingers - FORFEIT: " + c0_Pre_Game_Details_GUI.forfeit;
			} else if (p1Score == p2Score) {
				winnerStatus="Draw";
				winnerStatus2="Draw";
				forfeitString = tempp1Name + " DREW with " + tempp2Name + " at #FlirtyFingers - FORFEIT: " + c0_Pre_Game_Details_GUI.forfeit;
			}
			// Player 1's block takes the top playerArea fraction of the viewport height. Player
			// 2's block starts where this one ends.
			GUILayout.BeginArea(new Rect(Screen.width * ((1-header2Width)/2), 0, Screen.width*header2Width , (Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea ));
				GUILayout.BeginHorizontal();
			
					GUILayout.BeginVertical();
						Texture thumbProfile = Resources.Load("menu_item/genericProfile", typeof(Texture)) as Texture;
						GUILayout.Label(thumbProfile, GUI.skin.customStyles[ 17],
						GUILayout.MaxWidth(Screen.width*profileIconWidth),
						GUILayout.MaxHeight(Screen.height*profileIconHeight)
						);
						Texture crownBttn = Resources.Load("menu_item/winner", typeof(Texture)) as Texture;
						// The crown is overlaid on the bottom-right corner of the profile image
						// just laid out, sized 3 × startPositionSize. It is a GUI.Button drawn
						// while GUI.enabled is false.
						if (winnerStatus == "Winner"){GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - startPositionSize*3, GUILayoutUtility.GetLastRect().yMax-startPositionSize*3, startPositionSize*3,startPositionSize*3) ,crownBttn, GUI.skin.customStyles[ 17]);}
						GUILayout.Label(tempp1Name, GUI.skin.customStyles[ 18],
										GUILayout.MaxWidth(Screen.width*profileIconWidth),
										GUILayout.MaxHeight(Screen.height*playerNumHeight)
						);
						GUILayout.FlexibleSpace();
					GUILayout.EndVertical();
	
					GUILayout.Label("", GUI.skin.customStyles[ 18],
					GUILayout.MaxWidth(Screen.width*vertSpaceWidth),
					GUILayout.MaxHeight(Screen.height*vertSpaceHeight)
					);
					
					GUILayout.BeginVertical();
						// The "#" format turns 0 into an empty string, so zero scores take the
						// explicit "0" branch; 1250 prints as "1250".
						if (p1Score > 0) {GUILayout.Label(p1Score.ToString("#")+lang.getText("postPoints"), GUI.skin.customStyles[ 32],
										GUILayout.MaxWidth(Screen.width*header2Width - Screen.width*textFieldWidth),
										GUILayout.MaxHeight(Screen.height*textFieldHeight)
																						);
										} else  {GUILayout.Label("0"+lang.getText("postPoints"), GUI.skin.customStyles[ 32],
										GUILayout.MaxWidth(Screen.width*header2Width - Screen.width*textFieldWidth),
										GUILayout.MaxHeight(Screen.height*textFieldHeight)
																						);}
						GUILayout.BeginHorizontal();
							Texture leaderboardBttn = Resources.Load("menu_item/leaderboards_green", typeof(Texture)) as Texture;
							// The high-score label needs a score above the stored 2-player high
							// score, the 3/5/7 rows and columns layout, and a win. Otherwise,
							// blank labels keep the row height.
							if (p1Score > c0_Pre_Game_Details_GUI.HighScore2P && temptableRows1 == 3 && temptableRows2 == 5 && temptableRows3 == 7 && temptableColumns1 == 3 && temptableColumns2 == 5 && temptableColumns3 == 7  && winnerStatus == "Winner"){ 
							GUILayout.Label(leaderboardBttn, GUI.skin.customStyles[ 22],
										GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),
										GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
										);
							GUILayout.Label(lang.getText("post2PHS"), GUI.skin.customStyles[ 33],
										GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),
										GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
										);
							} else {
							GUILayout.Label("", GUI.skin.customStyles[ 22],
										GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),
										GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
										);
							GUILayout.Label("", GUI.skin.customStyles[ 33],
										GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),
										GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
										);

							}
						GUILayout.EndHorizontal();
						GUILayout.BeginHorizontal();
							Texture cubeBttn1 = Resources.Load("menu_item/cube", typeof(Texture)) as Texture;
							GUILayout.Label(cubeBttn1, GUI.skin.customStyles[ 22],
								GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),
								GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
								);
							GUILayout.Label(c0_Pre_Game_Details_GUI.eventCountP1+lang.getText("postCubesFound"), GUI.skin.customStyles[ 33],
								GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),
								GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
								);
						GUILayout.EndHorizontal();
						GUILayout.BeginHorizontal();
							// The battery icon path repeats the selected theme name as both folder
							// and file prefix.
							Texture cubeBttn2 = Resources.Load(c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "/Player/"+c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection]+ "_battlevel5", typeof(Texture)) as Texture;
							GUILayout.Label(cubeBttn2, GUI.skin.customStyles[ 22],
								GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),
								GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
								);
							// Units used are 5 minus the remaining battery level, so level 2 shows
							// 3 units.
							var battUsedP1 = 5 - d3f_batt_level_P1.battLevelP1;
							GUILayout.Label(battUsedP1+lang.getText("postUnitsUsed"), GUI.skin.customStyles[ 33],
								GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),
								GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
								);
						GUILayout.EndHorizontal();
					GUILayout.EndVertical();
	
				GUILayout.EndHorizontal();
				GUILayout.Label("", GUI.skin.customStyles[ 18],
				GUILayout.MaxWidth(Screen.width*header2Width),
				GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
				);
			GUILayout.EndArea();
				
			//Player2 GUI.
			GUILayout.BeginArea(new Rect( Screen.width * ((1-header2Width)/2), (Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea, 
		 	Screen.width*header2Width ,(Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea));
		 		// Player 2's block mirrors Player 1's. It reuses the profile, crown, leaderboard
		 		// and cube textures loaded earlier in the same call.
		 		GUILayout.BeginHorizontal();
		 
					GUILayout.BeginVertical();
						GUILayout.Label(thumbProfile, GUI.skin.customStyles[ 17],
											GUILayout.MaxWidth(Screen.width*profileIconWidth),
											GUILayout.MaxHeight(Screen.height*profileIconHeight)
									);
						if (winnerStatus2 == "Winner"){GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - startPositionSize*3, GUILayoutUtility.GetLastRect().yMax-startPositionSize*3, startPositionSize*3, startPositionSize*3), crownBttn, GUI.skin.customStyles[ 17]);}
						GUILayout.Label(tempp2Name, GUI.skin.customStyles[ 18],
											GUILayout.MaxWidth(Screen.width*profileIconWidth),
											GUILayout.MaxHeight(Screen.height*playerNumHeight)
											);
						GUILayout.FlexibleSpace();
					GUILayout.EndVertical();
	
					GUILayout.Label("", GUI.skin.customStyles[ 18],
						GUILayout.MaxWidth(Screen.width*vertSpaceWidth),
						GUILayout.MaxHeight(Screen.height*vertSpaceHeight)
						);
		 
 					GUILayout.BeginVertical();
						if (p2Score > 0) {GUILayout.Label(p2Score.ToString("#")+lang.getText("postPoints"), GUI.skin.customStyles[ 32],
										GUILayout.MaxWidth(Screen.width*header2Width - Screen.width*textFieldWidth),
										GUILayout.MaxHeight(Screen.height*textFieldHeight)
										);} else {GUILayout.Label("0"+lang.getText("postPoints"), GUI.skin.customStyles[ 32],
										GUILayout.MaxWidth(Screen.width*header2Width - Screen.width*textFieldWidth),
										GUILayout.MaxHeight(Screen.height*textFieldHeight)
										);}
							
						GUILayout.BeginHorizontal();
							if (p2Score > c0_Pre_Game_Details_GUI.HighScore2P && temptableRows1 == 3 && temptableRows2 == 5 && temptableRows3 == 7 && temptableColumns1 == 3 && temptableColumns2 == 5 && temptableColumns3 == 7 && winnerStatus2 == "Winner"){ 
							GUILayout.Label(leaderboardBttn, GUI.skin.customStyles[ 22],
										GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),
										GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
										);
							GUILayout.Label(lang.getText("post2PHS"), GUI.skin.customStyles[ 33],
										GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),
										GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
										);
							} else {
							GUILayout.Label("", GUI.skin.customStyles[ 22],
										GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),
										GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
										);
							GUILayout.Label("", GUI.skin.customStyles[ 33],
										GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),
										GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
										);
							}
						GUILayout.EndHorizontal();
						GUILayout.BeginHorizontal();
							GUILayout.Label(cubeBttn1, GUI.skin.customStyles[ 22],
								GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),
								GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
								);
							GUILayout.Label(c0_Pre_Game_Details_GUI.eventCountP2+lang.getText("postCubesFound"), GUI.skin.customStyles[ 33],
								GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),
								GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
								);
						GUILayout.EndHorizontal();
						GUILayout.BeginHorizontal();
							GUILayout.Label(cubeBttn2, GUI.skin.customStyles[ 22],
								GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.25f),
								GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
								);
							var battUsedP2 = 5 - d3f_batt_level_P2.battLevelP2;
							GUILayout.Label(battUsedP2+lang.getText("postUnitsUsed"), GUI.skin.customStyles[ 33],
								GUILayout.MaxWidth((Screen.width*header2Width - Screen.width*textFieldWidth)*0.75f),
								GUILayout.MaxHeight(Screen.height*horizSpaceHeight)
								);
						GUILayout.EndHorizontal();
					GUILayout.EndVertical();
	
				GUILayout.EndHorizontal();
				
			GUILayout.EndArea();
			// Over the results screen the demo window is larger: 90% of the width and 25% of the
			// height, starting 55% down the screen.
			if (keepDemoWindowOpen == true) {
				var GameDemoWindowRect = new Rect(Screen.width*0.05f, Screen.height*0.55f, Screen.width*0.9f, Screen.height*0.25f  );
				GameDemoWindowRect = GUI.Window(1, GameDemoWindowRect, demoWindow, "", GUI.skin.customStyles[40]);
			}
			//enable background buttons
			GUI.enabled = true;
			GUI.EndScrollView();
		}else if (keepDemoWindowOpen == true) {
				// During play only the demo window is drawn: 80% of the width and 15% of the
				// height, starting 65% down the screen.
				GUI.enabled = true;
				c.a = 1; GUI.color = c;
				GUI.color = new Color(1,1,1,2);
				var GameDemoWindowRect0 = new Rect(Screen.width*0.1f, Screen.height*0.65f, Screen.width*0.8f, Screen.height*0.15f  );
				GameDemoWindowRect0 = GUI.Window(1, GameDemoWindowRect0, demoWindow, "", GUI.skin.customStyles[40]);
		} else {
		//Limited Enabled Main Game Background Only
			GUI.enabled = false;
			// Outside the results screen and with no demo window open, the GUI is disabled and
			// fully transparent.
			c.a = 0; GUI.color = c;
		}
	}
	
	/// <summary>
	/// Only resets timeScale. Callers use it before every scene load so a frozen step cannot carry
	/// over.
	/// </summary>
	public void saveGameSettings()
	{
		Time.timeScale = 1;
	}
	
	public void bttnNoise()
	{
		// Only one click sound plays at a time, found by name. DontDestroyOnLoad lets it keep
		// playing through the LoadLevel calls that often follow, and it is destroyed after its
		// clip length.
		if(GameObject.Find("Button Sound") == null){
			//create object to contain sounds
			GameObject bttnSound = new GameObject("Button Sound");
			bttnSound.transform.position = new Vector3(0,10000,0);
			AudioSource bttnSoundSource = (AudioSource)bttnSound.AddComponent(typeof(AudioSource));
			
			bttnSoundSource.clip = Resources.Load("menu_music/mm2", typeof(AudioClip)) as AudioClip;
			bttnSoundSource.volume = 1;
			bttnSoundSource.loop = false;
			bttnSoundSource.Play();
			Destroy(bttnSound, bttnSoundSource.clip.length);
			DontDestroyOnLoad(bttnSound);
		}
	}
	public void bttnNoise2()
	{
		// Same pattern as bttnNoise, but with another clip at 30% volume under its own object
		// name, so both sounds can overlap.
		if(GameObject.Find("Button Sound2") == null){
			//create object to contain sounds
			
			var bttnSound = new GameObject("Button Sound2");
			bttnSound.transform.position = new Vector3(0,10000,0);
			AudioSource bttnSoundSource = (AudioSource)bttnSound.AddComponent(typeof(AudioSource));
			bttnSoundSource.clip = Resources.Load("menu_music/mm3", typeof(AudioClip)) as AudioClip;
			bttnSoundSource.volume = 0.3f;
			bttnSoundSource.loop = false;
			bttnSoundSource.Play();
			Destroy(bttnSound, bttnSoundSource.clip.length);
			DontDestroyOnLoad(bttnSound);
		}
	}

    //DEMOVOICE
    public float demoVoice(string Soundfilename)
	{
		// Loads the step's voice clip from help/game_demo_voice. It plays only when no voice
		// object exists.
		var soundClip = Resources.Load("help/game_demo_voice/"+Soundfilename, typeof(AudioClip)) as AudioClip;
		
		if(GameObject.Find("Game Demo Voice") == null ){
			//create object to contain sounds
			var gameDemoObj1 = new GameObject("Game Demo Voice");
			gameDemoObj1.transform.position = new Vector3(0,10000,0);
			AudioSource gameDemoVoice1 = (AudioSource)gameDemoObj1.AddComponent(typeof(AudioSource));

			gameDemoVoice1.clip = soundClip;
			gameDemoVoice1.volume = 1;
			gameDemoVoice1.loop = false;
			gameDemoVoice1.Play();
			
			// The voice object is scheduled for destruction 0.1 s after it is created.
			Destroy(gameDemoObj1,0.1f);
		}
		
		// Returns the clip length in seconds, even when no new voice object was created.
		return soundClip.length;
	}
	
	public void LoadTwitterUserInfo()
	{
		// Rebuilds the access token from PlayerPrefs. GetString returns an empty string for a
		// missing key, so a first run leaves the fields empty and Start shows "Login".
		m_AccessTokenResponse = new Twitter.AccessTokenResponse();

		m_AccessTokenResponse.UserId = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_ID);
		m_AccessTokenResponse.ScreenName = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME);
		m_AccessTokenResponse.Token = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN);
		m_AccessTokenResponse.TokenSecret = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET);

		// Logs the user id and screen name only when the token, screen name and secret are all
		// non-empty.
		if (string.IsNullOrEmpty(m_AccessTokenResponse.Token) == false &&
			string.IsNullOrEmpty(m_AccessTokenResponse.ScreenName) == false &&
			string.IsNullOrEmpty(m_AccessTokenResponse.Token) == false &&
			string.IsNullOrEmpty(m_AccessTokenResponse.TokenSecret) == false)
		{
			var logMessage = "LoadTwitterUserInfo - succeeded";
			logMessage += "\n    UserId : " + m_AccessTokenResponse.UserId;
			logMessage += "\n    ScreenName : " + m_AccessTokenResponse.ScreenName ;
			print (logMessage);
		}
	}

	public void OnRequestTokenCallback(bool success, Twitter.RequestTokenResponse response)
	{
		// On success, stores the request token and opens the authorisation page for it. On
		// failure, only logs.
		if (success)
		{
			var logMessage = "OnRequestTokenCallback - succeeded";
			print (logMessage);

			m_RequestTokenResponse = response;
			Twitter.API.OpenAuthorizationPage (response.Token);
		}
		else
		{
			print ("OnRequestTokenCallback - failed.");
		}
	}

	public void OnAccessTokenCallback(bool success, Twitter.AccessTokenResponse response)
	{
		if (success)
		{
			var logMessage = "OnAccessTokenCallback - succeeded";
			logMessage += "\n    UserId : " + response.UserId;
			logMessage += "\n    ScreenName : " + response.ScreenName ;
			print (logMessage);

			// Keeps the response in memory and saves its four fields under the PlayerPrefs keys
			// that LoadTwitterUserInfo reads.
			m_AccessTokenResponse = response;

			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_ID, response.UserId);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME, response.ScreenName);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN, response.Token);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET, response.TokenSecret);
		}
		else
		{
			print ("OnAccessTokenCallback - failed.");
		}
	}
	
	public void OnPostTweet(bool success)
	{
		print ("OnPostTweet - " + (success ? "succedded." : "failed."));
	}
	
    /// <summary>
    /// Body of the overflow window. It has three rows, each with a spacer, an icon at 75% of the
    /// icon height and a text button that does the same thing as the icon. Rows one and two restore
    /// timeScale and load scenes 1 and 5, and row three opens the developer site.
    /// </summary>
    public void overflowWindow (int windowID) {
        GUILayout.BeginHorizontal();
            GUILayout.Label("", GUI.skin.customStyles[39],
            	GUILayout.MaxWidth(overflowSpacerPixWidth),
				GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)
                );
            GUILayout.BeginVertical();
				//first line
                GUILayout.FlexibleSpace();
                if (GUILayout.Button("", GUI.skin.customStyles[ 4],
                GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),
				GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f)
                    ))
				{
						Time.timeScale = 1;
 	 					bttnNoise();
						saveGameSettings();
 	 					Application.LoadLevel(1);
				}
				GUILayout.FlexibleSpace();
            GUILayout.EndVertical();
            if (GUILayout.Button(lang.getText("actionBarOptions"), GUI.skin.customStyles[ 39],
            GUILayout.MaxWidth(Screen.width*overflowWindowWidth - Screen.height*actionBarHeight*actionIconHeight - overflowSpacerPixWidth),
            GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)
                    ))
			{
 	 				Time.timeScale = 1;
 					bttnNoise();
					saveGameSettings();
 	 				Application.LoadLevel(1);
			}
		GUILayout.EndHorizontal();
		
		//first row divider
		GUILayout.Label("",
				GUI.skin.customStyles[ 10],
				GUILayout.MaxWidth(Screen.width*overflowWindowWidth),
				GUILayout.MaxHeight(greyLineHeightPix-1)
			);
			
		GUILayout.BeginHorizontal();
            GUILayout.Label("", GUI.skin.customStyles[39],
            	GUILayout.MaxWidth(overflowSpacerPixWidth),
				GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)
                );			
            GUILayout.BeginVertical();
				//second line
                GUILayout.FlexibleSpace();
                if (GUILayout.Button("", GUI.skin.customStyles[ 6],
                GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),
				GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f)
                    ))
				{
						Time.timeScale = 1;
 	 					bttnNoise();
						saveGameSettings();
 	 					Application.LoadLevel(5);
				}
				GUILayout.FlexibleSpace();
            GUILayout.EndVertical();
            if (GUILayout.Button(lang.getText("actionBarDemo"), GUI.skin.customStyles[ 39],
            GUILayout.MaxWidth(Screen.width*overflowWindowWidth - Screen.height*actionBarHeight*actionIconHeight - overflowSpacerPixWidth),
            GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)
                    ))
			{
 	 				Time.timeScale = 1;
 					bttnNoise();
					saveGameSettings();
 	 				Application.LoadLevel(5);
			}
		GUILayout.EndHorizontal();
		
		//second row divider
		GUILayout.Label("",
				GUI.skin.customStyles[ 10],
				GUILayout.MaxWidth(Screen.width*overflowWindowWidth),
				GUILayout.MaxHeight(greyLineHeightPix-1)
			);
			
		GUILayout.BeginHorizontal();
		
            GUILayout.Label("", GUI.skin.customStyles[39],
            	GUILayout.MaxWidth(overflowSpacerPixWidth),
				GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)
                );

            GUILayout.BeginVertical();
				//third line
                GUILayout.FlexibleSpace();
                // The third row does not change timeScale, because opening a URL leaves this scene
                // loaded.
                if (GUILayout.Button("", GUI.skin.customStyles[ 7],
                GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),
				GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f)
                    ))
				{
 	 					bttnNoise();
						saveGameSettings();
						Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
				}
				GUILayout.FlexibleSpace();
            GUILayout.EndVertical();
            
            
            if (GUILayout.Button(lang.getText("actionBarRateApp"), GUI.skin.customStyles[ 39],
            GUILayout.MaxWidth(Screen.width*overflowWindowWidth - Screen.height*actionBarHeight*actionIconHeight - overflowSpacerPixWidth),
            GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)
                    ))
			{
 					bttnNoise();
					saveGameSettings();
					Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
			}
		GUILayout.EndHorizontal();
		if (Time.time >= timeOverflowOpen + overflowTime) {keepOverflowWindowOpen = false;} //after overflowTime the window is closed
	}
    
    /// <summary>
    /// Body of the demo window: the step text, a blank line, a localised warning and a forward
    /// button. The button is placed bottom-aligned for the 15%-high window. For example, a 1000 px
    /// screen with bttnHeight 0.1 gives y 70 and height 80.
    /// </summary>
    public void demoWindow( int windowID ) {
		GUILayout.Label(demoText,GUI.skin.customStyles[43], GUILayout.MaxWidth(Screen.width*header2Width*(bttn1Width+bttn2Width)), GUILayout.MaxHeight(Screen.height *bttnHeight)) ;
		GUILayout.Label("",GUI.skin.customStyles[43], GUILayout.MaxWidth(Screen.width*header2Width*(bttn1Width+bttn2Width)), GUILayout.MaxHeight(Screen.height *bttnHeight)) ;
		GUILayout.Label(lang.getText("DemoDoNotPress"),GUI.skin.customStyles[41], GUILayout.MaxWidth(Screen.width*header2Width*(bttn1Width+bttn2Width)), GUILayout.MaxHeight(Screen.height *bttnHeight)) ;
				
		GUILayout.BeginHorizontal();
			GUILayout.FlexibleSpace();
			var bttntexture = Resources.Load("menu_item/forwardLightGrey", typeof(Texture)) as Texture;
			// Pressing forward restores timeScale and hides the window. This restarts gameLength,
			// so Update can reach the next step's offset.
			if (GUI.Button(new Rect(0,((Screen.height*0.15f) - Screen.height *bttnHeight*0.8f), Screen.width*0.8f, Screen.height *bttnHeight*0.8f) , bttntexture, GUI.skin.customStyles[17])) {
				Time.timeScale = 1;
 	 			bttnNoise2();
				keepDemoWindowOpen = false;
			}
			GUILayout.FlexibleSpace();
			
		GUILayout.EndHorizontal();
	}
}
