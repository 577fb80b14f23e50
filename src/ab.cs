/*
 * Drives a Unity menu screen for choosing the game type. Start restores the saved choice from
 * PlayerPrefs, builds the camera, light and backdrop, and copies layout fractions from
 * c0_Pre_Game_Details_GUI. OnGUI draws a title, two toggle-like option buttons that write the
 * static gameType, and a back button. Each option stays greyed out until its achievement reports
 * 10. The choice is written to PlayerPrefs only by the back button; Escape loads scene 8 without
 * saving it.
 */
using UnityEngine;

[System.Serializable]
public class ab : MonoBehaviour {
	
	public tableSetup tableMM;
	public AssignMaterials assignBttnMatMM;
	public Achievements ach;
	
	public float headerHeight;
	public float doneBttnHeight;
	public float endHeight;
	public float bttnWidth;
	public float headerWidth;
	public float toggleHeight;
	public float commentHeight;
			
	public GUISkin MS1Skin;
	public GUISkin MS2Skin;
	
	
	public virtual void  Start (){
		// A value of -1 is Unity's SleepTimeout.NeverSleep, so the screen does not dim while the
		// menu is open.
		Screen.sleepTimeout = -1;
		
		// The current static value serves as the default, so with no saved key the in-memory
		// choice is kept.
		c0_Pre_Game_Details_GUI.gameType = PlayerPrefs.GetInt("Game Type", c0_Pre_Game_Details_GUI.gameType);
		
		tableMM = new tableSetup();
		tableMM.createMainCamera();
		tableMM.createMMMainLight();
		tableMM.createMMBackPlane();
		
		assignBttnMatMM = new AssignMaterials();
		assignBttnMatMM.backgroudMM();
		
		ach = new Achievements();

		// These are fractions of the screen size, copied once; later changes to the static fields
		// do not reach this screen.
		headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
		doneBttnHeight = c0_Pre_Game_Details_GUI.doneBttnHeightMain;
		endHeight = c0_Pre_Game_Details_GUI.endHeightMain;
		bttnWidth = c0_Pre_Game_Details_GUI.bttnWidthMain;
		headerWidth = c0_Pre_Game_Details_GUI.headerWidthMain;
		toggleHeight = c0_Pre_Game_Details_GUI.toggleHeightMain;
		commentHeight = c0_Pre_Game_Details_GUI.commentHeightMain;
	}
	
	
	public virtual void  Update (){
		//Android Exit
		if (Input.GetKeyDown(KeyCode.Escape) == true)
		{
			bttnNoise2();
			Application.LoadLevel(8);
		}
		
	}
	
