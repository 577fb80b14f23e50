/*
 * Shows a settings screen where the player sets three table sizes, each a column count and a row
 * count. The sizes live in static fields of c0_Pre_Game_Details_GUI and are stored through
 * PlayerPrefs. Start reads the saved sizes into those statics, builds a camera and light through
 * tableSetup, and copies layout ratios into instance fields. OnGUI redraws an action bar, a timed
 * overflow window and three groups of sliders on every GUI event; the sliders are enabled only
 * when an achievement query returns 10. Each button that leaves the screen calls saveGameSettings
 * before loading a scene or opening a link, and so does Escape in Update.
 */
using UnityEngine;

[System.Serializable]
public class b0_Settings_GUI_GD2:MonoBehaviour {
	
	/***********************GUI SETTINGS*************************/
	
	public tableSetup tableMM;
	
	/// <summary>
	/// Queried in OnGUI through getGotAch(achievements.ach8) to decide whether the size sliders
	/// accept input.
	/// </summary>
	public Achievements ach;

	/// <summary>
	/// Returns the label text for keys such as "BSTitle"; each value is fetched again on every
	/// OnGUI call.
	/// </summary>
	public Languages lang;
	
	/// <summary>
	/// Multiplier of Screen.height for the action bar height. For example, 0.1 on a 1000 px tall
	/// screen gives a 100 px bar.
	/// </summary>
	public float actionBarHeight;
	/// <summary>
	/// Multiplier of Screen.width for the bar. The bar is centred at x =
	/// Screen.width*(1-actionBarWidth)/2, so 0.9 on a 1000 px wide screen starts at 50 px and spans
	/// 900 px.
	/// </summary>
	public float actionBarWidth;
	/// <summary>
	/// Multiplier of the bar's pixel height that gives the side of the square action icons. With a
	/// 100 px bar, 0.6 gives 60 px icons.
	/// </summary>
	public float actionIconHeight;
	public float backBttnHeight;
	public float menuIconHeight;
	/// <summary>
	/// Multiplier of Screen.width for the width of the spacer buttons drawn between the action
	/// icons.
	/// </summary>
	public float actionIconWidthMult;
	
	/// <summary>
	/// Absolute pixel height of the strip drawn directly under the action bar; it also offsets the
	/// content area below it.
	/// </summary>
	public float blueLineHeightPix;
	
	/// <summary>
	/// Multiplier of Screen.height for each section heading label.
	/// </summary>
	public float header2Height;
	/// <summary>
	/// Multiplier of Screen.width for the centred content column, which holds the headings,
	/// separators and slider rows.
	/// </summary>
	public float header2Width;
	/// <summary>
	/// Pixel height of the separator labels. The overflow window uses one pixel less per separator.
	/// </summary>
	public float greyLineHeightPix;
	/// <summary>
	/// Pixel side of the square overlay button drawn over locked slider groups. It is computed once
	/// in Start from Screen.height, so later screen size changes do not update it.
	/// </summary>
	public float achOverlayHeight;
	
	/// <summary>
	/// Fraction of Screen.height kept free at the bottom. The content area is
	/// Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix tall, so 1000, 0.1 and 0.08
	/// give 820 px minus the strip.
	/// </summary>
	public float adHeight;
	
	/// <summary>
	/// Multiplier of Screen.height for each icon-plus-slider row.
	/// </summary>
	public float bttnHeight;
	public float bttn1Width;
	public float bttn2Width;
	public float bttn3Width; 
	public float bttn3LeftWidth;
	public float bttn3MidWidth;
	public float bttn3RightWidth;
	
	/// <summary>
	/// Set by the overflow action button and cleared inside overflowWindow once overflowTime
	/// seconds have passed.
	/// </summary>
	public bool keepOverflowWindowOpen;
	/// <summary>
	/// overflowWindowWidth and overflowWindowStart are multipliers of Screen.width. topInsetPix
	/// moves the window up by that many pixels from the bar's bottom edge.
	/// </summary>
	public float overflowWindowWidth;
	public float overflowWindowStart;
	public float topInsetPix;
	/// <summary>
	/// Pixel width of the empty label that pads the left side of each overflow row.
	/// </summary>
	public float overflowSpacerPixWidth;
	/// <summary>
	/// Seconds the overflow window stays open after it is opened.
	/// </summary>
	public float overflowTime;
	
