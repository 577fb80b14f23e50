/*
 * Builds and runs a main menu with Unity's immediate-mode GUI. Start sets up the scene objects,
 * loads the saved player count, game type and quality from PlayerPrefs, and copies layout values
 * from static fields on c0_Pre_Game_Details_GUI. OnGUI then redraws, every frame, a top action
 * bar, a blue rule and a panel for choosing the player count (1 to 4) and one of two game types.
 * The choices live in noPlayers and gameType, and saveGameSettings writes them back before each
 * scene load. Options whose achievement is not unlocked are drawn disabled, with a badge that
 * opens scene 4. An overflow popup, opened from the action bar, offers three more links and closes
 * itself after overflowTime seconds.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class a0_Main_GUI : MonoBehaviour
{
	/// <summary>
	/// Created in Start only to build the camera, light and title object for this scene.
	/// </summary>
	public tableSetup tableMM;

	public Achievements ach;

	public Languages lang;

	/// <summary>
	/// Zero-based player count: 0 means one player and 3 means four. OnGUI handles only 0 to 3.
	/// </summary>
	public int noPlayers;

	/// <summary>
	/// Index into c0_Pre_Game_Details_GUI.gameTypeOptions, which setLanguageGlobalVars fills with
	/// two entries, so only 0 and 1 are valid.
	/// </summary>
	public int gameType;

	/// <summary>
	/// Layout values named Height or Width are fractions that OnGUI multiplies by Screen.height or
	/// Screen.width. Some of them, such as actionIconHeight, backBttnHeight and menuIconHeight, are
	/// fractions of the action bar's height instead. Values named Pix are used directly as pixels.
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

	/// <summary>
	/// Pixel side of the lock badge, fixed in Start and not recomputed if the screen changes. With
	/// Screen.height 800, actionBarHeight 0.1 and actionIconHeight 0.6 it is 48.
	/// </summary>
	public float achOverlayHeight;

	public float adHeight;

	/// <summary>
	/// True while the overflow popup is drawn. The overflow button sets it, and overflowWindow
	/// clears it once overflowTime has passed.
	/// </summary>
	public bool keepOverflowWindowOpen;

	public float overflowWindowWidth;

	public float overflowWindowStart;

	public float topInsetPix;

	public float overflowSpacerPixWidth;

	public float overflowTime;

	/// <summary>
	/// Static, so every instance and other classes share one value. Start loads it from the
	/// "Quality" key.
	/// </summary>
	[System.NonSerialized]
	public static int quality;

	public GUISkin HOLOSkin;

	/// <summary>
	/// Time.time at the moment the overflow button was pressed, measured in seconds.
	/// </summary>
	public float timeOverflowOpen;

	public a0_Main_GUI()
	{
	}

	public virtual void Start()
	{
		tableMM = new tableSetup();
		tableMM.createMainCamera();
		tableMM.createMMMainLight();
		tableMM.createMMTitleCube();
		ach = new Achievements();
		lang = new Languages();
		// The code treats 10 as the set value for both the promo flag and each achievement. While
		// getFullPromo is not 10, the flag is set and all fourteen named achievements below are
		// granted together. Later starts skip this block as long as the flag reads 10.
		if (ach.getFullPromo() != 10)
		{
			ach.setFullPromo();
			ach.setGotAch("Only Me");
			ach.setGotAch("You and Me");
			ach.setGotAch("You, Me and Him");
			ach.setGotAch("You, Me, Him and Her");
			ach.setGotAch("Count My Fingers");
			ach.setGotAch("Glow Lights");
			ach.setGotAch("Board Sizes");
			ach.setGotAch("Changing Tables");
			ach.setGotAch("Flipping");
			ach.setGotAch("Night Time");
			ach.setGotAch("Find My Icon");
			ach.setGotAch("Sabotage");
			ach.setGotAch("Time Out");
			ach.setGotAch("Sociable Theme");
		}
		// -1 is Unity's never-sleep value. The device's own timeout is saved first so that each
		// quit path can restore it. The check stops an already disabled timeout from overwriting
		// the value stored earlier.
		if (Screen.sleepTimeout != -1)
		{
			PlayerPrefs.SetInt("SleepState", Screen.sleepTimeout);
		}
		Screen.sleepTimeout = -1;
		// The second argument is the fallback when the key is missing, so a first start keeps the
		// field's Inspector value.
		noPlayers = PlayerPrefs.GetInt("No Players", noPlayers);
		gameType = PlayerPrefs.GetInt("Game Type", gameType);
		// Runs once, guarded by its own flag. Day, month and two-digit year are each parsed to an
		// int, raised by 30 and then concatenated, so a day of 5 becomes 35 and a month of 3
		// becomes 33. Each part has two digits, except a year part of 70 or more, which gives
		// three.
		if (PlayerPrefs.GetInt("1stRunInstallDate") != 1)
		{
			string value = (UnityBuiltins.parseInt(System.DateTime.Now.ToString("dd")) + 30).ToString() + (UnityBuiltins.parseInt(System.DateTime.Now.ToString("MM")) + 30).ToString() + (UnityBuiltins.parseInt(System.DateTime.Now.ToString("yy")) + 30).ToString();
			PlayerPrefs.SetString("Install Fake Date", value);
			PlayerPrefs.SetInt("1stRunInstallDate", 1);
		}
		// On first run, quality 1 is stored, so the read below returns 1 instead of the field's
		// default.
		if (PlayerPrefs.GetInt("1stRun") != 1)
		{
			PlayerPrefs.SetInt("Quality", 1);
			PlayerPrefs.SetInt("1stRun", 1);
		}
		quality = PlayerPrefs.GetInt("Quality", quality);
		// The language follows the system language on every start. It is published to
		// c0_Pre_Game_Details_GUI, and this must happen before setLanguageGlobalVars fetches
		// localized text.
		lang.setGameLanguage(lang.getSystemLanguage());
		c0_Pre_Game_Details_GUI.gameLanguage = lang.getGameLanguage();
		setLanguageGlobalVars();
		// Every branch makes the same call, so only stored levels 0 to 5 are applied, and any
		// other value leaves Unity's current quality level unchanged. The true argument tells
		// Unity to also apply expensive changes such as anti-aliasing.
		int num = quality;
		if (num == 0)
		{
			QualitySettings.SetQualityLevel(quality, true);
		}
		else if (num == 1)
		{
			QualitySettings.SetQualityLevel(quality, true);
		}
		else if (num == 2)
		{
			QualitySettings.SetQualityLevel(quality, true);
		}
		else if (num == 3)
		{
			QualitySettings.SetQualityLevel(quality, true);
		}
		else if (num == 4)
		{
			QualitySettings.SetQualityLevel(quality, true);
		}
		else if (num == 5)
		{
			QualitySettings.SetQualityLevel(quality, true);
		}
		// Copies the shared Main layout values into instance fields, so OnGUI reads them from
		// here.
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
		achOverlayHeight = actionBarHeight * actionIconHeight * (float)Screen.height;
		adHeight = c0_Pre_Game_Details_GUI.adHeightMain;
		keepOverflowWindowOpen = false;
		overflowWindowWidth = c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
		overflowWindowStart = c0_Pre_Game_Details_GUI.overflowWindowStartMain;
		topInsetPix = c0_Pre_Game_Details_GUI.topInsetPixMain;
		overflowSpacerPixWidth = c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
		overflowTime = c0_Pre_Game_Details_GUI.overflowTimeMain;
		// The looping menu music is found by name and survives scene loads, so returning to this
		// scene does not start a second copy.
		if (GameObject.Find("FF Menu Audio") == null)
		{
			GameObject gameObject = new GameObject("FF Menu Audio");
			gameObject.transform.position = new Vector3(0f, 10000f, 0f);
			AudioSource audioSource = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
			audioSource.clip = (AudioClip)Resources.Load("menu_music/mm1", typeof(AudioClip));
			audioSource.volume = 1f;
			audioSource.loop = true;
			audioSource.Play();
			Object.DontDestroyOnLoad(gameObject);
		}
	}

	public virtual void Update()
	{
		// Escape quits after a click sound and restores the sleep timeout saved by Start. Unlike
		// the on-screen quit buttons, it does not call saveGameSettings, so changes since the last
		// save are not stored.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			bttnNoise();
			Screen.sleepTimeout = PlayerPrefs.GetInt("SleepState");
			AdvertisementHandler.DisableAds();
			Application.Quit();
		}
	}

	public virtual void OnGUI()
	{
		// Lock badge texture, loaded on each OnGUI call and drawn over every option whose
		// achievement is not unlocked.
		Texture image = (Texture)Resources.Load("menu_item/achLGrey_no", typeof(Texture));
		GUI.skin = HOLOSkin;
		Color color = GUI.color;
		color.a = 1f;
		GUI.color = color;
		GUI.color = new Color(1f, 1f, 1f, 2f);
		// The bar is centred: with Screen.width 1000 and actionBarWidth 0.9 it starts at x 50 and
		// is 900 wide. This first area only paints the background with style 0. A second area at
		// the same spot, 2% narrower, holds the controls.
		GUILayout.BeginArea(new Rect((float)Screen.width * ((1f - actionBarWidth) / 2f), 0f, (float)Screen.width * actionBarWidth, (float)Screen.height * actionBarHeight));
		GUILayout.Label(string.Empty, GUI.skin.customStyles[0], GUILayout.MaxWidth((float)Screen.width * actionBarWidth), GUILayout.MaxHeight((float)Screen.height * actionBarHeight));
		GUILayout.EndArea();
		GUILayout.BeginArea(new Rect((float)Screen.width * ((1f - actionBarWidth) / 2f), 0f, (float)Screen.width * actionBarWidth * 0.98f, (float)Screen.height * actionBarHeight));
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// The back button (style 1) and the menu button (style 2) both save the settings, restore
		// the sleep timeout and quit the application.
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[1], GUILayout.MaxWidth((float)Screen.height * (actionBarHeight * backBttnHeight)), GUILayout.MaxHeight((float)Screen.height * (actionBarHeight * backBttnHeight))))
		{
			bttnNoise2();
			saveGameSettings();
			Screen.sleepTimeout = PlayerPrefs.GetInt("SleepState");
			AdvertisementHandler.DisableAds();
			Application.Quit();
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[2], GUILayout.MaxWidth((float)Screen.height * (actionBarHeight * menuIconHeight)), GUILayout.MaxHeight((float)Screen.height * (actionBarHeight * menuIconHeight))))
		{
			bttnNoise2();
			saveGameSettings();
			Screen.sleepTimeout = PlayerPrefs.GetInt("SleepState");
			AdvertisementHandler.DisableAds();
			Application.Quit();
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		GUILayout.Label(lang.getText("mainMenuTitle"), GUI.skin.customStyles[3], GUILayout.MaxWidth((float)Screen.height * actionBarHeight), GUILayout.MaxHeight((float)Screen.height * actionBarHeight));
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.FlexibleSpace();
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// Play button. The first press ever sets FirstTimePlayed and opens scene 5, the same scene
		// the overflow demo entry opens. Later presses open scene 2. Both paths save first, so the
		// next scene can read the choices from PlayerPrefs.
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[14], GUILayout.MaxWidth((float)Screen.height * (actionBarHeight * actionIconHeight)), GUILayout.MaxHeight((float)Screen.height * (actionBarHeight * actionIconHeight))))
		{
			bttnNoise();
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
		// A style 17 button used as a horizontal spacer between icons; its click result is
		// ignored.
		GUILayout.Button(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth((float)Screen.width * actionIconWidthMult), GUILayout.MaxHeight((float)Screen.height * (actionBarHeight * actionIconHeight)));
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// Opens scene 4, the same scene every lock badge opens.
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[5], GUILayout.MaxWidth((float)Screen.height * (actionBarHeight * actionIconHeight)), GUILayout.MaxHeight((float)Screen.height * (actionBarHeight * actionIconHeight))))
		{
			bttnNoise();
			saveGameSettings();
			Application.LoadLevel(4);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.Button(string.Empty, GUI.skin.customStyles[17], GUILayout.MaxWidth((float)Screen.width * actionIconWidthMult), GUILayout.MaxHeight((float)Screen.height * (actionBarHeight * actionIconHeight)));
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// Only records the opening time and sets the flag. The popup itself is drawn further down
		// for as long as the flag stays true.
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[37], GUILayout.MaxWidth((float)Screen.height * (actionBarHeight * actionIconHeight)), GUILayout.MaxHeight((float)Screen.height * (actionBarHeight * actionIconHeight))))
		{
			bttnNoise();
			saveGameSettings();
			timeOverflowOpen = Time.time;
			keepOverflowWindowOpen = true;
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.EndHorizontal();
		// The popup height matches what overflowWindow draws: three rows, each one icon high, plus
		// two grey separators of greyLineHeightPix - 1 each. Its top sits topInsetPix above the
		// bottom edge of the bar.
		Rect screenRect = new Rect((float)Screen.width * overflowWindowStart, (float)Screen.height * actionBarHeight - topInsetPix, (float)Screen.width * overflowWindowWidth, 2f * (greyLineHeightPix - 1f) + (float)Screen.height * actionBarHeight * actionIconHeight * 3f);
		if (keepOverflowWindowOpen)
		{
			// Window id 0 identifies this popup to Unity's GUI. The returned rect is only kept for
			// this frame, because screenRect is rebuilt on every call.
			screenRect = GUI.Window(0, screenRect, overflowWindow, string.Empty, GUI.skin.customStyles[38]);
		}
		GUILayout.EndArea();
		// Blue rule drawn directly under the bar, one blueLineHeightPix high, with two styled
		// labels stacked in the same area.
		GUILayout.BeginArea(new Rect((float)Screen.width * ((1f - actionBarWidth) / 2f), (float)Screen.height * actionBarHeight, (float)Screen.width * actionBarWidth, blueLineHeightPix));
		GUILayout.Label(string.Empty, GUI.skin.customStyles[8], GUILayout.MaxWidth((float)Screen.width * actionBarWidth), GUILayout.MaxHeight(blueLineHeightPix));
		GUILayout.Label(string.Empty, GUI.skin.customStyles[13], GUILayout.MaxWidth((float)Screen.width * actionBarWidth), GUILayout.MaxHeight(blueLineHeightPix));
		GUILayout.EndArea();
		// The panel takes the screen height left below the bar, minus the adHeight fraction and
		// the blue rule. With Screen.height 800, actionBarHeight 0.1 and adHeight 0.1, that is 640
		// minus blueLineHeightPix.
		GUILayout.BeginArea(new Rect((float)Screen.width * ((1f - header2Width) / 2f), (float)Screen.height * actionBarHeight + blueLineHeightPix, (float)Screen.width * header2Width, (float)Screen.height * (1f - actionBarHeight - adHeight) - blueLineHeightPix));
		GUILayout.BeginVertical();
		string text = null;
		string text2 = null;
		// RuntimeServices.op_Addition joins the localized prefix, the one-based count and a
		// singular or plural word. The high score table is indexed one-based too, so noPlayers 2
		// shows 3 players and getHighScore(3). A score below 1 shows the no-high-score text; under
		// the "#" format a score of 0 would print as an empty string. A noPlayers outside 0 to 3
		// leaves both strings null.
		if (noPlayers == 0)
		{
			text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(lang.getText("numPlayersHeading"), noPlayers + 1), lang.getText("mainPlayer"));
			if (ach.getHighScore(1) >= 1)
			{
				text2 = ach.getHighScore(1).ToString("#");
			}
			else
			{
				text2 = lang.getText("mainNoHighScore");
			}
		}
		else if (noPlayers == 1)
		{
			text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(lang.getText("numPlayersHeading"), noPlayers + 1), lang.getText("mainPlayers"));
			if (ach.getHighScore(2) >= 1)
			{
				text2 = ach.getHighScore(2).ToString("#");
			}
			else
			{
				text2 = lang.getText("mainNoHighScore");
			}
		}
		else if (noPlayers == 2)
		{
			text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(lang.getText("numPlayersHeading"), noPlayers + 1), lang.getText("mainPlayers"));
			if (ach.getHighScore(3) >= 1)
			{
				text2 = ach.getHighScore(3).ToString("#");
			}
			else
			{
				text2 = lang.getText("mainNoHighScore");
			}
		}
		else if (noPlayers == 3)
		{
			text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(lang.getText("numPlayersHeading"), noPlayers + 1), lang.getText("mainPlayers"));
			if (ach.getHighScore(4) >= 1)
			{
				text2 = ach.getHighScore(4).ToString("#");
			}
			else
			{
				text2 = lang.getText("mainNoHighScore");
			}
		}
		GUILayout.BeginHorizontal();
		GUILayout.Label(text, GUI.skin.customStyles[9], GUILayout.MaxWidth((float)Screen.width * header2Width * 0.5f), GUILayout.MaxHeight((float)Screen.height * header2Height));
		Texture leaderboardImage = (Texture)Resources.Load("menu_item/leaderboards_green", typeof(Texture));
		// The leaderboard icon sits between the heading, which takes half the panel width, and the
		// score, which takes a quarter.
		GUILayout.Label(leaderboardImage, GUI.skin.customStyles[34], GUILayout.MaxWidth((float)Screen.width * header2Width * 0.25f), GUILayout.MaxHeight((float)Screen.height * header2Height));
		GUILayout.Label(text2, GUI.skin.customStyles[9], GUILayout.MaxWidth((float)Screen.width * header2Width * 0.25f), GUILayout.MaxHeight((float)Screen.height * header2Height));
		GUILayout.EndHorizontal();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth((float)Screen.width * header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		Texture image2 = (Texture)Resources.Load("menu_item/1Player", typeof(Texture));
		// Lock pattern used for all six options. When the achievement value is not 10, GUI.enabled
		// is turned off, so the option is drawn but cannot be clicked. It is turned back on
		// straight after, so the controls that follow stay usable.
		if (ach.getGotAch(achievements.ach1) != 10)
		{
			GUI.enabled = false;
		}
		// The selected option uses style 11 and its click is ignored. Unselected options use style
		// 15, and clicking one selects it.
		if (noPlayers == 0)
		{
			GUILayout.Button(image2, GUI.skin.customStyles[11], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * playerBttnHeight));
		}
		else if (GUILayout.Button(image2, GUI.skin.customStyles[15], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * playerBttnHeight)))
		{
			bttnNoise();
			noPlayers = 0;
		}
		if (ach.getGotAch(achievements.ach1) != 10)
		{
			GUI.enabled = true;
			// GetLastRect gives the option button just drawn, and the square badge sits in its
			// bottom-right corner. Because GUI is enabled again by then, the badge can be clicked
			// even though the option cannot; it saves and opens scene 4.
			Rect position = GUILayoutUtility.GetLastRect();
			if (GUI.Button(new Rect(position.xMax - achOverlayHeight, position.yMax - achOverlayHeight, achOverlayHeight, achOverlayHeight), image, GUI.skin.customStyles[17]))
			{
				bttnNoise();
				saveGameSettings();
				Application.LoadLevel(4);
			}
		}
		// Same lock and selection pattern for two players (noPlayers 1), gated by
		// achievements.ach2.
		Texture image3 = (Texture)Resources.Load("menu_item/2Player", typeof(Texture));
		if (ach.getGotAch(achievements.ach2) != 10)
		{
			GUI.enabled = false;
		}
		if (noPlayers == 1)
		{
			GUILayout.Button(image3, GUI.skin.customStyles[11], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * playerBttnHeight));
		}
		else if (GUILayout.Button(image3, GUI.skin.customStyles[15], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * playerBttnHeight)))
		{
			bttnNoise();
			noPlayers = 1;
		}
		if (ach.getGotAch(achievements.ach2) != 10)
		{
			GUI.enabled = true;
			Rect position = GUILayoutUtility.GetLastRect();
			if (GUI.Button(new Rect(position.xMax - achOverlayHeight, position.yMax - achOverlayHeight, achOverlayHeight, achOverlayHeight), image, GUI.skin.customStyles[17]))
			{
				bttnNoise();
				saveGameSettings();
				Application.LoadLevel(4);
			}
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		// Second row of player buttons: three players (noPlayers 2), gated by ach3, then four
		// players (noPlayers 3), gated by ach4.
		Texture image4 = (Texture)Resources.Load("menu_item/3Player", typeof(Texture));
		if (ach.getGotAch(achievements.ach3) != 10)
		{
			GUI.enabled = false;
		}
		if (noPlayers == 2)
		{
			GUILayout.Button(image4, GUI.skin.customStyles[11], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * playerBttnHeight));
		}
		else if (GUILayout.Button(image4, GUI.skin.customStyles[15], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * playerBttnHeight)))
		{
			bttnNoise();
			noPlayers = 2;
		}
		if (ach.getGotAch(achievements.ach3) != 10)
		{
			GUI.enabled = true;
			Rect position = GUILayoutUtility.GetLastRect();
			if (GUI.Button(new Rect(position.xMax - achOverlayHeight, position.yMax - achOverlayHeight, achOverlayHeight, achOverlayHeight), image, GUI.skin.customStyles[17]))
			{
				bttnNoise();
				saveGameSettings();
				Application.LoadLevel(4);
			}
		}
		Texture image5 = (Texture)Resources.Load("menu_item/4Player", typeof(Texture));
		if (ach.getGotAch(achievements.ach4) != 10)
		{
			GUI.enabled = false;
		}
		if (noPlayers == 3)
		{
			GUILayout.Button(image5, GUI.skin.customStyles[11], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * playerBttnHeight));
		}
		else if (GUILayout.Button(image5, GUI.skin.customStyles[15], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * playerBttnHeight)))
		{
			bttnNoise();
			noPlayers = 3;
		}
		if (ach.getGotAch(achievements.ach4) != 10)
		{
			GUI.enabled = true;
			Rect position = GUILayoutUtility.GetLastRect();
			if (GUI.Button(new Rect(position.xMax - achOverlayHeight, position.yMax - achOverlayHeight, achOverlayHeight, achOverlayHeight), image, GUI.skin.customStyles[17]))
			{
				bttnNoise();
				saveGameSettings();
				Application.LoadLevel(4);
			}
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth((float)Screen.width * header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		// gameType indexes the two localized names, so a stored value other than 0 or 1 falls
		// outside the array.
		GUILayout.Label(RuntimeServices.op_Addition(lang.getText("mainGameType"), c0_Pre_Game_Details_GUI.gameTypeOptions[gameType]), GUI.skin.customStyles[9], GUILayout.MaxWidth((float)Screen.width * header2Width), GUILayout.MaxHeight((float)Screen.height * header2Height));
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth((float)Screen.width * header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		GUILayout.Space(2f);
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		// The game type options follow the same lock and selection pattern. gameType 0 uses the
		// scored game image and 1 the fastest finger image, matching the order of gameTypeOptions.
		Texture image6 = (Texture)Resources.Load("menu_item/scoredGame", typeof(Texture));
		if (ach.getGotAch(achievements.ach5) != 10)
		{
			GUI.enabled = false;
		}
		if (gameType == 0)
		{
			GUILayout.Button(image6, GUI.skin.customStyles[11], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * gameTypeBttnHeight));
		}
		else if (GUILayout.Button(image6, GUI.skin.customStyles[15], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * gameTypeBttnHeight)))
		{
			bttnNoise();
			gameType = 0;
		}
		if (ach.getGotAch(achievements.ach5) != 10)
		{
			GUI.enabled = true;
			Rect position = GUILayoutUtility.GetLastRect();
			if (GUI.Button(new Rect(position.xMax - achOverlayHeight, position.yMax - achOverlayHeight, achOverlayHeight, achOverlayHeight), image, GUI.skin.customStyles[17]))
			{
				bttnNoise();
				saveGameSettings();
				Application.LoadLevel(4);
			}
		}
		Texture image7 = (Texture)Resources.Load("menu_item/fastestFinger", typeof(Texture));
		if (ach.getGotAch(achievements.ach6) != 10)
		{
			GUI.enabled = false;
		}
		if (gameType == 1)
		{
			GUILayout.Button(image7, GUI.skin.customStyles[11], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * gameTypeBttnHeight));
		}
		else if (GUILayout.Button(image7, GUI.skin.customStyles[15], GUILayout.MaxWidth((float)Screen.width * (header2Width / 2f)), GUILayout.MaxHeight((float)Screen.height * gameTypeBttnHeight)))
		{
			bttnNoise();
			gameType = 1;
		}
		if (ach.getGotAch(achievements.ach6) != 10)
		{
			GUI.enabled = true;
			Rect position = GUILayoutUtility.GetLastRect();
			if (GUI.Button(new Rect(position.xMax - achOverlayHeight, position.yMax - achOverlayHeight, achOverlayHeight, achOverlayHeight), image, GUI.skin.customStyles[17]))
			{
				bttnNoise();
				saveGameSettings();
				Application.LoadLevel(4);
			}
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}

	/// <summary>
	/// Writes the current choices under the same keys Start reads. This class calls it before every
	/// scene load.
	/// </summary>
	public virtual void saveGameSettings()
	{
		PlayerPrefs.SetInt("No Players", noPlayers);
		PlayerPrefs.SetInt("Game Type", gameType);
	}

	/// <summary>
	/// Plays a one-shot click on a temporary object named "Button Sound". While that object still
	/// exists, the lookup finds it and a new press plays nothing. DontDestroyOnLoad keeps the sound
	/// playing when the same click loads another scene. The timed Destroy removes the object once
	/// the clip's length has passed.
	/// </summary>
	public virtual void bttnNoise()
	{
		if (GameObject.Find("Button Sound") == null)
		{
			GameObject gameObject = new GameObject("Button Sound");
			gameObject.transform.position = new Vector3(0f, 10000f, 0f);
			AudioSource audioSource = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
			audioSource.clip = (AudioClip)Resources.Load("menu_music/mm2", typeof(AudioClip));
			audioSource.volume = 1f;
			audioSource.loop = false;
			audioSource.Play();
			Object.Destroy(gameObject, audioSource.clip.length);
			Object.DontDestroyOnLoad(gameObject);
		}
	}

	/// <summary>
	/// Same scheme as bttnNoise, with its own object name and a different clip at 0.3 volume.
	/// Because the names differ, the two sounds can play at the same time. The quit buttons use
	/// this one.
	/// </summary>
	public virtual void bttnNoise2()
	{
		if (GameObject.Find("Button Sound2") == null)
		{
			GameObject gameObject = new GameObject("Button Sound2");
			gameObject.transform.position = new Vector3(0f, 10000f, 0f);
			AudioSource audioSource = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
			audioSource.clip = (AudioClip)Resources.Load("menu_music/mm3", typeof(AudioClip));
			audioSource.volume = 0.3f;
			audioSource.loop = false;
			audioSource.Play();
			Object.Destroy(gameObject, audioSource.clip.length);
			Object.DontDestroyOnLoad(gameObject);
		}
	}

	/// <summary>
	/// Body of the overflow popup: three rows, each made of a spacer, an icon at 75% of icon size
	/// and a text button, where the icon and the text do the same thing. The rows open scene 1
	/// (actionBarOptions), open scene 5 (actionBarDemo), or open
	/// c0_Pre_Game_Details_GUI.developerSiteURL (actionBarRateApp).
	/// </summary>
	public virtual void overflowWindow(int windowID)
	{
		GUILayout.BeginHorizontal();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight((float)Screen.height * actionBarHeight * actionIconHeight));
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[4], GUILayout.MaxWidth((float)Screen.height * actionBarHeight * actionIconHeight * 0.75f), GUILayout.MaxHeight((float)Screen.height * actionBarHeight * actionIconHeight * 0.75f)))
		{
			bttnNoise();
			saveGameSettings();
			Application.LoadLevel(1);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		// The text button fills the rest of the row: the popup width minus one icon height and the
		// spacer width.
		if (GUILayout.Button(lang.getText("actionBarOptions"), GUI.skin.customStyles[39], GUILayout.MaxWidth((float)Screen.width * overflowWindowWidth - (float)Screen.height * actionBarHeight * actionIconHeight - overflowSpacerPixWidth), GUILayout.MaxHeight((float)Screen.height * actionBarHeight * actionIconHeight)))
		{
			bttnNoise();
			saveGameSettings();
			Application.LoadLevel(1);
		}
		GUILayout.EndHorizontal();
		// The separator is one pixel thinner than greyLineHeightPix, matching the 2 *
		// (greyLineHeightPix - 1) that OnGUI reserves in the popup height.
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth((float)Screen.width * overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix - 1f));
		GUILayout.BeginHorizontal();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight((float)Screen.height * actionBarHeight * actionIconHeight));
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[6], GUILayout.MaxWidth((float)Screen.height * actionBarHeight * actionIconHeight * 0.75f), GUILayout.MaxHeight((float)Screen.height * actionBarHeight * actionIconHeight * 0.75f)))
		{
			bttnNoise();
			saveGameSettings();
			Application.LoadLevel(5);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		if (GUILayout.Button(lang.getText("actionBarDemo"), GUI.skin.customStyles[39], GUILayout.MaxWidth((float)Screen.width * overflowWindowWidth - (float)Screen.height * actionBarHeight * actionIconHeight - overflowSpacerPixWidth), GUILayout.MaxHeight((float)Screen.height * actionBarHeight * actionIconHeight)))
		{
			bttnNoise();
			saveGameSettings();
			Application.LoadLevel(5);
		}
		GUILayout.EndHorizontal();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10], GUILayout.MaxWidth((float)Screen.width * overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix - 1f));
		GUILayout.BeginHorizontal();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[39], GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight((float)Screen.height * actionBarHeight * actionIconHeight));
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		if (GUILayout.Button(string.Empty, GUI.skin.customStyles[7], GUILayout.MaxWidth((float)Screen.height * actionBarHeight * actionIconHeight * 0.75f), GUILayout.MaxHeight((float)Screen.height * actionBarHeight * actionIconHeight * 0.75f)))
		{
			bttnNoise();
			saveGameSettings();
			Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		if (GUILayout.Button(lang.getText("actionBarRateApp"), GUI.skin.customStyles[39], GUILayout.MaxWidth((float)Screen.width * overflowWindowWidth - (float)Screen.height * actionBarHeight * actionIconHeight - overflowSpacerPixWidth), GUILayout.MaxHeight((float)Screen.height * actionBarHeight * actionIconHeight)))
		{
			bttnNoise();
			saveGameSettings();
			Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
		}
		GUILayout.EndHorizontal();
		// The auto-close check only runs while the popup is drawn. With overflowTime 3 and the
		// popup opened at 10.0, the first draw at or after 13.0 clears the flag, and OnGUI stops
		// drawing the window on the next frame.
		if (!(Time.time < timeOverflowOpen + overflowTime))
		{
			keepOverflowWindowOpen = false;
		}
	}

	/// <summary>
	/// Publishes localized strings into static fields of c0_Pre_Game_Details_GUI for use by other
	/// screens. Start calls it after setting the game language, so each lookup uses that language.
	/// </summary>
	public virtual void setLanguageGlobalVars()
	{
		c0_Pre_Game_Details_GUI.onlyMeInfo = lang.getText("achOnlyMeInfo");
		c0_Pre_Game_Details_GUI.youMeInfo = lang.getText("achYouMeInfo");
		c0_Pre_Game_Details_GUI.youMeHimInfo = lang.getText("achYouMeHimInfo");
		c0_Pre_Game_Details_GUI.youMeHimHerInfo = lang.getText("achYouMeHimHerInfo");
		c0_Pre_Game_Details_GUI.countFingersInfo = lang.getText("achCountFingersInfo");
		c0_Pre_Game_Details_GUI.boardSizesInfo = lang.getText("achBoardSizesInfo");
		c0_Pre_Game_Details_GUI.boardSizesWarn = lang.getText("achBoardSizesWarn");
		c0_Pre_Game_Details_GUI.changeTablesInfo = lang.getText("achChangeTablesInfo");
		c0_Pre_Game_Details_GUI.changeTablesWarn = lang.getText("achChangeTablesWarn");
		c0_Pre_Game_Details_GUI.flippingInfo = lang.getText("achFlippingInfo");
		c0_Pre_Game_Details_GUI.nightTimeInfo = lang.getText("achNightTimeInfo");
		c0_Pre_Game_Details_GUI.findInfo = lang.getText("achFindInfo");
		c0_Pre_Game_Details_GUI.findWarn = lang.getText("achFindWarn");
		c0_Pre_Game_Details_GUI.sabotageInfo = lang.getText("achSabotageInfo");
		c0_Pre_Game_Details_GUI.pauseInfo = lang.getText("achPauseInfo");
		c0_Pre_Game_Details_GUI.glowLightsInfo = lang.getText("achGlowLightsInfo");
		c0_Pre_Game_Details_GUI.sociableInfo = lang.getText("achSociableInfo");
		// The order must match the stored indices: 0 is the scored game and 1 is fastest finger,
		// the same as the image buttons in OnGUI.
		c0_Pre_Game_Details_GUI.gameTypeOptions = new string[2]
		{
			lang.getText("mainScoredGame"),
			lang.getText("mainFastestFinger")
		};
		// Index 0 is off and 1 is on.
		c0_Pre_Game_Details_GUI.offonOptions = new string[2]
		{
			lang.getText("GEOff"),
			lang.getText("GEOn")
		};
		// Each player gets a separate array with the same two entries, where index 0 is
		// right-handed and 1 is left-handed.
		c0_Pre_Game_Details_GUI.p1handedOptions = new string[2]
		{
			lang.getText("preRightHanded"),
			lang.getText("preLeftHanded")
		};
		c0_Pre_Game_Details_GUI.p2handedOptions = new string[2]
		{
			lang.getText("preRightHanded"),
			lang.getText("preLeftHanded")
		};
		c0_Pre_Game_Details_GUI.p3handedOptions = new string[2]
		{
			lang.getText("preRightHanded"),
			lang.getText("preLeftHanded")
		};
		c0_Pre_Game_Details_GUI.p4handedOptions = new string[2]
		{
			lang.getText("preRightHanded"),
			lang.getText("preLeftHanded")
		};
	}
}
