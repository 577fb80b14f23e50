/*
 * Runs the player details menu. Start keeps the screen awake and reads the saved player 1 name and
 * handedness from PlayerPrefs into static fields of c0_Pre_Game_Details_GUI. It also builds the
 * camera, light and back plane. OnGUI edits those static fields directly on every pass. Its back
 * button writes them to PlayerPrefs and loads scene 1. The two sound methods play one-shot clicks
 * that outlive the scene change.
 */
using UnityEngine;

[System.Serializable]
public class ac : MonoBehaviour {
	
	public tableSetup tableMM;
	public AssignMaterials assignBttnMatMM;
	
	public float headerHeight;
	public float headerHeight2;
	public float doneBttnHeight;
	public float endHeight;
	public float bttnWidth;
	public float headerWidth;
	public float toggleHeight;
	
	public GUISkin MS1Skin;
	public GUISkin MS2Skin;
	
	public void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		//Get Player 1 Settings
		c0_Pre_Game_Details_GUI.p1Name = PlayerPrefs.GetString("Player1 Name", c0_Pre_Game_Details_GUI.p1Name);
		// Each Get passes the current static value as its default, so with no saved key the value
		// already held is kept.
		c0_Pre_Game_Details_GUI.p1Handed = PlayerPrefs.GetInt("P1 Handed", c0_Pre_Game_Details_GUI.p1Handed);
		
		tableMM = new tableSetup();
		tableMM.createMainCamera();
		tableMM.createMMMainLight();
		tableMM.createMMBackPlane();
		
		assignBttnMatMM = new AssignMaterials();
		assignBttnMatMM.backgroudMM();
		
