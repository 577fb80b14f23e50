/*
 * Runs the graphics quality menu. Start reads the saved quality index into a0_Main_GUI.quality and
 * builds the same camera, light and back plane as the player details screen. OnGUI shows increase
 * and decrease buttons around a label naming the current QualitySettings level. The back button
 * copies that level into a0_Main_GUI.quality and PlayerPrefs, then loads scene 1. The stored value
 * is only read in Start. The level shown and changed is the one QualitySettings currently holds.
 */
using UnityEngine;

[System.Serializable]
public class ad : MonoBehaviour {
	
	public tableSetup tableMM;
	public AssignMaterials assignBttnMatMM;
	
	public float headerHeight;
	public float headerHeight2;
	public float doneBttnHeight;
	public float endHeight;
	public float bttnWidth;
	public float headerWidth;
	public float commentHeight;
	
	public GUISkin MS1Skin;
	public GUISkin MS2Skin;
	public GUISkin MS3Skin;
	public GUISkin MS4Skin;
	
	public void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		//Get Quality Level
		a0_Main_GUI.quality = PlayerPrefs.GetInt("Quality", a0_Main_GUI.quality);
		
		tableMM = new tableSetup();
		tableMM.createMainCamera();
		tableMM.createMMMainLight();
		tableMM.createMMBackPlane();
		
		assignBttnMatMM = new AssignMaterials();
		assignBttnMatMM.backgroudMM();
		
		headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
		headerHeight2 = c0_Pre_Game_Details_GUI.headerHeight2Main;
		doneBttnHeight = c0_Pre_Game_Details_GUI.doneBttnHeightMain;
		endHeight = c0_Pre_Game_Details_GUI.endHeightMain;
		bttnWidth = c0_Pre_Game_Details_GUI.bttnWidthMain;
		headerWidth = c0_Pre_Game_Details_GUI.headerWidthMain;
		// Used only to size the note about the two highest settings.
		commentHeight = c0_Pre_Game_Details_GUI.commentHeightMain;
	}
	
	public void Update () {
		
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Increase and decrease already changed QualitySettings, so leaving here keeps the new
			// level in effect but does not store it.
			bttnNoise2();
			Application.LoadLevel(1);
		}
		
	}
	
	public void OnGUI () {
		
		GUI.skin = MS1Skin;
		
		//Make sure entire gui is displayed at 100% 
		Color alpha = GUI.color;
		alpha.a = 1;
		GUI.color=alpha;
		
		
		//Header for Graphics Quality
		GUILayout.BeginArea(new Rect((Screen.width * ((1-headerWidth)/2)),0,Screen.width * headerWidth,Screen.height * headerHeight));
		
			GUILayout.Space(Screen.height * ((1-headerHeight - doneBttnHeight) * 0.01f));
		
			GUILayout.Label("GRAPHICS QUALITY", GUILayout.MaxWidth(Screen.width * headerWidth), GUILayout.MaxHeight(Screen.height * headerHeight));
		
		GUILayout.EndArea();
		
		GUILayout.BeginArea(new Rect((Screen.width * ((1-bttnWidth)/2)), (Screen.height * headerHeight), Screen.width * bttnWidth, Screen.height * (1-headerHeight - doneBttnHeight)));
		
			GUILayout.FlexibleSpace();
		
			GUI.skin = MS4Skin;
		
			Texture increaseTexture = (Texture)Resources.Load("menu_item/increase", typeof(Texture));
			// The button height is doneBttnHeight / 2.3 of the screen. For example, 0.15 on a 1000
			// px screen allows about 65 px.
			if (GUILayout.Button(increaseTexture, "label",GUILayout.MaxHeight(Screen.height * (doneBttnHeight/2.3f))))
			{
				bttnNoise();
				QualitySettings.IncreaseLevel();
			}
		
			GUI.skin = MS1Skin;
		
			GUILayout.Space(Screen.height * ((1-headerHeight - doneBttnHeight) * 0.05f));
		
			//Get Quality Level
			int qualityIndex = QualitySettings.GetQualityLevel();
			string qualityText = null;
		
			// The names come from this fixed switch, not from QualitySettings. Any index outside 0
			// to 5 leaves qualityText null.
			switch (qualityIndex)
			{
			case 0:
				qualityText = "Fastest";
				break;
			
			case 1:
				qualityText = "Fast";
				break;
			
			case 2:
				qualityText = "Simple";
				break;
			
			case 3:
				qualityText = "Good";
				break;
			
			case 4:
				qualityText = "Beautiful";
				break;
			
			case 5:
				qualityText = "Fantastic";
				break;
			}
		
			GUI.skin = MS2Skin;
			GUILayout.Label(qualityText, GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight((Screen.height * (1-headerHeight - doneBttnHeight))*headerHeight2));
		
			GUILayout.Space(Screen.height * ((1-headerHeight - doneBttnHeight) * 0.05f));
		
			GUI.skin = MS4Skin;
			Texture decreaseTexture = (Texture)Resources.Load("menu_item/decrease", typeof(Texture));
			if (GUILayout.Button(decreaseTexture, "label",GUILayout.MaxHeight(Screen.height * (doneBttnHeight/2.3f))))
			{
				// This runs after the label is drawn, so the new level's name shows on the next
				// pass.
				bttnNoise();QualitySettings.DecreaseLevel();
			}
		
			GUILayout.FlexibleSpace();
		
			GUI.skin = MS3Skin;
		
			// The height is commentHeight × 2 of the middle area, which leaves room for a wrapped
			// two-line note.
			GUILayout.Label("Some devices may not run with the two highest settings, Beautiful & Fantastic", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight((Screen.height * (1-headerHeight - doneBttnHeight))*(commentHeight*2)));
		
			GUI.skin = MS1Skin;
		
			GUILayout.FlexibleSpace();
		
		GUILayout.EndArea();
		
		//Placed at end so buttons not override
		//If placed in end of body intro title is transparent ie the background colour default shows through
		GUILayout.BeginArea(new Rect(0,Screen.height * (1-doneBttnHeight),Screen.width,Screen.height * (1 - endHeight)));
		
			Texture backBttnTexture = (Texture)Resources.Load("menu_item/backbttn", typeof(Texture));
		
			if (GUILayout.Button(backBttnTexture, "box", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - endHeight))))
			{
				bttnNoise2();
				// qualityIndex is the level read earlier in this pass, so the level last shown is
				// the one saved.
				a0_Main_GUI.quality = qualityIndex;
				PlayerPrefs.SetInt("Quality", a0_Main_GUI.quality); 
				Application.LoadLevel(1);
			}
		
		GUILayout.EndArea();
	}
	
	/// <summary>
	/// The name lets GameObject.Find block a second click sound while one still plays. The object
	/// is destroyed after the clip's length and survives LoadLevel.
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
	/// Has the same guard as bttnNoise but its own name, clip and volume 0.3, so the two sounds are
	/// independent.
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