	/// <summary>
	/// Not assigned in this class. OnGUI and overflowWindow read customStyles by fixed index up to
	/// 39, so the skin needs at least 40 custom styles.
	/// </summary>
	public GUISkin HOLOSkin;
	
	/// <summary>
	/// Time.time taken when the overflow window was opened; this is the start of the overflowTime
	/// countdown.
	/// </summary>
	public float timeOverflowOpen;
	
	/***********************SETTINGS OVER************************/
	
	public virtual void Start(){
		
		// Prevents the screen from dimming while this scene runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		// Each GetInt passes the current static value as its default. On a first run with no saved
		// keys, the sizes keep their initial values rather than becoming 0.
		c0_Pre_Game_Details_GUI.tableRows3 = PlayerPrefs.GetInt("Rows3",c0_Pre_Game_Details_GUI.tableRows3); 
		c0_Pre_Game_Details_GUI.tableRows1 = PlayerPrefs.GetInt("Rows1",c0_Pre_Game_Details_GUI.tableRows1); 
		c0_Pre_Game_Details_GUI.tableRows2 = PlayerPrefs.GetInt("Rows2",c0_Pre_Game_Details_GUI.tableRows2); 
		c0_Pre_Game_Details_GUI.tableColumns3 = PlayerPrefs.GetInt("Columns3",c0_Pre_Game_Details_GUI.tableColumns3); 
		c0_Pre_Game_Details_GUI.tableColumns1 = PlayerPrefs.GetInt("Columns1",c0_Pre_Game_Details_GUI.tableColumns1); 
		c0_Pre_Game_Details_GUI.tableColumns2 = PlayerPrefs.GetInt("Columns2",c0_Pre_Game_Details_GUI.tableColumns2); 
		
		tableMM = new tableSetup();
		
		tableMM.createMainCamera();
		
		tableMM.createMMMainLight();
		

		
		ach = new Achievements();
		
		lang = new Languages();
		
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
		
		// Gives the overlay button the same pixel size as an action icon. For example, 0.1 * 0.6 *
		// 1000 = 60 px.
		achOverlayHeight = actionBarHeight*actionIconHeight*Screen.height;
		
		adHeight = c0_Pre_Game_Details_GUI.adHeightMain;
		
		bttnHeight = c0_Pre_Game_Details_GUI.bttnHeightMain;
		
		bttn1Width = c0_Pre_Game_Details_GUI.bttn1WidthMain;
		
		bttn2Width = c0_Pre_Game_Details_GUI.bttn2WidthMain;
		
		bttn3Width = c0_Pre_Game_Details_GUI.bttn3WidthMain; 
		
		bttn3LeftWidth = c0_Pre_Game_Details_GUI.bttn3LeftWidthMain;
		
		bttn3MidWidth = c0_Pre_Game_Details_GUI.bttn3MidWidthMain;
		
		bttn3RightWidth = c0_Pre_Game_Details_GUI.bttn3RightWidthMain;
		
		// The overflow window always starts closed when the scene loads.
		keepOverflowWindowOpen = false;
		
		overflowWindowWidth = c0_Pre_Game_Details_GUI.overflowWindowWidthMain;
		
		overflowWindowStart = c0_Pre_Game_Details_GUI.overflowWindowStartMain;
		
		topInsetPix = c0_Pre_Game_Details_GUI.topInsetPixMain;
		
		overflowSpacerPixWidth = c0_Pre_Game_Details_GUI.overflowSpacerPixWidthMain;
		
		overflowTime = c0_Pre_Game_Details_GUI.overflowTimeMain;

	}
	
