using UnityEngine;

/// <summary>
/// Player-count menu. Each option is greyed out until its achievement reports 10. Back, by button
/// or Escape, loads scene 8.
/// </summary>
[System.Serializable]
public class aa : MonoBehaviour {
	
	//scene/table setup
	public tableSetup tableMM;
	public AssignMaterials assignBttnMatMM;
	public Achievements ach;
	
	//header/total size variables
	public float headerHeight;	//ratio of header	max 1
	/// <summary>
	/// Ratio of screen height kept for the bottom back-button strip. Together with headerHeight it
	/// must stay below 1, or the middle area gets zero or negative height.
	/// </summary>
	public float doneBttnHeight;//ratio of done bttn max 1- headerHeight
	public float endHeight;		//end menu height
	public float bttnWidth;		//ratio of button width button 
	public float headerWidth;	//thnik it works as well (good enough)
	
	//inner toggle and button spacing variables (within (1 - headerHeight - doneBttnHeight))
	public float toggleHeight;
	public float commentHeight;
	
	//GUi skins
	public GUISkin MS1Skin;
	public GUISkin MS2Skin;
	
	/// <summary>
	/// Seeds the saved choice with the current static value as the default, so a first run keeps
	/// whatever noPlayers already held.
	/// </summary>
	public virtual void  Start () {
		
		//keep the screen from going to sleep
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		//load old player selection
		c0_Pre_Game_Details_GUI.noPlayers =
			PlayerPrefs.GetInt("No Players",c0_Pre_Game_Details_GUI.noPlayers);
		
		//create camera
		tableMM = new tableSetup();
		tableMM.createMainCamera();
		tableMM.createMMMainLight();
		tableMM.createMMBackPlane();

		assignBttnMatMM = new AssignMaterials();
		assignBttnMatMM.backgroudMM();
		
		ach = new Achievements(); //to get achievments
		
		// Layout ratios are copied once from shared statics. Later edits to those statics do not
		// reach this screen until it starts again.
		headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
		doneBttnHeight=c0_Pre_Game_Details_GUI.doneBttnHeightMain;
		endHeight=c0_Pre_Game_Details_GUI.endHeightMain;
		bttnWidth=c0_Pre_Game_Details_GUI.bttnWidthMain;
		headerWidth=c0_Pre_Game_Details_GUI.headerWidthMain;
		
		toggleHeight=c0_Pre_Game_Details_GUI.toggleHeightMain;
		commentHeight=c0_Pre_Game_Details_GUI.commentHeightMain;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	// Unlike the back button, this path writes nothing to PlayerPrefs. The choice is kept only in
	// the static noPlayers.
	if(Input.GetKeyDown(KeyCode.Escape)){
			
			//play noise
			bttnNoise2();
			
			Application.LoadLevel(8);
		}
	}
	