		// These are fractions of the screen, multiplied by Screen.width or Screen.height in OnGUI.
		// For instance, headerHeight 0.2 and doneBttnHeight 0.15 on a 1000 px tall screen put the
		// middle area at y 200 with a height of 650 px.
		headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
		headerHeight2 = c0_Pre_Game_Details_GUI.headerHeight2Main;
		doneBttnHeight = c0_Pre_Game_Details_GUI.doneBttnHeightMain;
		endHeight = c0_Pre_Game_Details_GUI.endHeightMain;
		bttnWidth = c0_Pre_Game_Details_GUI.bttnWidthMain;
		headerWidth = c0_Pre_Game_Details_GUI.headerWidthMain;
		toggleHeight = c0_Pre_Game_Details_GUI.toggleHeightMain;
	}
	
	public void Update () {
		
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// The controls have already changed the static fields, so leaving here keeps the edits
			// for this session but does not store them in PlayerPrefs.
			bttnNoise2();
			Application.LoadLevel(1);
		}
		
	}
	
	public void OnGUI () {
		
		// Reset at the top of each pass because later lines swap to MS2Skin and back.
		GUI.skin = MS1Skin;
		
		//Make sure entire gui is displayed at 100% 
		Color alpha = GUI.color;
		alpha.a = 1;
		GUI.color=alpha;
		
		
		//Header for Player 1 Name Input
		GUILayout.BeginArea(new Rect((Screen.width * ((1-headerWidth)/2)),0,Screen.width * headerWidth,Screen.height * headerHeight));
		
			GUILayout.Space(Screen.height * ((1-headerHeight - doneBttnHeight) * 0.01f));
		
			GUILayout.Label("PLAYER DETAILS", GUILayout.MaxWidth(Screen.width * headerWidth), GUILayout.MaxHeight(Screen.height * headerHeight));
		
		GUILayout.EndArea();
		
		GUILayout.BeginArea(new Rect((Screen.width * ((1-bttnWidth)/2)), (Screen.height * headerHeight), Screen.width * bttnWidth, Screen.height * (1-headerHeight - doneBttnHeight)));
		
			//GUI.changed line used - if anything on the screen changes play a noise, ie it was clicked
			GUILayout.FlexibleSpace();
		
			GUI.skin = MS2Skin;
			
			GUILayout.Label("Player's Name", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight((Screen.height * (1-headerHeight - doneBttnHeight))*headerHeight2));
		
			GUI.skin = MS1Skin;
		
			// Input is capped at 20 characters.
			c0_Pre_Game_Details_GUI.p1Name = GUILayout.TextField(c0_Pre_Game_Details_GUI.p1Name, 20, GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight((Screen.height * (1-headerHeight - doneBttnHeight))*headerHeight2));
			GUILayout.Space(Screen.height * 0.01f);
		
			// A one-column grid drawn in the toggle style. The returned index replaces p1Handed on
			// each pass.
			c0_Pre_Game_Details_GUI.p1Handed = GUILayout.SelectionGrid(c0_Pre_Game_Details_GUI.p1Handed, c0_Pre_Game_Details_GUI.p1handedOptions, 1, "toggle", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight((Screen.height * (1-headerHeight - doneBttnHeight))*(toggleHeight*2)));
		
			// True when any control above changed in this pass, so each typed character also calls
			// bttnNoise.
			if (GUI.changed)
			{
				bttnNoise();
			}
		
			GUILayout.FlexibleSpace();
		
		GUILayout.EndArea();
		
		//Placed at end so buttons not override
		//If placed in end of body intro title is transparent ie the background colour default shows through
		GUILayout.BeginArea(new Rect(0,Screen.height * (1-doneBttnHeight),Screen.width,Screen.height * (1 - endHeight)));
		
			Texture backBttnTexture = (Texture)Resources.Load("menu_item/backbttn", typeof(Texture));
			
			if (GUILayout.Button(backBttnTexture, "box", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - endHeight))))
			{
				bttnNoise2();
				// This is the only place where the values are saved.
				PlayerPrefs.SetString("Player1 Name", c0_Pre_Game_Details_GUI.p1Name);
				PlayerPrefs.SetInt("P1 Handed", c0_Pre_Game_Details_GUI.p1Handed);
				
				Application.LoadLevel(1);
			}
		
		GUILayout.EndArea();
	}
	
	/// <summary>
	/// The named object lets GameObject.Find see a click that is still playing, so only one Button
	/// Sound exists at a time. It is destroyed after the clip's length and kept across LoadLevel so
	/// the sound is not cut off.
	/// </summary>
	public void bttnNoise () {
		if (GameObject.Find("Button Sound") == null)
		{
			GameObject bttnSoundObject = new GameObject("Button Sound");
			bttnSoundObject.transform.position = new Vector3(0,10000,0);
			
			AudioSource audioBttnSound = (AudioSource)bttnSoundObject.AddComponent(typeof(AudioSource));
			
			audioBttnSound.clip =(AudioClip)Resources.Load("menu_music/mm2", typeof(AudioClip));
			audioBttnSound.volume = 1;
			audioBttnSound.loop = false;
			audioBttnSound.Play();
			
			Destroy(bttnSoundObject, audioBttnSound.clip.length);
			DontDestroyOnLoad(bttnSoundObject);
		}
	}
	
	/// <summary>
	/// Works like bttnNoise but uses its own name, clip and volume 0.3, so it can play alongside a
	/// Button Sound.
	/// </summary>
	public void bttnNoise2 () {
		if (GameObject.Find("Button Sound2") == null)
		{
			GameObject bttnSoundObject = new GameObject("Button Sound2");
			bttnSoundObject.transform.position = new Vector3(0,10000,0);
			
			AudioSource audioBttnSound = (AudioSource)bttnSoundObject.AddComponent(typeof(AudioSource));
			
			audioBttnSound.clip =(AudioClip)Resources.Load("menu_music/mm3", typeof(AudioClip));
			audioBttnSound.volume = 0.3f;
			audioBttnSound.loop = false;
			audioBttnSound.Play();
			
			Destroy(bttnSoundObject, audioBttnSound.clip.length);
			DontDestroyOnLoad(bttnSoundObject);
		}
	}
}
