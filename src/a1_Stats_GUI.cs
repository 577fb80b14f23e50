using UnityEngine;
using System;

[System.Serializable]
public partial class a1_Stats_GUI : MonoBehaviour {
	public	Vector2 scrollViewVector = Vector2.zero;						// Vector2 STUFF!
	
	public	tableSetup	tableMM;								// tableSetup class instance
	public	Achievements	ach;								// Achievements class instance
	public	Languages	lang;								// Languages class instance

	public	float	actionBarHeight;								// GUI button sizes - set equal to main menu values in Start
	public	float	actionBarWidth;
	public	float	actionIconHeight;
	public	float	backBttnHeight;
	public	float	menuIconHeight;
	public	float	actionIconWidthMult;
	public	float	blueLineHeightPix;
	public	float	header2Height;
	public	float	header2Width;
	public	float	greyLineHeightPix;
	public	float	achOverlayHeight;
	public	float	adHeight;
	public	float	bttnHeight;
	public	float	bttn1Width;
	public	float	bttn2Width;
	public	float	bttn3Width;
	public	float	bttn3LeftWidth;
	public	float	bttn3MidWidth;
	public	float	bttn3RightWidth;
	public	float	achButtonIcon;
	public	float	achButtonName;
	public	float	achButtonScoreText;
	public	float	achButtonScoreTick;
	public	float	achButtonPointsText;
	public	float	achButtonPointsTick;
	public	float	achButtonAch;
	public	float	warningWidth;
	public	float	achIconHeight;
	public	float	achInfoHeight		= 0.16f;						// scroll content: the two button rows and the header row
	public	float	achHistoryHeight	= 0.95f;						// scroll content: the header and fourteen achievement rows
	public	float	windowStartHeight;
	public	float	windowHeight;
	public	float	windowStartWidth;
	public	float	windowWidth;
	
	public	GUISkin HOLOSkin;						// GUI design
	
	public	bool	keepConfirmWindowOpen	= false;				// Confirm Window open or not
	public	bool	keepOKWindowOpen		= false;				// OK Window open or not
	public	bool	keepInfoWindowOpen		= false;				// Info Window open or not
	public	bool	keepTipWindowOpen		= false;				// Tip Window open or not
	public	bool	keepPromoWindowOpen		= false;				// Condition Window open or not
	public	string pointsText;					// PASS text to window
	public	string highScoreText;					// PASS text to window
	public	string	achTitlePassedToWindow;					// PASS text to window
	public	int achNumPlayerModeToWindow;					// PASS number of player mode to window - used with lang.toggleLanguages function
	
	public	string	whichButtonPressed;						// used in window script to determine which button has been pressed
	
	public	bool	keepOverflowWindowOpen			= false;
	public	float overflowWindowWidth;						// Width of overflow window
	public	float overflowWindowStart;						// Distance from left hand side of screen to window edge
	public	float topInsetPix;
	/// <summary>
	/// Window height divided by the number of rows shown.
	/// </summary>
	public	float overflowSpacerPixWidth;						// Usually window height / no of rows to be displayed
	public	float overflowTime;						// secs until overflow window closes
	
	public	string CONSUMER_KEY		= "YOUR_TWITTER_CONSUMER_KEY";		// Twitter keys
	public	string CONSUMER_SECRET		= "YOUR_TWITTER_CONSUMER_SECRET";
	public	string twitterStatus;
	public	string facebookStatus;
	
	/// <summary>
	/// Seconds of slowdown after the finger lifts, and also the divisor for t in Update.
	/// </summary>
	public	float	inertiaDuration		= 2;							// scrollView's inertia duration
	public	float scrollVelocity;								// scrollView's velocity
	public	float timeTouchPhaseEnded;								// scrollView's time taken
	public	Vector2 scrollPosition;								// scrollView position value
	
	public	string achTitle;
	public	int numPlayersMode;
	
	public	Twitter.RequestTokenResponse	m_RequestTokenResponse;
	public	Twitter.AccessTokenResponse	m_AccessTokenResponse;
	
	#region Constants
	/// <summary>
	/// PlayerPrefs key names for the stored login. Changing them loses logins already saved under
	/// the old names.
	/// </summary>
	public string PLAYER_PREFS_TWITTER_USER_ID 					= "TwitterUserID";
	public string PLAYER_PREFS_TWITTER_USER_SCREEN_NAME 			= "TwitterUserScreenName";
	public string PLAYER_PREFS_TWITTER_USER_TOKEN 				= "TwitterUserToken";
	public string PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET 		= "TwitterUserTokenSecret";
	#endregion	
	