	public virtual void Update() {
		// Escape does the same as the back button: it plays a sound, saves, and loads scene 1.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			
			bttnNoise2();
		
			saveGameSettings();
			
			Application.LoadLevel(1);
		}
	}
	
	public virtual void OnGUI () {
		
		
		// The skin must be assigned before any customStyles lookup below, because GUI.skin is
		// global GUI state.
		GUI.skin = HOLOSkin;
		
		Color previousColor = GUI.color;
		previousColor.a = 1;
		GUI.color = previousColor;
		
		GUI.color = new Color(1,1,1,2);

		// The first area only paints the bar background with style 0 at the full bar size.
		GUILayout.BeginArea (new Rect(Screen.width*((1-actionBarWidth)/2),0, Screen.width*actionBarWidth, Screen.height*actionBarHeight));
		
		GUILayout.Label("",GUI.skin.customStyles[0],GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight));
		
		GUILayout.EndArea();
		
		// A second area on the same origin, narrowed to 98% of the bar width, holds the controls
		// drawn over that background.
		GUILayout.BeginArea (new Rect(Screen.width*((1-actionBarWidth)/2),0, Screen.width*actionBarWidth*0.98f, Screen.height*actionBarHeight));
		
		GUILayout.BeginHorizontal();
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// The back icon's side is bar height times backBttnHeight, centred vertically by the
		// flexible spaces around it.
		if (GUILayout.Button("", GUI.skin.customStyles[1], GUILayout.MaxWidth(Screen.height*actionBarHeight*backBttnHeight), GUILayout.MaxHeight(Screen.height*actionBarHeight*backBttnHeight))) {
			bttnNoise2();

			saveGameSettings();
			
			Application.LoadLevel(1);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		if (GUILayout.Button("", GUI.skin.customStyles[2], GUILayout.MaxWidth(Screen.height*actionBarHeight*menuIconHeight), GUILayout.MaxHeight(Screen.height*actionBarHeight*menuIconHeight))) {
			bttnNoise2();

			saveGameSettings();
			
			Application.LoadLevel(1);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		GUILayout.Label(lang.getText("BSTitle"),GUI.skin.customStyles[3],GUILayout.MaxWidth(Screen.height*actionBarHeight),GUILayout.MaxHeight(Screen.height*actionBarHeight));
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		// This flexible space pushes the title to the left and every later icon to the right end
		// of the bar.
		GUILayout.FlexibleSpace();
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// GetInt returns 0 for a missing key. The first press therefore sets FirstTimePlayed and
		// loads scene 5, and every later press loads scene 2.
		if (GUILayout.Button("", GUI.skin.customStyles[23],GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))) {
			bttnNoise();
			
			if ( PlayerPrefs.GetInt("FirstTimePlayed") == 1 ) {
				
				saveGameSettings();
				
				Application.LoadLevel(2);
				
			}
			
			else {
				
				PlayerPrefs.SetInt("FirstTimePlayed",1);
				
				saveGameSettings();
				
				Application.LoadLevel(5);
				
			}
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		// The click result is ignored, so this style-17 button only acts as horizontal spacing
		// between icons.
		GUILayout.Button("", GUI.skin.customStyles[17],GUILayout.MaxWidth(Screen.width*actionIconWidthMult), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		if (GUILayout.Button("", GUI.skin.customStyles[5], GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))) {
			bttnNoise();
			
			saveGameSettings();
			
			Application.LoadLevel(4);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		GUILayout.Button("", GUI.skin.customStyles[17],GUILayout.MaxWidth(Screen.width*actionIconWidthMult), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
		
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// This button opens the overflow window and starts its countdown rather than leaving the
		// scene.
		if (GUILayout.Button("", GUI.skin.customStyles[37], GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)), GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)))) {
			bttnNoise();
			
			saveGameSettings();
			
			timeOverflowOpen = Time.time;
			
			keepOverflowWindowOpen = true;
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		GUILayout.EndHorizontal();
		
		// The window sits just under the bar. Its height fits three icon rows plus two separators:
		// with a 1000 px screen, a 0.1 bar, 0.6 icons and a 3 px grey line, the height is 2*2 +
		// 180 = 184 px.
		Rect windowRect = new Rect(Screen.width*overflowWindowStart, Screen.height*actionBarHeight - topInsetPix, Screen.width*overflowWindowWidth, 2*(greyLineHeightPix-1)+Screen.height*actionBarHeight*actionIconHeight*3);
		
		// The window is drawn only while keepOverflowWindowOpen is set. The returned rect is kept only
		// for this frame, because it is rebuilt above every call.
		if (keepOverflowWindowOpen) windowRect = GUI.Window(0, windowRect, overflowWindow, "", GUI.skin.customStyles[38]);
		
		GUILayout.EndArea();
		
		// Draws the strip directly under the bar with two stacked labels, styles 8 and 13, both
		// capped at blueLineHeightPix.
		GUILayout.BeginArea (new Rect(Screen.width*((1-actionBarWidth)/2),Screen.height*actionBarHeight, Screen.width*actionBarWidth, blueLineHeightPix));
		
		GUILayout.Label("",GUI.skin.customStyles[8],GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(blueLineHeightPix));
		GUILayout.Label("",GUI.skin.customStyles[13],GUILayout.MaxWidth(Screen.width*actionBarWidth), GUILayout.MaxHeight(blueLineHeightPix));
		
		GUILayout.EndArea();
			
		// These textures are loaded by resource path on every OnGUI call.
		Texture newColumnAch = (Texture) Resources.Load("menu_item/achLGrey_no", typeof(Texture) );
		Texture columnsPic = (Texture) Resources.Load("menu_item/columns", typeof(Texture) );
		Texture rowsPic = (Texture) Resources.Load("menu_item/rows", typeof(Texture) );
		
		// The content column starts below the bar and the strip, and ends above the space reserved
		// by adHeight.
		GUILayout.BeginArea (new Rect(Screen.width*((1-header2Width)/2),Screen.height*actionBarHeight + blueLineHeightPix, Screen.width*header2Width, Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix));
		
		// The heading is built from the first size pair with localized pieces around the numbers,
		// so it shows live slider values.
		GUILayout.Label(lang.getText("BSStarting")+c0_Pre_Game_Details_GUI.tableColumns1+lang.getText("BSColumns")+c0_Pre_Game_Details_GUI.tableRows1+lang.getText("BSRows"),GUI.skin.customStyles[9],GUILayout.MaxWidth(Screen.width*header2Width),GUILayout.MaxHeight(Screen.height*header2Height));													
		
		GUILayout.Label("", GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix));

		// With GUI.enabled false, the icons and sliders are still drawn and laid out but ignore
		// input until the achievement query returns 10.
		if ( ach.getGotAch(achievements.ach8) != 10 ) GUI.enabled = false;
		
		GUILayout.BeginHorizontal();
		
		GUILayout.Label(columnsPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
			
		// The slider returns a float between 2 and 10, and the cast truncates it. Dragging to 7.8
		// stores 7, so 10 is reached only at the far right end.
		c0_Pre_Game_Details_GUI.tableColumns1 = (int) GUILayout.HorizontalSlider (c0_Pre_Game_Details_GUI.tableColumns1, 2.0f, 10.0f, GUILayout.MaxWidth(Screen.width*bttn2Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		GUILayout.EndHorizontal();
		
		GUILayout.BeginHorizontal();
		
		GUILayout.Label(rowsPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		c0_Pre_Game_Details_GUI.tableRows1 = (int) GUILayout.HorizontalSlider (c0_Pre_Game_Details_GUI.tableRows1, 2.0f, 10.0f, GUILayout.MaxWidth(Screen.width*bttn2Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
			
		GUILayout.EndHorizontal();
		
		// Input is re-enabled before the overlay is drawn so it can be clicked. GetLastRect is the
		// rows line just ended, so the square sits at that line's bottom-right corner.
		if ( ach.getGotAch(achievements.ach8) != 10 ) {
			GUI.enabled = true;
			// Clicking the overlay saves and loads scene 4, the same scene as the style-5 action
			// icon.
			if (GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax-achOverlayHeight, GUILayoutUtility.GetLastRect().yMax-achOverlayHeight, achOverlayHeight, achOverlayHeight), newColumnAch, GUI.skin.customStyles[17])) {
				bttnNoise();
				
				saveGameSettings();
				
				Application.LoadLevel(4);
			}
		}
		
		GUILayout.Label("", GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		
		// The second and third groups repeat the first group's pattern for the
		// tableColumns2/tableRows2 and tableColumns3/tableRows3 pairs.
		GUILayout.Label(lang.getText("BS1stChange")+c0_Pre_Game_Details_GUI.tableColumns2+lang.getText("BSColumns")+c0_Pre_Game_Details_GUI.tableRows2+lang.getText("BSRows"),GUI.skin.customStyles[9],GUILayout.MaxWidth(Screen.width*header2Width),GUILayout.MaxHeight(Screen.height*header2Height));													
		
		GUILayout.Label("", GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		
		// Locks this group under the same condition as the first group.
		if ( ach.getGotAch(achievements.ach8) != 10 ) GUI.enabled = false;
		
		GUILayout.BeginHorizontal();
		
		GUILayout.Label(columnsPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
			
		c0_Pre_Game_Details_GUI.tableColumns2 = (int) GUILayout.HorizontalSlider (c0_Pre_Game_Details_GUI.tableColumns2, 2.0f, 10.0f, GUILayout.MaxWidth(Screen.width*bttn2Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
	
		GUILayout.EndHorizontal();
		
		GUILayout.BeginHorizontal();
		
		GUILayout.Label(rowsPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
			
		c0_Pre_Game_Details_GUI.tableRows2 = (int) GUILayout.HorizontalSlider (c0_Pre_Game_Details_GUI.tableRows2, 2.0f, 10.0f, GUILayout.MaxWidth(Screen.width*bttn2Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
			
		GUILayout.EndHorizontal();
		
		if ( ach.getGotAch(achievements.ach8) != 10 ) {
			GUI.enabled = true;
			if (GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax-achOverlayHeight, GUILayoutUtility.GetLastRect().yMax-achOverlayHeight, achOverlayHeight, achOverlayHeight), newColumnAch, GUI.skin.customStyles[17])) {
				bttnNoise();
				
				saveGameSettings();
				
				Application.LoadLevel(4);
			}
		}
		
		GUILayout.Label("", GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		
		GUILayout.Label(lang.getText("BS2ndChange")+c0_Pre_Game_Details_GUI.tableColumns3+lang.getText("BSColumns")+c0_Pre_Game_Details_GUI.tableRows3+lang.getText("BSRows"),GUI.skin.customStyles[9],GUILayout.MaxWidth(Screen.width*header2Width),GUILayout.MaxHeight(Screen.height*header2Height));													
		
		GUILayout.Label("", GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		
		// Locks the third group under the same condition.
		if ( ach.getGotAch(achievements.ach8) != 10 ) GUI.enabled = false;
		
		GUILayout.BeginHorizontal();
		
		GUILayout.Label(columnsPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
			
		c0_Pre_Game_Details_GUI.tableColumns3 = (int) GUILayout.HorizontalSlider (c0_Pre_Game_Details_GUI.tableColumns3, 2.0f, 10.0f, GUILayout.MaxWidth(Screen.width*bttn2Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
			
		GUILayout.EndHorizontal();
		
		GUILayout.BeginHorizontal();
		
		GUILayout.Label(rowsPic, GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width*header2Width*bttn1Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
			
		c0_Pre_Game_Details_GUI.tableRows3 = (int) GUILayout.HorizontalSlider (c0_Pre_Game_Details_GUI.tableRows3, 2.0f, 10.0f, GUILayout.MaxWidth(Screen.width*bttn2Width), GUILayout.MaxHeight(Screen.height*bttnHeight));
			
		GUILayout.EndHorizontal();
		
		// Draws the overlay for the third group, positioned against its rows line.
		if ( ach.getGotAch(achievements.ach8) != 10 ) {
			GUI.enabled = true;
			if (GUI.Button(new Rect(GUILayoutUtility.GetLastRect().xMax-achOverlayHeight, GUILayoutUtility.GetLastRect().yMax-achOverlayHeight, achOverlayHeight, achOverlayHeight), newColumnAch, GUI.skin.customStyles[17])) {
				bttnNoise();
				
				saveGameSettings();
				
				Application.LoadLevel(4);
			}
		}
		
		GUILayout.Label("", GUI.skin.customStyles[10],GUILayout.MaxWidth(Screen.width*header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		
		GUILayout.EndArea();

	}
	
	/// <summary>
	/// A new one-shot sound object is made only if none named "Button Sound" exists, so rapid
	/// presses don't stack copies. Destroy is timed to the clip length, and DontDestroyOnLoad keeps
	/// the object through the scene load that usually follows, so the sound can finish.
	/// </summary>
	public virtual void bttnNoise(){
		
		if ( GameObject.Find("Button Sound") == null ) {
			GameObject BttnNoise = new GameObject("Button Sound");
			BttnNoise.transform.position = new Vector3(0, 10000, 0);
			AudioSource Sound = BttnNoise.AddComponent(typeof(AudioSource)) as AudioSource;
			
			Sound.clip = Resources.Load("menu_music/mm2", typeof(AudioClip)) as AudioClip;
			Sound.volume = 1;
			Sound.loop = false;
			Sound.Play();
			GameObject.Destroy(BttnNoise, Sound.clip.length);
			DontDestroyOnLoad(BttnNoise);
		}
		
	}
	
	/// <summary>
	/// Same as bttnNoise but plays mm3 at volume 0.3. Its object has a different name, so the two
	/// sounds never block each other.
	/// </summary>
	public virtual void bttnNoise2(){
		
		if ( GameObject.Find("Button Sound2") == null ) {
			GameObject BttnNoise = new GameObject("Button Sound2");
			BttnNoise.transform.position = new Vector3(0, 10000, 0);
			AudioSource Sound = BttnNoise.AddComponent(typeof(AudioSource)) as AudioSource;
			
			Sound.clip = Resources.Load("menu_music/mm3", typeof(AudioClip)) as AudioClip;
			Sound.volume = 0.3f;
			Sound.loop = false;
			Sound.Play();
			GameObject.Destroy(BttnNoise, Sound.clip.length);
			DontDestroyOnLoad(BttnNoise);
		}
		
	}
	
	/// <summary>
	/// Writes the six sizes under the same keys Start reads. Renaming a key here without renaming
	/// it in Start would lose the saved value on the next load.
	/// </summary>
	public virtual void saveGameSettings() {
		
		PlayerPrefs.SetInt("Rows3",c0_Pre_Game_Details_GUI.tableRows3);
		PlayerPrefs.SetInt("Rows1",c0_Pre_Game_Details_GUI.tableRows1);
		PlayerPrefs.SetInt("Rows2",c0_Pre_Game_Details_GUI.tableRows2);
		PlayerPrefs.SetInt("Columns3",c0_Pre_Game_Details_GUI.tableColumns3);
		PlayerPrefs.SetInt("Columns1",c0_Pre_Game_Details_GUI.tableColumns1);
		PlayerPrefs.SetInt("Columns2",c0_Pre_Game_Details_GUI.tableColumns2);
		
	}
	
	/// <summary>
	/// Called by GUI.Window as the window's draw function; windowID is not used. It draws three
	/// rows, each with a spacer, an icon at 75% of icon size and a text button, and both buttons in
	/// a row do the same thing.
	/// </summary>
	public virtual void overflowWindow(int windowID) {
		
		GUILayout.BeginHorizontal();
		GUILayout.Label("", GUI.skin.customStyles[39],GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		if (GUILayout.Button("", GUI.skin.customStyles[4],GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))) {
			bttnNoise();
			
			saveGameSettings();
			
			Application.LoadLevel(1);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		// The text button width is the window width minus one icon side and the spacer, so the row
		// fits inside the window.
		if (GUILayout.Button(lang.getText("actionBarOptions"), GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-Screen.height*actionBarHeight*actionIconHeight-overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))) {
			bttnNoise();
			
			saveGameSettings();
			
			Application.LoadLevel(1);
		}
		GUILayout.EndHorizontal();

		GUILayout.Label("", GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width*overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix-1));
		
		GUILayout.BeginHorizontal();
		GUILayout.Label("", GUI.skin.customStyles[39],GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// This second row saves and loads scene 5, the same scene reached by the first press of
		// the style-23 action icon.
		if (GUILayout.Button("", GUI.skin.customStyles[6],GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))) {
			bttnNoise();
			
			saveGameSettings();
			
			Application.LoadLevel(5);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		if (GUILayout.Button(lang.getText("actionBarDemo"), GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-Screen.height*actionBarHeight*actionIconHeight-overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))) {
			bttnNoise();
			
			saveGameSettings();
			
			Application.LoadLevel(5);
		}
		GUILayout.EndHorizontal();
		
		GUILayout.Label("", GUI.skin.customStyles[10], GUILayout.MaxWidth(Screen.width*overflowWindowWidth), GUILayout.MaxHeight(greyLineHeightPix-1));
		
		GUILayout.BeginHorizontal();
		GUILayout.Label("", GUI.skin.customStyles[39],GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight));
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// This third row saves and then opens developerSiteURL instead of changing scene.
		if (GUILayout.Button("", GUI.skin.customStyles[7],GUILayout.MaxWidth(Screen.height*actionBarHeight*actionIconHeight*0.75f), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight*0.75f))) {
			bttnNoise();
			
			saveGameSettings();
			
			Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		if (GUILayout.Button(lang.getText("actionBarRateApp"), GUI.skin.customStyles[39],GUILayout.MaxWidth(Screen.width*overflowWindowWidth-Screen.height*actionBarHeight*actionIconHeight-overflowSpacerPixWidth), GUILayout.MaxHeight(Screen.height*actionBarHeight*actionIconHeight))) {
			bttnNoise();
			
			saveGameSettings();
			
			Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
		}
		GUILayout.EndHorizontal();
		
		// This check runs only while the window is drawn. If overflowTime is 3 and the window
		// opened at 10.0 s, it closes on the first frame with Time.time at or above 13.0.
		if (Time.time >= timeOverflowOpen + overflowTime) keepOverflowWindowOpen = false;
		
	}
}
