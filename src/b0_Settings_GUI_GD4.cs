/*
 * Draws a Unity immediate-mode theme-selection screen: a top action bar of navigation buttons, a
 * drop-down overflow window that closes on a timer, and a content area with the theme choice.
 * Start copies layout values from static fields of c0_Pre_Game_Details_GUI and restores the saved
 * theme. OnGUI then rebuilds the whole layout every call from those values. Every LoadLevel call
 * here is preceded by saveGameSettings, so the selected theme index is written to PlayerPrefs
 * before the scene changes. Button sounds play on short-lived GameObjects found by name, so at
 * most one sound of each kind plays at a time.
 */
using UnityEngine;
[System.Serializable]
public class b0_Settings_GUI_GD4 : MonoBehaviour {
	public tableSetup tableMM;
	public Achievements ach;
	public Languages lang;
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
	
	public float achOverlayHeight;
	public float adHeight;

	public bool keepOverflowWindowOpen;
	public float overflowWindowWidth;
	public float overflowWindowStart;
	public float topInsetPix;
	public float overflowSpacerPixWidth;
	public float overflowTime;
	public GUISkin HOLOSkin;
	public float timeOverflowOpen;
	
	public virtual void Start (){
		// Keeps the device display from dimming while this screen is shown.
		Screen.sleepTimeout = (int)(SleepTimeout.NeverSleep);
		// The saved "Theme" value wins; the current static value is used only as the default when
		// no key has been saved yet.
		c0_Pre_Game_Details_GUI.themeSelection = PlayerPrefs.GetInt ("Theme", c0_Pre_Game_Details_GUI.themeSelection);
		tableMM = new tableSetup ();
		tableMM.createMainCamera ();
		tableMM.createMMMainLight ();
		
		ach = new Achievements ();
		lang = new Languages ();
		// These values are fractions of the screen size, multiplied by Screen.width or
		// Screen.height in OnGUI; only the fields ending in Pix are used as raw pixel counts.
		actionBarHeight = c0_Pre_Game_Details_GUI.actionBarHeightMain;
		actionBarWidth = c0_Pre_Game_Details_GUI.actionBarWidthMain;
		actionIconHeight =c0_Pre_Game_Details_GUI.actionIconHeightMain;
		backBttnHeight = c0_Pre_Game_Details_GUI.backBttnHeightMain;
		menuIconHeight = c0_Pre_Game_Details_GUI.menuIconHeightMain;
		actionIconWidthMult = c0_Pre_Game_Details_GUI.actionIconWidthMultMain;
		blueLineHeightPix = c0_Pre_Game_Details_GUI.blueLineHeightPixMain;
		header2Height=c0_Pre_Game_Details_GUI.header2HeightMain;
		header2Width=c0_Pre_Game_Details_GUI.header2WidthMain;
		greyLineHeightPix=c0_Pre_Game_Details_GUI.greyLineHeightPixMain;
		playerBttnHeight=c0_Pre_Game_Details_GUI.playerBttnHeightMain;

		// Pixel size of the square achievement overlay, e.g. 0.1 * 0.5 * 1000 px screen height =
		// 50 px; it is computed once here, so it does not follow later changes in screen height.
		achOverlayHeight=actionBarHeight*actionIconHeight*Screen.height;
		adHeight=c0_Pre_Game_Details_GUI.adHeightMain;

		keepOverflowWindowOpen=false;
		overflowWindowWidth=c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
		overflowWindowStart=c0_Pre_Game_Details_GUI.overflowWindowStartMain;
		topInsetPix=c0_Pre_Game_Details_GUI.topInsetPixMain;
		overflowSpacerPixWidth=c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
		overflowTime=c0_Pre_Game_Details_GUI.overflowTimeMain;
		
		
	}

	public virtual void Update (){
		// The Escape key behaves like the back button: sound, save the theme, load scene 1.
		if (Input.GetKeyDown(KeyCode.Escape)){
			bttnNoise2();
			
			saveGameSettings();
			Application.LoadLevel(1);
		}
		
	}