	public	string promoCode;
	public	bool promoGiven;
	public	float timeOverflowOpen;								// time at which overflow window opens	

	public void Start () {
		// Keeps the screen awake while this menu is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		ach 		= new Achievements();									// Instantiate Achievements Class
		lang		= new Languages();										// Instantiate Language Class
		tableMM 	= new tableSetup();										// Instantiate tableSetup Class
		
		// The camera and light are created before anything is drawn, as this scene builds them in
		// code.
		tableMM.createMainCamera();											// Create camera MM and set the not in game audio
		tableMM.createMMMainLight();										// Create Main Light
		
		actionBarHeight			= c0_Pre_Game_Details_GUI.actionBarHeightMain;			// higher number overalpping buttons
		actionBarWidth  		= c0_Pre_Game_Details_GUI.actionBarWidthMain;			
		actionIconHeight		= c0_Pre_Game_Details_GUI.actionIconHeightMain;				
		backBttnHeight			= c0_Pre_Game_Details_GUI.backBttnHeightMain;					
		menuIconHeight			= c0_Pre_Game_Details_GUI.menuIconHeightMain;								
		actionIconWidthMult		= c0_Pre_Game_Details_GUI.actionIconWidthMultMain;	
		blueLineHeightPix		= c0_Pre_Game_Details_GUI.blueLineHeightPixMain;		
		header2Height			= c0_Pre_Game_Details_GUI.header2HeightMain;
		header2Width			= c0_Pre_Game_Details_GUI.header2WidthMain;
		greyLineHeightPix		= c0_Pre_Game_Details_GUI.greyLineHeightPixMain;	
		
		// Overlay height in pixels, the product of two screen fractions and the screen height,
		// e.g. 0.1 * 0.8 * 1920 = 153.6.
		achOverlayHeight		= actionBarHeight * actionIconHeight * Screen.height;	
	
		adHeight				= c0_Pre_Game_Details_GUI.adHeightMain;										// Height of Ad banner	
		
		bttnHeight				= c0_Pre_Game_Details_GUI.bttnHeightMain;						// Menu button height
		bttn1Width				= c0_Pre_Game_Details_GUI.bttn1WidthMain;						// Width of main menu button
		bttn2Width				= c0_Pre_Game_Details_GUI.bttn2WidthMain;						// Width of setting buttons	
		bttn3Width				= c0_Pre_Game_Details_GUI.bttn3WidthMain;						// Width of setting buttons
		bttn3LeftWidth			= c0_Pre_Game_Details_GUI.bttn3LeftWidthMain;					// Width of left hand button	
		bttn3MidWidth			= c0_Pre_Game_Details_GUI.bttn3MidWidthMain;					// Width of mid button
		bttn3RightWidth			= c0_Pre_Game_Details_GUI.bttn3RightWidthMain;					// Width of right hand button
		
		achButtonIcon			= c0_Pre_Game_Details_GUI.achButtonIconMain;							// Width for achievement icon button
		achButtonName			= c0_Pre_Game_Details_GUI.achButtonNameMain;							// Width for achievement name button
		achButtonScoreText		= c0_Pre_Game_Details_GUI.achButtonScoreTextMain;						// Width for achievement score text button
		achButtonScoreTick		= c0_Pre_Game_Details_GUI.achButtonScoreTickMain;						// Width for achievement score tick box
		achButtonPointsText		= c0_Pre_Game_Details_GUI.achButtonPointsTextMain;						// Width for achievement points text button
		achButtonPointsTick		= c0_Pre_Game_Details_GUI.achButtonPointsTickMain;						// Width for achievement points tick box
		achButtonAch			= c0_Pre_Game_Details_GUI.achButtonAchMain;							// Width for achievement done button
		warningWidth			= c0_Pre_Game_Details_GUI.warningWidthMain;							// Width of the warning text when no achievements all complete		
		
		achIconHeight			= c0_Pre_Game_Details_GUI.achIconHeightMain;							// Used to position achievement icons	
		
		windowStartHeight		= c0_Pre_Game_Details_GUI.windowStartHeightMain;
		windowHeight			= c0_Pre_Game_Details_GUI.windowHeightMain;						// Height of Confirm window
		windowStartWidth		= c0_Pre_Game_Details_GUI.windowStartWidthMain;
		windowWidth				= c0_Pre_Game_Details_GUI.windowWidthMain;	
		
		keepOverflowWindowOpen	= false;
		overflowWindowWidth		= c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
		overflowWindowStart		= c0_Pre_Game_Details_GUI.overflowWindowStartMain;
		topInsetPix				= c0_Pre_Game_Details_GUI.topInsetPixMain;
		overflowSpacerPixWidth	= c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
		overflowTime			= c0_Pre_Game_Details_GUI.overflowTimeMain;
		
		// Must run before the status check below, which reads m_AccessTokenResponse.ScreenName
		// from the loaded user info.
		LoadTwitterUserInfo();
		
		// Keys are checked first, so a stored login is not shown as Enabled when no keys are set.
		if (String.IsNullOrEmpty(CONSUMER_KEY) || String.IsNullOrEmpty(CONSUMER_SECRET))	// check to see if twitter keys have been provided in inspector
			twitterStatus 	= "Game details not avalilable. Contact Dalredex Games.";
		
		else if (!String.IsNullOrEmpty(m_AccessTokenResponse.ScreenName))
			twitterStatus	= "Enabled";
		
		else
			twitterStatus = "Login";
			
		// Always starts as Login on this screen, whatever was stored before.
		facebookStatus			= "Login";
			
		// Every popup starts closed, so no window is left open from the previous scene.
		keepConfirmWindowOpen	= false;									// reset confirm windows to closed - as shown on a1_Main_Menu
		keepOKWindowOpen		= false;									// reset ok windows to closed - as shown on a1_Main_Menu
		keepInfoWindowOpen		= false;									// reset info windows to closed - as shown on a1_Main_Menu
		keepTipWindowOpen		= false;									// reset tip windows to closed - as shown on a1_Main_Menu
		keepPromoWindowOpen		= false;									// reset Condition windows to closed - as shown on a1_Main_Menu
		// Window texts start empty until a button fills them.
		pointsText				= System.String.Empty;						// pass empty text to window
		highScoreText			= System.String.Empty;						// pass empty text to window
		achTitlePassedToWindow	= System.String.Empty;						// pass empty text to window
	}
	