	public virtual void  OnGUI (){
		GUI.skin = MS1Skin;
		Color alphaColor = GUI.color;
       	alphaColor.a = 1;
		GUI.color = alphaColor;
	    
	  	// The header is centred horizontally, for example headerWidth 0.8 on a 1000px screen gives
	  	// x = 1000*0.1 = 100 and width 800.
	  	GUILayout.BeginArea(new Rect(Screen.width*((1 - headerWidth)/2), 0, Screen.width * headerWidth, Screen.height * headerHeight));
			//TITLE
			GUILayout.Space(Screen.height * (1 - headerHeight - doneBttnHeight)* .01f);
			GUILayout.Label("GAME TYPE",GUILayout.MaxWidth(Screen.width*headerWidth), GUILayout.MaxHeight(Screen.height * headerHeight));
		GUILayout.EndArea();
		//GAME TYPE BUTTONS
		GUILayout.BeginArea(new Rect(Screen.width*((1 - bttnWidth)/2), Screen.height * headerHeight, Screen.width * bttnWidth, Screen.height * (1 - headerHeight-doneBttnHeight)));
			
			GUILayout.FlexibleSpace();
			// Disabling GUI here greys out only the following button; the matching check below
			// re-enables GUI and adds the hint label under it.
			if (ach.getGotAch(achievements.ach5) != 10)
				GUI.enabled = false;
			// The selected option is drawn with customStyles[1] and its click is ignored, while an
			// unselected one uses style 0 and becomes selected when clicked.
			if (c0_Pre_Game_Details_GUI.gameType == 0)
				GUILayout.Button(c0_Pre_Game_Details_GUI.gameTypeOptions[0], GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight-doneBttnHeight) * toggleHeight));
			else if (GUILayout.Button(c0_Pre_Game_Details_GUI.gameTypeOptions[0], GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight-doneBttnHeight) * toggleHeight)))
				c0_Pre_Game_Details_GUI.gameType = 0;
			
			if (ach.getGotAch(achievements.ach5) != 10)
			{
				GUI.enabled = true;
				GUILayout.Label("Activate in achievement menu",GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight-doneBttnHeight) * commentHeight));
			}
			
			if (ach.getGotAch(achievements.ach6) != 10)
				GUI.enabled = false;
			if (c0_Pre_Game_Details_GUI.gameType == 1)
				GUILayout.Button(c0_Pre_Game_Details_GUI.gameTypeOptions[1], GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight-doneBttnHeight) * toggleHeight));
			else if (GUILayout.Button(c0_Pre_Game_Details_GUI.gameTypeOptions[1], GUI.skin.customStyles[0], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight-doneBttnHeight) * toggleHeight)))
				c0_Pre_Game_Details_GUI.gameType = 1;
			if (ach.getGotAch(achievements.ach6) != 10)
			{
				GUI.enabled = true;
				GUILayout.Label("Activate in achievement menu",GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight-doneBttnHeight) * commentHeight));
			}
			
			// GUI.changed is examined once for the whole option area, so a change from either
			// option plays the same click sound.
			if (GUI.changed) 
				bttnNoise();
		
			GUILayout.FlexibleSpace();
		
		GUILayout.EndArea();
		
		//DONE BUTTON
		GUILayout.BeginArea(new Rect(0, Screen.height * (1 - doneBttnHeight), Screen.width, Screen.height * (1 - endHeight)));
			// The texture is looked up through Resources on every OnGUI call.
			Texture mainMenuBttn = (Texture)Resources.Load("menu_item/backbttn", typeof(Texture));
			
			if (GUILayout.Button(mainMenuBttn,"box", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height*(1 - endHeight))))
			{
				bttnNoise2();
				// Saving only on this path means that leaving with Escape keeps the choice in
				// memory but not in PlayerPrefs.
				PlayerPrefs.SetInt("Game Type", c0_Pre_Game_Details_GUI.gameType);
				Application.LoadLevel(8);
			}
		GUILayout.EndArea();    
	}
	
	
	public virtual void bttnNoise(){
		
		// The name lookup stops overlapping clicks, because while a sound object exists further
		// calls stay silent. DontDestroyOnLoad lets the sound finish across a scene load, and the
		// timed Destroy removes the object after one clip length.
		if (GameObject.Find("Button Sound") == null)
		{
			GameObject main = new GameObject("Button Sound");
			main.transform.position = new Vector3(0, 10000, 0);
								
			AudioSource sound = (AudioSource)main.AddComponent(typeof(AudioSource));
			sound.clip = (AudioClip)Resources.Load("menu_music/mm2", typeof(AudioClip));
			
			sound.volume = 1.0f;
			sound.loop = false;
			sound.Play();
			Destroy(main, sound.clip.length);
			
			DontDestroyOnLoad (main);
		}
	}
	
	/// <summary>
	/// Works like bttnNoise but uses its own name, clip and 0.3 volume, so both sounds can play at
	/// the same time.
	/// </summary>
	public virtual void bttnNoise2(){
		
		if (GameObject.Find("Button Sound2") == null)
		{
			GameObject main = new GameObject("Button Sound2");
			main.transform.position = new Vector3(0, 10000, 0);
								
			AudioSource sound = (AudioSource)main.AddComponent(typeof(AudioSource));
			sound.clip = (AudioClip)Resources.Load("menu_music/mm3", typeof(AudioClip));
			
			sound.volume = 0.3f;
			sound.loop = false;
			sound.Play();
			Destroy(main, sound.clip.length);
			
			DontDestroyOnLoad (main);
		}
	}
}