	public virtual void OnGUI(){
		GUI.skin=HOLOSkin;
		Color tempColor=GUI.color;
		tempColor.a=1f;
		GUI.color=tempColor;
		GUI.color=new Color(1,1,1,2f);
		//top action bar width
		GUILayout.BeginArea(new Rect((Screen.width*((1-actionBarWidth)/2)),0,Screen.width*actionBarWidth,Screen.height*actionBarHeight));
		GUILayout.Label("",GUI.skin.customStyles[0],GUILayout.MaxWidth(Screen.width*actionBarWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight));
		GUILayout.EndArea ();
		
		//top action bar buttons
		GUILayout.BeginArea(new Rect((Screen.width*((1-actionBarWidth)/2)),0,Screen.width*actionBarWidth*0.98f,Screen.height*actionBarHeight));
		GUILayout.BeginHorizontal ();
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		// Width and height both derive from Screen.height, so the icon stays square whatever the
		// aspect ratio.
		if (GUILayout.Button("",GUI.skin.customStyles[1],GUILayout.MaxWidth(Screen.height*(actionBarHeight*backBttnHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*backBttnHeight)))){
				bttnNoise2();
			
			saveGameSettings();
			Application.LoadLevel(1);
		}
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		if (GUILayout.Button("",GUI.skin.customStyles[2],GUILayout.MaxWidth(Screen.height*(actionBarHeight*menuIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*menuIconHeight)))){
				bttnNoise2();
			
			saveGameSettings();
			Application.LoadLevel(1);
		}
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
		GUILayout.BeginVertical();
		
		GUILayout.FlexibleSpace ();
		GUILayout.Label(lang.getText("themesTitle"),GUI.skin.customStyles[3],GUILayout.MaxWidth(Screen.height*actionBarHeight),GUILayout.MaxHeight(Screen.height*actionBarHeight));
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		GUILayout.FlexibleSpace ();
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		if (GUILayout.Button("",GUI.skin.customStyles[23],GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))){
				bttnNoise();
			
			// GetInt returns 0 for a missing key, so the first press sets the flag and loads scene
			// 5, and every later press loads scene 2.
			if (PlayerPrefs.GetInt ("FirstTimePlayed")==1){
				
				saveGameSettings();
				Application.LoadLevel(2);
			}
			else {
				PlayerPrefs.SetInt ("FirstTimePlayed",1);
				saveGameSettings();
				Application.LoadLevel(5);
			}
		}
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		// Spacer drawn with style 17; its click result is ignored, and its width follows screen
		// width rather than height.
		GUILayout.Button ("",GUI.skin.customStyles[17],GUILayout.MaxWidth(Screen.width*actionIconWidthMult),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		if (GUILayout.Button("",GUI.skin.customStyles[5],GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))){
				bttnNoise();
			
			saveGameSettings();
			Application.LoadLevel(4);
		}
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		GUILayout.Button ("",GUI.skin.customStyles[17],GUILayout.MaxWidth(Screen.width*actionIconWidthMult),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
		
		GUILayout.BeginVertical();
		
		GUILayout.FlexibleSpace ();
		// Opens the overflow window by recording the open time; overflowWindow closes it again
		// once overflowTime seconds have passed.
		if (GUILayout.Button("",GUI.skin.customStyles[37],GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))){
				bttnNoise();
			
			saveGameSettings();//save change in options
			timeOverflowOpen=Time.time;
			keepOverflowWindowOpen=true;
		}
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		GUILayout.EndHorizontal ();
		
		// The window sits just under the action bar, raised by topInsetPix, and its height fits
		// three icon rows plus two separators, e.g. row 50 px and greyLineHeightPix 3 gives 2*2 +
		// 150 = 154 px.
		Rect windowRect=new Rect (Screen.width*(overflowWindowStart),Screen.height*actionBarHeight-topInsetPix, Screen.width*overflowWindowWidth, (2*(greyLineHeightPix-1))+Screen.height*actionBarHeight*actionIconHeight*3);
		if (keepOverflowWindowOpen)
			windowRect=GUI.Window(0,windowRect, overflowWindow,"",GUI.skin.customStyles[38]);
		GUILayout.EndArea ();
		
		
		// line over gameplay window
		GUILayout.BeginArea(new Rect (Screen.width*((1-actionBarWidth)/2),Screen.height*actionBarHeight,Screen.width*actionBarWidth,blueLineHeightPix));
		GUILayout.Label ("",GUI.skin.customStyles[8],GUILayout.MaxWidth(Screen.width*actionBarWidth),GUILayout.MaxHeight(blueLineHeightPix));
		GUILayout.Label ("",GUI.skin.customStyles[13],GUILayout.MaxWidth(Screen.width*actionBarWidth),GUILayout.MaxHeight(blueLineHeightPix));
		
