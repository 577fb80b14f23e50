/*
 * Runs a timed single-player round. Start builds the table, scoreboard, themed materials and
 * sounds from saved settings, then waits out a countdown coroutine before telling the event
 * handler to begin. Update counts gameLength down each frame and compares the play time left with
 * the whole play time, stepping the static gameEvent counter through stages: the button grid is
 * blown up and rebuilt twice, night lighting may switch on, and at zero the round ends, lifetime
 * statistics are stored and points are awarded. OnGUI stays invisible and disabled until gameEvent
 * reaches 9, then draws a results screen with an action bar, an overflow window and a
 * touch-scrolled panel whose inertia Update computes. Twitter token callbacks save login data in
 * PlayerPrefs, and Start reads it back the next time it runs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class d0_Game_Engine_1P : MonoBehaviour
{
	/// <summary>
	/// Scroll offset of the results panel. Start resets it to zero, touch drags and inertia in
	/// Update change its y value, and GUI.BeginScrollView in OnGUI writes back the clamped value.
	/// </summary>
	public Vector2 scrollViewVector = Vector2.zero;

	/// <summary>
	/// Start only checks whether these two values are null or empty. If either one is,
	/// twitterStatus gets the unavailable message instead of Enabled or Login.
	/// </summary>
	public string CONSUMER_KEY = "YOUR_TWITTER_CONSUMER_KEY";
	public string CONSUMER_SECRET = "YOUR_TWITTER_CONSUMER_SECRET";

	/// <summary>
	/// Seconds left in the round, countdown included. It is static, so other scripts can read it.
	/// Start sets it to 125 (120 seconds of play plus the 5-second countdown), and Update subtracts
	/// Time.deltaTime every frame without clamping, so it goes below zero once the round ends.
	/// </summary>
	[System.NonSerialized]
	public static float gameLength;
	/// <summary>
	/// Total set once in Start. staticGameLength minus CDTime is the 120-second play span, used as
	/// the denominator of every stage threshold in Update.
	/// </summary>
	public float staticGameLength;
	/// <summary>
	/// Stage counter, 0 through 9, raised by one per stage in Update. At 9 the results screen
	/// shows. While it is below 9, Update rewrites gameState to inGame every frame.
	/// </summary>
	[System.NonSerialized]
	public static int gameEvent = 0;

	public AudioClip startAudioClip1;
	/// <summary>
	/// Start loads this clip and the three after it from the selected theme's Resources folder,
	/// replacing any clip assigned in the inspector.
	/// </summary>
	public AudioClip startAudioClip2;
	public AudioClip endAudioClip1;
	public AudioClip sirenAudioClip;
	public AudioClip lightOffAudioClip;
	public AudioClip lightOnAudioClip;

	/// <summary>
	/// Settings copied from PlayerPrefs in Start. Each field's current value serves as the default
	/// when its key is missing.
	/// </summary>
	public string tempp1Name;
	public int tempp1Handed;
	public string tempthemeSelection;
	public int tempgameType;
	/// <summary>
	/// Row and column counts for the three grids: set 1 for the opening grid, set 2 after the first
	/// rebuild, set 3 after the second. They are floats, so their products are cast to int for
	/// button counts.
	/// </summary>
	public float temptableRows1;
	public float temptableRows2;
	public float temptableRows3;
	public float temptableColumns1;
	public float temptableColumns2;
	public float temptableColumns3;

	public tableSetup table;
	public AssignMaterials assignBttnMat;

	public scoreboard player1Score;
	public scoreboard player1Name;

	public Achievements ach;
	public Languages lang;
	/// <summary>
	/// Filled in when the round ends. The score comes from the P1 score counter, and the time and
	/// date are local-time strings such as 14:05:09 and 03 Mar 2021.
	/// </summary>
	public int p1Score;
	public string theTime;
	public string theDate;

	/// <summary>
	/// Fractions of play time left at which stages fire. With 120 seconds of play, 0.92, 0.65, 0.5,
	/// 0.35 and 0.1 mean 110.4, 78, 60, 42 and 12 seconds remaining.
	/// </summary>
	public float gameEventChange1;//biggest change
	public float gameEventChange2;
	public float gameEventChange2a;
	public float gameEventChange3;
	public float gameEventChange4;//smallest change

	/// <summary>
	/// Layout sizes, mostly fractions of screen width or height, copied in Start from the matching
	/// static values on c0_Pre_Game_Details_GUI and multiplied by Screen.width or Screen.height in
	/// OnGUI.
	/// </summary>
	public float headerHeight;
	public float headerHeight2;
	public float endHeight;
	public float doneBttnHeight;
	public float bttnWidth;
	public float headerWidth;
	public float commentHeight;
	public float achPicHeight;

	/// <summary>
	/// Origin and size of the full-screen background boxes. The start is a tiny fraction of the
	/// screen size and the size is just under it, so on an 800-pixel-high screen the box runs from
	/// 0.008 to about 799.99.
	/// </summary>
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
	public float size;

	/// <summary>
	/// While true, OnGUI draws the overflow window. It is set when the overflow button is pressed
	/// and cleared by overflowWindow once overflowTime seconds have passed since timeOverflowOpen.
	/// </summary>
	public bool keepOverflowWindowOpen;
	public float overflowWindowWidth;
	public float overflowWindowStart;
	public float topInsetPix;
	public float overflowSpacerPixWidth;
	public float overflowTime;
	/// <summary>
	/// Coins awarded for this round, computed when the round ends and shown in the action bar.
	/// </summary>
	public float thisGameAchPoints;

	public string twitterStatus;
	public string facebookStatus;

	/// <summary>
	/// Touch-scroll inertia state. A flick stores scrollVelocity in pixels per second and the time
	/// the touch ended, and Update eases that velocity toward zero over inertiaDuration seconds.
	/// </summary>
	public float inertiaDuration = 2;
	public float scrollVelocity;
	public float timeTouchPhaseEnded;
	public Vector2 scrollPosition;

	public GUISkin HOLOSkin;

	/// <summary>
	/// Login state for the Twitter plugin. The access token fields are filled from PlayerPrefs by
	/// LoadTwitterUserInfo and replaced by OnAccessTokenCallback.
	/// </summary>
	public Twitter.RequestTokenResponse m_RequestTokenResponse;
	public Twitter.AccessTokenResponse m_AccessTokenResponse;

	/// <summary>
	/// PlayerPrefs keys shared by LoadTwitterUserInfo, which reads them, and OnAccessTokenCallback,
	/// which writes them. Renaming a key loses the saved login.
	/// </summary>
	public string PLAYER_PREFS_TWITTER_USER_ID = "TwitterUserID";
	public string PLAYER_PREFS_TWITTER_USER_SCREEN_NAME = "TwitterUserScreenName";
	public string PLAYER_PREFS_TWITTER_USER_TOKEN = "TwitterUserToken";
	public string PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET = "TwitterUserTokenSecret";

	public float timeOverflowOpen;

	public virtual IEnumerator Start()
	{
		// Keeps the device screen from dimming during a round, since play can run for long
		// stretches without touch input.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		LoadTwitterUserInfo();

		// Must run after LoadTwitterUserInfo, because an empty saved screen name is what selects
		// Login over Enabled.
		if (string.IsNullOrEmpty(CONSUMER_KEY) || string.IsNullOrEmpty(CONSUMER_SECRET)) {
			twitterStatus = "Game details not avalilable. Contact Dalredex Games.";
		} else if (!string.IsNullOrEmpty(m_AccessTokenResponse.ScreenName)) {
			twitterStatus = "Enabled";
		} else {
			twitterStatus = "Login";
		}
		facebookStatus = "Login";

		headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
		headerHeight2 = c0_Pre_Game_Details_GUI.headerHeight2Main;
		doneBttnHeight = c0_Pre_Game_Details_GUI.doneBttnHeightMain;
		endHeight = c0_Pre_Game_Details_GUI.endHeightMain;
		bttnWidth = c0_Pre_Game_Details_GUI.bttnWidthMain;
		headerWidth = c0_Pre_Game_Details_GUI.headerWidthMain;
		achPicHeight = c0_Pre_Game_Details_GUI.achPicHeightMain;
		commentHeight = c0_Pre_Game_Details_GUI.commentHeightMain;

		// Full-screen background rectangle, used twice in OnGUI to cover the play field behind the
		// results screen.
		screenwidthstart = Screen.width*0.00001f;
		screenwidth = Screen.width*0.99999f;
		screenheightstart = Screen.height*0.00001f;
		screenheight = Screen.height*0.99999f;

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
		// Pixel sizes derived from fractions. With actionBarHeight 0.1, actionIconHeight 0.5 and
		// an 800-pixel-high screen this is 40 pixels, and startPositionSize below is 0.6 of that,
		// 24 pixels.
		achOverlayHeight = actionBarHeight*actionIconHeight*Screen.height;
		adHeight = c0_Pre_Game_Details_GUI.adHeightMain;

		playerArea = c0_Pre_Game_Details_GUI.playerAreaMain;

		profileIconHeight = c0_Pre_Game_Details_GUI.profileIconHeightMain;
		profileIconWidth = c0_Pre_Game_Details_GUI.profileIconWidthMain;
		playerNumHeight = c0_Pre_Game_Details_GUI.playerNumHeightMain;

		startPositionSize = actionBarHeight*actionIconHeight*Screen.height*0.6f;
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

		// The second argument of each PlayerPrefs getter is returned when the key is absent, so a
		// missing setting leaves the field's current value in place.
		tempp1Name = PlayerPrefs.GetString("temp Player1 Name", tempp1Name);
		tempp1Handed = PlayerPrefs.GetInt("temp P1 Handed", tempp1Handed);
		tempthemeSelection = PlayerPrefs.GetString("temp Theme", tempthemeSelection);
		tempgameType = PlayerPrefs.GetInt("temp Game Type", tempgameType);

		ach = new Achievements();
		lang = new Languages();

		// When table size is not turned on, all three grids are a fixed 5 by 5, which is 25
		// buttons each.
		if (c0_Pre_Game_Details_GUI.tableSizeOffOn == 1) {
			temptableRows1 = PlayerPrefs.GetFloat("temp Rows1", temptableRows1);
			temptableRows2 = PlayerPrefs.GetFloat("temp Rows2", temptableRows2);
			temptableRows3 = PlayerPrefs.GetFloat("temp Rows3", temptableRows3);

			temptableColumns1 = PlayerPrefs.GetFloat("temp Columns1", temptableColumns1);
			temptableColumns2 = PlayerPrefs.GetFloat("temp Columns2", temptableColumns2);
			temptableColumns3 = PlayerPrefs.GetFloat("temp Columns3", temptableColumns3);
		} else {
			temptableRows1 = 5;
			temptableRows2 = 5;
			temptableRows3 = 5;

			temptableColumns1 = 5;
			temptableColumns2 = 5;
			temptableColumns3 = 5;
		}

		// Builds the scene in order: camera, backdrop, two lights, the first button grid, then the
		// player's lines and score lines. The second argument of -1 to createPlayer1a2Lines stands
		// where a second player's value would go.
		table = new tableSetup();
		table.createStartCamera();
		table.createBackPlane();
		table.createMainLight();
		table.create2ndLight();
		table.createBttnTable1P(temptableRows1, temptableColumns1);
		table.createPlayer1a2Lines(tempp1Handed, -1);
		table.createPlayer1a2ScoreLines();

		assignBttnMat.assignSkyBoxMat(tempthemeSelection);

		// Player 1 gets a score plane with the text Score: 0 and the tag P1 Score, and a name
		// plane showing the saved player name. jTemp and aTemp are fixed at player number 1.
		player1Score = new scoreboard();
		string jTemp = "1";
		int aTemp;
		jTemp = "1"; aTemp = 1;
		player1Score.createScoreBoard("Player" + jTemp + " Score Plane2", tempthemeSelection, "Player1 Score Text", aTemp, "Score: 0", "P1 Score");
		player1Name = new scoreboard();
		jTemp = "1"; aTemp = 1;
		player1Name.createNameText("Player" + jTemp + " Score Plane1", tempthemeSelection, "Player1 Name Text", aTemp, tempp1Name);

		// Fills the first grid with random materials for rows1 times columns1 buttons, then
		// publishes the grid size on c0_Pre_Game_Details_GUI for other scripts. Update sets it to
		// 0 during each blow-up stage and to the new size after each rebuild.
		assignBttnMat = new AssignMaterials();
		assignBttnMat.randomBttnAll(tempthemeSelection, (int)(temptableRows1*temptableColumns1));
		c0_Pre_Game_Details_GUI.NumColumns = temptableColumns1;
		c0_Pre_Game_Details_GUI.NumRows = temptableRows1;

		jTemp = "1";
		assignBttnMat.playerBttn(tempthemeSelection, jTemp, tempp1Handed);
		jTemp = "1";
		assignBttnMat.createPlayerTime(tempthemeSelection, jTemp, tempp1Handed);

		// Loads the theme's result images and sounds. The -1 arguments in the assign calls below
		// fill slots for players who are not in a one-player round.
		assignBttnMat.resultsArray(tempthemeSelection);
		assignBttnMat.resultSoundsArray(tempthemeSelection);
		assignBttnMat.posSoundsArray(tempthemeSelection);
		assignBttnMat.negSoundsArray(tempthemeSelection);

		assignBttnMat.assignFindBttnMat(tempthemeSelection, tempp1Handed, -1, -1, -1);
		assignBttnMat.assignSabBttnMat(tempthemeSelection, tempp1Handed, -1, -1, -1);
		assignBttnMat.assignPauseBttnMat(tempthemeSelection, tempp1Handed, -1, -1, -1);
		assignBttnMat.assignBattLevelMat(tempthemeSelection, tempp1Handed, -1, -1, -1);

		// Countdown of 5 seconds plus 120 seconds of play gives gameLength 125. The same CDTime is
		// passed to Countdown and to the P1 time counter, so both start together.
		c0_Pre_Game_Details_GUI.CDTime = 5.00f;
		gameLength = 120 + c0_Pre_Game_Details_GUI.CDTime;
		staticGameLength = gameLength;

		// Event timing values shared through c0_Pre_Game_Details_GUI. The event count is reset so
		// that the icon total shown and stored at the end covers only this round.
		c0_Pre_Game_Details_GUI.eventStartP1 = 10.00f;
		c0_Pre_Game_Details_GUI.eventTimeAllocation = 0.05f;
		c0_Pre_Game_Details_GUI.maxScorePerEvent = 5000;

		c0_Pre_Game_Details_GUI.eventCountP1 = 0;
		gameEvent = 0; // Switch for Events inside the game

		// Paths are built from the theme name on c0_Pre_Game_Details_GUI, not from
		// tempthemeSelection read above. Resources.Load returns null when a path does not exist.
		startAudioClip2 = (AudioClip)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/start/start2", typeof(AudioClip));
		endAudioClip1 = (AudioClip)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/end/end1", typeof(AudioClip));
		sirenAudioClip = (AudioClip)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/siren/Siren1", typeof(AudioClip));
		lightOffAudioClip = (AudioClip)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/power/powerdownlight", typeof(AudioClip));
		lightOnAudioClip = (AudioClip)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/power/poweruplight", typeof(AudioClip));

		gameEventChange1 = 0.92f;
		gameEventChange2 = 0.65f;
		gameEventChange2a = 0.5f;
		gameEventChange3 = 0.35f;
		gameEventChange4 = 0.1f;

		scrollViewVector = Vector2.zero;

		GameObject[] maxGemAr;
		// Destroys every scene object whose name contains Player2, so only player 1's pieces
		// remain in a one-player round.
		maxGemAr = FindObjectsOfType(typeof(GameObject)) as GameObject[];
		for (int i = 0; i < maxGemAr.Length; i++) {
			if (maxGemAr[i].name.Contains("Player2"))
				Destroy(maxGemAr[i]);
		}

		GameObject findButton = null;

		// A power that is switched off keeps its button on screen. Turning off the collider stops
		// it receiving touches, and setting alpha to 0.10 draws it faded. FindWithTag returns null
		// if no object carries the tag.
		if (c0_Pre_Game_Details_GUI.findOffOn == 0) {
			findButton = GameObject.FindWithTag("P1 Find");
			findButton.collider.enabled = false;
			float fVA = 0.10f;
			Color fV = findButton.renderer.material.color;
			fV.a = fVA;
			findButton.renderer.material.color = fV;
		}
		if (c0_Pre_Game_Details_GUI.sabOffOn == 0) {
			findButton = GameObject.FindWithTag("P1 Sab");
			findButton.collider.enabled = false;
			float sVA = 0.10f;
			Color sV = findButton.renderer.material.color;
			sV.a = sVA;
			findButton.renderer.material.color = sV;
		}
		if (c0_Pre_Game_Details_GUI.pauseOffOn == 0) {
			findButton = GameObject.FindWithTag("P1 Pause");
			findButton.collider.enabled = false;
			float pVA = 0.10f;
			Color pV = findButton.renderer.material.color;
			pV.a = pVA;
			findButton.renderer.material.color = pV;
		}
		d3b_Time_Counter_P1.timeP1ValueCalc = c0_Pre_Game_Details_GUI.CDTime;

		// Update rewrites this to inGame on its first frame, since gameEvent is still below 9.
		c0_Pre_Game_Details_GUI.gameState = "preStart";

		// Start finishes only after Countdown waits CDTime seconds, cast to whole seconds, and
		// signals Begin.
		yield return StartCoroutine("Countdown", (int)c0_Pre_Game_Details_GUI.CDTime);
	}

	public virtual IEnumerator Countdown(int CDTime)
	{
		// WaitForSeconds is scaled by Time.timeScale, so a slowed or paused time scale stretches
		// the countdown.
		yield return new WaitForSeconds(CDTime);
		d0a_Event_Handler_P1.eventHandler1 = "Begin";
	}

	public virtual void Update()
	{
		// Escape (the Android back key) ends the round at once: it marks the event handler and
		// game state as exit, restores normal time scale so the menu scene does not run slowed or
		// paused, shows ads and loads scene 0.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			d0a_Event_Handler_P1.eventHandler1 = "exit";
			c0_Pre_Game_Details_GUI.gameState = "exit";
			Time.timeScale = 1;
			AdvertisementHandler.ShowAds();
			bttnNoise2();
			Application.LoadLevel(0);
		} else if (gameEvent < 9) {
			c0_Pre_Game_Details_GUI.gameState = "inGame";
		}

		// Plays the start sound once the countdown has elapsed, meaning 120 or fewer seconds
		// remain. The object is never destroyed, so finding it by name keeps the sound from
		// starting again.
		if ((gameLength <= (staticGameLength - c0_Pre_Game_Details_GUI.CDTime)) && (GameObject.Find("Start Audio") == null)) {
			GameObject startAudio = new GameObject("Start Audio");
			startAudio.transform.position = new Vector3(0, 10000, 0);
			AudioSource theStartAudioSource = (AudioSource)startAudio.AddComponent(typeof(AudioSource));
			theStartAudioSource.clip = startAudioClip2;
			theStartAudioSource.volume = 0.5f;
			theStartAudioSource.loop = false;
			theStartAudioSource.Play();
		}

		// Each stage check below sees the counter as already raised by the checks before it, so
		// one long frame can pass several stages at once.
		gameLength = gameLength - Time.deltaTime;

		// Threshold 0.92 + 1.5/120 = 0.9325 of 120, which is 111.9 seconds remaining. This gives
		// 1.5 seconds between adding the blow-up component and building the next grid at 110.4
		// seconds.
		if ((gameLength/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= (gameEventChange1 + (1.5f/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime)))) && gameEvent == 0) {
			GameObject theObject = null;
			// Relies on the grid buttons being named 1 through rows times columns. GameObject.Find
			// returns null for a missing name, and the AddComponent call would then throw.
			for (int i = 0; i < (temptableRows1*temptableColumns1); i++) {
				theObject = GameObject.Find("" + (i + 1));
				theObject.AddComponent("d3e_Blow_Up_Bttn");
			}
			c0_Pre_Game_Details_GUI.NumColumns = 0;
			c0_Pre_Game_Details_GUI.NumRows = 0;
			gameEvent = gameEvent + 1;
		}
		if ((gameLength/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= (gameEventChange1)) && gameEvent == 1) {
			// Clears the shared material list before the new grid's materials are assigned, so
			// randomBttnAll starts from an empty list.
			d3_AssignMaterials.bttnMatArray.Clear();
			table.createBttnTable1P(temptableRows2, temptableColumns2);
			assignBttnMat.randomBttnAll(tempthemeSelection, (int)(temptableRows2*temptableColumns2));
			c0_Pre_Game_Details_GUI.NumColumns = temptableColumns2;
			c0_Pre_Game_Details_GUI.NumRows = temptableRows2;
			gameEvent = gameEvent + 1;
		}

		// Stages 2 and 3 only advance the counter, at 78 and 60 seconds remaining.
		if ((gameLength/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= (gameEventChange2)) && gameEvent == 2) {
			gameEvent = gameEvent + 1;
		}

		if ((gameLength/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= (gameEventChange2a)) && gameEvent == 3) {
			gameEvent = gameEvent + 1;
		}

		// Same 1.5-second lead as the first blow-up: 0.35 + 1.5/120 = 0.3625, so 43.5 seconds
		// remaining, before the third grid is built at 42.
		if ((gameLength/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= (gameEventChange3 + (1.5f/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime)))) && gameEvent == 4) {
			GameObject theObject2 = null;
			for (int j = 0; j < (temptableRows2*temptableColumns2); j++) {
				theObject2 = GameObject.Find("" + (j + 1));
				theObject2.AddComponent("d3e_Blow_Up_Bttn");
			}
			c0_Pre_Game_Details_GUI.NumColumns = 0;
			c0_Pre_Game_Details_GUI.NumRows = 0;
			gameEvent = gameEvent + 1;
		}
		if ((gameLength/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= (gameEventChange3)) && gameEvent == 5) {
			d3_AssignMaterials.bttnMatArray.Clear();
			table.createBttnTable1P(temptableRows3, temptableColumns3);
			assignBttnMat.randomBttnAll(tempthemeSelection, (int)(temptableRows3*temptableColumns3));
			c0_Pre_Game_Details_GUI.NumColumns = temptableColumns3;
			c0_Pre_Game_Details_GUI.NumRows = temptableRows3;
			gameEvent = gameEvent + 1;
		}

		// Fires half the siren clip's length before the 12-second mark. With a 4-second clip this
		// is 0.1 + 2/120 of 120, which is 14 seconds remaining.
		if ((gameLength/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= (gameEventChange4 + sirenAudioClip.length*0.5f/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime))) && gameEvent == 6) {
			gameEvent = gameEvent + 1;
		}
		// At 12 seconds remaining, night mode replaces the ambient light and both main lights with
		// a dark skybox and eight roaming lights. The counter advances either way, so stage 8
		// waits for the end.
		if ((gameLength/(staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= (gameEventChange4)) && gameEvent == 7) {
			if (c0_Pre_Game_Details_GUI.nightTimeOffOn == 1) {
				GameObject lightOffAudio = new GameObject("Light Off Audio");
				lightOffAudio.transform.position = new Vector3(0, 10000, 0);
				AudioSource theLightOffAudioSource = (AudioSource)lightOffAudio.AddComponent(typeof(AudioSource));
				theLightOffAudioSource.clip = lightOffAudioClip;
				theLightOffAudioSource.volume = 1;
				theLightOffAudioSource.loop = false;
				theLightOffAudioSource.Play();
				// The light-off sound object removes itself after one play of its clip.
				Destroy(lightOffAudio, lightOffAudioClip.length);
				RenderSettings.ambientLight = Color.black;
				GameObject gOToD = GameObject.Find("Main Light");
				Destroy(gOToD);
				gOToD = GameObject.Find("Main Light 2nd");
				Destroy(gOToD);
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
			gameEvent = gameEvent + 1;
		}

		// Starts the end sound when the seconds left equal the clip's length, so it finishes as
		// the timer reaches zero. It plays once because the named object is never destroyed.
		if ((gameLength <= endAudioClip1.length) && (GameObject.Find("End Audio") == null)) {
			GameObject endAudio = new GameObject("End Audio");
			endAudio.transform.position = new Vector3(0, 10000, 0);
			AudioSource theEndAudioSource = (AudioSource)endAudio.AddComponent(typeof(AudioSource));
			theEndAudioSource.clip = endAudioClip1;
			theEndAudioSource.volume = 1;
			theEndAudioSource.loop = false;
			theEndAudioSource.Play();
		}

		// Round end. Night mode is undone by recreating the main lights and destroying the roaming
		// lights by name. This relies on roamingLight naming each light Roaming Light followed by
		// its direction.
		if (gameLength <= 0 && gameEvent == 8) {
			c0_Pre_Game_Details_GUI.gameState = "Game Ended";
			Camera.main.gameObject.AddComponent("d1b_MoveCamera_End");
			if (c0_Pre_Game_Details_GUI.nightTimeOffOn == 1) {
				GameObject lightOnAudio = new GameObject("Light On Audio");
				lightOnAudio.transform.position = new Vector3(0, 10000, 0);
				AudioSource theLightOnAudioSource = (AudioSource)lightOnAudio.AddComponent(typeof(AudioSource));
				theLightOnAudioSource.clip = lightOnAudioClip;
				theLightOnAudioSource.volume = 1;
				theLightOnAudioSource.loop = false;
				theLightOnAudioSource.Play();
				Destroy(lightOnAudio, lightOnAudioClip.length);
				assignBttnMat.assignSkyBoxMat(tempthemeSelection);
				RenderSettings.ambientLight = new Color(0.2f, 0.2f, 0.2f, 1.0f);
				table.createMainLight();
				table.create2ndLight();
				GameObject gOToD = GameObject.Find("Roaming Light Right");
				Destroy(gOToD);
				gOToD = GameObject.Find("Roaming Light Left");
				Destroy(gOToD);
				gOToD = GameObject.Find("Roaming Light Top");
				Destroy(gOToD);
				gOToD = GameObject.Find("Roaming Light Bottom");
				Destroy(gOToD);
				gOToD = GameObject.Find("Roaming Light Bottom Right");
				Destroy(gOToD);
				gOToD = GameObject.Find("Roaming Light Bottom Left");
				Destroy(gOToD);
				gOToD = GameObject.Find("Roaming Light Top Right");
				Destroy(gOToD);
				gOToD = GameObject.Find("Roaming Light Top Left");
				Destroy(gOToD);
			}
			// Turns off the colliders on Player1 Plane1 through Plane7 so nothing on the player's
			// side reacts after the round. The outer loop covers player 1 only.
			GameObject gOToD2 = null;
			for (int i = 1; i <= 1; i++) {
				for (int j = 1; j <= 7; j++) {
					gOToD2 = GameObject.Find("Player" + i + " Plane" + j);
					gOToD2.collider.enabled = false;
				}
			}
			// Raising gameEvent to 9 stops this block from running again and switches OnGUI to the
			// results screen.
			gameEvent = gameEvent + 1;

			p1Score = (int)d2a_Score_Counter_P1.scoreP1Value;
			theTime = System.DateTime.Now.ToString("HH:mm:ss");
			theDate = System.DateTime.Now.ToString("dd MMM yyyy");

			// Lifetime statistics accumulate across rounds. GetInt and GetFloat return 0 for a
			// missing key, so the first round starts each total from zero.
			PlayerPrefs.SetInt("LifeTime Games", 1 + PlayerPrefs.GetInt("LifeTime Games"));
			PlayerPrefs.SetInt("1 Player Games", 1 + PlayerPrefs.GetInt("1 Player Games"));
			PlayerPrefs.SetInt("Scored Game", 1 + PlayerPrefs.GetInt("Scored Game"));
			PlayerPrefs.SetInt("LifeTime Score", p1Score + PlayerPrefs.GetInt("LifeTime Score"));
			// Adds the play span without the countdown, 125 - 5 = 120 seconds.
			PlayerPrefs.SetFloat("LifeTime Time", staticGameLength - c0_Pre_Game_Details_GUI.CDTime + PlayerPrefs.GetFloat("LifeTime Time"));
			PlayerPrefs.SetInt("LifeTime Icons", c0_Pre_Game_Details_GUI.eventCountP1 + PlayerPrefs.GetInt("LifeTime Icons"));
			// Power units used are 5 minus the battery level left. A level of 2 adds 3.
			PlayerPrefs.SetInt("LifeTime PowerUnits", 5 - d3f_batt_level_P1.battLevelP1 + PlayerPrefs.GetInt("LifeTime PowerUnits"));
			// Coins are awarded only above 5000 points and more than 5 icons. All terms use
			// integer division: 123456 points, 50 icons and battery level 3 give 1 + 1 + 1 + 0 =
			// 3.
			if (p1Score > 5000 && c0_Pre_Game_Details_GUI.eventCountP1 > 5)
				thisGameAchPoints = 1 + (p1Score/100000) + (c0_Pre_Game_Details_GUI.eventCountP1/45) + (d3f_batt_level_P1.battLevelP1/5);
			else
				thisGameAchPoints = 0;
			ach.setAddAchPoints(thisGameAchPoints);
			AdvertisementHandler.ShowAds();
		}

		// With no single touch, only inertia scrolling runs and the touch handling below is
		// skipped.
		if (Input.touchCount != 1) {
			if (scrollVelocity != 0.0f) {
				// slow down over time
				float t = (Time.time - timeTouchPhaseEnded) / inertiaDuration;
				float frameVelocity = Mathf.Lerp(scrollVelocity, 0, t);
				scrollViewVector.y += frameVelocity * Time.deltaTime;

				if (t >= inertiaDuration) scrollVelocity = 0;
			}
			return;
		}

		Touch touch = Input.touches[0];
		if (touch.phase == TouchPhase.Moved) {
			// Dragging moves the panel three pixels per pixel of finger movement.
			scrollViewVector.y += touch.deltaPosition.y*3;
		}
		else if (touch.phase == TouchPhase.Ended) {
			// Only a flick of 10 or more pixels in its last frame starts inertia. The velocity is
			// that frame's movement divided by its duration.
			if (Mathf.Abs(touch.deltaPosition.y) >= 10.0f)
				scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
			timeTouchPhaseEnded = Time.time;
		}
	}

	public virtual void OnGUI()
	{
		// size scales the replay button. It is reset to 1 on every OnGUI pass.
		size = 1;
		GUI.skin = HOLOSkin;

		Color temp_color = GUI.color;
		// OnGUI runs from the first frame, so the else branch keeps all GUI disabled and
		// transparent until the round is over.
		if (gameEvent >= 9) {//Game End
			GUI.enabled = true;
			temp_color.a = 1;
			GUI.color = temp_color;
			//menu Bar
			GUI.Box(new Rect(screenwidthstart, screenheightstart, screenwidth, screenheight), "", GUI.skin.customStyles[31]);

			GUI.Box(new Rect(screenwidthstart, screenheightstart, screenwidth, screenheight), "", GUI.skin.customStyles[31]);

			// Action bar: a centred background strip, then a row holding back, coins, a
			// coins-earned label, replay, two spacer buttons around a scene-4 button, and the
			// overflow button.
			GUILayout.BeginArea(new Rect(Screen.width*((1 - actionBarWidth)/2), 0, Screen.width*(actionBarWidth), Screen.height*(actionBarHeight)));
			GUILayout.Label("", GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width*(actionBarWidth)), GUILayout.MaxHeight(Screen.height*(actionBarHeight)));
			GUILayout.EndArea();

			GUILayout.BeginArea(new Rect(Screen.width*((1 - actionBarWidth)/2), 0, Screen.width*(actionBarWidth*0.98f), Screen.height*(actionBarHeight)));
			GUILayout.BeginHorizontal();
				GUILayout.BeginVertical();
					GUILayout.FlexibleSpace();
					// The back and coins buttons both reset exit state and time scale through
					// saveGameSettings, then return to scene 0.
					if (GUILayout.Button("", GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.height*(actionBarHeight*backBttnHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*backBttnHeight)))) {
						bttnNoise2();
						saveGameSettings();
						Application.LoadLevel(0);
					}
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				GUILayout.BeginVertical();
					GUILayout.FlexibleSpace();
						Texture tempBttn = (Texture)Resources.Load("menu_item/coins", typeof(Texture));
						if (GUILayout.Button(tempBttn, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.height*(actionBarHeight*menuIconHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*menuIconHeight)))) {
						bttnNoise2();
						saveGameSettings();

						Application.LoadLevel(0);
					}
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				GUILayout.BeginVertical();
					GUILayout.FlexibleSpace();
						GUILayout.Label(thisGameAchPoints.ToString() + lang.getText("postCoinsEarned"), GUI.skin.customStyles[3], GUILayout.MaxWidth(Screen.height*(actionBarHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight)));
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				GUILayout.FlexibleSpace();
				GUILayout.BeginVertical();
					GUILayout.FlexibleSpace();
						// Replay loads scene 2 only when gameType is 0 and noPlayers is 0 to 3.
						// Any other combination just plays the click sound.
						if (GUILayout.Button("", GUI.skin.customStyles[14], GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)*size), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)*size))) {
						bttnNoise();
						if (c0_Pre_Game_Details_GUI.noPlayers == 0 && c0_Pre_Game_Details_GUI.gameType == 0) {
							saveGameSettings();
							Application.LoadLevel(2);
						}
						if (c0_Pre_Game_Details_GUI.noPlayers == 1 && c0_Pre_Game_Details_GUI.gameType == 0) {
							saveGameSettings();
							Application.LoadLevel(2);
						}
						if (c0_Pre_Game_Details_GUI.noPlayers == 2 && c0_Pre_Game_Details_GUI.gameType == 0) {
							saveGameSettings();
							Application.LoadLevel(2);
						}
						if (c0_Pre_Game_Details_GUI.noPlayers == 3 && c0_Pre_Game_Details_GUI.gameType == 0) {
							saveGameSettings();
							Application.LoadLevel(2);
						}
					}
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				// Empty button used only for horizontal spacing. Its click result is ignored.
				GUILayout.Button("", GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*(actionIconWidthMult)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
				GUILayout.BeginVertical();
					GUILayout.FlexibleSpace();
						if (GUILayout.Button("", GUI.skin.customStyles[5], GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))) {
						bttnNoise();
						saveGameSettings();
						Application.LoadLevel(4);
					}
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				GUILayout.Button("", GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*(actionIconWidthMult)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
				GUILayout.BeginVertical();
					GUILayout.FlexibleSpace();
						// Opens the overflow menu and records the time, which overflowWindow uses
						// to close itself after overflowTime seconds.
						if (GUILayout.Button("", GUI.skin.customStyles[37], GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))) {
						bttnNoise();
						saveGameSettings();
						timeOverflowOpen = Time.time;
						keepOverflowWindowOpen = true;
					}
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
			GUILayout.EndHorizontal();
			// The height matches overflowWindow's contents: three rows of action-icon height plus
			// two divider lines of greyLineHeightPix minus 1 each. The window is placed just below
			// the action bar, raised by topInsetPix.
			Rect overflowRect = new Rect(Screen.width*overflowWindowStart, Screen.height*actionBarHeight - topInsetPix, Screen.width*overflowWindowWidth, 2*(greyLineHeightPix - 1) + Screen.height*actionBarHeight*actionIconHeight*3);
			if (keepOverflowWindowOpen) overflowRect = GUI.Window(0, overflowRect, overflowWindow, "", GUI.skin.customStyles[38]);
			GUILayout.EndArea();

			GUILayout.BeginArea(new Rect(Screen.width*((1 - actionBarWidth)/2), Screen.height*(actionBarHeight), Screen.width*(actionBarWidth), blueLineHeightPix));
			GUILayout.Label("", GUI.skin.customStyles[8], GUILayout.MaxWidth(Screen.width*(actionBarWidth)), GUILayout.MaxHeight(blueLineHeightPix));
			GUILayout.Label("", GUI.skin.customStyles[13], GUILayout.MaxWidth(Screen.width*(actionBarWidth)), GUILayout.MaxHeight(blueLineHeightPix));
			GUILayout.EndArea();

			// The viewport sits between the blue line under the action bar and the ad strip of
			// height adHeight at the bottom. The content is one full screen high, so scrolling is
			// limited to whatever part of it the viewport cuts off.
			scrollViewVector = GUI.BeginScrollView(new Rect(0, Screen.height*(actionBarHeight) + blueLineHeightPix, Screen.width, Screen.height*(1 - actionBarHeight - adHeight) - blueLineHeightPix), scrollViewVector, new Rect(0, 0, Screen.width*(header2Width), Screen.height*(1)));

			GUILayout.BeginArea(new Rect(Screen.width*((1 - header2Width)/2), 0, Screen.width*(header2Width), (Screen.height*(1 - actionBarHeight - adHeight) - blueLineHeightPix)*(playerArea)));
			GUILayout.BeginHorizontal();
				GUILayout.BeginVertical();
					Texture profileIcon = (Texture)Resources.Load("menu_item/genericProfile", typeof(Texture));
					GUILayout.Label(profileIcon,
						GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*(profileIconWidth)), GUILayout.MaxHeight(Screen.height*(profileIconHeight)));
					GUILayout.Label(tempp1Name, GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*(profileIconWidth)), GUILayout.MaxHeight(Screen.height*(playerNumHeight)));
					GUILayout.FlexibleSpace();
				GUILayout.EndVertical();
				GUILayout.Label("", GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*(vertSpaceWidth)), GUILayout.MaxHeight(Screen.height*(vertSpaceHeight)));
				GUILayout.BeginVertical();
					// The format string # writes nothing for zero, so a zero or negative score
					// takes the else branch and shows a literal 0.
					if (p1Score > 0)
					GUILayout.Label(p1Score.ToString("#") + lang.getText("postPoints"),
						GUI.skin.customStyles[32], GUILayout.MaxWidth((Screen.width*(header2Width)) - (Screen.width*(textFieldWidth))), GUILayout.MaxHeight(Screen.height*(textFieldHeight)));
					else
					GUILayout.Label("0" + lang.getText("postPoints"),
						GUI.skin.customStyles[32], GUILayout.MaxWidth((Screen.width*(header2Width)) - (Screen.width*(textFieldWidth))), GUILayout.MaxHeight(Screen.height*(textFieldHeight)));
					GUILayout.BeginHorizontal();
						Texture i20 = (Texture)Resources.Load("menu_item/leaderboards_green", typeof(Texture));
							// Runs on every OnGUI pass while the score beats the stored one-player
							// high score, calling setHighScore each time and showing the
							// leaderboard icon with the new-high-score text.
							if (p1Score > c0_Pre_Game_Details_GUI.HighScore1P) {
								ach.setHighScore(1, p1Score, tempp1Name);
								GUILayout.Label(i20,
									GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*(header2Width)) - (Screen.width*(textFieldWidth)))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
								GUILayout.Label(lang.getText("post1PHS"),
									GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*(header2Width)) - (Screen.width*(textFieldWidth)))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
							} else {
								GUILayout.Label("",
									GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*(header2Width)) - (Screen.width*(textFieldWidth)))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
								GUILayout.Label("",
									GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*(header2Width)) - (Screen.width*(textFieldWidth)))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
							}
					GUILayout.EndHorizontal();
					GUILayout.BeginHorizontal();
						Texture i22 = (Texture)Resources.Load("menu_item/cube", typeof(Texture));
						GUILayout.Label(i22, GUI.skin.customStyles[22],
							GUILayout.MaxWidth(((Screen.width*(header2Width)) - (Screen.width*(textFieldWidth)))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
						GUILayout.Label(c0_Pre_Game_Details_GUI.eventCountP1.ToString() + lang.getText("postCubesFound"),
							GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*(header2Width)) - (Screen.width*(textFieldWidth)))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
					GUILayout.EndHorizontal();
					GUILayout.BeginHorizontal();
						// The battery icon path repeats the theme name as both folder and file
						// prefix, ending in _battlevel5.
						Texture i21 = (Texture)Resources.Load(c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "/Player/" + c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "_battlevel5", typeof(Texture));
						GUILayout.Label(i21, GUI.skin.customStyles[22],
							GUILayout.MaxWidth(((Screen.width*(header2Width)) - (Screen.width*(textFieldWidth)))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
						// Power units used, computed the same way as the lifetime statistic: 5
						// minus the remaining battery level.
						GUILayout.Label((5 - d3f_batt_level_P1.battLevelP1).ToString() + lang.getText("postUnitsUsed"),
							GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*(header2Width)) - (Screen.width*(textFieldWidth)))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
					GUILayout.EndHorizontal();
				GUILayout.EndVertical();
			GUILayout.EndHorizontal();
			GUILayout.EndArea();

			GUI.EndScrollView();
		} else {
			// GUI.color and GUI.enabled are left set this way for the rest of the pass.
			GUI.enabled = false;
			temp_color.a = 0;
			GUI.color = temp_color;
		}
	}

	/// <summary>
	/// Despite its name, this writes no PlayerPrefs. It marks the event handler and game state as
	/// exit and restores normal time scale, and every scene change from the results screen calls it
	/// first.
	/// </summary>
	public virtual void saveGameSettings()
	{
		d0a_Event_Handler_P1.eventHandler1 = "exit";
		c0_Pre_Game_Details_GUI.gameState = "exit";
		Time.timeScale = 1;
	}

	public virtual void bttnNoise()
	{
		// Only one click sound plays at a time. While an object with this name exists, further
		// clicks add no sound.
		if (GameObject.Find("Button Sound") == null) {
			GameObject audio = new GameObject("Button Sound");
			audio.transform.position = new Vector3(0, 10000, 0);
			AudioSource source = (AudioSource)audio.AddComponent(typeof(AudioSource));
			source.clip = (AudioClip)Resources.Load("menu_music/mm2", typeof(AudioClip));
			source.volume = 1;
			source.loop = false;
			source.Play();
			Destroy(audio, source.clip.length);
			// Callers load a new scene right after, so the sound object survives the load and
			// removes itself after the clip's length.
			DontDestroyOnLoad(audio);
		}
	}

	/// <summary>
	/// Same pattern as bttnNoise with a different clip, a lower volume and its own object name, so
	/// the two sounds can overlap.
	/// </summary>
	public virtual void bttnNoise2()
	{
		if (GameObject.Find("Button Sound2") == null) {
			GameObject audio = new GameObject("Button Sound2");
			audio.transform.position = new Vector3(0, 10000, 0);
			AudioSource source = (AudioSource)audio.AddComponent(typeof(AudioSource));
			source.clip = (AudioClip)Resources.Load("menu_music/mm3", typeof(AudioClip));
			source.volume = 0.3f;
			source.loop = false;
			source.Play();
			Destroy(audio, source.clip.length);
			DontDestroyOnLoad(audio);
		}
	}

	public virtual void LoadTwitterUserInfo()
	{
		// Load twitter user info.
		m_AccessTokenResponse = new Twitter.AccessTokenResponse();
		// GetString returns an empty string for a missing key, so with no saved login ScreenName
		// is empty and Start shows Login.
		m_AccessTokenResponse.UserId = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_ID);
		m_AccessTokenResponse.ScreenName = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME);
		m_AccessTokenResponse.Token = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN);
		m_AccessTokenResponse.TokenSecret = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET);

		// The log message is printed only when the screen name, token and token secret were all
		// found.
		if (!string.IsNullOrEmpty(m_AccessTokenResponse.Token) &&
			!string.IsNullOrEmpty(m_AccessTokenResponse.ScreenName) &&
			!string.IsNullOrEmpty(m_AccessTokenResponse.Token) &&
			!string.IsNullOrEmpty(m_AccessTokenResponse.TokenSecret)) {

			string message = "LoadTwitterUserInfo - succeeded";
			message += "\n    UserId : " + m_AccessTokenResponse.UserId;
			message += "\n    ScreenName : " + m_AccessTokenResponse.ScreenName;
			print(message);
		}
	}

	/// <summary>
	/// Raises the request token callback event.
	/// </summary>
	/// <param name="success">If set to <c>true</c> success.</param>
	/// <param name="response">Response.</param>
	public virtual void OnRequestTokenCallback(bool success, Twitter.RequestTokenResponse response)
	{
		// On success the request token is kept and the browser authorization page is opened with
		// it. On failure only a log line is printed.
		if (success) {
			string message = "OnRequestTokenCallback - succeeded";
			print(message);

			// Store and use it later.
			m_RequestTokenResponse = response;

			Twitter.API.OpenAuthorizationPage(response.Token);
		} else {
			print("OnRequestTokenCallback - failed.");
		}
	}

	/// <summary>
	/// Raises the access token callback event.
	/// </summary>
	/// <param name="success">If set to <c>true</c> success.</param>
	/// <param name="response">Response.</param>
	public virtual void OnAccessTokenCallback(bool success, Twitter.AccessTokenResponse response)
	{
		// Saves the access token under the keys LoadTwitterUserInfo reads. twitterStatus is set
		// only in Start, so the status text changes on the next Start.
		if (success) {
			string message = "OnAccessTokenCallback - succeeded";
			message += "\n    UserId : " + response.UserId;
			message += "\n    ScreenName : " + response.ScreenName;
			print(message);

			// Store and use it later.
			m_AccessTokenResponse = response;

			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_ID, response.UserId);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME, response.ScreenName);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN, response.Token);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET, response.TokenSecret);
		} else {
			print("OnAccessTokenCallback - failed.");
		}
	}

	/// <summary>
	/// Raises the post tweet event.
	/// </summary>
	/// <param name="success">If set to <c>true</c> success.</param>
	public virtual void OnPostTweet(bool success)
	{
		// Only logs the outcome of posting.
		print("OnPostTweet - " + (success ? "succedded." : "failed."));
	}

	/// <summary>
	/// Draws the overflow window contents: three rows, each an icon button and a text button that
	/// do the same thing, divided by grey lines. The rows open scene 1, open scene 5, and open the
	/// developer site URL.
	/// </summary>
	public virtual void overflowWindow(int windowID)
	{
		//First overflow action bar window
		GUILayout.BeginHorizontal();
			// Empty label used as a left spacer of overflowSpacerPixWidth pixels.
			GUILayout.Label("", GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
			GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
				if (GUILayout.Button("",
					GUI.skin.customStyles[4], GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))) {
					bttnNoise();
					saveGameSettings();
					Application.LoadLevel(1);
				}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			// The text button's width is the window width minus one icon height and the spacer, so
			// icon, spacer and text fill the row.
			if (GUILayout.Button(lang.getText("actionBarOptions"),
				GUI.skin.customStyles[39], GUILayout.MaxWidth(Screen.width*overflowWindowWidth - Screen.height*actionBarHeight*actionIconHeight - overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))) {
					bttnNoise();
					saveGameSettings();
					Application.LoadLevel(1);
				}

		GUILayout.EndHorizontal();
		// Divider height of greyLineHeightPix minus 1, matching the height OnGUI allowed for the
		// window.
		GUILayout.Label("", GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width*overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix - 1));
		GUILayout.BeginHorizontal();
			GUILayout.Label("", GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
			GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
				if (GUILayout.Button("",
					GUI.skin.customStyles[6], GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))) {
					bttnNoise();
					saveGameSettings();
					Application.LoadLevel(5);
				}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			if (GUILayout.Button(lang.getText("actionBarDemo"),
				GUI.skin.customStyles[39], GUILayout.MaxWidth(Screen.width*overflowWindowWidth - Screen.height*actionBarHeight*actionIconHeight - overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))) {
					bttnNoise();
					saveGameSettings();
					Application.LoadLevel(5);
				}
		GUILayout.EndHorizontal();
		GUILayout.Label("", GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width*overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix - 1));
		GUILayout.BeginHorizontal();
			GUILayout.Label("", GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
			GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
				if (GUILayout.Button("",
					GUI.skin.customStyles[7], GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))) {
					bttnNoise();
					saveGameSettings();
					// Opens the developer site URL in the system browser.
					Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
				}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			if (GUILayout.Button(lang.getText("actionBarRateApp"),
				GUI.skin.customStyles[39], GUILayout.MaxWidth(Screen.width*overflowWindowWidth - Screen.height*actionBarHeight*actionIconHeight - overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))) {
					bttnNoise();
					saveGameSettings();
					Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
				}
		GUILayout.EndHorizontal();

		// The window closes itself once overflowTime seconds have passed since it was opened. The
		// check runs only while the window is being drawn.
		if (Time.time >= (timeOverflowOpen + overflowTime)) {
			keepOverflowWindowOpen = false;
		}
	}

	public virtual void Main()
	{
	}
}
