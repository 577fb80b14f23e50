/*
 * Shows a screen for linking a Twitter account through the PIN-based OAuth flow. Start loads any
 * saved account from PlayerPrefs into m_AccessTokenResponse, and OnGUI uses its screen name to
 * choose between first-time and re-authorise instructions. Pressing Authorise starts
 * API.GetRequestToken. OnRequestTokenCallback keeps the request token and opens the authorisation
 * page. Confirm then sends that token and the typed PIN to API.GetAccessToken, and
 * OnAccessTokenCallback stores the result and saves it to PlayerPrefs. The next frame shows the
 * linked branch, because the screen name is no longer empty.
 */
using UnityEngine;
using System;
using Twitter;

[System.Serializable]
public class b0_Settings_GUI_F1 : MonoBehaviour
{
	public tableSetup tableMM;
	public AssignMaterials assignBttnMatMM;
	public Languages lang;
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
	/// <summary>
	/// OnGUI shows the help branch instead of the login steps only when the consumer key or the
	/// consumer secret is empty.
	/// </summary>
	public string CONSUMER_KEY = "YOUR_CONSUMER_KEY"; // Provided by Twitter
	public string CONSUMER_SECRET = "YOUR_CONSUMER_SECRET"; // Provided by Twitter
	/// <summary>
	/// Holds the text field's contents; the same string is sent as the verifier PIN on Confirm.
	/// </summary>
	public string m_PIN = "Enter PIN";
	public string m_Tweet = "Enter tweet here";
	/// <summary>
	/// Stays null until a request-token call succeeds, and until then Confirm does nothing.
	/// </summary>
	public RequestTokenResponse m_RequestTokenResponse = null;
	/// <summary>
	/// Created in Start by LoadTwitterUserInfo before OnGUI reads ScreenName from it, and replaced
	/// when an access-token call succeeds.
	/// </summary>
	public AccessTokenResponse m_AccessTokenResponse = null;
	/// <summary>
	/// These four PlayerPrefs keys are written on success and read at Start, so both sides must use
	/// the same strings or saved accounts are not found.
	/// </summary>
	public string PLAYER_PREFS_TWITTER_USER_ID = "TwitterUserID";
	public string PLAYER_PREFS_TWITTER_USER_SCREEN_NAME = "TwitterUserScreenName";
	public string PLAYER_PREFS_TWITTER_USER_TOKEN = "TwitterUserToken";
	public string PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET = "TwitterUserTokenSecret";
	
	public virtual void Start()
	{
		Screen.sleepTimeout = (-1);
		tableMM = new tableSetup();		
		tableMM.createMainCamera();
		tableMM.createMMMainLight();
		tableMM.createMMBackPlane();
		assignBttnMatMM = new AssignMaterials();
		assignBttnMatMM.backgroudMM();
		lang = new Languages();
		headerHeight = c0_Pre_Game_Details_GUI.headerHeightMain;
		headerHeight2 = c0_Pre_Game_Details_GUI.headerHeight2Main;
		doneBttnHeight = c0_Pre_Game_Details_GUI.doneBttnHeightMain;
		endHeight = c0_Pre_Game_Details_GUI.endHeightMain;
		bttnWidth = c0_Pre_Game_Details_GUI.bttnWidthMain;
		headerWidth = c0_Pre_Game_Details_GUI.headerWidthMain;
		commentHeight = c0_Pre_Game_Details_GUI.commentHeightMain;
		// Must run before the first OnGUI, which dereferences m_AccessTokenResponse.
		LoadTwitterUserInfo();
	}
	
