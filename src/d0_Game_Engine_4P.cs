/*
 * Runs one timed four-player match and then shows its results screen. Start reads the match setup
 * from PlayerPrefs and the layout sizes held as statics on c0_Pre_Game_Details_GUI. It then builds
 * the table, boards and buttons, sets a 125-second clock (a 5-second countdown plus 120 seconds of
 * play) and waits on Countdown, which releases the four per-player event handlers. Update runs the
 * clock down and steps the static gameEvent counter through a fixed timeline: two grid swaps,
 * camera moves and lights off. At zero it records lifetime statistics and achievement points and
 * sets gameEvent to 9, the only value range in which OnGUI draws the results. Every scene change
 * made here first sets the four handlers and gameState to "exit" and resets Time.timeScale.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class d0_Game_Engine_4P : MonoBehaviour
{
/// <summary>
/// Scroll offset of the results view. OnGUI passes it to GUI.BeginScrollView and stores the
/// returned value, while Update adds touch drags and inertia to its y, so both paths move the same
/// offset.
/// </summary>
public Vector2 scrollViewVector = Vector2.zero;

/// <summary>
/// Seconds left on the match clock, countdown included. Start sets it to 125 and Update subtracts
/// Time.deltaTime every frame; being static, other scripts can read it without a reference to this
/// component.
/// </summary>
[NonSerialized]
public static float gameLength;
/// <summary>
/// Starting clock value kept for the whole match. Update divides gameLength by staticGameLength
/// minus CDTime (125 - 5 = 120) to get the fraction of play time still left, which the stage
/// thresholds compare against.
/// </summary>
public float staticGameLength;
/// <summary>
/// Stage counter for the match timeline, reset to 0 in Start. Each stage block in Update needs one
/// exact value and adds 1, so stages run strictly in order 0 to 8; the end-of-game block moves it
/// to 9, and OnGUI shows results only from 9 on.
/// </summary>
[NonSerialized]
public static int gameEvent;
/// <summary>
/// Clips loaded in Start from the theme's sounds folders. The siren clip's length moves the siren
/// stage earlier, the end clip's length sets when the end sound starts, and the two light clips'
/// lengths set how long their temporary audio objects live.
/// </summary>
public AudioClip startAudioClip1;
public AudioClip startAudioClip2;
public AudioClip endAudioClip1;
public AudioClip sirenAudioClip;
public AudioClip lightOffAudioClip;
public AudioClip lightOnAudioClip;

/// <summary>
/// Match setup read in Start from PlayerPrefs keys such as "temp Player1 Name"; each read passes
/// the field's current value as the default for a missing key. Each Handed value is passed to the
/// table and button builders for that player.
/// </summary>
public string tempp1Name;
public int tempp1Handed;
public string tempp2Name;
public int tempp2Handed;
public string tempp3Name;
public int tempp3Handed;
public string tempp4Name;
public int tempp4Handed;
public string tempthemeSelection;
public int tempgameType;
/// <summary>
/// Rows and columns of the three button grids used in turn during the match. They come from
/// PlayerPrefs when tableSizeOffOn is 1 and are otherwise all 5; rows times columns is the number
/// of buttons, named "1" up to that count.
/// </summary>
public float temptableRows1;
public float temptableRows2;
public float temptableRows3;
public float temptableColumns1;
public float temptableColumns2;
public float temptableColumns3;

/// <summary>
/// Scene builders: Start calls them to create the table and materials, and Update calls
/// createBttnTable4P and randomBttnAll again to build the second and third grids.
/// </summary>
public tableSetup table;
public AssignMaterials assignBttnMat;
/// <summary>
/// Four score boards and four name boards, each created once in Start; a player's score and name go
/// on that player's two different score planes.
/// </summary>
public scoreboard player1Score;
public scoreboard player2Score;
public scoreboard player3Score;
public scoreboard player4Score;
public scoreboard player1Name;
public scoreboard player2Name;
public scoreboard player3Name;
public scoreboard player4Name;
/// <summary>
/// Created in Start. ach receives the match's points and any new four-player high score; lang
/// supplies the localized text for the action bar, the overflow menu and every results label.
/// </summary>
public Achievements ach;
public Languages lang;

/// <summary>
/// Final scores, cast to int from the per-player score counters when the clock reaches zero; OnGUI
/// ranks players and fills each panel from these copies rather than the live counters.
/// </summary>
public int p1Score;
public int p2Score;
public int p3Score;
public int p4Score;
/// <summary>
/// Local time and date at the end of the match, formatted with the patterns "HH:mm:ss" and "dd MMM
/// yyyy".
/// </summary>
public string theTime;
public string theDate;

/// <summary>
/// Stage thresholds as fractions of the 120 seconds of play still left: 0.92 is reached when
/// gameLength falls to 110.4, 0.65 at 78, 0.50 at 60, 0.35 at 42 and 0.10 at 12.
/// </summary>
public float gameEventChange1;
public float gameEventChange2;
public float gameEventChange2a;
public float gameEventChange3;
public float gameEventChange4;



/// <summary>
/// Layout values copied in Start from static fields on c0_Pre_Game_Details_GUI. Most are fractions
/// that OnGUI multiplies by Screen.width or Screen.height; the ones ending in Pix are used directly
/// as pixel counts.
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
/// Full-screen rectangle inset by a tiny fraction on each side; OnGUI fills it with custom style 31
/// behind the results.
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
/// <summary>
/// Pixel height of one action-bar icon, computed in Start instead of copied: bar fraction times
/// icon fraction times screen height.
/// </summary>
public float achOverlayHeight;
public float adHeight;
public float playerArea;
public float profileIconHeight;
public float profileIconWidth;
public float playerNumHeight;
/// <summary>
/// Computed in Start as 0.6 of an action icon's pixel height; OnGUI draws the winner badge at three
/// times this size.
/// </summary>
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
/// Overflow menu state: the menu button in OnGUI sets keepOverflowWindowOpen and stamps
/// timeOverflowOpen, and overflowWindow clears it once overflowTime seconds have passed.
/// </summary>
public bool keepOverflowWindowOpen;
public float overflowWindowWidth;
public float overflowWindowStart;
public float topInsetPix;
public float overflowSpacerPixWidth;
public float overflowTime;
/// <summary>
/// Points earned this match. It is set only when the clock ends and is then shown in the action bar
/// label.
/// </summary>
public float thisGameAchPoints;

//TWITTER PARAMETERS
public string CONSUMER_KEY = "YOUR_TWITTER_CONSUMER_KEY";
public string CONSUMER_SECRET = "YOUR_TWITTER_CONSUMER_SECRET";

/// <summary>
/// Set once in Start: one message when the consumer key or secret is empty, "Enabled" when a saved
/// screen name was loaded, otherwise "Login".
/// </summary>
public string twitterStatus;

//FACEBOOK PARAMETERS
public string facebookStatus;

//ANIMATION PARAMETERS
public float inertiaDuration = 2.0f;
/// <summary>
/// Vertical fling speed in pixels per second, measured when a touch ends. Update fades its effect
/// out over inertiaDuration, counting from timeTouchPhaseEnded.
/// </summary>
public float scrollVelocity;
public float timeTouchPhaseEnded;
public Vector2 scrollPosition;

//UNITY PARAMETERS
public GUISkin HOLOSkin;

// TWITTER
public Twitter.RequestTokenResponse m_RequestTokenResponse;
/// <summary>
/// Rebuilt from PlayerPrefs by LoadTwitterUserInfo at the start of Start, and replaced by
/// OnAccessTokenCallback after a successful login.
/// </summary>
public Twitter.AccessTokenResponse m_AccessTokenResponse;

/// <summary>
/// PlayerPrefs keys written by OnAccessTokenCallback and read back by LoadTwitterUserInfo; both
/// must use the same names for a saved login to be restored.
/// </summary>
public string PLAYER_PREFS_TWITTER_USER_ID = "TwitterUserID";
public string PLAYER_PREFS_TWITTER_USER_SCREEN_NAME = "TwitterUserScreenName";
public string PLAYER_PREFS_TWITTER_USER_TOKEN = "TwitterUserToken";
public string PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET = "TwitterUserTokenSecret";


/// <summary>
/// Time.time when the overflow menu was opened; overflowWindow adds overflowTime to it to decide
/// when to close the menu.
/// </summary>
public float timeOverflowOpen;

/// <summary>
/// Coroutine setup in a fixed order: load Twitter state, copy layout values, read player setup,
/// build the table, boards and materials, set the clock and stage state, hide disabled buttons, and
/// reset the player timers. Its last step starts Countdown and waits for it, so Start itself ends
/// only when the countdown does. Update starts running the clock from the first frame regardless.
/// </summary>
public virtual IEnumerator Start()
{
	// A value of -1 equals SleepTimeout.NeverSleep, so the screen does not dim during a match.
	Screen.sleepTimeout = -1;
	
	//TWITTER ENABLE/DISABLE
	LoadTwitterUserInfo();
	// LoadTwitterUserInfo must run before this check, because the status depends on the ScreenName
	// it restored.
	if((string.IsNullOrEmpty(CONSUMER_KEY))||(string.IsNullOrEmpty(CONSUMER_SECRET)))
	{twitterStatus = "Game details not avalilable. Contact Dalredex Games.";}
	else{if(!string.IsNullOrEmpty(m_AccessTokenResponse.ScreenName))
	{twitterStatus = "Enabled";}
	else{twitterStatus = "Login";}}
	
	//FACEBOOK ENABLE/DISABLE
	facebookStatus = "Login";
	
	//GAME DATA
	headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
	headerHeight2 = c0_Pre_Game_Details_GUI.headerHeight2Main;
	doneBttnHeight = c0_Pre_Game_Details_GUI.doneBttnHeightMain;
	endHeight = c0_Pre_Game_Details_GUI.endHeightMain;
	bttnWidth = c0_Pre_Game_Details_GUI.bttnWidthMain;
	headerWidth = c0_Pre_Game_Details_GUI.headerWidthMain;
	achPicHeight = c0_Pre_Game_Details_GUI.achPicHeightMain;
	commentHeight = c0_Pre_Game_Details_GUI.commentHeightMain;
	// The 0.00001 and 0.99999 factors inset the results fill rectangle by a tiny fraction of the
	// screen on each side.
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
	// Example: a bar of 0.1 and an icon factor of 0.6 on a 1000-pixel-high screen give 60 pixels.
	achOverlayHeight = actionBarHeight * actionIconHeight * Screen.height;
	adHeight = c0_Pre_Game_Details_GUI.adHeightMain;
	playerArea = c0_Pre_Game_Details_GUI.playerAreaMain;
	profileIconHeight = c0_Pre_Game_Details_GUI.profileIconHeightMain;
	profileIconWidth = c0_Pre_Game_Details_GUI.profileIconWidthMain;
	playerNumHeight = c0_Pre_Game_Details_GUI.playerNumHeightMain;
	// In the same example this is 36 pixels, so the winner badge is 108 pixels square.
	startPositionSize = actionBarHeight * actionIconHeight * Screen.height * 0.6f;
	vertSpaceHeight = c0_Pre_Game_Details_GUI.vertSpaceHeightMain;
	vertSpaceWidth = c0_Pre_Game_Details_GUI.vertSpaceWidthMain;
	textFieldHeight = c0_Pre_Game_Details_GUI.textFieldHeightMain;
	textFieldWidth = c0_Pre_Game_Details_GUI.textFieldWidthMain;
	horizSpaceHeight = c0_Pre_Game_Details_GUI.horizSpaceHeightMain;
	toggleHandedHeight = c0_Pre_Game_Details_GUI.toggleHandedHeightMain;
	toggleHandedWidth = c0_Pre_Game_Details_GUI.toggleHandedWidthMain;
	bttnHeight = c0_Pre_Game_Details_GUI.bttnHeightMain;
	// Keeps the overflow menu closed when a match starts.
	keepOverflowWindowOpen = false;
	overflowWindowWidth = c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
	overflowWindowStart = c0_Pre_Game_Details_GUI.overflowWindowStartMain;
	topInsetPix = c0_Pre_Game_Details_GUI.topInsetPixMain;
	overflowSpacerPixWidth = c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
	overflowTime = c0_Pre_Game_Details_GUI.overflowTimeMain;
	
	//GET PLAYER DATA
	tempp1Name = PlayerPrefs.GetString("temp Player1 Name", tempp1Name);
	tempp1Handed = PlayerPrefs.GetInt("temp P1 Handed", tempp1Handed);
	tempp2Name = PlayerPrefs.GetString("temp Player2 Name", tempp2Name);
	tempp2Handed = PlayerPrefs.GetInt("temp P2 Handed", tempp2Handed);
	tempp3Name = PlayerPrefs.GetString("temp Player3 Name", tempp3Name);
	tempp3Handed = PlayerPrefs.GetInt("temp P3 Handed", tempp3Handed);
	tempp4Name = PlayerPrefs.GetString("temp Player4 Name", tempp4Name);
	tempp4Handed = PlayerPrefs.GetInt("temp P4 Handed", tempp4Handed);
	tempthemeSelection = PlayerPrefs.GetString("temp Theme", tempthemeSelection);
	tempgameType = PlayerPrefs.GetInt("temp Game Type", tempgameType);
	
	//GET ACHIEVEMENT and LANGUAGE HANDLER
	ach = new Achievements();
	lang = new Languages();
	
	//GET BTTN TABLE SIZE DATA
	if(c0_Pre_Game_Details_GUI.tableSizeOffOn == 1){
	// With table sizes switched on, the three sizes saved by the setup screen are used; otherwise
	// every grid is 5 by 5, which is 25 buttons.
	temptableRows1 = PlayerPrefs.GetFloat("temp Rows1", temptableRows1);
	temptableRows2 = PlayerPrefs.GetFloat("temp Rows2", temptableRows2);
	temptableRows3 = PlayerPrefs.GetFloat("temp Rows3", temptableRows3);
	temptableColumns1 = PlayerPrefs.GetFloat("temp Columns1", temptableColumns1);
	temptableColumns2 = PlayerPrefs.GetFloat("temp Columns2", temptableColumns2);
	temptableColumns3 = PlayerPrefs.GetFloat("temp Columns3", temptableColumns3);
	}
	else{
	temptableRows1 = 5;
	temptableRows2 = 5;
	temptableRows3 = 5;
	temptableColumns1 = 5;
	temptableColumns2 = 5;
	temptableColumns3 = 5;}
	
	
	//CREATE TABLE
	table = new tableSetup();
	// Build order: camera, back plane, two lights, the first grid (rows1 by columns1), then player
	// lines and score lines, each call taking the handedness of two players.
	table.createStartCamera();
	table.createBackPlane();
	table.createMainLight();
	table.create2ndLight();
	table.createBttnTable4P(temptableRows1, temptableColumns1);
	table.createPlayer1a2Lines(tempp1Handed, tempp2Handed);
	table.createPlayer3a4Lines(tempp3Handed, tempp4Handed);
	table.createPlayer1a2ScoreLines();
	table.createPlayer3a4ScoreLines();
	
	
	//ASSIGN MATERIALS FROM DATABASE TO TABLE
	assignBttnMat.assignSkyBoxMat(tempthemeSelection);

	
	//SCORE BOARDS
	player1Score = new scoreboard();
	player2Score = new scoreboard();
	player3Score = new scoreboard();
	player4Score = new scoreboard();
	var playerNumber = "1";
	var playerNum = 1;
	playerNumber = "1";
	playerNum = 1;
	// The score and name boards alternate planes: players 1 and 4 put the score on Plane2 and the
	// name on Plane1, while players 2 and 3 do the reverse.
	player1Score.createScoreBoard(("Player" + playerNumber) + " Score Plane2", tempthemeSelection, "Player1 Score Text", playerNum, "Score: 0", "P1 Score");
	playerNumber = "2";
	playerNum = 2;
	player2Score.createScoreBoard(("Player" + playerNumber) + " Score Plane1", tempthemeSelection, "Player2 Score Text", playerNum, "Score: 0", "P2 Score");
	playerNumber = "3";
	playerNum = 3;
	player3Score.createScoreBoard(("Player" + playerNumber) + " Score Plane1", tempthemeSelection, "Player3 Score Text", playerNum, "Score: 0", "P3 Score");
	playerNumber = "4";
	playerNum = 4;
	player4Score.createScoreBoard(("Player" + playerNumber) + " Score Plane2", tempthemeSelection, "Player4 Score Text", playerNum, "Score: 0", "P4 Score");
	
	//NAME BOARDS
	player1Name = new scoreboard();
	player2Name = new scoreboard();
	player3Name = new scoreboard();
	player4Name = new scoreboard();
	playerNumber = "1";
	playerNum = 1;
	player1Name.createNameText(("Player" + playerNumber) + " Score Plane1", tempthemeSelection, "Player1 Name Text", playerNum, tempp1Name);
	playerNumber = "2";
	playerNum = 2;
	player2Name.createNameText(("Player" + playerNumber) + " Score Plane2", tempthemeSelection, "Player2 Name Text", playerNum, tempp2Name);
	playerNumber = "3";
	playerNum = 3;
	player3Name.createNameText(("Player" + playerNumber) + " Score Plane2", tempthemeSelection, "Player3 Name Text", playerNum, tempp3Name);
	playerNumber = "4";
	playerNum = 4;
	player4Name.createNameText(("Player" + playerNumber) + " Score Plane1", tempthemeSelection, "Player4 Name Text", playerNum, tempp4Name);
	
	//ASSIGN MATERIALS FROM DATABASE TO BUTTONS
	assignBttnMat = new AssignMaterials();
	// randomBttnAll gets the grid's button count (25 for 5 by 5). NumColumns and NumRows then
	// publish the live grid size on c0_Pre_Game_Details_GUI; Update zeroes them before each grid
	// is blown up and sets them again for the next grid.
	assignBttnMat.randomBttnAll(tempthemeSelection, (int)(temptableRows1 * temptableColumns1));
	c0_Pre_Game_Details_GUI.NumColumns = temptableColumns1;
	c0_Pre_Game_Details_GUI.NumRows = temptableRows1;
	playerNumber = "1";
	assignBttnMat.playerBttn(tempthemeSelection, playerNumber, tempp1Handed);
	playerNumber = "2";
	assignBttnMat.playerBttn(tempthemeSelection, playerNumber, tempp2Handed);
	playerNumber = "3";
	assignBttnMat.playerBttn(tempthemeSelection, playerNumber, tempp3Handed);
	playerNumber = "4";
	assignBttnMat.playerBttn(tempthemeSelection, playerNumber, tempp4Handed);
	playerNumber = "2";
	// Only players 2, 3 and 4 get a turnSearchBttn call.
	assignBttnMat.turnSearchBttn(playerNumber, tempp2Handed);
	playerNumber = "3";
	assignBttnMat.turnSearchBttn(playerNumber, tempp3Handed);
	playerNumber = "4";
	assignBttnMat.turnSearchBttn(playerNumber, tempp4Handed);
	playerNumber = "1";
	assignBttnMat.createPlayerTime(tempthemeSelection, playerNumber, tempp1Handed);
	playerNumber = "2";
	assignBttnMat.createPlayerTime(tempthemeSelection, playerNumber, tempp2Handed);
	playerNumber = "3";
	assignBttnMat.createPlayerTime(tempthemeSelection, playerNumber, tempp3Handed);
	playerNumber = "4";
	assignBttnMat.createPlayerTime(tempthemeSelection, playerNumber, tempp4Handed);
	
	// Result images and the result, positive and negative sound sets, all chosen by theme.
	assignBttnMat.resultsArray(tempthemeSelection);
	assignBttnMat.resultSoundsArray(tempthemeSelection);
	assignBttnMat.posSoundsArray(tempthemeSelection);
	assignBttnMat.negSoundsArray(tempthemeSelection);
	
	// Each call gets all four handedness values, so each player's Find, Sab, Pause and battery
	// buttons match that player's layout.
	assignBttnMat.assignFindBttnMat(tempthemeSelection, tempp1Handed, tempp2Handed, tempp3Handed, tempp4Handed);
	assignBttnMat.assignSabBttnMat(tempthemeSelection, tempp1Handed, tempp2Handed, tempp3Handed, tempp4Handed);
	assignBttnMat.assignPauseBttnMat(tempthemeSelection, tempp1Handed, tempp2Handed, tempp3Handed, tempp4Handed);
	assignBttnMat.assignBattLevelMat(tempthemeSelection, tempp1Handed, tempp2Handed, tempp3Handed, tempp4Handed);
	
	//GET GAME DURATION DATA
	c0_Pre_Game_Details_GUI.CDTime = 5;
	// CDTime is forced to 5 here, so both clock fields start at 125 and play lasts 120 seconds.
	// Every stage threshold is measured against staticGameLength minus CDTime, so a different
	// CDTime moves only the countdown and leaves play at 120 seconds.
	gameLength = 120 + c0_Pre_Game_Details_GUI.CDTime;
	staticGameLength = gameLength;
	
	//SET START POSITIONS FOR PLAYERS
	c0_Pre_Game_Details_GUI.eventStartP1 = 10;
	// Shared per-player settings written to static fields for the player scripts; nothing in this
	// file reads them back.
	c0_Pre_Game_Details_GUI.eventStartP2 = 10;
	c0_Pre_Game_Details_GUI.eventStartP3 = 10;
	c0_Pre_Game_Details_GUI.eventStartP4 = 10;
	c0_Pre_Game_Details_GUI.eventTimeAllocation = 0.05f;
	c0_Pre_Game_Details_GUI.maxScorePerEvent = 5000;
	
	
	//SETUP EVENTS
	c0_Pre_Game_Details_GUI.eventCountP1 = 0;
	// Per-player event counts start at zero; at the end they feed the lifetime stats, the
	// achievement test and each results panel.
	c0_Pre_Game_Details_GUI.eventCountP2 = 0;
	c0_Pre_Game_Details_GUI.eventCountP3 = 0;
	c0_Pre_Game_Details_GUI.eventCountP4 = 0;
	gameEvent = 0;
	
	//GET AUDIO FILES
	startAudioClip2 = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/start/start2", typeof(AudioClip)) as AudioClip;
	// These paths use the static c0_Pre_Game_Details_GUI.tempthemeSelection, not the
	// tempthemeSelection field read from PlayerPrefs above.
	endAudioClip1 = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/end/end1", typeof(AudioClip)) as AudioClip;
	sirenAudioClip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/siren/Siren1", typeof(AudioClip)) as AudioClip;
	lightOffAudioClip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/power/powerdownlight", typeof(AudioClip)) as AudioClip;
	lightOnAudioClip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/power/poweruplight", typeof(AudioClip)) as AudioClip;
	
	//DEFINE GAME EVENTS' SETUP TIME INCREMENTS
	gameEventChange1 = 0.92f;
	gameEventChange2 = 0.65f;
	gameEventChange2a = 0.50f;
	gameEventChange3 = 0.35f;
	gameEventChange4 = 0.10f;
	
		
	//GUI
	scrollViewVector = Vector2.zero;

    // Shared by the three hide blocks below: each looks up an object, disables it and reuses
    // fadedColor for its faded color.
    GameObject Objects2 = null;
    Color fadedColor;
	
	//HIDE THE PLAYER FIND BUTTONS IF NOT USED
	if(c0_Pre_Game_Details_GUI.findOffOn == 0){
	// With Find buttons off, each player's button, found by a tag such as "P1 Find", loses its
	// collider so taps no longer reach it, and its material alpha drops to 0.1 so it shows faded.
	Objects2 = GameObject.FindWithTag("P1 Find");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;
	Objects2 = GameObject.FindWithTag("P2 Find");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;
	Objects2 = GameObject.FindWithTag("P3 Find");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;
	Objects2 = GameObject.FindWithTag("P4 Find");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;}
	
	//HIDE THE PLAYER SAB BUTTONS IF NOT USED
	if(c0_Pre_Game_Details_GUI.sabOffOn == 0){
	// Same treatment for the four Sab buttons when sabOffOn is 0.
	Objects2 = GameObject.FindWithTag("P1 Sab");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;
	Objects2 = GameObject.FindWithTag("P2 Sab");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;
	Objects2 = GameObject.FindWithTag("P3 Sab");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;
	Objects2 = GameObject.FindWithTag("P4 Sab");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;}
	
	//HIDE THE PLAYER PAUSE BUTTONS IF NOT USED
	if(c0_Pre_Game_Details_GUI.pauseOffOn == 0){
	// Same treatment for the four Pause buttons when pauseOffOn is 0.
	Objects2 = GameObject.FindWithTag("P1 Pause");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;
	Objects2 = GameObject.FindWithTag("P2 Pause");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;
	Objects2 = GameObject.FindWithTag("P3 Pause");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;
	Objects2 = GameObject.FindWithTag("P4 Pause");
	Objects2.collider.enabled = false;
	fadedColor = Objects2.renderer.material.color;
	fadedColor.a = 0.1f;
	Objects2.renderer.material.color = fadedColor;}
	

	//GET PLAYER TIMER DATA
	d3b_Time_Counter_P1.timeP1ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
	// Each player's timer starts at the countdown length of 5 seconds.
	d3b_Time_Counter_P2.timeP2ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
	d3b_Time_Counter_P3.timeP3ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
	d3b_Time_Counter_P4.timeP4ValueCalc = c0_Pre_Game_Details_GUI.CDTime;
	
	// gameState stays "preStart" until Update sees that the countdown time has passed and switches
	// it to "inGame".
	c0_Pre_Game_Details_GUI.gameState = "preStart";
	// StartCoroutine by name passes the countdown as an int, and the yield makes Start wait until
	// Countdown finishes.
	yield return StartCoroutine("Countdown", (int)c0_Pre_Game_Details_GUI.CDTime);
}

/// <summary>
/// Waits CDTime seconds of scaled time, then sets all four per-player event handlers to "Begin".
/// Update's clock also advances by scaled deltaTime, so both reach the end of the countdown at
/// about the same moment.
/// </summary>
public virtual IEnumerator Countdown(int CDTime)
{
yield return new WaitForSeconds(CDTime);

d0a_Event_Handler_P1.eventHandler1 = "Begin";
d0a_Event_Handler_P2.eventHandler2 = "Begin";
d0a_Event_Handler_P3.eventHandler3 = "Begin";
d0a_Event_Handler_P4.eventHandler4 = "Begin";

}

/// <summary>
/// Per-frame order: Escape exit, the preStart-to-inGame switch, start audio, clock decrement, the
/// stage blocks in order, end audio, the end-of-game block, then touch scrolling. Each stage block
/// needs one exact gameEvent and increments it, so a stage is never skipped even if its threshold
/// was passed long ago. When the next threshold is already met, several blocks can run in the same
/// frame.
/// </summary>
public virtual void Update()
{
//EXIT BACK TO Pre GAME SETUP IF ESCAPE KEY IS PRESSED
if(Input.GetKeyDown(KeyCode.Escape))
{
// Same state changes as saveGameSettings, plus ads and a click, before returning to scene 0.
// Time.timeScale is set to 1 so the next scene runs at normal speed whatever it was during the
// match.
d0a_Event_Handler_P1.eventHandler1 = "exit";
d0a_Event_Handler_P2.eventHandler2 = "exit";
d0a_Event_Handler_P3.eventHandler3 = "exit";
d0a_Event_Handler_P4.eventHandler4 = "exit";
c0_Pre_Game_Details_GUI.gameState = "exit";
Time.timeScale = 1;
AdvertisementHandler.ShowAds();
bttnNoise2();
Application.LoadLevel (0);
}

// True once gameLength has fallen to 120, five seconds after the start.
if(c0_Pre_Game_Details_GUI.gameState == "preStart" && gameLength <= staticGameLength-c0_Pre_Game_Details_GUI.CDTime)
{c0_Pre_Game_Details_GUI.gameState = "inGame";}

GameObject Objects3;
GameObject mainObject;

//START AUDIO
if(gameLength <= staticGameLength-c0_Pre_Game_Details_GUI.CDTime)
{
// Because the "Start Audio" object is never destroyed here, Find locates it on later frames and
// the start sound plays only once.
if(GameObject.Find("Start Audio") == null){
GameObject aSource = new GameObject("Start Audio");
aSource.transform.position = new Vector3(0, 10000, 0);
AudioSource audioStart = aSource.AddComponent<AudioSource>();
audioStart.clip = startAudioClip2;
audioStart.volume = 0.5f;
audioStart.loop = false;
audioStart.Play();
}}


//GET GAME TIMER
gameLength -= Time.deltaTime;

//SETUP P1 TO ENTER FINDING GAME ZONE
if(gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange1+1.5f/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) && gameEvent == 0)
{
// Stage 0 fires at 0.92 + 1.5/120 = 0.9325 of play left, which is 111.9 seconds, 1.5 seconds
// before stage 1. Each first-grid button, named "1" through rows1 times columns1, gets a
// d3e_Blow_Up_Bttn component added by its type name.
Objects3 = null;
for(var k = 0; k < temptableRows1*temptableColumns1; k++)
{
Objects3 = GameObject.Find("" + (k + 1)); //cubes now start at 1
Objects3.AddComponent("d3e_Blow_Up_Bttn");
}
// The grid size reads as 0 between this grid being blown up and the next grid being built.
c0_Pre_Game_Details_GUI.NumColumns = 0;
c0_Pre_Game_Details_GUI.NumRows = 0;

gameEvent++;
}

//SETUP NEW ROTATING TABLE WITH DIFFERENT SIZE
if(gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange1 && gameEvent == 1)
{

// Stage 1 at 110.4 seconds left clears the static material list and then builds the second grid
// and its materials. All four players' FindBttnState go back to 0 for the new grid.
d3_AssignMaterials.bttnMatArray.Clear();
table.createBttnTable4P(temptableRows2, temptableColumns2);
assignBttnMat.randomBttnAll(tempthemeSelection, (int)(temptableRows2 * temptableColumns2));
c0_Pre_Game_Details_GUI.NumColumns = temptableColumns2;
c0_Pre_Game_Details_GUI.NumRows = temptableRows2;
d3f_Sab_Bttn_P1.FindBttnState = 0;
d3f_Sab_Bttn_P2.FindBttnState = 0;
d3f_Sab_Bttn_P3.FindBttnState = 0;
d3f_Sab_Bttn_P4.FindBttnState = 0;

gameEvent++;
}

//SHIFT CAMERA FOR 2nd ROW
if(gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange2 && gameEvent == 2)
{
// Stage 2 at 78 seconds left. The camera component is added only when flipping is on, but
// gameEvent advances either way so the timeline never stalls.
if(c0_Pre_Game_Details_GUI.flippingOffOn == 1){
Camera.main.gameObject.AddComponent("d1d_MoveCamera_Event1a2");}
gameEvent++;
}

//SLOW ROTATION
if(gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange2a && gameEvent == 3)
{
// Stage 3 at 60 seconds left, with the same flipping-only rule.
if(c0_Pre_Game_Details_GUI.flippingOffOn == 1){
Camera.main.gameObject.AddComponent("d1d_MoveCamera_Event1c2");}
gameEvent++;
}

//SETUP P2 TO ENTER FINDING GAME ZONE
if(gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange3+1.5f/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) && gameEvent == 4)
{
// Stage 4 at 0.3625 of play left (43.5 seconds) blows up the second grid's rows2 times columns2
// buttons, as stage 0 did for the first grid.
Objects3 = null;
for(var l = 0; l < temptableRows2*temptableColumns2; l++)
{
Objects3 = GameObject.Find("" + (l + 1));
Objects3.AddComponent("d3e_Blow_Up_Bttn");
}
c0_Pre_Game_Details_GUI.NumColumns = 0;
c0_Pre_Game_Details_GUI.NumRows = 0;
gameEvent++;
}

//SETUP NEW ROTATING TABLE WITH DIFFERENT SIZE
if(gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange3 && gameEvent == 5)
{

// Stage 5 at 42 seconds left builds the third grid and resets the Find states, mirroring stage 1.
d3_AssignMaterials.bttnMatArray.Clear();
table.createBttnTable4P(temptableRows3, temptableColumns3);
assignBttnMat.randomBttnAll(tempthemeSelection, (int)(temptableRows3 * temptableColumns3));
c0_Pre_Game_Details_GUI.NumColumns = temptableColumns3;
c0_Pre_Game_Details_GUI.NumRows = temptableRows3;
d3f_Sab_Bttn_P1.FindBttnState = 0;
d3f_Sab_Bttn_P2.FindBttnState = 0;
d3f_Sab_Bttn_P3.FindBttnState = 0;
d3f_Sab_Bttn_P4.FindBttnState = 0;

gameEvent++;
}

//SIREN AUDIO
if(gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange4+sirenAudioClip.length*0.5f/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) && gameEvent==6)
{
// Stage 6 threshold: 0.10 plus half the siren clip's length over 120, so a 4-second siren moves it
// from 12 to 14 seconds left. This block only advances gameEvent, so stage 7 cannot run before
// this point.
gameEvent++;
}

//LIGHTS OFF
if(gameLength/(staticGameLength-c0_Pre_Game_Details_GUI.CDTime) <= gameEventChange4 && gameEvent == 7)
{
// Stage 7 at 12 seconds left, night mode only. It plays the power-down sound on a temporary object
// destroyed after the clip's length, blacks out ambient light, removes both main lights, swaps in
// the dark skybox and adds eight roaming lights.
if(c0_Pre_Game_Details_GUI.nightTimeOffOn == 1){
GameObject auPowerOff = new GameObject("Light Off Audio");
auPowerOff.transform.position = new Vector3(0, 10000, 0);
AudioSource audioPowerOff = auPowerOff.AddComponent<AudioSource>();
audioPowerOff.clip = lightOffAudioClip;
audioPowerOff.volume = 1.0f;
audioPowerOff.loop = false;
audioPowerOff.Play();
Destroy(auPowerOff, lightOffAudioClip.length);
//SETUP LIGHTS OFF
//ASSIGN SKY BOX LIGHTS OFF
RenderSettings.ambientLight = Color.black;
mainObject = null;
mainObject = GameObject.Find("Main Light");
Destroy(mainObject);
mainObject = GameObject.Find("Main Light 2nd");
Destroy(mainObject);
assignBttnMat.assignSkyBoxMatDark(tempthemeSelection);
//SETUP MOVING LIGHT    
table.roamingLight("Right");
table.roamingLight("Left");
table.roamingLight("Top");
table.roamingLight("Bottom");
table.roamingLight("Bottom Right");
table.roamingLight("Bottom Left");
table.roamingLight("Top Right");
table.roamingLight("Top Left");
}
// gameEvent advances even with night mode off, so the end block can still run.
gameEvent++;
}

//END AUDIO
if(gameLength <= endAudioClip1.length)
{
// The end sound starts when the time left equals the clip's length, so it finishes about when the
// clock reaches zero. Like Start Audio, the object is kept, so it plays once.
if(GameObject.Find("End Audio") == null){
GameObject aSource3 = new GameObject("End Audio");
aSource3.transform.position = new Vector3(0, 10000, 0);
AudioSource audioEnd = aSource3.AddComponent<AudioSource>();
audioEnd.clip = endAudioClip1;
audioEnd.volume = 1.0f;
audioEnd.loop = false;
audioEnd.Play();
}}

// Runs once: it needs gameEvent 8, which requires stage 7 to have run, and it moves gameEvent to
// 9.
if(gameLength <= 0 && gameEvent == 8)
{
// In night mode this undoes stage 7: the normal skybox, 0.2 grey ambient light and both main
// lights come back, and the eight roaming lights are destroyed by name.
c0_Pre_Game_Details_GUI.gameState = "Game Ended";
Camera.main.gameObject.AddComponent("d1b_MoveCamera_End");
if(c0_Pre_Game_Details_GUI.nightTimeOffOn == 1){
GameObject auPowerOn = new GameObject("Light On Audio");
auPowerOn.transform.position = new Vector3(0, 10000, 0);
AudioSource audioPowerOn = auPowerOn.AddComponent<AudioSource>();
audioPowerOn.clip = lightOnAudioClip;
audioPowerOn.volume = 1.0f;
audioPowerOn.loop = false;
audioPowerOn.Play();
Destroy(auPowerOn, lightOnAudioClip.length);
//SETUP LIGHTS ON
//ASSIGN SKY BOX LIGHTS ON
assignBttnMat.assignSkyBoxMat(tempthemeSelection);
RenderSettings.ambientLight = new Color(0.2f,0.2f,0.2f,1);
table.createMainLight();
table.create2ndLight();
//CLEAN UP MOVING LIGHT
mainObject = GameObject.Find("Roaming Light Right");
Destroy(mainObject);
mainObject = GameObject.Find("Roaming Light Left");
Destroy(mainObject);
mainObject = GameObject.Find("Roaming Light Top");
Destroy(mainObject);
mainObject = GameObject.Find("Roaming Light Bottom");
Destroy(mainObject);
mainObject = GameObject.Find("Roaming Light Bottom Right");
Destroy(mainObject);
mainObject = GameObject.Find("Roaming Light Bottom Left");
Destroy(mainObject);
mainObject = GameObject.Find("Roaming Light Top Right");
Destroy(mainObject);
mainObject = GameObject.Find("Roaming Light Top Left");
Destroy(mainObject);   
}
Objects3 = null;

// Disables the colliders on Plane1 to Plane7 of each of the four players, 28 objects, so taps no
// longer register after the match.
for(var j=1;j<=4;j++){
for(var i=1;i<=7; i++)
{
Objects3 = GameObject.Find("Player" + j + " Plane" + i);
Objects3.collider.enabled = false;
}
}
// gameEvent becomes 9 here. This stops this block from running again and lets OnGUI draw the
// results.
gameEvent++;

//STATS UPDATE
p1Score = (int)d2a_Score_Counter_P1.scoreP1Value;
p2Score = (int)d2a_Score_Counter_P2.scoreP2Value;
p3Score = (int)d2a_Score_Counter_P3.scoreP3Value;
p4Score = (int)d2a_Score_Counter_P4.scoreP4Value;

// Captured before the stats update, using the device's local clock.
theTime = System.DateTime.Now.ToString("HH:mm:ss");
theDate = System.DateTime.Now.ToString("dd MMM yyyy");

// Lifetime stats: each game adds 1 to three counters, the four scores to "LifeTime Score", 120
// seconds to "LifeTime Time" and the event counts to "LifeTime Icons". "LifeTime PowerUnits" gains
// 20 minus the summed battery levels; levels 5, 3, 4 and 2 sum to 14 and add 6. GetInt returns 0
// for a missing key, so the first game starts each total from zero.
PlayerPrefs.SetInt("LifeTime Games", 1+PlayerPrefs.GetInt("LifeTime Games"));
PlayerPrefs.SetInt("4 Player Games", 1+PlayerPrefs.GetInt("4 Player Games"));
PlayerPrefs.SetInt("Scored Game", 1+PlayerPrefs.GetInt("Scored Game"));
PlayerPrefs.SetInt("LifeTime Score", p1Score+p2Score+p3Score+p4Score+PlayerPrefs.GetInt("LifeTime Score"));
PlayerPrefs.SetFloat("LifeTime Time", staticGameLength-c0_Pre_Game_Details_GUI.CDTime+PlayerPrefs.GetFloat("LifeTime Time"));
PlayerPrefs.SetInt("LifeTime Icons", c0_Pre_Game_Details_GUI.eventCountP1+c0_Pre_Game_Details_GUI.eventCountP2+c0_Pre_Game_Details_GUI.eventCountP3+c0_Pre_Game_Details_GUI.eventCountP4+PlayerPrefs.GetInt("LifeTime Icons"));
PlayerPrefs.SetInt("LifeTime PowerUnits", 20-(d3f_batt_level_P1.battLevelP1+d3f_batt_level_P2.battLevelP2+d3f_batt_level_P3.battLevelP3+d3f_batt_level_P4.battLevelP4)+PlayerPrefs.GetInt("LifeTime PowerUnits"));
//CALCULATE ACHIEVEMENTS        
if( p1Score > 5000 && c0_Pre_Game_Details_GUI.eventCountP1 > 5
&& p2Score > 5000 && c0_Pre_Game_Details_GUI.eventCountP2 > 5
&& p3Score > 5000 && c0_Pre_Game_Details_GUI.eventCountP3 > 5
&& p4Score > 5000 && c0_Pre_Game_Details_GUI.eventCountP4 > 5)
{thisGameAchPoints = 1
+ (p1Score+p2Score+p3Score+p4Score)/400000
+ (c0_Pre_Game_Details_GUI.eventCountP1+c0_Pre_Game_Details_GUI.eventCountP2+c0_Pre_Game_Details_GUI.eventCountP3+c0_Pre_Game_Details_GUI.eventCountP4)/180
+ (d3f_batt_level_P1.battLevelP1+d3f_batt_level_P2.battLevelP2+d3f_batt_level_P3.battLevelP3+d3f_batt_level_P4.battLevelP4)/20;}
else{thisGameAchPoints = 0;}
// The points passed here are 0 unless all four players scored over 5000 and have an event count
// over 5. Otherwise they are 1 + total score/400000 + total events/180 + total battery/20, each an
// integer division that truncates. Totals of 900000, 200 and 12 give 1 + 2 + 1 + 0 = 4.
ach.setAddAchPoints(thisGameAchPoints);

//SHOW ADS
AdvertisementHandler.ShowAds();

}

// With no touch, or more than one, only the fling inertia from the last release moves the view.
if (Input.touchCount != 1)
{
if(scrollVelocity != 0){
// slow down over time
float elapsedTime = (Time.time - timeTouchPhaseEnded)/inertiaDuration;
float frictionVelocity = Mathf.Lerp(scrollVelocity, 0, elapsedTime);
scrollViewVector.y += frictionVelocity * Time.deltaTime;
// after N seconds, we've stopped
if (elapsedTime >= inertiaDuration){scrollVelocity = 0;}}
}
else{
// With a single finger, a move adds three times its vertical delta. On release, a final delta of
// at least 10 pixels sets the fling speed, for example 20 pixels over 0.02 seconds gives 1000 per
// second. A smaller final delta keeps the previous speed, and every release restarts the inertia
// clock.
var touch = Input.touches[0];
// While touching the slider and moving it
if (touch.phase == TouchPhase.Moved){scrollViewVector.y += touch.deltaPosition.y*3;}
// When lifting the finger after tapping inside the slider
else if (touch.phase == TouchPhase.Ended){
// Compute velocity
if (!(Mathf.Abs(touch.deltaPosition.y) < 10)) {
scrollVelocity = touch.deltaPosition.y / touch.deltaTime;}
// Remember touch state for next frame
timeTouchPhaseEnded = Time.time;}
}

}

/// <summary>
/// Runs on every GUI event. Before gameEvent reaches 9 it only disables the GUI and makes it
/// transparent. After that it draws, in order: the screen fill, the action bar with the overflow
/// menu, a blue line, then a scroll view holding four player panels.
/// </summary>
public virtual void OnGUI()
{
// Scale factor for the style-14 button; reset to 1 on every pass.
size = 1.0f;

GUI.skin = HOLOSkin;

// A copy of GUI.color; only its alpha is changed before it is written back.
Color tempColor = GUI.color;

if(gameEvent >= 9)
{
// Alpha is forced back to 1 on every pass because the else branch at the end sets it to 0 while
// the match is running.
GUI.enabled = true;
tempColor.a = 1;
GUI.color = tempColor; 

//screen fill
GUI.Box(new Rect(screenwidthstart, screenheightstart, screenwidth, screenheight), "", GUI.skin.customStyles[31]);
GUI.Box(new Rect(screenwidthstart, screenheightstart, screenwidth, screenheight), "", GUI.skin.customStyles[31]);

//ACTION BAR FILL
GUILayout.BeginArea(new Rect((Screen.width*((1-actionBarWidth)/2)), 0, Screen.width*actionBarWidth, Screen.height*actionBarHeight));
// The bar is centered: x = Screen.width * (1 - actionBarWidth) / 2, so a width of 0.9 on a
// 1000-pixel screen starts at 50 and spans 900. The button row over it uses 0.98 of that width.
GUILayout.Label("", GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight));
GUILayout.EndArea();

//ACTION BAR
GUILayout.BeginArea(new Rect((Screen.width*((1-actionBarWidth)/2)), 0, Screen.width*actionBarWidth*0.98f, Screen.height*actionBarHeight));
GUILayout.BeginHorizontal();

GUILayout.BeginVertical();
GUILayout.FlexibleSpace();
// Back button, a square sized actionBarHeight times backBttnHeight of the screen height. It plays
// bttnNoise2, sets the exit state and loads scene 0.
if(GUILayout.Button("", GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.height*(actionBarHeight * backBttnHeight + 0)), GUILayout.MaxHeight(Screen.height*(actionBarHeight * backBttnHeight + 0))))
{
bttnNoise2();
saveGameSettings();
Application.LoadLevel (0);
}
GUILayout.FlexibleSpace();
GUILayout.EndVertical();

GUILayout.BeginVertical();
GUILayout.FlexibleSpace();
// The coins texture is loaded on every GUI pass. The button does the same as Back: it sets the
// exit state and loads scene 0.
Texture AchObject = Resources.Load("menu_item/coins", typeof(Texture)) as Texture;
if(GUILayout.Button(AchObject, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.height*(actionBarHeight * menuIconHeight + 0)), GUILayout.MaxHeight(Screen.height*(actionBarHeight * menuIconHeight + 0))))
{
bttnNoise2();
saveGameSettings();
Application.LoadLevel (0);
}
GUILayout.FlexibleSpace();
GUILayout.EndVertical();

//GAME INFORMATION BAR
GUILayout.BeginVertical();
GUILayout.FlexibleSpace();
// Shows this match's points followed by the localized suffix.
GUILayout.Label(thisGameAchPoints+lang.getText("postCoinsEarned"), GUI.skin.customStyles[3], GUILayout.MaxWidth(Screen.height*(actionBarHeight + 0)), GUILayout.MaxHeight(Screen.height*(actionBarHeight + 0)));
GUILayout.FlexibleSpace();
GUILayout.EndVertical();

GUILayout.FlexibleSpace();

GUILayout.BeginVertical();
GUILayout.FlexibleSpace();

// Style-14 button: it loads scene 2 only when gameType is 0 and noPlayers is 0, 1, 2 or 3. The
// four checks lead to the same action; with any other values the tap only plays the click.
if(GUILayout.Button("", GUI.skin.customStyles[14], GUILayout.MaxWidth((Screen.height*((actionBarHeight) * (actionIconHeight + 0))*size)), GUILayout.MaxHeight((Screen.height*((actionBarHeight) * (actionIconHeight + 0))*size))))
{
bttnNoise();
if(c0_Pre_Game_Details_GUI.noPlayers == 0 && c0_Pre_Game_Details_GUI.gameType == 0)
{
saveGameSettings();
Application.LoadLevel (2);
}
//NO PLAYERS CHECK
if(c0_Pre_Game_Details_GUI.noPlayers == 1 && c0_Pre_Game_Details_GUI.gameType == 0)
{
saveGameSettings();
Application.LoadLevel (2);
}
if(c0_Pre_Game_Details_GUI.noPlayers == 2 && c0_Pre_Game_Details_GUI.gameType == 0)
{
saveGameSettings();
Application.LoadLevel (2);
}
if(c0_Pre_Game_Details_GUI.noPlayers == 3 && c0_Pre_Game_Details_GUI.gameType == 0)
{
saveGameSettings();
Application.LoadLevel (2);
}
}

GUILayout.FlexibleSpace();
GUILayout.EndVertical();

// Spacer drawn as an empty style-17 button whose click is ignored, Screen.width *
// actionIconWidthMult wide.
GUILayout.Button("", GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*actionIconWidthMult), GUILayout.MaxHeight(Screen.height*(actionBarHeight * actionIconHeight)));

GUILayout.BeginVertical();
GUILayout.FlexibleSpace();
// Style-5 button; it sets the exit state and loads scene 4.
if(GUILayout.Button("", GUI.skin.customStyles[5], GUILayout.MaxWidth(Screen.height*(actionBarHeight * actionIconHeight + 0)), GUILayout.MaxHeight(Screen.height*(actionBarHeight * actionIconHeight + 0))))
{
bttnNoise();
saveGameSettings();
Application.LoadLevel (4); //achievements
}
GUILayout.FlexibleSpace();
GUILayout.EndVertical();

GUILayout.Button("", GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*actionIconWidthMult), GUILayout.MaxHeight(Screen.height*(actionBarHeight * actionIconHeight)));

GUILayout.BeginVertical();
GUILayout.FlexibleSpace();
// Style-37 button opens the overflow menu and stamps the time, so overflowWindow can close it
// after overflowTime seconds.
if(GUILayout.Button("", GUI.skin.customStyles[37], GUILayout.MaxWidth(Screen.height*(actionBarHeight * actionIconHeight + 0)), GUILayout.MaxHeight(Screen.height*(actionBarHeight * actionIconHeight + 0))))
{
bttnNoise();
saveGameSettings();
timeOverflowOpen = Time.time;
keepOverflowWindowOpen = true;
}
GUILayout.FlexibleSpace();
GUILayout.EndVertical();

GUILayout.EndHorizontal();

// The menu sits under the action bar, raised by topInsetPix. Its height is three icon-height rows
// plus two separators of greyLineHeightPix - 1, so 60-pixel rows and a 3-pixel line give 184.
Rect overflowWindowRect = new Rect(Screen.width*overflowWindowStart, Screen.height*actionBarHeight-topInsetPix, Screen.width*overflowWindowWidth, 2*(greyLineHeightPix-1)+(Screen.height*actionBarHeight*actionIconHeight)*3);
// Window id 0 calls overflowWindow to draw its contents. The rect is rebuilt on every pass, so the
// window cannot be moved.
if(keepOverflowWindowOpen == true){overflowWindowRect = GUI.Window(0, overflowWindowRect, overflowWindow, "", GUI.skin.customStyles[38]);}

GUILayout.EndArea();

//DARKER BLUE LINE
GUILayout.BeginArea(new Rect((Screen.width*((1-actionBarWidth)/2)), Screen.height*actionBarHeight, Screen.width*actionBarWidth, blueLineHeightPix));
// Two thin labels in styles 8 and 13, each blueLineHeightPix high, drawn one under the other below
// the bar.
GUILayout.Label("", GUI.skin.customStyles[8], GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(blueLineHeightPix));
GUILayout.Label("", GUI.skin.customStyles[13], GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(blueLineHeightPix));
// The scroll view opened next fills the space between the blue line and the ad strip. Its content
// is Screen.width * header2Width wide and one screen tall, so scrolling reveals the part of the
// panels hidden by the bar and the ad strip.
GUILayout.EndArea();

//VERTICAL SCROLLING

scrollViewVector = GUI.BeginScrollView(new Rect (0, Screen.height*actionBarHeight+blueLineHeightPix, Screen.width, (Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)),     scrollViewVector, new Rect(0, 0, Screen.width*header2Width, Screen.height*(1.0f)));

// Exactly one player is marked "Winner": the first, from 1 to 4, whose score is at least every
// other score, so ties go to the lower number. Scores of 300, 500, 500 and 100 make player 2 the
// winner.
string GreenLight1 = null;
string GreenLight2 = null;
string GreenLight3 = null;
string GreenLight4 = null;
string winnerText = null;

if(p1Score >= p2Score && p1Score >= p3Score && p1Score >= p4Score)
{GreenLight1 = "Winner";winnerText = tempp1Name+" BEAT 3 others at #FlirtyFingers - FORFEIT: "+c0_Pre_Game_Details_GUI.forfeit;GreenLight2 = "Losser";GreenLight3 = "Losser";GreenLight4 = "Losser";}
else if(p2Score >= p1Score && p2Score >= p3Score && p2Score >= p4Score)
{GreenLight2 = "Winner";winnerText = tempp2Name+" BEAT 3 others at #FlirtyFingers - FORFEIT: "+c0_Pre_Game_Details_GUI.forfeit;GreenLight1 = "Losser";GreenLight3 = "Losser";GreenLight4 = "Losser";}
else if(p3Score >= p1Score && p3Score >= p2Score && p3Score >= p4Score)
{GreenLight3 = "Winner";winnerText = tempp3Name+" BEAT 3 others at #FlirtyFingers - FORFEIT: "+c0_Pre_Game_Details_GUI.forfeit;GreenLight1 = "Losser";GreenLight2 = "Losser";GreenLight4 = "Losser";}
else if(p4Score >= p1Score && p4Score >= p2Score && p4Score >= p3Score)
{GreenLight4 = "Winner";winnerText = tempp4Name+" BEAT 3 others at #FlirtyFingers - FORFEIT: "+c0_Pre_Game_Details_GUI.forfeit;GreenLight1 = "Losser";GreenLight2 = "Losser";GreenLight3 = "Losser";}

//START PLAYER DETAILS BLUE BAR
GUILayout.BeginArea(new Rect((Screen.width*((1-header2Width)/2)), 0, Screen.width*header2Width, (Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea));
// Each panel is (Screen.height * (1 - actionBarHeight - adHeight) - blueLineHeightPix) *
// playerArea tall, and panel n (0 to 3) starts n panel heights down inside the scroll view.
GUILayout.BeginHorizontal();GUILayout.BeginVertical();
// These textures are loaded on every GUI pass and reused by the three later panels.
Texture genericProfile = Resources.Load("menu_item/genericProfile", typeof(Texture)) as Texture;
GUILayout.Label(genericProfile, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*(profileIconWidth + 0)), GUILayout.MaxHeight(Screen.height*(profileIconHeight + 0)));
Texture winning = Resources.Load("menu_item/winner", typeof(Texture)) as Texture;
// GUILayoutUtility.GetLastRect returns the profile icon's rect, so the badge is a square of 3 *
// startPositionSize pinned to that icon's bottom-right corner. It is drawn as a button whose click
// is ignored.
if(GreenLight1 == "Winner")
GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax-startPositionSize*3, GUILayoutUtility.GetLastRect().yMax-startPositionSize*3, startPositionSize*3, startPositionSize*3), winning, GUI.skin.customStyles[17]);
GUILayout.Label(tempp1Name, GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*(profileIconWidth + 0)), GUILayout.MaxHeight(Screen.height*(playerNumHeight + 0)));
GUILayout.FlexibleSpace();
GUILayout.EndVertical();
GUILayout.Label("", GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*(vertSpaceWidth + 0)), GUILayout.MaxHeight(Screen.height*(vertSpaceHeight + 0)));
GUILayout.BeginVertical();
// The "#" format prints nothing for zero, so a score of 0 or below takes the else branch, which
// writes "0" explicitly.
if(p1Score > 0){GUILayout.Label(p1Score.ToString("#")+lang.getText("postPoints"), GUI.skin.customStyles[32], GUILayout.MaxWidth((Screen.width*header2Width)-(Screen.width*textFieldWidth)), GUILayout.MaxHeight(Screen.height*(textFieldHeight + 0)));}
else{GUILayout.Label("0"+lang.getText("postPoints"), GUI.skin.customStyles[32], GUILayout.MaxWidth((Screen.width*header2Width)-(Screen.width*textFieldWidth)), GUILayout.MaxHeight(Screen.height*(textFieldHeight + 0)));}

GUILayout.BeginHorizontal();
Texture leaderboards = Resources.Load("menu_item/leaderboards_green", typeof(Texture)) as Texture;
// Above the stored four-player high score, ach.setHighScore is called on every GUI pass where that
// still holds, and an icon and text are shown. Otherwise two empty labels keep the row's height so
// the rows below don't shift.
if(p1Score>c0_Pre_Game_Details_GUI.HighScore4P)
{
ach.setHighScore(4, p1Score, tempp1Name);
GUILayout.Label(leaderboards, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label(lang.getText("post4PHS"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));}
else
{
GUILayout.Label("", GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label("", GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));}
GUILayout.EndHorizontal();

GUILayout.BeginHorizontal();
Texture cube = Resources.Load("menu_item/cube", typeof(Texture)) as Texture;
GUILayout.Label(cube, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
// The player's event count with the localized cubes-found suffix.
GUILayout.Label(c0_Pre_Game_Details_GUI.eventCountP1+lang.getText("postCubesFound"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.EndHorizontal();

GUILayout.BeginHorizontal();
// The theme name is used twice, for the folder and the file prefix; theme "X" loads
// "X/Player/X_battlevel5".
Texture icon1 = Resources.Load(c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection]+"/Player/"+c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection]+"_battlevel5", typeof(Texture)) as Texture;
GUILayout.Label(icon1, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
// Units used count down from a full battery of 5: a level of 2 shows 3 units.
var unitsUsed1 = 5-d3f_batt_level_P1.battLevelP1;
GUILayout.Label(unitsUsed1+lang.getText("postUnitsUsed"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.EndHorizontal();

// Each Begin has its End in reverse order; Unity's layout raises errors if the pairs do not match.
GUILayout.EndVertical();GUILayout.EndHorizontal();
GUILayout.EndArea();

//START PLAYER DETAILS GREY BAR
GUILayout.BeginArea(new Rect((Screen.width*((1-header2Width)/2)), (Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea, Screen.width*header2Width, (Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea));
// Same layout as player 1's panel, one panel height lower. It reuses genericProfile, winning,
// leaderboards, cube and icon1 loaded in the first panel.
GUILayout.BeginHorizontal();GUILayout.BeginVertical();
GUILayout.Label(genericProfile, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*(profileIconWidth + 0)), GUILayout.MaxHeight(Screen.height*(profileIconHeight + 0)));
if(GreenLight2 == "Winner")
GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax-startPositionSize*3, GUILayoutUtility.GetLastRect().yMax-startPositionSize*3, startPositionSize*3, startPositionSize*3), winning, GUI.skin.customStyles[17]);
GUILayout.Label(tempp2Name, GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*(profileIconWidth + 0)), GUILayout.MaxHeight(Screen.height*(playerNumHeight + 0)));
GUILayout.FlexibleSpace();
GUILayout.EndVertical();
GUILayout.Label("", GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*(vertSpaceWidth + 0)), GUILayout.MaxHeight(Screen.height*(vertSpaceHeight + 0)));
GUILayout.BeginVertical();
if(p2Score > 0){GUILayout.Label(p2Score.ToString("#")+lang.getText("postPoints"), GUI.skin.customStyles[32], GUILayout.MaxWidth((Screen.width*header2Width)-(Screen.width*textFieldWidth)), GUILayout.MaxHeight(Screen.height*(textFieldHeight + 0)));}
else{GUILayout.Label("0"+lang.getText("postPoints"), GUI.skin.customStyles[32], GUILayout.MaxWidth((Screen.width*header2Width)-(Screen.width*textFieldWidth)), GUILayout.MaxHeight(Screen.height*(textFieldHeight + 0)));}

GUILayout.BeginHorizontal();
// Player 2 gets the same high-score check and call as player 1.
if(p2Score>c0_Pre_Game_Details_GUI.HighScore4P)
{
ach.setHighScore(4, p2Score, tempp2Name);
GUILayout.Label(leaderboards, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label(lang.getText("post4PHS"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));}
else
{
GUILayout.Label("", GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label("", GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));}
GUILayout.EndHorizontal();

GUILayout.BeginHorizontal();
GUILayout.Label(cube, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label(c0_Pre_Game_Details_GUI.eventCountP2+lang.getText("postCubesFound"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.EndHorizontal();

GUILayout.BeginHorizontal();
GUILayout.Label(icon1, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
var unitsUsed2 = 5-d3f_batt_level_P2.battLevelP2;
GUILayout.Label(unitsUsed2+lang.getText("postUnitsUsed"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.EndHorizontal();

GUILayout.EndVertical();GUILayout.EndHorizontal();
GUILayout.EndArea();

//START PLAYER DETAILS BLUE BAR
GUILayout.BeginArea(new Rect((Screen.width*((1-header2Width)/2)), (Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea*2, Screen.width*header2Width, (Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea));
// Player 3's panel, two panel heights down, built the same way.
GUILayout.BeginHorizontal();GUILayout.BeginVertical();
GUILayout.Label(genericProfile, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*(profileIconWidth + 0)), GUILayout.MaxHeight(Screen.height*(profileIconHeight + 0)));
if(GreenLight3 == "Winner")
GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax-startPositionSize*3, GUILayoutUtility.GetLastRect().yMax-startPositionSize*3, startPositionSize*3, startPositionSize*3), winning, GUI.skin.customStyles[17]);
GUILayout.Label(tempp3Name, GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*(profileIconWidth + 0)), GUILayout.MaxHeight(Screen.height*(playerNumHeight + 0)));
GUILayout.FlexibleSpace();
GUILayout.EndVertical();
GUILayout.Label("", GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*(vertSpaceWidth + 0)), GUILayout.MaxHeight(Screen.height*(vertSpaceHeight + 0)));
GUILayout.BeginVertical();
if(p3Score > 0){GUILayout.Label(p3Score.ToString("#")+lang.getText("postPoints"), GUI.skin.customStyles[32], GUILayout.MaxWidth((Screen.width*header2Width)-(Screen.width*textFieldWidth)), GUILayout.MaxHeight(Screen.height*(textFieldHeight + 0)));}
else{GUILayout.Label("0"+lang.getText("postPoints"), GUI.skin.customStyles[32], GUILayout.MaxWidth((Screen.width*header2Width)-(Screen.width*textFieldWidth)), GUILayout.MaxHeight(Screen.height*(textFieldHeight + 0)));}

GUILayout.BeginHorizontal();
if(p3Score>c0_Pre_Game_Details_GUI.HighScore4P)
{
ach.setHighScore(4, p3Score, tempp3Name);
GUILayout.Label(leaderboards, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label(lang.getText("post4PHS"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));}
else
{
GUILayout.Label("", GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label("", GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));}
GUILayout.EndHorizontal();

GUILayout.BeginHorizontal();
GUILayout.Label(cube, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label(c0_Pre_Game_Details_GUI.eventCountP3+lang.getText("postCubesFound"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.EndHorizontal();

GUILayout.BeginHorizontal();
GUILayout.Label(icon1, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
var unitsUsed3 = 5-d3f_batt_level_P3.battLevelP3;
GUILayout.Label(unitsUsed3+lang.getText("postUnitsUsed"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.EndHorizontal();

GUILayout.EndVertical();GUILayout.EndHorizontal();
GUILayout.EndArea();

//START PLAYER DETAILS GREY BAR
GUILayout.BeginArea(new Rect((Screen.width*((1-header2Width)/2)), (Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea*3, Screen.width*header2Width, (Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix)*playerArea));
// Player 4's panel, three panel heights down, built the same way.
GUILayout.BeginHorizontal();GUILayout.BeginVertical();
GUILayout.Label(genericProfile, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*(profileIconWidth + 0)), GUILayout.MaxHeight(Screen.height*(profileIconHeight + 0)));
if(GreenLight4 == "Winner")
GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax-startPositionSize*3, GUILayoutUtility.GetLastRect().yMax-startPositionSize*3, startPositionSize*3, startPositionSize*3), winning, GUI.skin.customStyles[17]);
GUILayout.Label(tempp4Name, GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*(profileIconWidth + 0)), GUILayout.MaxHeight(Screen.height*(playerNumHeight + 0)));
GUILayout.FlexibleSpace();
GUILayout.EndVertical();
GUILayout.Label("", GUI.skin.customStyles[18], GUILayout.MaxWidth(Screen.width*(vertSpaceWidth + 0)), GUILayout.MaxHeight(Screen.height*(vertSpaceHeight + 0)));
GUILayout.BeginVertical();
if(p4Score > 0){GUILayout.Label(p4Score.ToString("#")+lang.getText("postPoints"), GUI.skin.customStyles[32], GUILayout.MaxWidth((Screen.width*header2Width)-(Screen.width*textFieldWidth)), GUILayout.MaxHeight(Screen.height*(textFieldHeight + 0)));}
else{GUILayout.Label("0"+lang.getText("postPoints"), GUI.skin.customStyles[32], GUILayout.MaxWidth((Screen.width*header2Width)-(Screen.width*textFieldWidth)), GUILayout.MaxHeight(Screen.height*(textFieldHeight + 0)));}

GUILayout.BeginHorizontal();
if(p4Score>c0_Pre_Game_Details_GUI.HighScore4P)
{
ach.setHighScore(4, p4Score, tempp4Name);
GUILayout.Label(leaderboards, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label(lang.getText("post4PHS"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));}
else
{
GUILayout.Label("", GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label("", GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));}
GUILayout.EndHorizontal();

GUILayout.BeginHorizontal();
GUILayout.Label(cube, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.Label(c0_Pre_Game_Details_GUI.eventCountP4+lang.getText("postCubesFound"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.EndHorizontal();

GUILayout.BeginHorizontal();
GUILayout.Label(icon1, GUI.skin.customStyles[22], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.25f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
var unitsUsed4 = 5-d3f_batt_level_P4.battLevelP4;
GUILayout.Label(unitsUsed4+lang.getText("postUnitsUsed"), GUI.skin.customStyles[33], GUILayout.MaxWidth(((Screen.width*header2Width)-(Screen.width*textFieldWidth))*0.75f), GUILayout.MaxHeight(Screen.height*(horizSpaceHeight)));
GUILayout.EndHorizontal();

GUILayout.EndVertical();GUILayout.EndHorizontal();
GUILayout.EndArea();

// Closes the scroll view opened before the panels; it must pair with that BeginScrollView.
GUI.EndScrollView();
}
else
{GUI.enabled = false;tempColor.a = 0;GUI.color = tempColor;}

}

/// <summary>
/// Writes no PlayerPrefs. It sets the four per-player handlers and gameState to "exit" and restores
/// Time.timeScale to 1; the callers then load a scene or open a URL.
/// </summary>
public virtual void saveGameSettings()
{
d0a_Event_Handler_P1.eventHandler1 = "exit";
d0a_Event_Handler_P2.eventHandler2 = "exit";
d0a_Event_Handler_P3.eventHandler3 = "exit";
d0a_Event_Handler_P4.eventHandler4 = "exit";
c0_Pre_Game_Details_GUI.gameState = "exit";
Time.timeScale = 1;
}

/// <summary>
/// One-shot click sound on its own object. It is skipped while a "Button Sound" object still
/// exists, so rapid taps don't stack, and it is destroyed after the clip's length.
/// DontDestroyOnLoad keeps it playing through the scene load that usually follows.
/// </summary>
public virtual void bttnNoise()
{
if(GameObject.Find("Button Sound") == null){
GameObject aSource = new GameObject("Button Sound");
aSource.transform.position = new Vector3(0, 10000, 0);
AudioSource audio = aSource.AddComponent<AudioSource>();
audio.clip = Resources.Load("menu_music/mm2", typeof(AudioClip)) as AudioClip;
audio.volume = 1.0f;
audio.loop = false;
audio.Play();
Destroy(aSource, audio.clip.length);
DontDestroyOnLoad(aSource);
}}

/// <summary>
/// Same as bttnNoise but with the mm3 clip at 0.3 volume under the name "Button Sound2"; the Back
/// button and the Escape exit use it.
/// </summary>
public virtual void bttnNoise2()
{
if(GameObject.Find("Button Sound2") == null){
GameObject aSource = new GameObject("Button Sound2");
aSource.transform.position = new Vector3(0, 10000, 0);
AudioSource audio = aSource.AddComponent<AudioSource>();
audio.clip = Resources.Load("menu_music/mm3", typeof(AudioClip)) as AudioClip;
audio.volume = 0.3f;
audio.loop = false;
audio.Play();
Destroy(aSource, audio.clip.length);
DontDestroyOnLoad(aSource);
}}

//LOAD USER INFO
public virtual void LoadTwitterUserInfo()
{
	// A fresh response is filled from the four PlayerPrefs keys; GetString without a default
	// returns an empty string for a missing key. The success line is logged only when the stored
	// values are all present.
	m_AccessTokenResponse = new Twitter.AccessTokenResponse();

	m_AccessTokenResponse.UserId = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_ID);
	m_AccessTokenResponse.ScreenName = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME);
	m_AccessTokenResponse.Token = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN);
	m_AccessTokenResponse.TokenSecret = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET);

	if( !string.IsNullOrEmpty(m_AccessTokenResponse.Token) &&
		!string.IsNullOrEmpty(m_AccessTokenResponse.ScreenName) &&
		!string.IsNullOrEmpty(m_AccessTokenResponse.Token) &&
		!string.IsNullOrEmpty(m_AccessTokenResponse.TokenSecret) )
	{
		var logMessage = "LoadTwitterUserInfo - succeeded";
		logMessage += "\n    UserId : " + m_AccessTokenResponse.UserId;
		logMessage += "\n    ScreenName : " + m_AccessTokenResponse.ScreenName;
		print( logMessage );
	}
}

//TWITTER API RESPONSE
public virtual void OnRequestTokenCallback(bool success, Twitter.RequestTokenResponse response)
{
	// On success it keeps the request token and opens the authorization page for it. On failure it
	// only logs, and m_RequestTokenResponse keeps its old value.
	if(success)
	{
		var logMessage = "OnRequestTokenCallback - succeeded";
		print( logMessage );

		m_RequestTokenResponse = response;

		// Open authorize page
		Twitter.API.OpenAuthorizationPage(response.Token);
	}
	else
	{
		print( "OnRequestTokenCallback - failed." );
	}
}

/// <summary>
/// On success it stores the response and saves its four values under the same keys
/// LoadTwitterUserInfo reads, so the next Start restores the login. On failure it only logs.
/// </summary>
public virtual void OnAccessTokenCallback(bool success, Twitter.AccessTokenResponse response)
{
	if(success)
	{
		var logMessage = "OnAccessTokenCallback - succeeded";
		logMessage += "\n    UserId : " + response.UserId;
		logMessage += "\n    ScreenName : " + response.ScreenName;
		print( logMessage );

		m_AccessTokenResponse = response;

		// Save
		PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_ID, response.UserId);
		PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME, response.ScreenName);
		PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN, response.Token);
		PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET, response.TokenSecret);
	}
	else
	{
		print( "OnAccessTokenCallback - failed." );
	}
}

/// <summary>
/// Only logs whether the post went through.
/// </summary>
public virtual void OnPostTweet(bool success)
{
	print( "OnPostTweet - " + (success ? "succedded." : "failed.") );
}

/// <summary>
/// Draws the overflow menu as three rows, each with an icon button and a text button that do the
/// same thing: Options loads scene 1, Demo loads scene 5, and Rate app opens developerSiteURL. The
/// two separators, greyLineHeightPix - 1 high, match the height formula used in OnGUI. The menu
/// closes itself after overflowTime seconds.
/// </summary>
public virtual void overflowWindow(int windowID) {

GUILayout.BeginHorizontal();GUILayout.Label("", GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
GUILayout.BeginVertical();
GUILayout.FlexibleSpace();
// Icons are 0.75 of an action icon's height. The text button takes the window width minus one icon
// height and the spacer.
if(GUILayout.Button("", GUI.skin.customStyles[4], GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f)))
{bttnNoise();saveGameSettings();Application.LoadLevel (1);}
GUILayout.FlexibleSpace();
GUILayout.EndVertical();
if(GUILayout.Button(lang.getText("actionBarOptions"), GUI.skin.customStyles[39], GUILayout.MaxWidth((Screen.width*overflowWindowWidth-(Screen.height*actionBarHeight*actionIconHeight)-overflowSpacerPixWidth)), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)))
{bttnNoise();saveGameSettings();Application.LoadLevel (1);}GUILayout.EndHorizontal();

GUILayout.Label("", GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width*overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix-1));

GUILayout.BeginHorizontal();GUILayout.Label("", GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
GUILayout.BeginVertical();
GUILayout.FlexibleSpace();
if(GUILayout.Button("", GUI.skin.customStyles[6], GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f)))
{bttnNoise();saveGameSettings();Application.LoadLevel (5);}
GUILayout.FlexibleSpace();
GUILayout.EndVertical();
if(GUILayout.Button(lang.getText("actionBarDemo"), GUI.skin.customStyles[39], GUILayout.MaxWidth((Screen.width*overflowWindowWidth-(Screen.height*actionBarHeight*actionIconHeight)-overflowSpacerPixWidth)), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)))
{bttnNoise();saveGameSettings();Application.LoadLevel (5);}GUILayout.EndHorizontal();

GUILayout.Label("", GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width*overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix-1));

GUILayout.BeginHorizontal();GUILayout.Label("", GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
GUILayout.BeginVertical();
GUILayout.FlexibleSpace();
if(GUILayout.Button("", GUI.skin.customStyles[7], GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f)))
{bttnNoise();saveGameSettings();Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);}
GUILayout.FlexibleSpace();
GUILayout.EndVertical();
if(GUILayout.Button(lang.getText("actionBarRateApp"), GUI.skin.customStyles[39], GUILayout.MaxWidth((Screen.width*overflowWindowWidth-(Screen.height*actionBarHeight*actionIconHeight)-overflowSpacerPixWidth)), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight)))
{bttnNoise();saveGameSettings();Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);}GUILayout.EndHorizontal();

// This check runs only while the window is drawn. A menu opened at 30 seconds with an overflowTime
// of 3 closes on the first GUI pass at or after 33 seconds.
if (Time.time >= timeOverflowOpen+overflowTime){keepOverflowWindowOpen = false;}

}





}
