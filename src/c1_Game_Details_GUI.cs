using UnityEngine;

/// <summary>
/// Setup screen for player count and game mode. Each option is greyed out until its achievement
/// reports 10, and the last choices are read from and written to PlayerPrefs.
/// </summary>
[System.Serializable]
public class c1_Game_Details_GUI : MonoBehaviour {
	public tableSetup tableMM;
	public AssignMaterials assignBttnMatMM;
	public Achievements ach;
	
	//game options variable
	public int noPlayers = 0;
	/// <summary>
	/// Index into this array is the stored "No Players" value, so 0 means one player and 3 means
	/// four. Reordering it changes what saved values mean.
	/// </summary>
	public string[] noPlayerOptions = new string[] { "One", "Two", "Three", "Four" };
	public int gameType = 0;
	/// <summary>
	/// Index is the stored "Game Type" value: 0 is the scored game, 1 is the fastest-finger game.
	/// </summary>
	public string[] gameTypeOptions = new string[] { "Scored Game", "Fastest Finger" };
	
	//GUI variables
	public float headerHeight;
	public float headerHeight2;
	public float doneBttnHeight;
	public float endHeight;
	public float bttnWidth;
	public float headerWidth;
	public float toggleHeight;
	public float commentHeight;
	
	public GUISkin MS1Skin;
	public GUISkin MS2Skin;
	
// Use this for initialization
	void Start() {
		
		//switch off screen saver
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		//Load the last choices into the GUI
		noPlayers = PlayerPrefs.GetInt("No Players", noPlayers);
		// The current field values are the fallbacks, so a first run with no saved keys starts on
		// one player and the scored game.
		gameType = PlayerPrefs.GetInt("Game Type", gameType);
		
		//create level object
		tableMM = new tableSetup();
		// The camera, light and back plane must exist before backgroudMM runs, since that call
		// finishes the back plane.
		tableMM.createMainCamera();
		tableMM.createMMMainLight();
		tableMM.createMMBackPlane();
		
		//finish back plane details
		assignBttnMatMM = new AssignMaterials();
		assignBttnMatMM.backgroudMM();
		
		//check achievements level
		ach = new Achievements();
		
		//grab the GUI variables
		headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
		// These are fractions of the screen size copied from c0_Pre_Game_Details_GUI, not pixels.
		// Every rect below multiplies them by Screen.width or Screen.height.
		headerHeight2 = c0_Pre_Game_Details_GUI.headerHeight2Main;
		doneBttnHeight = c0_Pre_Game_Details_GUI.doneBttnHeightMain;
		endHeight = c0_Pre_Game_Details_GUI.endHeightMain;
		bttnWidth = c0_Pre_Game_Details_GUI.bttnWidthMain;
		headerWidth = c0_Pre_Game_Details_GUI.headerWidthMain;
		toggleHeight = c0_Pre_Game_Details_GUI.toggleHeightMain;
		commentHeight = c0_Pre_Game_Details_GUI.commentHeightMain;
	}
	