	public virtual void Update()
	{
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
		GUILayout.BeginArea(new Rect((Screen.width * ((1 - headerWidth) / 2)), 0, (Screen.width * headerWidth), (Screen.height * headerHeight)));
		GUILayout.Space(Screen.height * ((1 - headerHeight - doneBttnHeight) * 0.01f));
		GUILayout.Label("LOGIN TO TWITTER", GUILayout.MaxWidth(Screen.width * headerWidth), GUILayout.MaxHeight(Screen.height * headerHeight));
		GUILayout.EndArea();
		// Every control in the central area is drawn with GUI.enabled off until it is switched
		// back on before the back-button area, so that button stays interactive.
		GUI.enabled = false;
		GUILayout.BeginArea(new Rect((Screen.width * ((1 - bttnWidth) / 2)), Screen.height * headerHeight, Screen.width * bttnWidth, Screen.height * (1 - headerHeight - doneBttnHeight)));
		if ((String.IsNullOrEmpty(CONSUMER_KEY) || String.IsNullOrEmpty(CONSUMER_SECRET)))
		{
			GUI.skin = MS3Skin;
			// The label may take up to twice the usual comment height, because this text is longer
			// than one step line.
			GUILayout.Label("Authenticating Twitter has encountered a problem. Please press the button below to go to the Flirty Fingers website for help.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * (commentHeight * 2)));
			GUI.skin = MS1Skin;
			if (GUILayout.Button("Twitter Error", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * headerHeight2)))
			{
				bttnNoise();
				Application.OpenURL("https://help.example/posts");
			}
		}
		else
		{
			GUI.skin = MS4Skin;
			// PlayerPrefs.GetString returns an empty string for a missing key, so a device that
			// never linked an account falls through to the first-time instructions.
			if (!String.IsNullOrEmpty(m_AccessTokenResponse.ScreenName))
			{
				GUI.skin = MS3Skin;
				GUILayout.Label("Twitter is currently enabled on the account shown below. Proceed to Authorise on another account.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUILayout.Label("Step 1: Press 'Re-Authorise App' button to go to Twitter.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUILayout.Label("Step 2: Enter your Twitter details into Twitter, then Authorise App.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUILayout.Label("Step 3: Write down the PIN Twitter gives you.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUI.skin = MS1Skin;
				// Runs every frame in this branch, so the field starts from the linked screen name
				// followed by a second line.
				m_PIN = (m_AccessTokenResponse.ScreenName + "\nAccount enabled");
				if (GUILayout.Button("Re-Authorise App", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * headerHeight2)))
				{
					bttnNoise();
					// The request runs as a coroutine; its result arrives later in
					// OnRequestTokenCallback, not in this frame.
					StartCoroutine(API.GetRequestToken(CONSUMER_KEY, CONSUMER_SECRET, new RequestTokenCallback(OnRequestTokenCallback)));
				}
				GUI.skin = MS3Skin;
				GUILayout.Label("Step 4: Enter the PIN in the box below and 'Confirm'.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUI.skin = MS1Skin;
				// MinHeight 60 keeps the two-line text from being squeezed when the computed
				// maximum is small.
				m_PIN = GUILayout.TextField(m_PIN, GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * headerHeight2), GUILayout.MinHeight(60f));
				if (GUILayout.Button("Confirm", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * headerHeight2)))
				{
					bttnNoise();
					// Without a request token from a successful Authorise step, there is nothing
					// to pair the PIN with, so the press only plays the sound.
					if (m_RequestTokenResponse != null)
						StartCoroutine(API.GetAccessToken(CONSUMER_KEY, CONSUMER_SECRET, m_RequestTokenResponse.Token, m_PIN, new AccessTokenCallback(OnAccessTokenCallback)));
				}
				GUI.skin = MS3Skin;
				GUILayout.Label("Flirty Fingers does not require your Twitter details at any time. Twitter provides a Flirty Fingers app pin to keep your details safe.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUI.skin = MS1Skin;
			}
			else
			{
				GUI.skin = MS3Skin;;
				GUILayout.Label("Step 1: Press 'Authorise App' button to go to Twitter.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUILayout.Label("Step 2: Enter your Twitter details into Twitter, then Authorise App.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUILayout.Label("Step 3: Write down the PIN Twitter gives you.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUI.skin = MS1Skin;
				if (GUILayout.Button("Authorise App", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * headerHeight2)))
				{
					bttnNoise();
					StartCoroutine(API.GetRequestToken(CONSUMER_KEY, CONSUMER_SECRET, new RequestTokenCallback(OnRequestTokenCallback)));
				}
				GUI.skin = MS3Skin;
				GUILayout.Label("Step 4: Enter the PIN in the box below and 'Confirm'.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUI.skin = MS1Skin;
				// Unlike the linked branch, this field has no minimum height and holds only the
				// typed PIN.
				m_PIN = GUILayout.TextField(m_PIN, GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * headerHeight2));
				if (GUILayout.Button("Confirm", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * headerHeight2)))
				{
					bttnNoise();
					if (m_RequestTokenResponse != null)
						StartCoroutine(API.GetAccessToken(CONSUMER_KEY, CONSUMER_SECRET, m_RequestTokenResponse.Token, m_PIN, new AccessTokenCallback(OnAccessTokenCallback)));
				}
				GUI.skin = MS3Skin;
				GUILayout.Label("Flirty Fingers does not require your Twitter details at any time. Twitter provides a Flirty Fingers app pin to keep your details safe.", GUILayout.MaxWidth(Screen.width), GUILayout.MaxHeight(Screen.height * (1 - headerHeight - doneBttnHeight) * commentHeight));
				GUI.skin = MS1Skin;
			}
		}
		GUILayout.FlexibleSpace();
		// Restored here so the back button below is not drawn disabled.
		GUI.enabled = true;
		GUILayout.EndArea();
		// Uses the same bottom-strip geometry as the other menus, so the back button sits in the
		// same place.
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
		// As in the other menus, one named object limits the click to one instance at a time and
		// survives the scene load.
		if (GameObject.Find("Button Sound") == null)
		{
			GameObject newSpeaker = new GameObject("Button Sound");
			newSpeaker.transform.position = new Vector3(0, 10000, 0);
			AudioSource newAudio = ((AudioSource)(newSpeaker.AddComponent(typeof(AudioSource))));
			newAudio.clip = (((AudioClip)(Resources.Load("menu_music/mm2", typeof(AudioClip)))));
			newAudio.volume = 1;
			newAudio.loop = false;
			newAudio.Play();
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
	
	/// <summary>
	/// Rebuilds the saved account from the four PlayerPrefs keys. Missing keys come back as empty
	/// strings rather than null, so the object always exists after this call.
	/// </summary>
	public virtual void LoadTwitterUserInfo()
	{
		m_AccessTokenResponse = new AccessTokenResponse();
		m_AccessTokenResponse.UserId = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_ID);
		m_AccessTokenResponse.ScreenName = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME);
		m_AccessTokenResponse.Token = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN);
		m_AccessTokenResponse.TokenSecret = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET);
		// Only logs; m_AccessTokenResponse is kept even when fields are empty, and OnGUI then
		// checks only ScreenName.
		if(((!String.IsNullOrEmpty(m_AccessTokenResponse.Token) && !String.IsNullOrEmpty(m_AccessTokenResponse.ScreenName)) && (!String.IsNullOrEmpty(m_AccessTokenResponse.Token) && !String.IsNullOrEmpty(m_AccessTokenResponse.TokenSecret))))
		{
			String str = "LoadTwitterUserInfo - succeeded";
			str = (str + ("\n    UserId : " + m_AccessTokenResponse.UserId));
			str = (str + ("\n    ScreenName : " + m_AccessTokenResponse.ScreenName));
			// The token values are never printed, only placeholders.
			str = (str + "\n    Token : <hidden>");
			str = (str + "\n    TokenSecret : <hidden>");
			print(str);
		}
	}
	
	public virtual void OnRequestTokenCallback(bool success, RequestTokenResponse response)
	{
		if(success)
		{
			String str = "OnRequestTokenCallback - succeeded";
			str = (str + "\n    Token : <hidden>");
			str = (str + "\n    TokenSecret : <hidden>");
			print(str);
			// Must be stored before the browser opens, because Confirm later reads its Token to
			// exchange the PIN.
			m_RequestTokenResponse = response;
			// Sends the user to the authorisation page for this request token; the PIN shown there
			// is what goes in the text field.
			API.OpenAuthorizationPage(response.Token);
		}
		else
			print("OnRequestTokenCallback - failed.");
	}
	
	public virtual void OnAccessTokenCallback(bool success, AccessTokenResponse response)
	{
		if(success)
		{
			String str = "OnAccessTokenCallback - succeeded";
			str = (str + ("\n    UserId : " + response.UserId));
			str = (str + ("\n    ScreenName : " + response.ScreenName));
			str = (str + "\n    Token : <hidden>");
			str = (str + "\n    TokenSecret : <hidden>");
			print(str);
			// Replacing the in-memory response switches OnGUI to the linked branch on the next
			// frame.
			m_AccessTokenResponse = response;
			// Saving all four values lets LoadTwitterUserInfo restore the account the next time
			// this screen starts.
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_ID, response.UserId);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME, response.ScreenName);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN, response.Token);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET, response.TokenSecret);
		}
		else
			print("OnAccessTokenCallback - failed.");
	}
	
	public virtual void OnPostTweet(bool success)
	{
		// Logs the outcome of a tweet post.
		print(("OnPostTweet - " + (!success ? "failed." : "succedded.")));
	}
	
	public virtual void Main()
	{
	}
}