	//using unity GUI machinery
 	public virtual void OnGUI(){
		
		GUI.skin = MS1Skin;
 		
		//make gui fully opaque
		Color mycol1 = GUI.color;
		// Forces alpha to 1 in case an earlier screen left GUI.color faded.
		mycol1.a=1;
		
		GUI.color=mycol1;
		
 		//header: number of players title
 		GUILayout.BeginArea(new Rect(
 			Screen.width*((1-headerWidth)/2), 
 			0, 
 			Screen.width*headerWidth, 
 			Screen.height*  headerHeight)); 
		
		//fake space
		GUILayout.Space(Screen.height*(1-headerHeight-doneBttnHeight)*.01f);
		
		//display title
		GUILayout.Label("NUMBER OF PLAYERS",GUILayout.MaxWidth(Screen.width*headerWidth),
			GUILayout.MaxHeight(Screen.height*headerHeight));
		
 		GUILayout.EndArea();
 		
		//window here
		GUILayout.BeginArea(new Rect(
 			Screen.width*((1-bttnWidth)/2), 
 			Screen.height*headerHeight, 
 			Screen.width*bttnWidth, 
 			Screen.height*(1-headerHeight-doneBttnHeight))); 
		
		//fake space
		GUILayout.FlexibleSpace();
		
		//check proper activated bttns for each player high-beginer	01
		if(ach.getGotAch(achievements.ach1) != 10) GUI.enabled=false;
		
		//display player numbers
		if(c0_Pre_Game_Details_GUI.noPlayers==0)GUILayout.Button(c0_Pre_Game_Details_GUI.noPlayerOptions[0], 
			GUI.skin.customStyles[1],GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(
			Screen.height*(1-headerHeight-doneBttnHeight)*toggleHeight));
		
		else if(GUILayout.Button(c0_Pre_Game_Details_GUI.noPlayerOptions[0], 
			GUI.skin.customStyles[0],GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(
			Screen.height*(1-headerHeight-doneBttnHeight)*toggleHeight))) 	
			c0_Pre_Game_Details_GUI.noPlayers =0;
		
		// GUI.enabled was switched off just above, so it must be switched back on here. Otherwise
		// the hint label and every later option would be drawn disabled. Options that are unlocked
		// never turn it off, so nothing needs restoring for them.
		if(ach.getGotAch(achievements.ach1) != 10){//not activated yet
			GUI.enabled =true; 
			GUILayout.Label("Activate in achievement menu",GUI.skin.customStyles[2],
			GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(Screen.height*(1-headerHeight-doneBttnHeight)*commentHeight));
		}
		
		//check proper activated bttns for each player high-beginer   02
		if(ach.getGotAch(achievements.ach2) != 10) GUI.enabled=false;
		
		// The selected option uses style 1, and its return value is ignored, so clicking it again
		// changes nothing. Every other option uses style 0 and sets noPlayers when clicked. Each
		// row is sized from the middle band. For example, a 1000 px screen with headerHeight 0.2
		// and doneBttnHeight 0.15 gives 650 px, and a toggleHeight of 0.1 makes the row at most 65
		// px.
		if(c0_Pre_Game_Details_GUI.noPlayers==1)GUILayout.Button(c0_Pre_Game_Details_GUI.noPlayerOptions[1], 
			GUI.skin.customStyles[1],GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(
			Screen.height*(1-headerHeight-doneBttnHeight)*toggleHeight));
		
		else if(GUILayout.Button(c0_Pre_Game_Details_GUI.noPlayerOptions[1], 
			GUI.skin.customStyles[0],GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(
			Screen.height*(1-headerHeight-doneBttnHeight)*toggleHeight))) 	
			c0_Pre_Game_Details_GUI.noPlayers =1;
			
		if(ach.getGotAch(achievements.ach2) != 10){//not activated yet
			GUI.enabled =true; 
			GUILayout.Label("Activate in achievement menu",GUI.skin.customStyles[2],
			GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(Screen.height*(1-headerHeight-doneBttnHeight)*commentHeight));
		}
		
		//check proper activated bttns for each player high-beginer   03
		if(ach.getGotAch(achievements.ach3) != 10) GUI.enabled=false;
		if(c0_Pre_Game_Details_GUI.noPlayers==2)GUILayout.Button(c0_Pre_Game_Details_GUI.noPlayerOptions[2], 
			GUI.skin.customStyles[1],GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(
			Screen.height*(1-headerHeight-doneBttnHeight)*toggleHeight));
		
		else if(GUILayout.Button(c0_Pre_Game_Details_GUI.noPlayerOptions[2], 
			GUI.skin.customStyles[0],GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(
			Screen.height*(1-headerHeight-doneBttnHeight)*toggleHeight))) 	
			c0_Pre_Game_Details_GUI.noPlayers =2;
		if(ach.getGotAch(achievements.ach3) != 10){//not activated yet
			GUI.enabled =true; 
			GUILayout.Label("Activate in achievement menu",GUI.skin.customStyles[2],
			GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(Screen.height*(1-headerHeight-doneBttnHeight)*commentHeight));
		}
		
		//check proper activated bttns for each player high-beginer   04
		if(ach.getGotAch(achievements.ach4) != 10) GUI.enabled=false;
		if(c0_Pre_Game_Details_GUI.noPlayers==3)GUILayout.Button(c0_Pre_Game_Details_GUI.noPlayerOptions[3], 
			GUI.skin.customStyles[1],GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(
			Screen.height*(1-headerHeight-doneBttnHeight)*toggleHeight));
		
		else if(GUILayout.Button(c0_Pre_Game_Details_GUI.noPlayerOptions[3], 
			GUI.skin.customStyles[0],GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(
			Screen.height*(1-headerHeight-doneBttnHeight)*toggleHeight))) 	
			c0_Pre_Game_Details_GUI.noPlayers =3;
		
		if(ach.getGotAch(achievements.ach4) != 10){//not activated yet
			GUI.enabled =true; 
			GUILayout.Label("Activate in achievement menu",GUI.skin.customStyles[2],
			GUILayout.MaxWidth(Screen.width),GUILayout.MaxHeight(Screen.height*(1-headerHeight-doneBttnHeight)*commentHeight));
		}
		
		//play a sound when a change has been made
		if(GUI.changed) bttnNoise ();
		
		
		// Flexible space above and below keeps the option list vertically centred in its band.
		GUILayout.FlexibleSpace();
		
		GUILayout.EndArea();
		
		//finish area
		GUILayout.BeginArea(new Rect(
 			0, 
 			Screen.height*(1-doneBttnHeight), 
 			Screen.width, 
 			Screen.height*( 1- endHeight))); 
		
		//display back button
		Texture backBttn01 = 
		(Texture)Resources.Load("menu_item/backbttn", typeof(Texture));
		// The strip starts at 1-doneBttnHeight but is sized by 1-endHeight. Its height therefore
		// depends on endHeight, not on doneBttnHeight.
		if(GUILayout.Button(backBttn01,"box",
				GUILayout.MaxWidth(Screen.width),
				GUILayout.MaxHeight(Screen.height*( 1- endHeight)))){
			
			//noise for bttn
			bttnNoise2();
			
			//save number of players
			PlayerPrefs.SetInt("No Players",c0_Pre_Game_Details_GUI.noPlayers);
			// noPlayers is written to PlayerPrefs first, so the choice is stored before the scene
			// changes.
			Application.LoadLevel(8);

		}
		
		GUILayout.EndArea();
	}
	
	
	