	/// <summary>
	/// The Escape key is the Android back button, so it leaves to scene 0 without saving the
	/// current choices.
	/// </summary>
	void Update() {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			bttnNoise2();
			Application.LoadLevel(0);
		}
	}
	
	void OnGUI() {
		GUI.skin = MS1Skin;
		Color guiColor = GUI.color;
		guiColor.a = 1;
		GUI.color = guiColor;
		
		//build the main header
		GUILayout.BeginArea(new Rect(Screen.width*((1-headerWidth)/2), 0, Screen.width*headerWidth, Screen.height*headerHeight));
		// The header is pushed down by 1% of the height left for the options area. For example,
		// with headerHeight 0.2 and doneBttnHeight 0.15 on a 1000 px screen, that is 6.5 px.
		GUILayout.Space(Screen.height * (1 - headerHeight - doneBttnHeight) * 0.01f);
		GUILayout.Label("GAME DETAILS", GUILayout.MaxWidth(Screen.width*headerWidth), GUILayout.MaxHeight(Screen.height*headerHeight));
		GUILayout.EndArea();
		
		//start the main GUI area
		GUILayout.BeginArea(new Rect(Screen.width*((1-bttnWidth)/2), Screen.height*headerHeight, Screen.width*bttnWidth, Screen.height*(1-headerHeight- doneBttnHeight)));
		GUILayout.FlexibleSpace();
		
		//set a GUI skin
		GUI.skin = MS2Skin;
		
		//menu screen
		GUILayout.Label("Number of Players", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight)*headerHeight2));
		
		//set the GUI skin back
		GUI.skin = MS1Skin;
		
		//number of players options
		if (ach.getGotAch(achievements.ach1) != 10) GUI.enabled = false;
		// The selected option is drawn with style 1 and its click result is ignored, so tapping it
		// again does nothing. Unselected options use style 0 and become selected when tapped.
		if (noPlayers == 0) {
			GUILayout.Button(noPlayerOptions[0], GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * toggleHeight));
		} else if (GUILayout.Button(noPlayerOptions[0], GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * toggleHeight))) {
			noPlayers = 0;
		}
		
		// GUI.enabled is switched back on before the hint label is drawn, so the hint is not
		// greyed out and the next option starts enabled.
		if (ach.getGotAch(achievements.ach1) != 10) {
			GUI.enabled = true;
			GUILayout.Label("Activate in achievement menu", GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * commentHeight));
		}
		
		if (ach.getGotAch(achievements.ach2) != 10) GUI.enabled = false;
		if (noPlayers == 1) {
			GUILayout.Button(noPlayerOptions[1], GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight-doneBttnHeight) * toggleHeight));
		} else if (GUILayout.Button(noPlayerOptions[1], GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight-doneBttnHeight) * toggleHeight))) {
			noPlayers = 1;
		}
		
		if (ach.getGotAch(achievements.ach2) != 10) {
			GUI.enabled = true;
			GUILayout.Label("Activate in achievement menu", GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * commentHeight));
		}
		
		if (ach.getGotAch(achievements.ach3) != 10) GUI.enabled = false;
		if (noPlayers == 2) {
			GUILayout.Button(noPlayerOptions[2], GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * toggleHeight));
			// Only the three- and four-player options show this extra label, and only while they
			// are selected.
			GUILayout.Label("Tablet recommended", GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * commentHeight));
		} else if (GUILayout.Button(noPlayerOptions[2], GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * toggleHeight))) {
			noPlayers = 2;
		}
		
		if (ach.getGotAch(achievements.ach3) != 10) {
			GUI.enabled = true;
			GUILayout.Label("Activate in achievement menu", GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * commentHeight));
		}
		
		if (ach.getGotAch(achievements.ach4) != 10) GUI.enabled = false;
		if (noPlayers == 3) {
			GUILayout.Button(noPlayerOptions[3], GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * toggleHeight));
			GUILayout.Label("Tablet recommended", GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * commentHeight));
		} else if (GUILayout.Button(noPlayerOptions[3], GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * toggleHeight))) {
			noPlayers = 3;
		}
		
		if (ach.getGotAch(achievements.ach4) != 10) {
			GUI.enabled = true;
			GUILayout.Label("Activate in achievement menu", GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * commentHeight));
		}
		
		//tone at the end of clicking a button
		if (GUI.changed) bttnNoise();
		
		GUILayout.FlexibleSpace();
		GUI.skin = MS2Skin;
		GUILayout.Label("Game Type", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * headerHeight2));
		
		//set the GUI skin back
		GUI.skin = MS1Skin;
		
		//game type options
		if (ach.getGotAch(achievements.ach5) != 10) GUI.enabled = false;
		if (gameType == 0) GUILayout.Button(gameTypeOptions[0], GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * toggleHeight));
		else if (GUILayout.Button(gameTypeOptions[0], GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * toggleHeight))) gameType = 0;
		
		if (ach.getGotAch(achievements.ach5) != 10) {
			GUI.enabled = true;
			GUILayout.Label("Activate in achievement menu", GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight-doneBttnHeight) * commentHeight));
		}
		
		if (ach.getGotAch(achievements.ach6) != 10) GUI.enabled = false;
		if (gameType == 1) GUILayout.Button(gameTypeOptions[1], GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight-doneBttnHeight) * toggleHeight));
		else if (GUILayout.Button(gameTypeOptions[1], GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight- doneBttnHeight) * toggleHeight))) gameType = 1;
		
		if (ach.getGotAch(achievements.ach6) != 10) {
			GUI.enabled = true;
			GUILayout.Label("Activate in achievement menu", GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1-headerHeight-doneBttnHeight) * commentHeight));
		}
		
		//tone at the end of clicking a button
		if (GUI.changed) bttnNoise();
		
		GUILayout.FlexibleSpace();
		
		GUILayout.EndArea();
		
		//start the done bttn area
		GUILayout.BeginArea(new Rect(0, Screen.height * (1-doneBttnHeight), Screen.width, Screen.height * (1-endHeight)));
		GUILayout.BeginHorizontal();
		
		//back bttn
		Texture backbttnTex;
		// Both button textures are loaded from Resources on every GUI pass, not once.
		backbttnTex = Resources.Load("menu_item/backbttn", typeof(Texture)) as Texture;
		if (GUILayout.Button(backbttnTex, "box", GUILayout.MaxWidth(Screen.width*0.5f), GUILayout.MaxHeight(Screen.height * (1 - endHeight)))) {
			bttnNoise2();
			Application.LoadLevel(0);
		}
		
		//continue bttn
		Texture playbttnTex;
		playbttnTex = Resources.Load("menu_item/playbttn", typeof(Texture)) as Texture;
		// The choices are saved only here, just before scene 2 loads, which is why backing out
		// discards them.
		if (GUILayout.Button(playbttnTex, "box", GUILayout.MaxWidth(Screen.width*0.5f), GUILayout.MaxHeight(Screen.height * (1 - endHeight)))) {
			bttnNoise();
			PlayerPrefs.SetInt("No Players", noPlayers);
			PlayerPrefs.SetInt("Game Type", gameType);
			Application.LoadLevel(2);
		}
		
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
	}
	
	//The Button noise that will be active all game.
	public virtual void bttnNoise() {
		//if noise is not already playing then
		if (GameObject.Find("Button Sound") == null) {
			//create a new game object
			GameObject buttonSoundGO = new GameObject("Button Sound");
			//place the go object out of view
			buttonSoundGO.transform.position = new Vector3(0, 10000, 0);
			// Create an AudioSource component on the new GO
			AudioSource source = buttonSoundGO.AddComponent(typeof(AudioSource)) as AudioSource;
			// Assign a new AudioClip to the AudioSource
			source.clip = Resources.Load("menu_music/mm2", typeof(AudioClip)) as AudioClip;
			// Set the audio playback volume
			source.volume = 1;
			// Specify if the audio should repeat once it finishes playing
			source.loop = false;
			// Playback can now begin
			source.Play();
			// Destroy the GO (and sound playback) when it is finished playing
			Destroy(buttonSoundGO, source.clip.length);
			// The sound object survives the scene load that often follows a click. It is still
			// destroyed after the clip length.
			DontDestroyOnLoad(buttonSoundGO);
		}
	}
	
	/// <summary>
	/// Works the same as bttnNoise but uses the mm3 clip at 0.3 volume and a separate object name,
	/// so both sounds can play at once.
	/// </summary>
	public virtual void bttnNoise2() {
		//if noise is not already playing then
		if (GameObject.Find("Button Sound2") == null) {
			//create a new game object
			GameObject buttonSoundGO = new GameObject("Button Sound2");
			//place the go object out of view
			buttonSoundGO.transform.position = new Vector3(0, 10000, 0);
			// Create an AudioSource component on the new GO
			AudioSource source = buttonSoundGO.AddComponent(typeof(AudioSource)) as AudioSource;
			// Assign a new AudioClip to the AudioSource
			source.clip = Resources.Load("menu_music/mm3", typeof(AudioClip)) as AudioClip;
			// Set the audio playback volume
			source.volume = 0.3f;
			// Specify if the audio should repeat once it finishes playing
			source.loop = false;
			// Playback can now begin
			source.Play();
			// Destroy the GO (and sound playback) when it is finished playing
			Destroy(buttonSoundGO, source.clip.length);
			DontDestroyOnLoad(buttonSoundGO);
		}
	}
}