	public void Update () {
		// App escape to menu with all settings saved
		if (Input.GetKeyDown(KeyCode.Escape)) {
			// The order is sound, then save, then load, so settings are stored before scene 0
			// replaces this one.
			bttnNoise2();
			saveGameSettings();
			// Build index 0 is the main menu.
			Application.LoadLevel (0);																	// goes to main menu
		}
		
	// scrolling - start
		if (Input.touchCount != 1)																		// stop friction if not scrolling
        {																
            // Runs with no touches and also with two or more, so a second finger lets the inertia
            // carry on instead of dragging.
            if(scrollVelocity != 0.0f)																	// Inertial movement
            {	
                // Fraction of the slowdown used so far, e.g. 1 s after release with
                // inertiaDuration 2 gives 0.5.
                float t = (Time.time - timeTouchPhaseEnded)/inertiaDuration;						// slow down over time
                // Lerp clamps t to 0..1, so the speed falls linearly to zero by t = 1 and stays at
                // zero after that.
                float frameVelocity = Mathf.Lerp(scrollVelocity, 0, t);							// lerp formula
                // Inertia carries on the finger drag, so it moves the same scrollViewVector that
                // the drag moves and the scroll view shows.
                scrollViewVector.y += (frameVelocity * Time.deltaTime) ; 									// velocity and time taken
                // t is already a fraction of inertiaDuration, so with the default of 2 the
                // velocity is cleared at 4 s, with the last 2 s adding zero movement.
                if(t >= inertiaDuration)																// is the object still moving? no? stop it!
                    scrollVelocity = 0;
            }
        }
        
        else																							// set up a finger moves screen
        {
            // Safe to index because this branch only runs when exactly one touch is active.
            Touch touch = Input.touches[0];

            if(touch.phase == TouchPhase.Moved)															// is it moving? yes? do scroll position
               	scrollViewVector.y += touch.deltaPosition.y*3	;										// Y coordinate change
																										
            else if (touch.phase == TouchPhase.Ended) {													// is it stopped? yes? work out velocity and time it stops
                // Lifts shorter than 10 pixels in the final frame keep the previous
                // scrollVelocity, so a tap does not start a fresh fling, but any inertia left from
                // an earlier fling restarts from the new timeTouchPhaseEnded.
                if (Mathf.Abs(touch.deltaPosition.y) >= 10)												// Calculate velocity ignoring very small movements
                    scrollVelocity = touch.deltaPosition.y / touch.deltaTime;							// speed = distance/time. Remember Physics !
               	// Recorded on every lift, even when the velocity is not updated, so the inertia
               	// timer always restarts from the latest release.
               	timeTouchPhaseEnded = Time.time;														// Record the time that the input phase ended.
            }
        }
	// scrolling - end
	}
}