	//  SOUND FUNCTIONS
		public virtual void  bttnNoise (){
		
		
		
			//noise for selection change
		if((GameObject.Find("Button Sound") == null)){
			
		//create a holder object for the sound
		GameObject sceneBttnSound = new GameObject("Button Sound");
		
		//move it so that it cant be seen
		sceneBttnSound.transform.position = new Vector3(0,10000,0);
		
		// The name check above lets only one selection sound play at a time. Rapid clicks while it
		// plays are silent.
		AudioSource sceneBttnAudio = (AudioSource)sceneBttnSound.AddComponent(typeof(AudioSource));
		sceneBttnAudio.clip =(AudioClip)Resources.Load("menu_music/mm2", typeof(AudioClip));
		sceneBttnAudio.volume=1;
		// The holder object removes itself after one clip length. DontDestroyOnLoad keeps it alive
		// through the immediate scene load.
		sceneBttnAudio.loop=false;
		
		
		//play noise
		sceneBttnAudio.Play();
		
		//destroy after sound effect finishes
		Destroy(sceneBttnSound,sceneBttnAudio.clip.length);
		
		//keep playing across scene loads
		DontDestroyOnLoad(sceneBttnSound);
		
		}
	}
	
		/// <summary>
		/// Same as bttnNoise, but it uses its own object name, so it can sound alongside the
		/// selection sound. It plays a different clip at lower volume.
		/// </summary>
		public virtual void  bttnNoise2 (){
		
		
		
			//noise for back button
		if((GameObject.Find("Button Sound2") == null)){
			
		//create a holder object for the sound
		GameObject sceneBttnSound = new GameObject("Button Sound2");
		
		//move it so that it cant be seen
		sceneBttnSound.transform.position = new Vector3(0,10000,0);
		
		AudioSource sceneBttnAudio = (AudioSource)sceneBttnSound.AddComponent(typeof(AudioSource));
		sceneBttnAudio.clip =(AudioClip)Resources.Load("menu_music/mm3", typeof(AudioClip));
		sceneBttnAudio.volume=0.3f;
		sceneBttnAudio.loop=false;
		
		
		//play noise
		sceneBttnAudio.Play();
		
		//destroy after sound effect finishes
		Destroy(sceneBttnSound,sceneBttnAudio.clip.length);
		
		//keep playing across scene loads
		DontDestroyOnLoad(sceneBttnSound);
		
		}
	}
	
	// -------------- Script generated by UniConvert! ---------------
	public virtual void  Main (){
	}
	// -------------------------------------------------
}
