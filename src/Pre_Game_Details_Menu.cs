/*
 * Shows the game-details menu. Start builds the scene through tableSetup and AssignMaterials and
 * copies layout fractions from c0_Pre_Game_Details_GUI. OnGUI draws a header, a centred column of
 * five buttons that each load a settings scene by build index, and a full-width back button to
 * scene 1, which the Escape key also reaches from Update. Every size is a fraction of the screen,
 * so the layout scales with resolution. Before each scene change a short click sound plays on a
 * throwaway object that outlives the load.
 */
using UnityEngine;

[System.Serializable]
public class Pre_Game_Details_Menu : MonoBehaviour
{
	public tableSetup tableMM;
	public AssignMaterials assignBttnMatMM;
	/// <summary>
	/// Divides the height of the button column, so each of the five buttons gets at most one
	/// numRows-th of it; zero would make the height infinite.
	/// </summary>
	public float numRows;
	public float headerHeight;
	public float doneBttnHeight;
	public float endHeight;
	public float bttnWidth;
	public float headerWidth;
	public GUISkin MS1Skin;
	public GUISkin MS2Skin;

	public virtual void Start()
	{
		// -1 is SleepTimeout.NeverSleep, which keeps the device screen on while the menu is idle.
		Screen.sleepTimeout = (-1);
		tableMM = new tableSetup();		
		tableMM.createMainCamera();
		tableMM.createMMMainLight();
		tableMM.createMMBackPlane();
		assignBttnMatMM = new AssignMaterials();
		assignBttnMatMM.backgroudMM();
		// The layout fractions are copied once here, so later changes to the static source do not
		// affect this menu until the scene reloads.
		numRows = c0_Pre_Game_Details_GUI.numRowsMain;
		headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
		doneBttnHeight = c0_Pre_Game_Details_GUI.doneBttnHeightMain;
		endHeight = c0_Pre_Game_Details_GUI.endHeightMain;
		bttnWidth = c0_Pre_Game_Details_GUI.bttnWidthMain;
		headerWidth = c0_Pre_Game_Details_GUI.headerWidthMain;
	}
	
	public virtual void Update()
	{
		// On Android the hardware back key arrives as Escape, so this matches the on-screen back
		// button.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			bttnNoise2();
			Application.LoadLevel(1);
		}
	}
	
	public virtual void OnGUI()
	{
		GUI.skin = MS1Skin;
		Color chC1 = GUI.color;
		chC1.a = 1.0f;
		GUI.color = chC1;
		// Centres the header horizontally: with headerWidth 0.8 on a 1000 px screen, x = 1000 *
		// 0.1 = 100 and width = 800.
		GUILayout.BeginArea(new Rect((Screen.width * ((1 - headerWidth) / 2)), 0, (Screen.width * headerWidth), (Screen.height * headerHeight)));
		GUILayout.Space(Screen.height * ((1 - headerHeight - doneBttnHeight) * 0.01f));
		GUILayout.Label("GAME DETAILS", GUILayout.MaxWidth(Screen.width * headerWidth), GUILayout.MaxHeight(Screen.height * headerHeight));
		GUILayout.EndArea();
		// The column starts under the header and fills the height left between the header and the
		// back-button strip.
		GUILayout.BeginArea(new Rect((Screen.width * ((1 - bttnWidth) / 2)), Screen.height * headerHeight, Screen.width * bttnWidth, Screen.height * (1 - headerHeight - doneBttnHeight)));
		GUILayout.FlexibleSpace();
		// Max height is the column height split across numRows. On an 800 px screen with
		// headerHeight 0.2, doneBttnHeight 0.15 and numRows 5, that gives 800 * 0.65 / 5 = 104 px.
		if (GUILayout.Button("Number of Players", GUILayout.MaxWidth(Screen.width * bttnWidth), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) / numRows)))
		{
			bttnNoise();
			Application.LoadLevel(9);
		}
		GUILayout.Space(Screen.height * 0.01f);
		if (GUILayout.Button("Board Sizes", GUILayout.MaxWidth(Screen.width * bttnWidth), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) / numRows)))
		{
			bttnNoise();
			Application.LoadLevel(10);
		}
		GUILayout.Space(Screen.height * 0.01f);
		if (GUILayout.Button("Game Type", GUILayout.MaxWidth(Screen.width * bttnWidth), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) / numRows)))
		{
			bttnNoise();
			Application.LoadLevel(11);
		}
		GUILayout.Space(Screen.height * 0.01f);
		if (GUILayout.Button("Game Events", GUILayout.MaxWidth(Screen.width * bttnWidth), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) / numRows)))
		{
			bttnNoise();
			Application.LoadLevel(19);
		}
		GUILayout.Space(Screen.height * 0.01f);
		if (GUILayout.Button("Theme", GUILayout.MaxWidth(Screen.width * bttnWidth), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) / numRows)))
		{
			bttnNoise();
			Application.LoadLevel(12);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndArea();
		// The strip starts at the top of the done-button band, for example y = 800 * 0.85 = 680.
		GUILayout.BeginArea(new Rect(0, Screen.height * (1 - doneBttnHeight), Screen.width, (Screen.height * (1 - endHeight))));
		Texture backBttn = ((Texture)(Resources.Load("menu_item/backbttn", typeof(Texture))));
		if (GUILayout.Button(backBttn, "box", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - endHeight))))
		{
			bttnNoise2();
			Application.LoadLevel(1);
		}
		GUILayout.EndArea();
	}
	
	public virtual void bttnNoise()
	{
		// The name lookup blocks a second click sound while the first one's object still exists.
		if (GameObject.Find("Button Sound") == null)
		{
			GameObject newSpeaker = new GameObject("Button Sound");
			newSpeaker.transform.position = new Vector3(0, 10000, 0);
			AudioSource newAudio = ((AudioSource)(newSpeaker.AddComponent(typeof(AudioSource))));
			newAudio.clip = (((AudioClip)(Resources.Load("menu_music/mm2", typeof(AudioClip)))));
			newAudio.volume = 1;
			newAudio.loop = false;
			newAudio.Play();
			// Destroy is delayed by the clip length, and DontDestroyOnLoad keeps the object
			// through the LoadLevel that follows the click, so the sound finishes playing.
			UnityEngine.Object.Destroy(newSpeaker, newAudio.clip.length);
			DontDestroyOnLoad(newSpeaker);
		}
	}
	
	public virtual void bttnNoise2()
	{
		if (GameObject.Find("Button Sound2") == null)
		{
			GameObject newSpeaker = new GameObject("Button Sound2");
			newSpeaker.transform.position = new Vector3(0, 10000, 0);
			AudioSource newAudio = ((AudioSource)(newSpeaker.AddComponent(typeof(AudioSource))));
			newAudio.clip = (((AudioClip)(Resources.Load("menu_music/mm3", typeof(AudioClip)))));
			newAudio.volume = 0.3f;
			newAudio.loop = false;
			newAudio.Play();
			UnityEngine.Object.Destroy(newSpeaker, newAudio.clip.length);
			DontDestroyOnLoad(newSpeaker);
		}
	}
	
	public virtual void Main()
	{
	}
}
