/*
 * Runs a timed three-player round and then its results screen. Start loads the player setup from
 * PlayerPrefs and shared statics, builds the table, scoreboards and button materials, and resets
 * the shared counters. It then waits out a countdown before telling the three event handlers to
 * begin. Update counts the static gameLength down and steps gameEvent through fixed fractions of
 * play time: it rebuilds the button grid twice, optionally moves the camera and darkens the scene,
 * and at zero disables the play planes, records lifetime totals and awards coins. Once gameEvent
 * reaches 9, OnGUI draws the results, which touch input in Update scrolls.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Serializable MonoBehaviour whose public fields are serialized, so values saved in the inspector
/// replace the constructor defaults when the component loads.
/// </summary>
[Serializable]
public class d0_Game_Engine_3P : MonoBehaviour
{
	/// <summary>
	/// Scroll offset of the results view. GUI.BeginScrollView in OnGUI writes it, and so does the
	/// drag and inertia code at the end of Update, so both feed the same value.
	/// </summary>
	public Vector2 scrollViewVector;
	/// <summary>
	/// Seconds left in the round, countdown included; it is static so other scripts can read it.
	/// Start sets it to 125 (120 of play plus a 5-second countdown), and Update subtracts
	/// Time.deltaTime every frame, letting it run below zero.
	/// </summary>
	[NonSerialized]
	public static float gameLength;
	/// <summary>
	/// Keeps the starting total unchanged, so staticGameLength - CDTime (120) is the play length
	/// that every stage fraction in Update is measured against.
	/// </summary>
	public float staticGameLength;
	/// <summary>
	/// Stage counter for the round. Update advances it one step at a time from 0 to 9, each step
	/// gated on the previous value, and OnGUI shows results only from 9 upward. Because it is
	/// static it outlives the scene, which is why Start resets it.
	/// </summary>
	[NonSerialized]
	public static int gameEvent;
	/// <summary>
	/// Clips that Update plays through one-shot audio objects; Start loads the second start clip,
	/// the end, siren and light clips from the theme's sounds folder.
	/// </summary>
	public AudioClip startAudioClip1;
	public AudioClip startAudioClip2;
	public AudioClip endAudioClip1;
	public AudioClip sirenAudioClip;
	public AudioClip lightOffAudioClip;
	public AudioClip lightOnAudioClip;
	/// <summary>
	/// Player names, handedness flags, theme and game type as saved under the temp PlayerPrefs
	/// keys; Start reads them with these inspector values as fallbacks.
	/// </summary>
	public string tempp1Name;
	public int tempp1Handed;
	public string tempp2Name;
	public int tempp2Handed;
	public string tempp3Name;
	public int tempp3Handed;
	public string tempthemeSelection;
	public int tempgameType;
	/// <summary>
	/// Rows and columns of the three grids used in turn: set 1 at the start, and sets 2 and 3 at
	/// the two rebuilds in Update. They are floats, so the cell counts passed on are truncated when
	/// cast to int.
	/// </summary>
	public float temptableRows1;
	public float temptableRows2;
	public float temptableRows3;
	public float temptableColumns1;
	public float temptableColumns2;
	public float temptableColumns3;
	/// <summary>
	/// Helpers that build the table, button materials and on-table score and name text; Update
	/// reuses table and assignBttnMat for the mid-round rebuilds and the lighting changes.
	/// </summary>
	public tableSetup table;
	public AssignMaterials assignBttnMat;
	public scoreboard player1Score;
	public scoreboard player2Score;
	public scoreboard player3Score;
	public scoreboard player1Name;
	public scoreboard player2Name;
	public scoreboard player3Name;
	/// <summary>
	/// Achievement store and text lookup created in Start. ach receives the coin award and high
	/// scores, and lang supplies the localized suffixes for the results text.
	/// </summary>
	public Achievements ach;
	public Languages lang;
	/// <summary>
	/// Final integer scores copied from the score counters at game end; OnGUI uses them to pick the
	/// winner and fill each player's panel.
	/// </summary>
	public int p1Score;
	public int p2Score;
	public int p3Score;
	/// <summary>
	/// Clock time and date taken when the round ends, formatted as 24-hour time and as day,
	/// abbreviated month and year.
	/// </summary>
	public string theTime;
	public string theDate;
	/// <summary>
	/// Fractions of play time left at which Update fires stages: 0.92 for the first rebuild, 0.65
	/// and 0.5 for the camera moves, 0.35 for the second rebuild and 0.1 for night lighting. With
	/// 120 seconds of play these fall at 110.4, 78, 60, 42 and 12 seconds remaining.
	/// </summary>
	public float gameEventChange1;
	public float gameEventChange2;
	public float gameEventChange2a;
	public float gameEventChange3;
	public float gameEventChange4;
	/// <summary>
	/// Layout values that Start copies from the c0_Pre_Game_Details_GUI statics or derives from the
	/// screen size. OnGUI scales the fractional ones by Screen.width or Screen.height, while
	/// startPositionSize and the Pix fields are already in pixels.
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
	/// Extra scale factor for the replay button; OnGUI resets it to 1 on every pass.
	/// </summary>
	public float size;
	/// <summary>
	/// Whether OnGUI draws the overflow window. Its menu button sets this, and overflowWindow
	/// clears it once overflowTime seconds have passed since timeOverflowOpen.
	/// </summary>
	public bool keepOverflowWindowOpen;
	public float overflowWindowWidth;
	public float overflowWindowStart;
	public float topInsetPix;
	public float overflowSpacerPixWidth;
	public float overflowTime;
	/// <summary>
	/// Coins awarded for this round, computed once at game end and shown in the action bar.
	/// </summary>
	public float thisGameAchPoints;
	/// <summary>
	/// Twitter application credentials; Start only checks that both are non-empty before choosing a
	/// status.
	/// </summary>
	public string CONSUMER_KEY;
	public string CONSUMER_SECRET;
	/// <summary>
	/// Status texts that Start sets from the credentials and the stored login.
	/// </summary>
	public string twitterStatus;
	public string facebookStatus;
	/// <summary>
	/// Touch scrolling state. scrollVelocity is the release speed in pixels per second,
	/// timeTouchPhaseEnded is the release time, and inertiaDuration is the number of seconds over
	/// which Update eases the speed to zero.
	/// </summary>
	public float inertiaDuration;
	public float scrollVelocity;
	public float timeTouchPhaseEnded;
	public Vector2 scrollPosition;
	/// <summary>
	/// Skin whose customStyles entries OnGUI and overflowWindow pick by index, so the skin's style
	/// order must match those numbers.
	/// </summary>
	public GUISkin HOLOSkin;
	/// <summary>
	/// Twitter token state. LoadTwitterUserInfo restores the access token from PlayerPrefs, and
	/// OnAccessTokenCallback replaces it.
	/// </summary>
	public Twitter.RequestTokenResponse m_RequestTokenResponse;
	public Twitter.AccessTokenResponse m_AccessTokenResponse;
	/// <summary>
	/// PlayerPrefs key names under which the four access token fields are stored and read back.
	/// </summary>
	public string PLAYER_PREFS_TWITTER_USER_ID;
	public string PLAYER_PREFS_TWITTER_USER_SCREEN_NAME;
	public string PLAYER_PREFS_TWITTER_USER_TOKEN;
	public string PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET;
	/// <summary>
	/// Time.time when the overflow window was last opened; overflowWindow closes the window
	/// overflowTime seconds later.
	/// </summary>
	public float timeOverflowOpen;

	/// <summary>
	/// Sets field defaults. Unity deserialization runs after this, so saved values for these public
	/// fields take precedence.
	/// </summary>
	public d0_Game_Engine_3P()
	{
		this.scrollViewVector = Vector2.zero;
		this.CONSUMER_KEY = "YOUR_TWITTER_CONSUMER_KEY";
		this.CONSUMER_SECRET = "YOUR_TWITTER_CONSUMER_SECRET";
		this.inertiaDuration = 2;
		this.PLAYER_PREFS_TWITTER_USER_ID = "TwitterUserID";
		this.PLAYER_PREFS_TWITTER_USER_SCREEN_NAME = "TwitterUserScreenName";
		this.PLAYER_PREFS_TWITTER_USER_TOKEN = "TwitterUserToken";
		this.PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET = "TwitterUserTokenSecret";
	}

	/// <summary>
	/// Coroutine that Unity runs before the first Update. Everything up to the countdown happens in
	/// the first frame, and the final yield keeps the coroutine alive until Countdown finishes,
	/// while Update is already counting gameLength down.
	/// </summary>
	public virtual IEnumerator Start()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Must run before the status check below, which reads the ScreenName that this call fills
		// in from PlayerPrefs.
		this.LoadTwitterUserInfo();
		// Missing credentials take precedence over a stored login; a stored screen name counts as
		// already signed in; otherwise the player is offered login.
		if (string.IsNullOrEmpty(this.CONSUMER_KEY) || string.IsNullOrEmpty(this.CONSUMER_SECRET))
		{
			this.twitterStatus = "Game details not avalilable. Contact Dalredex Games.";
		}
		else if (!string.IsNullOrEmpty(this.m_AccessTokenResponse.ScreenName))
		{
			this.twitterStatus = "Enabled";
		}
		else
		{
			this.twitterStatus = "Login";
		}
		this.facebookStatus = "Login";
		this.headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
		this.headerHeight2 = c0_Pre_Game_Details_GUI.headerHeight2Main;
		this.doneBttnHeight = c0_Pre_Game_Details_GUI.doneBttnHeightMain;
		this.endHeight = c0_Pre_Game_Details_GUI.endHeightMain;
		this.bttnWidth = c0_Pre_Game_Details_GUI.bttnWidthMain;
		this.headerWidth = c0_Pre_Game_Details_GUI.headerWidthMain;
		this.achPicHeight = c0_Pre_Game_Details_GUI.achPicHeightMain;
		this.commentHeight = c0_Pre_Game_Details_GUI.commentHeightMain;
		// A box from 0.00001 to 0.99999 of the screen, almost full screen. For example, at 1080
		// pixels wide it starts at 0.0108 and spans 1079.99. OnGUI uses it for the results
		// backdrop.
		this.screenwidthstart = (float)Screen.width * 1E-05f;
		this.screenwidth = (float)Screen.width * 0.99999f;
		this.screenheightstart = (float)Screen.height * 1E-05f;
		this.screenheight = (float)Screen.height * 0.99999f;
		this.actionBarHeight = c0_Pre_Game_Details_GUI.actionBarHeightMain;
		this.actionBarWidth = c0_Pre_Game_Details_GUI.actionBarWidthMain;
		this.actionIconHeight = c0_Pre_Game_Details_GUI.actionIconHeightMain;
		this.backBttnHeight = c0_Pre_Game_Details_GUI.backBttnHeightMain;
		this.menuIconHeight = c0_Pre_Game_Details_GUI.menuIconHeightMain;
		this.actionIconWidthMult = c0_Pre_Game_Details_GUI.actionIconWidthMultMain;
		this.blueLineHeightPix = c0_Pre_Game_Details_GUI.blueLineHeightPixMain;
		this.header2Height = c0_Pre_Game_Details_GUI.header2HeightMain;
		this.header2Width = c0_Pre_Game_Details_GUI.header2WidthMain;
		this.greyLineHeightPix = c0_Pre_Game_Details_GUI.greyLineHeightPixMain;
		this.playerBttnHeight = c0_Pre_Game_Details_GUI.playerBttnHeightMain;
		this.gameTypeBttnHeight = c0_Pre_Game_Details_GUI.gameTypeBttnHeightMain;
		// Pixel height of one action icon: the bar height fraction times the icon fraction times
		// the screen height, e.g. 0.1 × 0.6 × 1920 = 115.2.
		this.achOverlayHeight = this.actionBarHeight * this.actionIconHeight * (float)Screen.height;
		this.adHeight = c0_Pre_Game_Details_GUI.adHeightMain;
		this.playerArea = c0_Pre_Game_Details_GUI.playerAreaMain;
		this.profileIconHeight = c0_Pre_Game_Details_GUI.profileIconHeightMain;
		this.profileIconWidth = c0_Pre_Game_Details_GUI.profileIconWidthMain;
		this.playerNumHeight = c0_Pre_Game_Details_GUI.playerNumHeightMain;
		// Sixty percent of that icon height; OnGUI draws the winner badge at three times this
		// value, 1.8 icon heights.
		this.startPositionSize = this.actionBarHeight * this.actionIconHeight * (float)Screen.height * 0.6f;
		this.vertSpaceHeight = c0_Pre_Game_Details_GUI.vertSpaceHeightMain;
		this.vertSpaceWidth = c0_Pre_Game_Details_GUI.vertSpaceWidthMain;
		this.textFieldHeight = c0_Pre_Game_Details_GUI.textFieldHeightMain;
		this.textFieldWidth = c0_Pre_Game_Details_GUI.textFieldWidthMain;
		this.horizSpaceHeight = c0_Pre_Game_Details_GUI.horizSpaceHeightMain;
		this.toggleHandedHeight = c0_Pre_Game_Details_GUI.toggleHandedHeightMain;
		this.toggleHandedWidth = c0_Pre_Game_Details_GUI.toggleHandedWidthMain;
		this.bttnHeight = c0_Pre_Game_Details_GUI.bttnHeightMain;
		this.keepOverflowWindowOpen = false;
		this.overflowWindowWidth = c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
		this.overflowWindowStart = c0_Pre_Game_Details_GUI.overflowWindowStartMain;
		this.topInsetPix = c0_Pre_Game_Details_GUI.topInsetPixMain;
		this.overflowSpacerPixWidth = c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
		this.overflowTime = c0_Pre_Game_Details_GUI.overflowTimeMain;
		// PlayerPrefs.Get returns the supplied default when a key is missing, so each field keeps
		// its inspector value if the setup screen never saved one.
		this.tempp1Name = PlayerPrefs.GetString("temp Player1 Name", this.tempp1Name);
		this.tempp1Handed = PlayerPrefs.GetInt("temp P1 Handed", this.tempp1Handed);
		this.tempp2Name = PlayerPrefs.GetString("temp Player2 Name", this.tempp2Name);
		this.tempp2Handed = PlayerPrefs.GetInt("temp P2 Handed", this.tempp2Handed);
		this.tempp3Name = PlayerPrefs.GetString("temp Player3 Name", this.tempp3Name);
		this.tempp3Handed = PlayerPrefs.GetInt("temp P3 Handed", this.tempp3Handed);
		this.tempthemeSelection = PlayerPrefs.GetString("temp Theme", this.tempthemeSelection);
		this.tempgameType = PlayerPrefs.GetInt("temp Game Type", this.tempgameType);
		this.ach = new Achievements();
		this.lang = new Languages();
		// With table sizing switched off, every stage uses a 5 by 5 grid; otherwise the three
		// saved grid sizes are read.
		if (c0_Pre_Game_Details_GUI.tableSizeOffOn == 1)
		{
			this.temptableRows1 = PlayerPrefs.GetFloat("temp Rows1", this.temptableRows1);
			this.temptableRows2 = PlayerPrefs.GetFloat("temp Rows2", this.temptableRows2);
			this.temptableRows3 = PlayerPrefs.GetFloat("temp Rows3", this.temptableRows3);
			this.temptableColumns1 = PlayerPrefs.GetFloat("temp Columns1", this.temptableColumns1);
			this.temptableColumns2 = PlayerPrefs.GetFloat("temp Columns2", this.temptableColumns2);
			this.temptableColumns3 = PlayerPrefs.GetFloat("temp Columns3", this.temptableColumns3);
		}
		else
		{
			this.temptableRows1 = 5;
			this.temptableRows2 = 5;
			this.temptableRows3 = 5;
			this.temptableColumns1 = 5;
			this.temptableColumns2 = 5;
			this.temptableColumns3 = 5;
		}
		// Scene construction. createBttnTable3P gets the first grid size, and the player line call
		// passes -1 in the fourth player's slot.
		this.table = new tableSetup();
		this.table.createStartCamera();
		this.table.createBackPlane();
		this.table.createMainLight();
		this.table.create2ndLight();
		this.table.createBttnTable3P(this.temptableRows1, this.temptableColumns1);
		this.table.createPlayer1a2Lines(this.tempp1Handed, this.tempp2Handed);
		this.table.createPlayer3a4Lines(this.tempp3Handed, -1);
		this.table.createPlayer1a2ScoreLines();
		this.table.createPlayer3a4ScoreLines();
		this.assignBttnMat.assignSkyBoxMat(this.tempthemeSelection);
		this.player1Score = new scoreboard();
		this.player2Score = new scoreboard();
		this.player3Score = new scoreboard();
		// pNo and numPPN carry the player number into each call. Plane names are built as Player +
		// number + suffix, e.g. Player2 Score Plane1.
		string pNo = "1";
		int numPPN = 0;
		pNo = "1";
		numPPN = 1;
		this.player1Score.createScoreBoard(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Player", pNo), " Score Plane2"), this.tempthemeSelection, "Player1 Score Text", numPPN, "Score: 0", "P1 Score");
		pNo = "2";
		numPPN = 2;
		this.player2Score.createScoreBoard(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Player", pNo), " Score Plane1"), this.tempthemeSelection, "Player2 Score Text", numPPN, "Score: 0", "P2 Score");
		pNo = "3";
		numPPN = 3;
		this.player3Score.createScoreBoard(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Player", pNo), " Score Plane1"), this.tempthemeSelection, "Player3 Score Text", numPPN, "Score: 0", "P3 Score");
		this.player1Name = new scoreboard();
		this.player2Name = new scoreboard();
		this.player3Name = new scoreboard();
		pNo = "1";
		numPPN = 1;
		this.player1Name.createNameText(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Player", pNo), " Score Plane1"), this.tempthemeSelection, "Player1 Name Text", numPPN, this.tempp1Name);
		pNo = "2";
		numPPN = 2;
		this.player2Name.createNameText(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Player", pNo), " Score Plane2"), this.tempthemeSelection, "Player2 Name Text", numPPN, this.tempp2Name);
		pNo = "3";
		numPPN = 3;
		this.player3Name.createNameText(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Player", pNo), " Score Plane2"), this.tempthemeSelection, "Player3 Name Text", numPPN, this.tempp3Name);
		// A fresh AssignMaterials handles the remaining setup. randomBttnAll gets the cell count
		// rows × columns cast to int, e.g. 5 × 5 = 25 with the default grid.
		this.assignBttnMat = new AssignMaterials();
		this.assignBttnMat.randomBttnAll(this.tempthemeSelection, (int)(this.temptableRows1 * this.temptableColumns1));
		// Publishes the active grid size in the shared statics. Update zeroes these while a grid
		// is being blown up and sets them again after each rebuild.
		c0_Pre_Game_Details_GUI.NumColumns = this.temptableColumns1;
		c0_Pre_Game_Details_GUI.NumRows = this.temptableRows1;
		pNo = "1";
		this.assignBttnMat.playerBttn(this.tempthemeSelection, pNo, this.tempp1Handed);
		pNo = "2";
		this.assignBttnMat.playerBttn(this.tempthemeSelection, pNo, this.tempp2Handed);
		pNo = "3";
		this.assignBttnMat.playerBttn(this.tempthemeSelection, pNo, this.tempp3Handed);
		// turnSearchBttn is called for players 2 and 3 only.
		pNo = "2";
		this.assignBttnMat.turnSearchBttn(pNo, this.tempp2Handed);
		pNo = "3";
		this.assignBttnMat.turnSearchBttn(pNo, this.tempp3Handed);
		pNo = "1";
		this.assignBttnMat.createPlayerTime(this.tempthemeSelection, pNo, this.tempp1Handed);
		pNo = "2";
		this.assignBttnMat.createPlayerTime(this.tempthemeSelection, pNo, this.tempp2Handed);
		pNo = "3";
		this.assignBttnMat.createPlayerTime(this.tempthemeSelection, pNo, this.tempp3Handed);
		this.assignBttnMat.resultsArray(this.tempthemeSelection);
		this.assignBttnMat.resultSoundsArray(this.tempthemeSelection);
		this.assignBttnMat.posSoundsArray(this.tempthemeSelection);
		this.assignBttnMat.negSoundsArray(this.tempthemeSelection);
		// The four material calls take all three handedness values, with -1 in the fourth player's
		// position.
		this.assignBttnMat.assignFindBttnMat(this.tempthemeSelection, this.tempp1Handed, this.tempp2Handed, this.tempp3Handed, -1);
		this.assignBttnMat.assignSabBttnMat(this.tempthemeSelection, this.tempp1Handed, this.tempp2Handed, this.tempp3Handed, -1);
		this.assignBttnMat.assignPauseBttnMat(this.tempthemeSelection, this.tempp1Handed, this.tempp2Handed, this.tempp3Handed, -1);
		this.assignBttnMat.assignBattLevelMat(this.tempthemeSelection, this.tempp1Handed, this.tempp2Handed, this.tempp3Handed, -1);
		// Round timing: a 5-second countdown plus 120 seconds of play, so gameLength starts at 125
		// and staticGameLength keeps that total for the fraction tests in Update.
		c0_Pre_Game_Details_GUI.CDTime = 5f;
		d0_Game_Engine_3P.gameLength = 120 + c0_Pre_Game_Details_GUI.CDTime;
		this.staticGameLength = d0_Game_Engine_3P.gameLength;
		// Shared event settings and per-player counters. These are statics, so they are reset
		// here; otherwise values from an earlier round would remain.
		c0_Pre_Game_Details_GUI.eventStartP1 = 10f;
		c0_Pre_Game_Details_GUI.eventStartP2 = 10f;
		c0_Pre_Game_Details_GUI.eventStartP3 = 10f;
		c0_Pre_Game_Details_GUI.eventTimeAllocation = 0.05f;
		c0_Pre_Game_Details_GUI.maxScorePerEvent = 5000;
		c0_Pre_Game_Details_GUI.eventCountP1 = 0;
		c0_Pre_Game_Details_GUI.eventCountP2 = 0;
		c0_Pre_Game_Details_GUI.eventCountP3 = 0;
		d0_Game_Engine_3P.gameEvent = 0;
		// Clip paths use the static c0_Pre_Game_Details_GUI.tempthemeSelection as the folder, a
		// theme folder name followed by a path such as /sounds/end/end1. Resources.Load returns
		// null when the path does not exist.
		this.startAudioClip2 = (AudioClip)Resources.Load(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/sounds/start/start2"), typeof(AudioClip));
		this.endAudioClip1 = (AudioClip)Resources.Load(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/sounds/end/end1"), typeof(AudioClip));
		this.sirenAudioClip = (AudioClip)Resources.Load(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/sounds/siren/Siren1"), typeof(AudioClip));
		this.lightOffAudioClip = (AudioClip)Resources.Load(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/sounds/power/powerdownlight"), typeof(AudioClip));
		this.lightOnAudioClip = (AudioClip)Resources.Load(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/sounds/power/poweruplight"), typeof(AudioClip));
		this.gameEventChange1 = 0.92f;
		this.gameEventChange2 = 0.65f;
		this.gameEventChange2a = 0.5f;
		this.gameEventChange3 = 0.35f;
		this.gameEventChange4 = 0.1f;
		this.scrollViewVector = Vector2.zero;
		// Destroys every active object whose name contains Player4, since only three players take
		// part. The test is a case-sensitive substring match.
		GameObject[] otherPlayers = UnityEngine.Object.FindObjectsOfType(typeof(GameObject)) as GameObject[];
		for (int i = 0; i < otherPlayers.Length; i++)
		{
			if (otherPlayers[i].name.Contains("Player4"))
			{
				UnityEngine.Object.Destroy(otherPlayers[i]);
			}
		}
		GameObject theBttn = null;
		Color bttnColor;
		// When a feature is off, each player's button for it loses its collider and is faded to
		// 10% alpha. The colour is read, changed and written back because Color is a struct. Each
		// tag must find an object, because the result is used without a null check.
		if (c0_Pre_Game_Details_GUI.findOffOn == 0)
		{
			theBttn = GameObject.FindWithTag("P1 Find");
			theBttn.collider.enabled = false;
			bttnColor = theBttn.renderer.material.color;
			bttnColor.a = 0.1f;
			theBttn.renderer.material.color = bttnColor;
			theBttn = GameObject.FindWithTag("P2 Find");
			theBttn.collider.enabled = false;
			bttnColor = theBttn.renderer.material.color;
			bttnColor.a = 0.1f;
			theBttn.renderer.material.color = bttnColor;
			theBttn = GameObject.FindWithTag("P3 Find");
			theBttn.collider.enabled = false;
			bttnColor = theBttn.renderer.material.color;
			bttnColor.a = 0.1f;
			theBttn.renderer.material.color = bttnColor;
		}
		// Same disable-and-fade for the three Sab buttons when sabOffOn is 0.
		if (c0_Pre_Game_Details_GUI.sabOffOn == 0)
		{
			theBttn = GameObject.FindWithTag("P1 Sab");
			theBttn.collider.enabled = false;
			bttnColor = theBttn.renderer.material.color;
			bttnColor.a = 0.1f;
			theBttn.renderer.material.color = bttnColor;
			theBttn = GameObject.FindWithTag("P2 Sab");
			theBttn.collider.enabled = false;
			bttnColor = theBttn.renderer.material.color;
			bttnColor.a = 0.1f;
			theBttn.renderer.material.color = bttnColor;
			theBttn = GameObject.FindWithTag("P3 Sab");
			theBttn.collider.enabled = false;
			bttnColor = theBttn.renderer.material.color;
			bttnColor.a = 0.1f;
			theBttn.renderer.material.color = bttnColor;
		}
		// Same disable-and-fade for the three Pause buttons when pauseOffOn is 0.
		if (c0_Pre_Game_Details_GUI.pauseOffOn == 0)
		{
			theBttn = GameObject.FindWithTag("P1 Pause");
			theBttn.collider.enabled = false;
			bttnColor = theBttn.renderer.material.color;
			bttnColor.a = 0.1f;
			theBttn.renderer.material.color = bttnColor;
			theBttn = GameObject.FindWithTag("P2 Pause");
			theBttn.collider.enabled = false;
			bttnColor = theBttn.renderer.material.color;
			bttnColor.a = 0.1f;
			theBttn.renderer.material.color = bttnColor;
			theBttn = GameObject.FindWithTag("P3 Pause");
			theBttn.collider.enabled = false;
			bttnColor = theBttn.renderer.material.color;
			bttnColor.a = 0.1f;
			theBttn.renderer.material.color = bttnColor;
		}
		// Each player's time counter starts at the countdown length.
		d3b_Time_Counter_P1.timeP1ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
		d3b_Time_Counter_P2.timeP2ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
		d3b_Time_Counter_P3.timeP3ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
		// preStart lasts until Update sees gameLength drop to 120, five seconds from now.
		c0_Pre_Game_Details_GUI.gameState = "preStart";
		yield return this.StartCoroutine(this.Countdown((int)c0_Pre_Game_Details_GUI.CDTime));
	}

	/// <summary>
	/// Waits CDTime seconds of scaled time, so a lower Time.timeScale stretches the wait. It then
	/// switches all three event handlers to Begin at about the moment Update moves gameState to
	/// inGame.
	/// </summary>
	public virtual IEnumerator Countdown(int CDTime)
	{
		yield return new WaitForSeconds((float)CDTime);
		d0a_Event_Handler_P1.eventHandler1 = "Begin";
		d0a_Event_Handler_P2.eventHandler2 = "Begin";
		d0a_Event_Handler_P3.eventHandler3 = "Begin";
	}

	/// <summary>
	/// Per-frame driver, in this order: escape handling, countdown end, the timed stage sequence,
	/// game end and results scrolling. Stage blocks are checked top to bottom within one frame, so
	/// a long frame can pass several thresholds and run several stages at once.
	/// </summary>
	public virtual void Update()
	{
		// Escape leaves at any point. The handlers and shared state go to exit, the time scale is
		// restored, ads are shown and scene 0 loads.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			d0a_Event_Handler_P1.eventHandler1 = "exit";
			d0a_Event_Handler_P2.eventHandler2 = "exit";
			d0a_Event_Handler_P3.eventHandler3 = "exit";
			c0_Pre_Game_Details_GUI.gameState = "exit";
			Time.timeScale = 1;
			AdvertisementHandler.ShowAds();
			this.bttnNoise2();
			Application.LoadLevel(0);
		}
		// True once gameLength has dropped by CDTime from its start, from 125 down to 120.
		if (c0_Pre_Game_Details_GUI.gameState == "preStart" && d0_Game_Engine_3P.gameLength <= this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime)
		{
			c0_Pre_Game_Details_GUI.gameState = "inGame";
		}
		// Plays the start clip once. The Start Audio object is never destroyed here, so
		// GameObject.Find keeps returning it and blocks replays.
		if (d0_Game_Engine_3P.gameLength <= this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime && GameObject.Find("Start Audio") == null)
		{
			GameObject startAudio2 = new GameObject("Start Audio");
			startAudio2.transform.position = new Vector3(0, 10000, 0);
			AudioSource startAudioSource2 = (AudioSource)startAudio2.AddComponent(typeof(AudioSource));
			startAudioSource2.clip = this.startAudioClip2;
			startAudioSource2.volume = 0.5f;
			startAudioSource2.loop = false;
			startAudioSource2.Play();
		}
		// Time.deltaTime follows Time.timeScale, so a zero time scale stops the round clock.
		d0_Game_Engine_3P.gameLength = d0_Game_Engine_3P.gameLength - Time.deltaTime;
		// Stage 0 fires 1.5 seconds before the first rebuild: at 0.92 + 1.5/120 = 0.9325 of 120
		// seconds, gameLength 111.9. Each numbered button gets d3e_Blow_Up_Bttn, and the published
		// grid size is zeroed while the buttons go.
		if (d0_Game_Engine_3P.gameLength / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= this.gameEventChange1 + 1.5f / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) && d0_Game_Engine_3P.gameEvent == 0)
		{
			GameObject bttn = null;
			for (int i = 0; (float)i < this.temptableRows1 * this.temptableColumns1; i++)
			{
				// Buttons are found by their 1-based index as the name, 1 to 25 for a 5 by 5 grid.
				// Each must exist, because AddComponent is called on the result directly.
				bttn = GameObject.Find(RuntimeServices.op_Addition(string.Empty, (object)(i + 1)));
				bttn.AddComponent("d3e_Blow_Up_Bttn");
			}
			c0_Pre_Game_Details_GUI.NumColumns = 0;
			c0_Pre_Game_Details_GUI.NumRows = 0;
			d0_Game_Engine_3P.gameEvent++;
		}
		// Stage 1 at gameLength 110.4 (0.92 × 120). It clears the shared material list, builds the
		// second grid with fresh random materials and resets each player's FindBttnState to 0.
		if (d0_Game_Engine_3P.gameLength / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= this.gameEventChange1 && d0_Game_Engine_3P.gameEvent == 1)
		{
			d3_AssignMaterials.bttnMatArray.Clear();
			this.table.createBttnTable3P(this.temptableRows2, this.temptableColumns2);
			this.assignBttnMat.randomBttnAll(this.tempthemeSelection, (int)(this.temptableRows2 * this.temptableColumns2));
			c0_Pre_Game_Details_GUI.NumColumns = this.temptableColumns2;
			c0_Pre_Game_Details_GUI.NumRows = this.temptableRows2;
			d3f_Sab_Bttn_P1.FindBttnState = 0;
			d3f_Sab_Bttn_P2.FindBttnState = 0;
			d3f_Sab_Bttn_P3.FindBttnState = 0;
			d0_Game_Engine_3P.gameEvent++;
		}
		// Stages 2 and 3, at 78 and 60 seconds left, add a camera-move component when flipping is
		// on. The counter advances either way, so later stages are not held back.
		if (d0_Game_Engine_3P.gameLength / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= this.gameEventChange2 && d0_Game_Engine_3P.gameEvent == 2)
		{
			if (c0_Pre_Game_Details_GUI.flippingOffOn == 1)
			{
				Camera.main.gameObject.AddComponent("d1d_MoveCamera_Event1a2");
			}
			d0_Game_Engine_3P.gameEvent++;
		}
		if (d0_Game_Engine_3P.gameLength / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= this.gameEventChange2a && d0_Game_Engine_3P.gameEvent == 3)
		{
			if (c0_Pre_Game_Details_GUI.flippingOffOn == 1)
			{
				Camera.main.gameObject.AddComponent("d1d_MoveCamera_Event1c2");
			}
			d0_Game_Engine_3P.gameEvent++;
		}
		// Stage 4 at gameLength 43.5 (0.35 + 1.5/120 of 120) blows up the second grid, using the
		// second rows and columns for the count.
		if (d0_Game_Engine_3P.gameLength / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= this.gameEventChange3 + 1.5f / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) && d0_Game_Engine_3P.gameEvent == 4)
		{
			GameObject bttn2 = null;
			for (int i2 = 0; (float)i2 < this.temptableRows2 * this.temptableColumns2; i2++)
			{
				bttn2 = GameObject.Find(RuntimeServices.op_Addition(string.Empty, (object)(i2 + 1)));
				bttn2.AddComponent("d3e_Blow_Up_Bttn");
			}
			c0_Pre_Game_Details_GUI.NumColumns = 0;
			c0_Pre_Game_Details_GUI.NumRows = 0;
			d0_Game_Engine_3P.gameEvent++;
		}
		// Stage 5 at 42 seconds left builds the third grid the same way stage 1 built the second.
		if (d0_Game_Engine_3P.gameLength / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= this.gameEventChange3 && d0_Game_Engine_3P.gameEvent == 5)
		{
			d3_AssignMaterials.bttnMatArray.Clear();
			this.table.createBttnTable3P(this.temptableRows3, this.temptableColumns3);
			this.assignBttnMat.randomBttnAll(this.tempthemeSelection, (int)(this.temptableRows3 * this.temptableColumns3));
			c0_Pre_Game_Details_GUI.NumColumns = this.temptableColumns3;
			c0_Pre_Game_Details_GUI.NumRows = this.temptableRows3;
			d3f_Sab_Bttn_P1.FindBttnState = 0;
			d3f_Sab_Bttn_P2.FindBttnState = 0;
			d3f_Sab_Bttn_P3.FindBttnState = 0;
			d0_Game_Engine_3P.gameEvent++;
		}
		// Stage 6 fires half a siren length before the 10% mark; with a 4-second clip that is 12 +
		// 2 = 14 seconds left. It only advances the counter. sirenAudioClip must be loaded,
		// because its length is read every frame this test is evaluated.
		if (d0_Game_Engine_3P.gameLength / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= this.gameEventChange4 + this.sirenAudioClip.length * 0.5f / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) && d0_Game_Engine_3P.gameEvent == 6)
		{
			d0_Game_Engine_3P.gameEvent++;
		}
		// Stage 7 at 12 seconds left. With night mode on, it plays the power-down clip, blacks out
		// ambient light, removes both main lights, switches to the dark skybox and adds eight
		// roaming lights; the game-end block undoes each of these.
		if (d0_Game_Engine_3P.gameLength / (this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime) <= this.gameEventChange4 && d0_Game_Engine_3P.gameEvent == 7)
		{
			if (c0_Pre_Game_Details_GUI.nightTimeOffOn == 1)
			{
				GameObject lightOffAudio = new GameObject("Light Off Audio");
				lightOffAudio.transform.position = new Vector3(0, 10000, 0);
				AudioSource lightOffAudioSource = (AudioSource)lightOffAudio.AddComponent(typeof(AudioSource));
				lightOffAudioSource.clip = this.lightOffAudioClip;
				lightOffAudioSource.volume = 1;
				lightOffAudioSource.loop = false;
				lightOffAudioSource.Play();
				UnityEngine.Object.Destroy(lightOffAudio, this.lightOffAudioClip.length);
				RenderSettings.ambientLight = Color.black;
				UnityEngine.Object theLight = null;
				theLight = GameObject.Find("Main Light");
				UnityEngine.Object.Destroy(theLight);
				theLight = GameObject.Find("Main Light 2nd");
				UnityEngine.Object.Destroy(theLight);
				this.assignBttnMat.assignSkyBoxMatDark(this.tempthemeSelection);
				this.table.roamingLight("Right");
				this.table.roamingLight("Left");
				this.table.roamingLight("Top");
				this.table.roamingLight("Bottom");
				this.table.roamingLight("Bottom Right");
				this.table.roamingLight("Bottom Left");
				this.table.roamingLight("Top Right");
				this.table.roamingLight("Top Left");
			}
			d0_Game_Engine_3P.gameEvent++;
		}
		// Plays the end clip once, as soon as the remaining time no longer exceeds the clip's
		// length, so the clip ends about when the clock reaches zero; a 3-second clip starts at
		// gameLength 3.
		if (!(d0_Game_Engine_3P.gameLength > this.endAudioClip1.length) && GameObject.Find("End Audio") == null)
		{
			GameObject endAudio = new GameObject("End Audio");
			endAudio.transform.position = new Vector3(0, 10000, 0);
			AudioSource endAudioSource = (AudioSource)endAudio.AddComponent(typeof(AudioSource));
			endAudioSource.clip = this.endAudioClip1;
			endAudioSource.volume = 1;
			endAudioSource.loop = false;
			endAudioSource.Play();
		}
		// Game end runs once, because gameEvent moves on to 9 inside. It moves the camera,
		// restores normal lighting if night mode ran, and disables the colliders of Player1 Plane1
		// through Player3 Plane7, 21 objects.
		if (d0_Game_Engine_3P.gameLength <= 0 && d0_Game_Engine_3P.gameEvent == 8)
		{
			c0_Pre_Game_Details_GUI.gameState = "Game Ended";
			Camera.main.gameObject.AddComponent("d1b_MoveCamera_End");
			if (c0_Pre_Game_Details_GUI.nightTimeOffOn == 1)
			{
				GameObject lightOnAudio = new GameObject("Light On Audio");
				lightOnAudio.transform.position = new Vector3(0, 10000, 0);
				AudioSource lightOnAudioSource = (AudioSource)lightOnAudio.AddComponent(typeof(AudioSource));
				lightOnAudioSource.clip = this.lightOnAudioClip;
				lightOnAudioSource.volume = 1;
				lightOnAudioSource.loop = false;
				lightOnAudioSource.Play();
				UnityEngine.Object.Destroy(lightOnAudio, this.lightOnAudioClip.length);
				this.assignBttnMat.assignSkyBoxMat(this.tempthemeSelection);
				// Ambient light goes back to 0.2 grey, the two main lights are rebuilt and the
				// eight roaming lights are removed by name.
				RenderSettings.ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);
				this.table.createMainLight();
				this.table.create2ndLight();
				GameObject theLight2 = null;
				theLight2 = GameObject.Find("Roaming Light Right");
				UnityEngine.Object.Destroy(theLight2);
				theLight2 = GameObject.Find("Roaming Light Left");
				UnityEngine.Object.Destroy(theLight2);
				theLight2 = GameObject.Find("Roaming Light Top");
				UnityEngine.Object.Destroy(theLight2);
				theLight2 = GameObject.Find("Roaming Light Bottom");
				UnityEngine.Object.Destroy(theLight2);
				theLight2 = GameObject.Find("Roaming Light Bottom Right");
				UnityEngine.Object.Destroy(theLight2);
				theLight2 = GameObject.Find("Roaming Light Bottom Left");
				UnityEngine.Object.Destroy(theLight2);
				theLight2 = GameObject.Find("Roaming Light Top Right");
				UnityEngine.Object.Destroy(theLight2);
				theLight2 = GameObject.Find("Roaming Light Top Left");
				UnityEngine.Object.Destroy(theLight2);
			}
			GameObject theOtherCollider = null;
			for (int j = 1; j <= 3; j++)
			{
				for (int k = 1; k <= 7; k++)
				{
					theOtherCollider = GameObject.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Player", (object)j), " Plane"), (object)k));
					theOtherCollider.collider.enabled = false;
				}
			}
			// Advancing here means OnGUI draws the results from its next pass on.
			d0_Game_Engine_3P.gameEvent++;
			this.p1Score = (int)d2a_Score_Counter_P1.scoreP1Value;
			this.p2Score = (int)d2a_Score_Counter_P2.scoreP2Value;
			this.p3Score = (int)d2a_Score_Counter_P3.scoreP3Value;
			this.theTime = DateTime.Now.ToString("HH:mm:ss");
			this.theDate = DateTime.Now.ToString("dd MMM yyyy");
			// Lifetime totals kept in PlayerPrefs. GetInt and GetFloat return 0 for a key not yet
			// saved, so the first round starts each total from zero.
			PlayerPrefs.SetInt("LifeTime Games", 1 + PlayerPrefs.GetInt("LifeTime Games"));
			PlayerPrefs.SetInt("3 Player Games", 1 + PlayerPrefs.GetInt("3 Player Games"));
			PlayerPrefs.SetInt("Scored Game", 1 + PlayerPrefs.GetInt("Scored Game"));
			PlayerPrefs.SetInt("LifeTime Score", this.p1Score + this.p2Score + this.p3Score + PlayerPrefs.GetInt("LifeTime Score"));
			// Adds the play length only, 120 seconds, without the countdown.
			PlayerPrefs.SetFloat("LifeTime Time", this.staticGameLength - c0_Pre_Game_Details_GUI.CDTime + PlayerPrefs.GetFloat("LifeTime Time"));
			PlayerPrefs.SetInt("LifeTime Icons", c0_Pre_Game_Details_GUI.eventCountP1 + c0_Pre_Game_Details_GUI.eventCountP2 + c0_Pre_Game_Details_GUI.eventCountP3 + PlayerPrefs.GetInt("LifeTime Icons"));
			// Power units used across the three players, counted from a full 15 just as OnGUI
			// counts each player from 5. Levels of 3, 4 and 5 left add 15 - 12 = 3.
			PlayerPrefs.SetInt("LifeTime PowerUnits", 15 - (d3f_batt_level_P1.battLevelP1 + d3f_batt_level_P2.battLevelP2 + d3f_batt_level_P3.battLevelP3) + PlayerPrefs.GetInt("LifeTime PowerUnits"));
			// Coins need every player above 5000 points and above 5 found events; otherwise the
			// round earns 0.
			if (this.p1Score > 5000 && c0_Pre_Game_Details_GUI.eventCountP1 > 5 && this.p2Score > 5000 && c0_Pre_Game_Details_GUI.eventCountP2 > 5 && this.p3Score > 5000 && c0_Pre_Game_Details_GUI.eventCountP3 > 5)
			{
				// Integer division happens before the float cast: one base coin, plus one per full
				// 300000 combined points, per full 135 events and per full 15 battery levels left.
				// For example, 250000 points, 135 events and levels summing to 12 give 1 + 0 + 1 +
				// 0 = 2.
				this.thisGameAchPoints = (float)(1 + (this.p1Score + this.p2Score + this.p3Score) / 300000 + (c0_Pre_Game_Details_GUI.eventCountP1 + c0_Pre_Game_Details_GUI.eventCountP2 + c0_Pre_Game_Details_GUI.eventCountP3) / 135 + (d3f_batt_level_P1.battLevelP1 + d3f_batt_level_P2.battLevelP2 + d3f_batt_level_P3.battLevelP3) / 15);
			}
			else
			{
				this.thisGameAchPoints = 0;
			}
			this.ach.setAddAchPoints(this.thisGameAchPoints);
			AdvertisementHandler.ShowAds();
		}
		// A single-finger drag scrolls the results view by three times the finger's vertical
		// movement; any other touch count runs the inertia branch. This runs throughout the round,
		// not only on the results screen.
		if (Input.touchCount == 1)
		{
			Touch iphone_Touch_Game_End = Input.touches[0];
			if (iphone_Touch_Game_End.phase == TouchPhase.Moved)
			{
				this.scrollViewVector.y = this.scrollViewVector.y + iphone_Touch_Game_End.deltaPosition.y * 3f;
			}
			else if (iphone_Touch_Game_End.phase == TouchPhase.Ended)
			{
				// A release that moved at least 10 pixels in its last frame keeps scrolling at
				// deltaPosition.y / deltaTime; a slower release leaves scrollVelocity as it was.
				if (Mathf.Abs(iphone_Touch_Game_End.deltaPosition.y) >= 10)
				{
					this.scrollVelocity = iphone_Touch_Game_End.deltaPosition.y / iphone_Touch_Game_End.deltaTime;
				}
				this.timeTouchPhaseEnded = Time.time;
			}
		}
		else if (this.scrollVelocity != 0f)
		{
			// t is the time since release in units of inertiaDuration. Mathf.Lerp clamps it to 1,
			// so speed falls linearly to zero over inertiaDuration seconds: 1000 px/s released
			// with a 2-second duration is 500 px/s one second later.
			float t = (Time.time - this.timeTouchPhaseEnded) / this.inertiaDuration;
			float frameVelocity = Mathf.Lerp(this.scrollVelocity, 0, t);
			this.scrollViewVector.y = this.scrollViewVector.y + frameVelocity * Time.deltaTime;
			// scrollVelocity is cleared once t reaches inertiaDuration, which with the default of
			// 2 is four seconds after release; from t = 1 on, the clamped lerp already gives zero
			// movement.
			if (t >= this.inertiaDuration)
			{
				this.scrollVelocity = 0f;
			}
		}
	}

	/// <summary>
	/// Unity calls this several times per frame, once per GUI event, so everything inside repeats
	/// on each pass, including the Resources.Load calls and setHighScore. Until gameEvent reaches
	/// 9, it only disables the GUI and makes it transparent.
	/// </summary>
	public virtual void OnGUI()
	{
		this.size = 1f;
		GUI.skin = this.HOLOSkin;
		Color saveColor = GUI.color;
		if (d0_Game_Engine_3P.gameEvent >= 9)
		{
			GUI.enabled = true;
			saveColor.a = 1f;
			GUI.color = saveColor;
			GUI.Box(new Rect(this.screenwidthstart, this.screenheightstart, this.screenwidth, this.screenheight), string.Empty, GUI.skin.customStyles[31]);
			GUI.Box(new Rect(this.screenwidthstart, this.screenheightstart, this.screenwidth, this.screenheight), string.Empty, GUI.skin.customStyles[31]);
			// The action bar is centred horizontally at x = Screen.width × (1 - actionBarWidth) /
			// 2. For a 0.9 bar on a 1080-pixel screen that is 54, with a width of 972.
			GUILayout.BeginArea(new Rect((float)Screen.width * ((1f - this.actionBarWidth) / 2f), 0f, (float)Screen.width * this.actionBarWidth, (float)Screen.height * this.actionBarHeight));
			GUILayout.Label(string.Empty, GUI.skin.customStyles[0], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.actionBarWidth),
				GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight)
			});
			GUILayout.EndArea();
			// A second area over the same bar, 2% narrower, holds the buttons laid out left to
			// right, with flexible space pushing the later group to the right.
			GUILayout.BeginArea(new Rect((float)Screen.width * ((1f - this.actionBarWidth) / 2f), 0f, (float)Screen.width * this.actionBarWidth * 0.98f, (float)Screen.height * this.actionBarHeight));
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			GUILayout.FlexibleSpace();
			
			// The back button and the coins icon both set the exit state and load scene 0.
			if (GUILayout.Button(string.Empty, GUI.skin.customStyles[1], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.height * (this.actionBarHeight * this.backBttnHeight)),
				GUILayout.MaxHeight((float)Screen.height * (this.actionBarHeight * this.backBttnHeight))
			}))
			{
				this.bttnNoise2();
				this.saveGameSettings();
				Application.LoadLevel(0);
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			GUILayout.FlexibleSpace();
			Texture saveIcon = (Texture)Resources.Load("menu_item/coins", typeof(Texture));
			if (GUILayout.Button(saveIcon, GUI.skin.customStyles[17], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.height * (this.actionBarHeight * this.menuIconHeight)),
				GUILayout.MaxHeight((float)Screen.height * (this.actionBarHeight * this.menuIconHeight))
			}))
			{
				this.bttnNoise2();
				this.saveGameSettings();
				Application.LoadLevel(0);
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			GUILayout.FlexibleSpace();
			// Coins earned this round followed by the localized suffix.
			GUILayout.Label(RuntimeServices.op_Addition(this.thisGameAchPoints.ToString(), this.lang.getText("postCoinsEarned")), GUI.skin.customStyles[3], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.height * this.actionBarHeight),
				GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight)
			});
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.FlexibleSpace();
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			GUILayout.FlexibleSpace();
		
			// Replay button: reloads scene 2 only for game type 0 with noPlayers from 0 to 3. In
			// any other combination it plays the click sound and stays on this screen.
			if (GUILayout.Button(string.Empty, GUI.skin.customStyles[14], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.height * (this.actionBarHeight * this.actionIconHeight) * this.size),
				GUILayout.MaxHeight((float)Screen.height * (this.actionBarHeight * this.actionIconHeight) * this.size)
			}))
			{
				this.bttnNoise();
				if (c0_Pre_Game_Details_GUI.noPlayers == 0 && c0_Pre_Game_Details_GUI.gameType == 0)
				{
					this.saveGameSettings();
					Application.LoadLevel(2);
				}
				if (c0_Pre_Game_Details_GUI.noPlayers == 1 && c0_Pre_Game_Details_GUI.gameType == 0)
				{
					this.saveGameSettings();
					Application.LoadLevel(2);
				}
				if (c0_Pre_Game_Details_GUI.noPlayers == 2 && c0_Pre_Game_Details_GUI.gameType == 0)
				{
					this.saveGameSettings();
					Application.LoadLevel(2);
				}
				if (c0_Pre_Game_Details_GUI.noPlayers == 3 && c0_Pre_Game_Details_GUI.gameType == 0)
				{
					this.saveGameSettings();
					Application.LoadLevel(2);
				}
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			// Empty styled button that acts as a gap of actionIconWidthMult × Screen.width between
			// icons; nothing happens on a click.
			GUILayout.Button(string.Empty, GUI.skin.customStyles[17], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.actionIconWidthMult),
				GUILayout.MaxHeight((float)Screen.height * (this.actionBarHeight * this.actionIconHeight))
			});
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			GUILayout.FlexibleSpace();
		
			// Sets the exit state and loads scene 4.
			if (GUILayout.Button(string.Empty, GUI.skin.customStyles[5], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.height * (this.actionBarHeight * this.actionIconHeight)),
				GUILayout.MaxHeight((float)Screen.height * (this.actionBarHeight * this.actionIconHeight))
			}))
			{
				this.bttnNoise();
				this.saveGameSettings();
				Application.LoadLevel(4);
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.Button(string.Empty, GUI.skin.customStyles[17], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.actionIconWidthMult),
				GUILayout.MaxHeight((float)Screen.height * (this.actionBarHeight * this.actionIconHeight))
			});
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			GUILayout.FlexibleSpace();
		
			// Opens the overflow menu and records the time it opened, so the auto-close in
			// overflowWindow can count from it.
			if (GUILayout.Button(string.Empty, GUI.skin.customStyles[37], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.height * (this.actionBarHeight * this.actionIconHeight)),
				GUILayout.MaxHeight((float)Screen.height * (this.actionBarHeight * this.actionIconHeight))
			}))
			{
				this.bttnNoise();
				this.saveGameSettings();
				this.timeOverflowOpen = Time.time;
				this.keepOverflowWindowOpen = true;
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.EndHorizontal();
			// The window sits just under the action bar, raised by topInsetPix. It is tall enough
			// for three icon rows and two grey separators of greyLineHeightPix - 1 each: with
			// 115.2-pixel icons and 3-pixel lines, 2 × 2 + 345.6 = 349.6.
			Rect windowRect = new Rect((float)Screen.width * this.overflowWindowStart, (float)Screen.height * this.actionBarHeight - this.topInsetPix, (float)Screen.width * this.overflowWindowWidth, 2f * (this.greyLineHeightPix - 1f) + (float)Screen.height * this.actionBarHeight * this.actionIconHeight * 3f);
			if (this.keepOverflowWindowOpen)
			{
				// GUI.Window calls overflowWindow to fill the window; ID 0 identifies it from one
				// pass to the next.
				windowRect = GUI.Window(0, windowRect, new GUI.WindowFunction(this.overflowWindow), string.Empty, GUI.skin.customStyles[38]);
			}
			GUILayout.EndArea();
			// Two thin labels, blueLineHeightPix tall, drawn directly under the action bar.
			GUILayout.BeginArea(new Rect((float)Screen.width * ((1f - this.actionBarWidth) / 2f), (float)Screen.height * this.actionBarHeight, (float)Screen.width * this.actionBarWidth, this.blueLineHeightPix));
			GUILayout.Label(string.Empty, GUI.skin.customStyles[8], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.actionBarWidth),
				GUILayout.MaxHeight(this.blueLineHeightPix)
			});
			GUILayout.Label(string.Empty, GUI.skin.customStyles[13], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.actionBarWidth),
				GUILayout.MaxHeight(this.blueLineHeightPix)
			});
			GUILayout.EndArea();
			// The viewport runs from below the blue line to above the ad strip. The content is
			// header2Width of the screen wide and one screen tall, so the view scrolls when the
			// viewport is shorter than Screen.height.
			this.scrollViewVector = GUI.BeginScrollView(new Rect(0f, (float)Screen.height * this.actionBarHeight + this.blueLineHeightPix, (float)Screen.width, (float)Screen.height * (1f - this.actionBarHeight - this.adHeight) - this.blueLineHeightPix), this.scrollViewVector, new Rect(0f, 0f, (float)Screen.width * this.header2Width, (float)Screen.height * 1f));
			string P1State = null;
			string P2State = null;
			string P3State = null;
			string wonText = null;
			// Winner is chosen in player order, and ties go to the earlier player: scores of 300,
			// 300 and 100 make player 1 the winner. Losser marks the other two.
			if (this.p1Score >= this.p2Score && this.p1Score >= this.p3Score)
			{
				P1State = "Winner";
				wonText = RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.tempp1Name, " BEAT 3 others at #FlirtyFingers - FORFEIT: "), c0_Pre_Game_Details_GUI.forfeit);
				P2State = "Losser";
				P3State = "Losser";
			}
			else if (this.p2Score >= this.p1Score && this.p2Score >= this.p3Score)
			{
				P2State = "Winner";
				wonText = RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.tempp2Name, " BEAT 3 others at #FlirtyFingers - FORFEIT: "), c0_Pre_Game_Details_GUI.forfeit);
				P1State = "Losser";
				P3State = "Losser";
			}
			else if (this.p3Score >= this.p1Score && this.p3Score >= this.p2Score)
			{
				P3State = "Winner";
				wonText = RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.tempp3Name, " BEAT 3 others at #FlirtyFingers - FORFEIT: "), c0_Pre_Game_Details_GUI.forfeit);
				P1State = "Losser";
				P2State = "Losser";
			}
			// Each player's panel is playerArea times the viewport height, and the panels are
			// stacked at 0, 1 and 2 panel heights. For example, 1920 × (1 - 0.1 - 0.1) - 4 = 1532
			// and playerArea 0.33 give panels 505.56 tall at 0, 505.56 and 1011.12.
			GUILayout.BeginArea(new Rect((float)Screen.width * ((1f - this.header2Width) / 2f), 0f, (float)Screen.width * this.header2Width, ((float)Screen.height * (1f - this.actionBarHeight - this.adHeight) - this.blueLineHeightPix) * this.playerArea));
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			Texture profile = (Texture)Resources.Load("menu_item/genericProfile", typeof(Texture));
			GUILayout.Label(profile, GUI.skin.customStyles[17], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.profileIconWidth),
				GUILayout.MaxHeight((float)Screen.height * this.profileIconHeight)
			});
			Texture winner = (Texture)Resources.Load("menu_item/winner", typeof(Texture));
			// The badge sits over the bottom-right corner of the profile label, taken from
			// GUILayoutUtility.GetLastRect. During the Layout event that method returns a
			// placeholder rect, so the position is correct only on later passes.
			if (P1State == "Winner")
			{
				GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - this.startPositionSize * 3f, GUILayoutUtility.GetLastRect().yMax - this.startPositionSize * 3f, this.startPositionSize * 3f, this.startPositionSize * 3f), winner, GUI.skin.customStyles[17]);
			}
			GUILayout.Label(this.tempp1Name, GUI.skin.customStyles[18], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.profileIconWidth),
				GUILayout.MaxHeight((float)Screen.height * this.playerNumHeight)
			});
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.Label(string.Empty, GUI.skin.customStyles[18], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.vertSpaceWidth),
				GUILayout.MaxHeight((float)Screen.height * this.vertSpaceHeight)
			});
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			// ToString("#") prints nothing for 0, so zero and negative scores use an explicit 0
			// label.
			if (this.p1Score > 0)
			{
				GUILayout.Label(RuntimeServices.op_Addition(this.p1Score.ToString("#"), this.lang.getText("postPoints")), GUI.skin.customStyles[32], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth),
					GUILayout.MaxHeight((float)Screen.height * this.textFieldHeight)
				});
			}
			else
			{
				GUILayout.Label(RuntimeServices.op_Addition("0", this.lang.getText("postPoints")), GUI.skin.customStyles[32], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth),
					GUILayout.MaxHeight((float)Screen.height * this.textFieldHeight)
				});
			}
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			Texture trophy = (Texture)Resources.Load("menu_item/leaderboards_green", typeof(Texture));
			// A new three-player record shows the trophy and its text; otherwise empty labels keep
			// the row height so the panels line up. setHighScore is called on every pass while the
			// score stays above HighScore3P.
			if ((float)this.p1Score > c0_Pre_Game_Details_GUI.HighScore3P)
			{
				this.ach.setHighScore(3, this.p1Score, this.tempp1Name);
				GUILayout.Label(trophy, GUI.skin.customStyles[22], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
				GUILayout.Label(this.lang.getText("post3PHS"), GUI.skin.customStyles[33], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
			}
			else
			{
				GUILayout.Label(string.Empty, GUI.skin.customStyles[22], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
				GUILayout.Label(string.Empty, GUI.skin.customStyles[33], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			// The text column is header2Width - textFieldWidth of the screen wide; each row gives
			// 25% of it to the icon and 75% to the text.
			Texture icon = (Texture)Resources.Load("menu_item/cube", typeof(Texture));
			GUILayout.Label(icon, GUI.skin.customStyles[22], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			GUILayout.Label(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.eventCountP1.ToString(), this.lang.getText("postCubesFound")), GUI.skin.customStyles[33], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			// The battery icon path repeats the theme name: for a theme folder T it loads
			// T/Player/T_battlevel5.
			Texture battP = (Texture)Resources.Load(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection], "/Player/"), c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection]), "_battlevel5"), typeof(Texture));
			GUILayout.Label(battP, GUI.skin.customStyles[22], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			// Units used are counted down from 5, so a battery left at 2 shows 3.
			int unitL = 5 - d3f_batt_level_P1.battLevelP1;
			GUILayout.Label(RuntimeServices.op_Addition(unitL.ToString(), this.lang.getText("postUnitsUsed")), GUI.skin.customStyles[33], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			GUILayout.EndHorizontal();
			GUILayout.EndVertical();
			GUILayout.EndHorizontal();
			GUILayout.EndArea();
			// Player 2's panel starts one panel height down.
			GUILayout.BeginArea(new Rect((float)Screen.width * ((1f - this.header2Width) / 2f), ((float)Screen.height * (1f - this.actionBarHeight - this.adHeight) - this.blueLineHeightPix) * this.playerArea, (float)Screen.width * this.header2Width, ((float)Screen.height * (1f - this.actionBarHeight - this.adHeight) - this.blueLineHeightPix) * this.playerArea));
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			GUILayout.Label(profile, GUI.skin.customStyles[17], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.profileIconWidth),
				GUILayout.MaxHeight((float)Screen.height * this.profileIconHeight)
			});
			if (P2State == "Winner")
			{
				GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - this.startPositionSize * 3f, GUILayoutUtility.GetLastRect().yMax - this.startPositionSize * 3f, this.startPositionSize * 3f, this.startPositionSize * 3f), winner, GUI.skin.customStyles[17]);
			}
			GUILayout.Label(this.tempp2Name, GUI.skin.customStyles[18], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.profileIconWidth),
				GUILayout.MaxHeight((float)Screen.height * this.playerNumHeight)
			});
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.Label(string.Empty, GUI.skin.customStyles[18], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.vertSpaceWidth),
				GUILayout.MaxHeight((float)Screen.height * this.vertSpaceHeight)
			});
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			if (this.p2Score > 0)
			{
				GUILayout.Label(RuntimeServices.op_Addition(this.p2Score.ToString("#"), this.lang.getText("postPoints")), GUI.skin.customStyles[32], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth),
					GUILayout.MaxHeight((float)Screen.height * this.textFieldHeight)
				});
			}
			else
			{
				GUILayout.Label(RuntimeServices.op_Addition("0", this.lang.getText("postPoints")), GUI.skin.customStyles[32], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth),
					GUILayout.MaxHeight((float)Screen.height * this.textFieldHeight)
				});
			}
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			if ((float)this.p2Score > c0_Pre_Game_Details_GUI.HighScore3P)
			{
				this.ach.setHighScore(3, this.p2Score, this.tempp2Name);
				GUILayout.Label(trophy, GUI.skin.customStyles[22], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
				GUILayout.Label(this.lang.getText("post3PHS"), GUI.skin.customStyles[33], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
			}
			else
			{
				GUILayout.Label(string.Empty, GUI.skin.customStyles[22], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
				GUILayout.Label(string.Empty, GUI.skin.customStyles[33], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			GUILayout.Label(icon, GUI.skin.customStyles[22], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			GUILayout.Label(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.eventCountP2.ToString(), this.lang.getText("postCubesFound")), GUI.skin.customStyles[33], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			GUILayout.Label(battP, GUI.skin.customStyles[22], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			int unitL2 = 5 - d3f_batt_level_P2.battLevelP2;
			GUILayout.Label(RuntimeServices.op_Addition(unitL2.ToString(), this.lang.getText("postUnitsUsed")), GUI.skin.customStyles[33], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			GUILayout.EndHorizontal();
			GUILayout.EndVertical();
			GUILayout.EndHorizontal();
			GUILayout.EndArea();
			// Player 3's panel starts two panel heights down.
			GUILayout.BeginArea(new Rect((float)Screen.width * ((1f - this.header2Width) / 2f), ((float)Screen.height * (1f - this.actionBarHeight - this.adHeight) - this.blueLineHeightPix) * this.playerArea * 2f, (float)Screen.width * this.header2Width, ((float)Screen.height * (1f - this.actionBarHeight - this.adHeight) - this.blueLineHeightPix) * this.playerArea));
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			GUILayout.Label(profile, GUI.skin.customStyles[17], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.profileIconWidth),
				GUILayout.MaxHeight((float)Screen.height * this.profileIconHeight)
			});
			if (P3State == "Winner")
			{
				GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax - this.startPositionSize * 3f, GUILayoutUtility.GetLastRect().yMax - this.startPositionSize * 3f, this.startPositionSize * 3f, this.startPositionSize * 3f), winner, GUI.skin.customStyles[17]);
			}
			GUILayout.Label(this.tempp3Name, GUI.skin.customStyles[18], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.profileIconWidth),
				GUILayout.MaxHeight((float)Screen.height * this.playerNumHeight)
			});
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.Label(string.Empty, GUI.skin.customStyles[18], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((float)Screen.width * this.vertSpaceWidth),
				GUILayout.MaxHeight((float)Screen.height * this.vertSpaceHeight)
			});
			GUILayout.BeginVertical(new GUILayoutOption[0]);
			if (this.p3Score > 0)
			{
				GUILayout.Label(RuntimeServices.op_Addition(this.p3Score.ToString("#"), this.lang.getText("postPoints")), GUI.skin.customStyles[32], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth),
					GUILayout.MaxHeight((float)Screen.height * this.textFieldHeight)
				});
			}
			else
			{
				GUILayout.Label(RuntimeServices.op_Addition("0", this.lang.getText("postPoints")), GUI.skin.customStyles[32], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth),
					GUILayout.MaxHeight((float)Screen.height * this.textFieldHeight)
				});
			}
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			if ((float)this.p3Score > c0_Pre_Game_Details_GUI.HighScore3P)
			{
				this.ach.setHighScore(3, this.p3Score, this.tempp3Name);
				GUILayout.Label(trophy, GUI.skin.customStyles[22], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
				GUILayout.Label(this.lang.getText("post3PHS"), GUI.skin.customStyles[33], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
			}
			else
			{
				GUILayout.Label(string.Empty, GUI.skin.customStyles[22], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
				GUILayout.Label(string.Empty, GUI.skin.customStyles[33], new GUILayoutOption[]
				{
					GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
					GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
				});
			}
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			GUILayout.Label(icon, GUI.skin.customStyles[22], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			GUILayout.Label(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.eventCountP3.ToString(), this.lang.getText("postCubesFound")), GUI.skin.customStyles[33], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			GUILayout.EndHorizontal();
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			GUILayout.Label(battP, GUI.skin.customStyles[22], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.25f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			int unitL2a = 5 - d3f_batt_level_P3.battLevelP3;
			GUILayout.Label(RuntimeServices.op_Addition(unitL2a.ToString(), this.lang.getText("postUnitsUsed")), GUI.skin.customStyles[33], new GUILayoutOption[]
			{
				GUILayout.MaxWidth((((float)Screen.width * this.header2Width - (float)Screen.width * this.textFieldWidth)) * 0.75f),
				GUILayout.MaxHeight((float)Screen.height * this.horizSpaceHeight)
			});
			GUILayout.EndHorizontal();
			GUILayout.EndVertical();
			GUILayout.EndHorizontal();
			GUILayout.EndArea();
			// Closes the scroll view opened above, whose returned offset went into
			// scrollViewVector.
			GUI.EndScrollView();
		}
		else
		{
			// Before the results stage, the GUI is disabled and fully transparent.
			GUI.enabled = false;
			saveColor.a = 0f;
			GUI.color = saveColor;
		}
	}

	/// <summary>
	/// Stops the round before a scene change: all handlers and the shared state go to exit, and the
	/// time scale returns to 1, since Time.timeScale is global and carries into the next scene.
	/// </summary>
	public virtual void saveGameSettings()
	{
		d0a_Event_Handler_P1.eventHandler1 = "exit";
		d0a_Event_Handler_P2.eventHandler2 = "exit";
		d0a_Event_Handler_P3.eventHandler3 = "exit";
		c0_Pre_Game_Details_GUI.gameState = "exit";
		Time.timeScale = 1;
	}

	/// <summary>
	/// One-shot click sound, skipped while a Button Sound object already exists so quick taps do
	/// not stack. The object is destroyed after the clip's length and marked DontDestroyOnLoad, so
	/// the sound survives the scene load that many of its callers start next.
	/// </summary>
	public virtual void bttnNoise()
	{
		if (GameObject.Find("Button Sound") == null)
		{
			GameObject buttonSoundObject = new GameObject("Button Sound");
			buttonSoundObject.transform.position = new Vector3(0, 10000, 0);
			AudioSource buttSource = (AudioSource)buttonSoundObject.AddComponent(typeof(AudioSource));
			buttSource.clip = (AudioClip)Resources.Load("menu_music/mm2", typeof(AudioClip));
			buttSource.volume = 1;
			buttSource.loop = false;
			buttSource.Play();
			UnityEngine.Object.Destroy(buttonSoundObject, buttSource.clip.length);
			UnityEngine.Object.DontDestroyOnLoad(buttonSoundObject);
		}
	}

	/// <summary>
	/// Works like bttnNoise, but with the mm3 clip at 0.3 volume under its own object name, so the
	/// two sounds never block each other.
	/// </summary>
	public virtual void bttnNoise2()
	{
		if (GameObject.Find("Button Sound2") == null)
		{
			GameObject buttonSoundObject2 = new GameObject("Button Sound2");
			buttonSoundObject2.transform.position = new Vector3(0, 10000, 0);
			AudioSource buttSource2 = (AudioSource)buttonSoundObject2.AddComponent(typeof(AudioSource));
			buttSource2.clip = (AudioClip)Resources.Load("menu_music/mm3", typeof(AudioClip));
			buttSource2.volume = 0.3f;
			buttSource2.loop = false;
			buttSource2.Play();
			UnityEngine.Object.Destroy(buttonSoundObject2, buttSource2.clip.length);
			UnityEngine.Object.DontDestroyOnLoad(buttonSoundObject2);
		}
	}

	/// <summary>
	/// Rebuilds the access token from the four PlayerPrefs keys, each empty when never saved. It
	/// logs the id and screen name when the token, screen name and secret are all present; Start
	/// then uses the restored screen name to pick twitterStatus.
	/// </summary>
	public virtual void LoadTwitterUserInfo()
	{
		this.m_AccessTokenResponse = new Twitter.AccessTokenResponse();
		this.m_AccessTokenResponse.UserId = PlayerPrefs.GetString(this.PLAYER_PREFS_TWITTER_USER_ID);
		this.m_AccessTokenResponse.ScreenName = PlayerPrefs.GetString(this.PLAYER_PREFS_TWITTER_USER_SCREEN_NAME);
		this.m_AccessTokenResponse.Token = PlayerPrefs.GetString(this.PLAYER_PREFS_TWITTER_USER_TOKEN);
		this.m_AccessTokenResponse.TokenSecret = PlayerPrefs.GetString(this.PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET);
		if (!string.IsNullOrEmpty(this.m_AccessTokenResponse.Token) && !string.IsNullOrEmpty(this.m_AccessTokenResponse.ScreenName) && !string.IsNullOrEmpty(this.m_AccessTokenResponse.Token) && !string.IsNullOrEmpty(this.m_AccessTokenResponse.TokenSecret))
		{
			string message = "LoadTwitterUserInfo - succeeded";
			message = RuntimeServices.op_Addition(message, RuntimeServices.op_Addition("\n    UserId : ", this.m_AccessTokenResponse.UserId));
			message = RuntimeServices.op_Addition(message, RuntimeServices.op_Addition("\n    ScreenName : ", this.m_AccessTokenResponse.ScreenName));
			UnityEngine.MonoBehaviour.print(message);
		}
	}

	/// <summary>
	/// On success it keeps the request token and opens the authorization page for it; on failure it
	/// only logs.
	/// </summary>
	public virtual void OnRequestTokenCallback(bool success, Twitter.RequestTokenResponse response)
	{
		if (success)
		{
			string message = "OnRequestTokenCallback - succeeded";
			UnityEngine.MonoBehaviour.print(message);
			this.m_RequestTokenResponse = response;
			Twitter.API.OpenAuthorizationPage(response.Token);
		}
		else
		{
			UnityEngine.MonoBehaviour.print("OnRequestTokenCallback - failed.");
		}
	}

	/// <summary>
	/// On success it replaces the in-memory token and writes its four fields to PlayerPrefs under
	/// the key fields, which LoadTwitterUserInfo reads back in a later Start.
	/// </summary>
	public virtual void OnAccessTokenCallback(bool success, Twitter.AccessTokenResponse response)
	{
		if (success)
		{
			string message = "OnAccessTokenCallback - succeeded";
			message = RuntimeServices.op_Addition(message, RuntimeServices.op_Addition("\n    UserId : ", response.UserId));
			message = RuntimeServices.op_Addition(message, RuntimeServices.op_Addition("\n    ScreenName : ", response.ScreenName));
			UnityEngine.MonoBehaviour.print(message);
			this.m_AccessTokenResponse = response;
			PlayerPrefs.SetString(this.PLAYER_PREFS_TWITTER_USER_ID, response.UserId);
			PlayerPrefs.SetString(this.PLAYER_PREFS_TWITTER_USER_SCREEN_NAME, response.ScreenName);
			PlayerPrefs.SetString(this.PLAYER_PREFS_TWITTER_USER_TOKEN, response.Token);
			PlayerPrefs.SetString(this.PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET, response.TokenSecret);
		}
		else
		{
			UnityEngine.MonoBehaviour.print("OnAccessTokenCallback - failed.");
		}
	}

	/// <summary>
	/// Logs whether posting succeeded.
	/// </summary>
	public virtual void OnPostTweet(bool success)
	{
		UnityEngine.MonoBehaviour.print(RuntimeServices.op_Addition("OnPostTweet - ", (!success) ? "failed." : "succedded."));
	}

	/// <summary>
	/// Fills the overflow window with three rows separated by grey lines. Each row has a spacer, an
	/// icon button at 75% of icon size and a text button that does the same thing. The Options row
	/// loads scene 1, the Demo row loads scene 5, and the Rate App row opens developerSiteURL.
	/// </summary>
	public virtual void overflowWindow(int windowID)
	{
		GUILayout.BeginHorizontal(new GUILayoutOption[0]);
		GUILayout.Label(string.Empty, GUI.skin.customStyles[39], new GUILayoutOption[]
		{
			GUILayout.MaxWidth(this.overflowSpacerPixWidth),
			GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight * this.actionIconHeight)
		});
		GUILayout.BeginVertical(new GUILayoutOption[0]);
		GUILayout.FlexibleSpace();
		
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[4], new GUILayoutOption[]
		{
			GUILayout.MaxWidth((float)Screen.height * this.actionBarHeight * this.actionIconHeight * 0.75f),
			GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight * this.actionIconHeight * 0.75f)
		}))
		{
			this.bttnNoise();
			this.saveGameSettings();
			Application.LoadLevel(1);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		// The text button takes the window width left after the icon and the spacer.
		if (GUILayout.Button(this.lang.getText("actionBarOptions"), GUI.skin.customStyles[39], new GUILayoutOption[]
		{
			GUILayout.MaxWidth((float)Screen.width * this.overflowWindowWidth - (float)Screen.height * this.actionBarHeight * this.actionIconHeight - this.overflowSpacerPixWidth),
			GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight * this.actionIconHeight)
		}))
		{
			this.bttnNoise();
			this.saveGameSettings();
			Application.LoadLevel(1);
		}
		GUILayout.EndHorizontal();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10], new GUILayoutOption[]
		{
			GUILayout.MaxWidth((float)Screen.width * this.overflowWindowWidth),
			GUILayout.MaxHeight(this.greyLineHeightPix - 1f)
		});
		GUILayout.BeginHorizontal(new GUILayoutOption[0]);
		GUILayout.Label(string.Empty, GUI.skin.customStyles[39], new GUILayoutOption[]
		{
			GUILayout.MaxWidth(this.overflowSpacerPixWidth),
			GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight * this.actionIconHeight)
		});
		GUILayout.BeginVertical(new GUILayoutOption[0]);
		GUILayout.FlexibleSpace();
		
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[6], new GUILayoutOption[]
		{
			GUILayout.MaxWidth((float)Screen.height * this.actionBarHeight * this.actionIconHeight * 0.75f),
			GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight * this.actionIconHeight * 0.75f)
		}))
		{
			this.bttnNoise();
			this.saveGameSettings();
			Application.LoadLevel(5);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		if (GUILayout.Button(this.lang.getText("actionBarDemo"), GUI.skin.customStyles[39], new GUILayoutOption[]
		{
			GUILayout.MaxWidth((float)Screen.width * this.overflowWindowWidth - (float)Screen.height * this.actionBarHeight * this.actionIconHeight - this.overflowSpacerPixWidth),
			GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight * this.actionIconHeight)
		}))
		{
			this.bttnNoise();
			this.saveGameSettings();
			Application.LoadLevel(5);
		}
		GUILayout.EndHorizontal();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10], new GUILayoutOption[]
		{
			GUILayout.MaxWidth((float)Screen.width * this.overflowWindowWidth),
			GUILayout.MaxHeight(this.greyLineHeightPix - 1f)
		});
		GUILayout.BeginHorizontal(new GUILayoutOption[0]);
		GUILayout.Label(string.Empty, GUI.skin.customStyles[39], new GUILayoutOption[]
		{
			GUILayout.MaxWidth(this.overflowSpacerPixWidth),
			GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight * this.actionIconHeight)
		});
		GUILayout.BeginVertical(new GUILayoutOption[0]);
		GUILayout.FlexibleSpace();
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[7], new GUILayoutOption[]
		{
			GUILayout.MaxWidth((float)Screen.height * this.actionBarHeight * this.actionIconHeight * 0.75f),
			GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight * this.actionIconHeight * 0.75f)
		}))
		{
			this.bttnNoise();
			this.saveGameSettings();
			Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		if (GUILayout.Button(this.lang.getText("actionBarRateApp"), GUI.skin.customStyles[39], new GUILayoutOption[]
		{
			GUILayout.MaxWidth((float)Screen.width * this.overflowWindowWidth - (float)Screen.height * this.actionBarHeight * this.actionIconHeight - this.overflowSpacerPixWidth),
			GUILayout.MaxHeight((float)Screen.height * this.actionBarHeight * this.actionIconHeight)
		}))
		{
			this.bttnNoise();
			this.saveGameSettings();
			Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
		}
		GUILayout.EndHorizontal();
		// The auto-close check runs only while the window is drawn. A window opened at 40.0 with
		// overflowTime 5 closes on the first pass at or after 45.0.
		if (Time.time >= this.timeOverflowOpen + this.overflowTime)
		{
			this.keepOverflowWindowOpen = false;
		}
	}

	public virtual void Main()
	{
	}
}
