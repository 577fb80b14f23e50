/*
 * Provides the menu's short button sounds, the Twitter sign-in callbacks that keep the user's
 * tokens in PlayerPrefs, and three window-drawing functions for achievements. The windows share
 * the fields achTitlePassedToWindow, achNumPlayerModeToWindow, highScoreText and pointsText, which
 * must be set before a window is drawn. Each closing button resets them to -1 or empty strings and
 * clears that window's keep…WindowOpen flag, so the window stops showing. Only the accept button
 * in confirmWindow changes game state: it subtracts the achievement's points and marks it as
 * gotten.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic; // necessary for IEnumerable
using Twitter;
using System.Net;//from twitter api
using System.IO; //from twitter api

public partial class a1_Stats_GUI : MonoBehaviour 
{
	public new void saveGameSettings()	{ }///////////

	/// <summary>
	/// Plays mm2 at full volume on a temporary object that removes itself once the clip ends.
	/// </summary>
	public new void bttnNoise()
	{
		// The lookup by name is the guard against stacking. While a previous press is still
		// playing, the object exists, so a second press adds no sound until the timed Destroy has
		// run.
		if (GameObject.Find("Button Sound") == null)
		{
			GameObject buttonSound = new GameObject("Button Sound");
			//place it 10,000 unit away -- do this or sound may still be heard, can't be sure
			buttonSound.transform.position = new Vector3(0f, 10000f, 0f);
			AudioSource buttonSoundAS = (AudioSource) buttonSound.AddComponent(typeof(AudioSource));
			buttonSoundAS.clip = (AudioClip) Resources.Load("menu_music/mm2", typeof(AudioClip));
			buttonSoundAS.volume = 1.0f;
			buttonSoundAS.loop = false;
			buttonSoundAS.Play();
			// The clip's own length sets the delay, so the object lasts exactly one play of the
			// sound. This relies on the clip having loaded from Resources.
			Destroy(buttonSound, buttonSoundAS.clip.length);
			// Keeping the object across scene loads lets a press that also changes the scene
			// finish its sound, and the timed Destroy still removes it afterwards.
			DontDestroyOnLoad(buttonSound);
		}
	}////
	
	/// <summary>
	/// Same pattern as bttnNoise, but with its own object name so both sounds can play at once. It
	/// plays mm3 at 0.3 volume and is used by the cancel and back buttons.
	/// </summary>
	public new void bttnNoise2()
	{
		if (GameObject.Find("Button Sound2") == null)
		{
			GameObject buttonSound = new GameObject("Button Sound2");
			//place it 10,000 unit away -- do this or sound may still be heard, can't be sure
			buttonSound.transform.position = new Vector3(0f, 10000f, 0f);
			AudioSource buttonSoundAS = (AudioSource) buttonSound.AddComponent(typeof(AudioSource));
			buttonSoundAS.clip = (AudioClip) Resources.Load("menu_music/mm3", typeof(AudioClip));
			buttonSoundAS.volume = (0.3f);
			buttonSoundAS.loop = false;
			buttonSoundAS.Play();
			Destroy(buttonSound, buttonSoundAS.clip.length);
			DontDestroyOnLoad(buttonSound);
		}
	}
	
	
	// Twitter stuff ---------------------------------
	public new void LoadTwitterUserInfo() {
		// The cached response is always replaced, even when nothing is stored.
		// PlayerPrefs.GetString returns an empty string for a missing key, so on first run all
		// four fields are empty.
		m_AccessTokenResponse = new Twitter.AccessTokenResponse();
		
		m_AccessTokenResponse.UserId = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_ID);
		m_AccessTokenResponse.ScreenName = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME);
		m_AccessTokenResponse.Token = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN);
		m_AccessTokenResponse.TokenSecret = PlayerPrefs.GetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET);
		
		// The success line is logged only when all four values are non-empty. If one is empty, the
		// partial response is still kept, just without a log line.
		if (!string.IsNullOrEmpty(m_AccessTokenResponse.UserId) && !string.IsNullOrEmpty(m_AccessTokenResponse.ScreenName) && !string.IsNullOrEmpty(m_AccessTokenResponse.Token) && !string.IsNullOrEmpty(m_AccessTokenResponse.TokenSecret))
		{
			string strInfo = "LoadTwitterUserInfo - succeeded";
			strInfo += "\n    UserId : " + m_AccessTokenResponse.UserId;
			strInfo += "\n    ScreenName : " + m_AccessTokenResponse.ScreenName;
			
			print(strInfo);
		}
	}
	
	////////////
	public new void OnRequestTokenCallback(bool success, Twitter.RequestTokenResponse response)
	{
		if (success)
		{
			string strInfo = "OnRequestTokenCallback - succeeded";
			
			print(strInfo);
			
			// The request token is kept in a field before the authorization page opens. On failure
			// the previous value stays as it was.
			m_RequestTokenResponse = response;
			
			Twitter.API.OpenAuthorizationPage(response.Token);
		}
		else
		{
			print("OnRequestTokenCallback - failed.");
		}
	}
	
	////////////
	public new void OnAccessTokenCallback(bool success, Twitter.AccessTokenResponse response)
	{
		if (success)
		{
			string strInfo = "OnAccessTokenCallback - succeeded";
			strInfo += "\n    UserId : " + response.UserId;
			strInfo += "\n    ScreenName : " + response.ScreenName;
			
			print(strInfo);
			
			// The access token is kept in memory for later calls and also written under the same
			// four keys that LoadTwitterUserInfo reads, so the next launch restores the sign-in.
			m_AccessTokenResponse = response;
			
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_ID, response.UserId);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_SCREEN_NAME, response.ScreenName);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN, response.Token);
			PlayerPrefs.SetString(PLAYER_PREFS_TWITTER_USER_TOKEN_SECRET, response.TokenSecret);
		}
		else
		{
			print("OnAccessTokenCallback - failed.");
		}
	}
	
	////////////
	public new void OnPostTweet(bool success)
	{
		// Only logs the result; a failed tweet changes no state.
		print("OnPostTweet - " + (success ? "succedded." : "failed.") );
	}
	// ------- // Twitter stuff // ---------------------------------
	
	public new void confirmWindow(int windowID)
	{
		// The rows are drawn in a fixed order: the comment, then a warning row only when
		// getRecommend returns exactly "Yes", then a high-score row when achNumPlayerModeToWindow
		// is 1 or more, then a points row. Accept and cancel buttons follow. Icons are loaded from
		// Resources on every GUI pass.
		GUILayout.Space(12);
		
		// An empty label in customStyles[10] serves as a grey divider. The top one is
		// greyLineHeightPix tall and the later ones are one pixel shorter.
		GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		GUILayout.BeginHorizontal();
		//the icon names will correspond with those below in askConfirm_Ach()
		Texture infoIcon = (Texture)Resources.Load ("menu_item/infoLightGrey", typeof(Texture));
		// Each row is an icon column bttn1Width wide and a text column bttn2Width wide, both as
		// fractions of Screen.width * header2Width.
		GUILayout.Label(infoIcon,GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width* header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
		GUILayout.Label(ach.getComment(achTitlePassedToWindow),GUI.skin.customStyles[30], GUILayout.MaxWidth(Screen.width* header2Width * bttn2Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
		GUILayout.EndHorizontal();
		GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
		
		if(ach.getRecommend(achTitlePassedToWindow) == "Yes")
		{
			GUILayout.BeginHorizontal();
			//the icon names will correspond with those below in askConfirm_Ach()
			Texture recomIcon = (Texture)Resources.Load ("menu_item/warningLightGrey", typeof(Texture));
			GUILayout.Label(recomIcon,GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width* header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
			GUILayout.Label(ach.getWarning(achTitlePassedToWindow),GUI.skin.customStyles[30], GUILayout.MaxWidth(Screen.width* header2Width * bttn2Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
			GUILayout.EndHorizontal();
			GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
		}
		
		if(achNumPlayerModeToWindow >= 1) //if achNumPlayerModeToWindow>=1 then the high score will be shown
		{
			GUILayout.BeginHorizontal();
			//the icon names will correspond with those below in askConfirm_Ach()
			Texture recomIcon = (Texture)Resources.Load ("menu_item/leaderboards_green", typeof(Texture));
			GUILayout.Label(recomIcon,GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width* header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
			GUILayout.Label(highScoreText,GUI.skin.customStyles[30], GUILayout.MaxWidth(Screen.width* header2Width * bttn2Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
			GUILayout.EndHorizontal();
			GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
		}
		
		GUILayout.BeginHorizontal();
		//the icon names will correspond with those below in askConfirm_Ach()
		Texture highscoreIcon = (Texture)Resources.Load ("menu_item/coins", typeof(Texture));
		GUILayout.Label(highscoreIcon,GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width* header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
		GUILayout.Label(pointsText,GUI.skin.customStyles[30], GUILayout.MaxWidth(Screen.width* header2Width * bttn2Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
		GUILayout.EndHorizontal();
		GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
		
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		Texture acceptIcon = (Texture)Resources.Load ("menu_item/acceptLightGrey", typeof(Texture));
		// This absolute Rect puts the accept button at the window's bottom-left, over the left
		// half of the width. For example, with Screen.height 800, windowHeight 0.5 and bttnHeight
		// 0.1, y = 400 - 80 = 320 and the height is 80, so its bottom edge meets the window's
		// 400-pixel height.
		if(GUI.Button(new Rect(0,Screen.height*windowHeight-(Screen.height* bttnHeight),Screen.width*windowWidth/2, Screen.height*bttnHeight), acceptIcon ,GUI.skin.customStyles[17]))
		{
			bttnNoise();//this has to be before ach.setGotAch so that camera's cuelib sound can try to stop buton sound (10/15/2013)
			// The needed points are negated so that setAddAchPoints subtracts them; for 50 points
			// it receives -50. There is no check here that the player has enough points.
			ach.setAddAchPoints((-1)*ach.getPointsNeeded(achTitlePassedToWindow));//have to deduct points before setting got ach!
			ach.setGotAch(achTitlePassedToWindow);
			// Resets the shared fields to their idle values, so the next window opened starts from
			// a clean state.
			achNumPlayerModeToWindow = -1;
			achTitlePassedToWindow = "";
			highScoreText = "";
			pointsText = "";
			keepConfirmWindowOpen = false;
		}
		GUILayout.FlexibleSpace();
		Texture cancelIcon = (Texture)Resources.Load ("menu_item/cancelLightGrey", typeof(Texture));
		// The cancel button takes the right half, starting at windowWidth / 2. It clears the same
		// state but leaves points and achievements alone, and uses the quieter bttnNoise2.
		if(GUI.Button(new Rect(Screen.width*windowWidth/2,Screen.height*windowHeight-(Screen.height* bttnHeight), Screen.width*windowWidth/2, Screen.height* bttnHeight), cancelIcon ,GUI.skin.customStyles[17]))
		{
			achNumPlayerModeToWindow = -1;
			achTitlePassedToWindow = "";
			highScoreText = "";
			pointsText = "";
			bttnNoise2();
			keepConfirmWindowOpen = false;
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
	}

	/// <summary>
	/// Read-only variant that shows only the comment and the optional warning, with no high-score
	/// or points rows and a single back button.
	/// </summary>
	public new void okWindow(int windowID)
	{
		GUILayout.Space(12);
		GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		
		GUILayout.BeginHorizontal();
		//the icon names will correspond with those below in askConfirm_Ach()
		Texture infoIcon = (Texture)Resources.Load ("menu_item/infoLightGrey", typeof(Texture));
		GUILayout.Label(infoIcon,GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width* header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
		GUILayout.Label(ach.getComment(achTitlePassedToWindow),GUI.skin.customStyles[30], GUILayout.MaxWidth(Screen.width* header2Width * bttn2Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
		GUILayout.EndHorizontal();
		GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
		
		if(ach.getRecommend(achTitlePassedToWindow) == "Yes")
		{
			GUILayout.BeginHorizontal();
			//the icon names will correspond with those below in askConfirm_Ach()
			Texture recomIcon = (Texture)Resources.Load ("menu_item/warningLightGrey", typeof(Texture));
			GUILayout.Label(recomIcon,GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width* header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
			GUILayout.Label(ach.getWarning(achTitlePassedToWindow),GUI.skin.customStyles[30], GUILayout.MaxWidth(Screen.width* header2Width * bttn2Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
			GUILayout.EndHorizontal();
			GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
		}
		
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		Texture backIcon = (Texture)Resources.Load ("menu_item/backLightGrey", typeof(Texture));
		// With only one button, it spans the whole window width at the same bottom position as the
		// confirm buttons.
		if(GUI.Button(new Rect(0,Screen.height*windowHeight-(Screen.height* bttnHeight),Screen.width*windowWidth, Screen.height*bttnHeight), backIcon ,GUI.skin.customStyles[17]))
		{ 	
			achNumPlayerModeToWindow = -1;
			achTitlePassedToWindow = "";
			highScoreText = "";
			pointsText = "";
			bttnNoise2();
			// Only keepOKWindowOpen is cleared, so any other open window keeps its own flag.
			keepOKWindowOpen = false; 
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
	}
	
	/// <summary>
	/// Shows the same rows as confirmWindow, including high score and points, but has only a back
	/// button, so viewing an achievement here never spends points.
	/// </summary>
	public new void infoWindow(int windowID)
	{
		GUILayout.Space(12);
		
		GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix));
		GUILayout.BeginHorizontal();
		//the icon names will correspond with those below in askConfirm_Ach()
		Texture infoIcon = (Texture)Resources.Load ("menu_item/infoLightGrey", typeof(Texture));
		GUILayout.Label(infoIcon,GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width* header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
		GUILayout.Label(ach.getComment(achTitlePassedToWindow),GUI.skin.customStyles[30], GUILayout.MaxWidth(Screen.width* header2Width * bttn2Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
		GUILayout.EndHorizontal();
		GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
		
		if(ach.getRecommend(achTitlePassedToWindow) == "Yes")
		{
			GUILayout.BeginHorizontal();
			//the icon names will correspond with those below in askConfirm_Ach()
			Texture recomIcon = (Texture)Resources.Load ("menu_item/warningLightGrey", typeof(Texture));
			GUILayout.Label(recomIcon,GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width* header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
			GUILayout.Label(ach.getWarning(achTitlePassedToWindow),GUI.skin.customStyles[30], GUILayout.MaxWidth(Screen.width* header2Width * bttn2Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
			GUILayout.EndHorizontal();
			GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
		}
		
		if(achNumPlayerModeToWindow >= 1) //if achNumPlayerModeToWindow>=1 then the high score will be shown
		{
			GUILayout.BeginHorizontal();
			//the icon names will correspond with those below in askConfirm_Ach()
			Texture recomIcon = (Texture)Resources.Load ("menu_item/leaderboards_green", typeof(Texture));
			GUILayout.Label(recomIcon,GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width* header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
			GUILayout.Label(highScoreText,GUI.skin.customStyles[30], GUILayout.MaxWidth(Screen.width* header2Width * bttn2Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
			GUILayout.EndHorizontal();
			GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
		}

		GUILayout.BeginHorizontal();
		//the icon names will correspond with those below in askConfirm_Ach()
		Texture highscoreIcon = (Texture)Resources.Load ("menu_item/coins", typeof(Texture));
		GUILayout.Label(highscoreIcon,GUI.skin.customStyles[17], GUILayout.MaxWidth(Screen.width* header2Width * bttn1Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
		GUILayout.Label(pointsText,GUI.skin.customStyles[30], GUILayout.MaxWidth(Screen.width* header2Width * bttn2Width), GUILayout.MaxHeight(Screen.height* bttnHeight));
		GUILayout.EndHorizontal();
		GUILayout.Label("",GUI.skin.customStyles[10] , GUILayout.MaxWidth(Screen.width* header2Width), GUILayout.MaxHeight(greyLineHeightPix-1));
		
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		Texture backIcon = (Texture)Resources.Load ("menu_item/backLightGrey", typeof(Texture));
		// A full-width back button at the window bottom, matching okWindow.
		if(GUI.Button(new Rect(0,Screen.height*windowHeight-(Screen.height* bttnHeight),Screen.width*windowWidth, Screen.height*bttnHeight), backIcon ,GUI.skin.customStyles[17]))
		{ 	
			achNumPlayerModeToWindow = -1;
			achTitlePassedToWindow = "";
			highScoreText = "";
			pointsText = "";
			bttnNoise2();
			// Closing clears only keepInfoWindowOpen, after resetting the shared fields that
			// confirmWindow and okWindow also read.
			keepInfoWindowOpen = false; 
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
	}
}