		GUILayout.EndArea();
		
		Texture achOverlayImage = Resources.Load("menu_item/achLGrey_no",typeof(Texture))as Texture;
		// The content area fills the height between the blue line and the bottom strip:
		// Screen.height*(1-actionBarHeight-adHeight) minus blueLineHeightPix.
		GUILayout.BeginArea(new Rect (Screen.width*((1-header2Width)/2),Screen.height*actionBarHeight+blueLineHeightPix,Screen.width*header2Width,Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix));
		GUILayout.BeginHorizontal ();
		// The current selection indexes themeOptions to get the text key of the theme name
		// appended to the heading.
		GUILayout.Label (lang.getText("themesSelect")+lang.getText(c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection]),GUI.skin.customStyles[9],GUILayout.MaxWidth(Screen.width*header2Width),GUILayout.MaxHeight(Screen.height*header2Height));
		GUILayout.EndHorizontal ();
		
		GUILayout.Label ("",GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*(header2Width)),GUILayout.MaxHeight(greyLineHeightPix));
		
		
		
		GUILayout.BeginHorizontal ();
		Texture sociableOverlayImage = Resources.Load("menu_item/ActiveSociable",typeof(Texture))as Texture;
		Texture theSociableOverlayImage = Resources.Load("menu_item/nonActiveSociable",typeof(Texture))as Texture;
		// Unless the achievement value is exactly 10, the theme button below is drawn disabled;
		// GUI.enabled is turned back on before the overlay is drawn.
		if (ach.getGotAch(achievements.ach17)!=10)
			GUI.enabled=false;
		
		// The selected theme 0 is drawn with the active image and has no click action; otherwise
		// it is a button that selects theme 0, which is written to PlayerPrefs only when the scene
		// is left.
		if (c0_Pre_Game_Details_GUI.themeSelection==0)
			GUILayout.Button(sociableOverlayImage, GUI.skin.customStyles[17],GUILayout.MaxWidth(Screen.width*(header2Width*.5f)),GUILayout.MaxHeight(Screen.height*playerBttnHeight));
		else if(GUILayout.Button(theSociableOverlayImage,GUI.skin.customStyles[1],GUILayout.MaxWidth(Screen.width*(header2Width*.5f)),GUILayout.MaxHeight(Screen.height*playerBttnHeight))){
			bttnNoise();
			c0_Pre_Game_Details_GUI.themeSelection=0;
		}
		
		
		if (ach.getGotAch(achievements.ach17)!=10){
			GUI.enabled=true;
			
			// Places the overlay square over the bottom-right corner of the last layout element,
			// the theme button; clicking it saves and loads scene 4.
			if (GUI.Button (new Rect((GUILayoutUtility.GetLastRect().xMax-achOverlayHeight), (GUILayoutUtility.GetLastRect().yMax-achOverlayHeight),achOverlayHeight,achOverlayHeight), achOverlayImage,GUI.skin.customStyles[17])){
				bttnNoise();
				
				saveGameSettings();
				Application.LoadLevel(4);
			}
		}
		
		GUILayout.FlexibleSpace ();
		
		GUILayout.EndHorizontal ();
		
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace ();
		GUILayout.FlexibleSpace ();
		GUILayout.EndHorizontal ();
		
		
		GUILayout.EndArea();
		
		
	}

	public virtual void bttnNoise(){
		// The name lookup stops a second sound of this kind from starting while the first object
		// still exists.
		if (GameObject.Find("Button Sound")==null){
			GameObject go = new GameObject ("Button Sound");
			go.transform.position=new Vector3(0,10000,0);
			AudioSource bttnAudio=(AudioSource) go.AddComponent(typeof(AudioSource));
			bttnAudio.clip=Resources.Load("menu_music/mm2", typeof(AudioClip))as AudioClip;
			
			bttnAudio.volume=1;
			bttnAudio.loop=false;
			bttnAudio.Play();
			// The object is destroyed after the clip's length, and DontDestroyOnLoad lets it
			// survive the LoadLevel that usually follows, so the sound finishes across the scene
			// change.
			Destroy (go, bttnAudio.clip.length);
			DontDestroyOnLoad(go);
		}
	}

	/// <summary>
	/// Same as bttnNoise but with a different clip, lower volume and its own object name, so both
	/// kinds can play at once.
	/// </summary>
	public virtual void bttnNoise2(){
		if (GameObject.Find("Button Sound2")==null){
			GameObject go = new GameObject ("Button Sound2");
			go.transform.position=new Vector3(0,10000,0);
			AudioSource bttnAudio=(AudioSource) go.AddComponent(typeof(AudioSource));
			bttnAudio.clip=Resources.Load("menu_music/mm3", typeof(AudioClip))as AudioClip;
			
			bttnAudio.volume=.3f;
			bttnAudio.loop=false;
			bttnAudio.Play();
			Destroy (go, bttnAudio.clip.length);
			DontDestroyOnLoad(go);
		}
	}

	/// <summary>
	/// Only the theme index is saved; the other fields are re-read from c0_Pre_Game_Details_GUI in
	/// Start.
	/// </summary>
	public virtual void saveGameSettings(){
		PlayerPrefs.SetInt("Theme",c0_Pre_Game_Details_GUI.themeSelection);
	}

	/// <summary>
	/// Draws three rows, each a spacer, an icon button at 75% of the row height and a text button
	/// filling the rest; the separators are one pixel thinner than greyLineHeightPix, matching the
	/// height formula used for windowRect.
	/// </summary>
	public virtual void overflowWindow(int windowID){
		GUILayout.BeginHorizontal ();
		GUILayout.Label("",GUI.skin.customStyles[39],GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		if (GUILayout.Button("",GUI.skin.customStyles[4],GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))){
				bttnNoise();
			
			saveGameSettings();
			Application.LoadLevel(1);
		}
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		// Text button width is the window width minus one row height and the spacer width, so the
		// row fills the window.
		if (GUILayout.Button(lang.getText("actionBarOptions"),GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-(Screen.height*actionBarHeight*actionIconHeight)-overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))){
				bttnNoise();
			
			saveGameSettings();
			Application.LoadLevel(1);
		}
		GUILayout.EndHorizontal ();
		
		
		GUILayout.Label ("",GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*overflowWindowWidth),GUILayout.MaxHeight(greyLineHeightPix-1));
		
		GUILayout.BeginHorizontal ();
		GUILayout.Label("",GUI.skin.customStyles[39],GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		if (GUILayout.Button("",GUI.skin.customStyles[6],GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))){
				bttnNoise();
			
			saveGameSettings();
			Application.LoadLevel(5);
		}
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
		if (GUILayout.Button(lang.getText("actionBarDemo"),GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-(Screen.height*actionBarHeight*actionIconHeight)-overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))){
				bttnNoise();
			
			saveGameSettings();//save change in options
			
			Application.LoadLevel(5);
		}
		GUILayout.EndHorizontal ();
		
		GUILayout.Label ("",GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*overflowWindowWidth),GUILayout.MaxHeight(greyLineHeightPix-1));
		
		GUILayout.BeginHorizontal ();
		GUILayout.Label("",GUI.skin.customStyles[39],GUILayout.MaxWidth(overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace ();
		if (GUILayout.Button("",GUI.skin.customStyles[7],GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))){
				bttnNoise();
			
			saveGameSettings();
			Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
		}
		GUILayout.FlexibleSpace ();
		GUILayout.EndVertical ();
		
		if (GUILayout.Button(lang.getText("actionBarRateApp"),GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-(Screen.height*actionBarHeight*actionIconHeight)-overflowSpacerPixWidth),GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))){
				bttnNoise();
			
			saveGameSettings();
			
			Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
		}
		GUILayout.EndHorizontal ();
		// Closes the window once Time.time reaches timeOverflowOpen + overflowTime, e.g. opened at
		// 12.0 s with overflowTime 3 it closes on the first draw at or after 15.0 s; pressing the
		// open button again restarts the timer.
		if (!(Time.time<(timeOverflowOpen+overflowTime)))
			keepOverflowWindowOpen=false;
		
	}
	
}
