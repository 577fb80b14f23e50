/*
 * Works the pause button for player 4: touching this object pauses the game and later resumes it,
 * and each pause takes player 4's battery and score. Update reads both touch handlers every frame.
 * Pausing requires state 0, a battery of at least 2, Time.timeScale not 0 and five real seconds
 * since the last resume. Resuming requires state 1 and five seconds since the pause. Each change
 * reloads the themed button texture and plays a short sound.
 */
using UnityEngine;

[System.Serializable]
public class d3f_pause_bttn_P4 : MonoBehaviour {

	[System.NonSerialized]
	public static int pauseBttnStateP4;
	public float timePlayBttnHit;
	public float timePauseBttnHit;
	public GameObject nextlookupObject;
	
public void Start () {
pauseBttnStateP4 = 0;
renderer.material.mainTexture = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Player/" + c0_Pre_Game_Details_GUI.tempthemeSelection +  "_pause",  typeof(Texture2D)) as Texture2D;
}

public void Update () {
	if (d1a_Touch_Handler1.hitObject1 == gameObject || d1a_Touch_Handler2.hitObject2 == gameObject)
		 if(pauseBttnStateP4 == 0 && !(Time.realtimeSinceStartup<timePlayBttnHit+5) && d3f_batt_level_P4.battLevelP4 >= 2 && Time.timeScale != 0) {
		 timePauseBttnHit = Time.realtimeSinceStartup;
		 pauseBttnStateP4 = 1;
		 // Two decrements of one each, so a battery of 2 ends at 0.
		 d3f_batt_level_P4.battLevelP4 = d3f_batt_level_P4.battLevelP4 - 1;
		 d3f_batt_level_P4.battLevelP4 = d3f_batt_level_P4.battLevelP4 - 1;
		 Time.timeScale = 0; 
		  bttnNoise();
		 renderer.material.mainTexture = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Player/" + c0_Pre_Game_Details_GUI.tempthemeSelection +  "_play",  typeof(Texture2D)) as Texture2D;
		 // With a score of 12000, the score becomes 7000 after a pause.
		 d2a_Score_Counter_P4.scoreP4Value = d2a_Score_Counter_P4.scoreP4Value - 5000; // penalty for pausing game
		 }
		if (d1a_Touch_Handler1.hitObject1 == gameObject || d1a_Touch_Handler2.hitObject2 == gameObject)
		 if(pauseBttnStateP4 == 1 && !(Time.realtimeSinceStartup<timePauseBttnHit+5)) {
		 Time.timeScale = 1;  
		 bttnNoise2();
		 renderer.material.mainTexture = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Player/" + c0_Pre_Game_Details_GUI.tempthemeSelection +  "_pause",  typeof(Texture2D)) as Texture2D;
		 timePlayBttnHit = Time.realtimeSinceStartup;
		 pauseBttnStateP4 = 0;	
		 }
}

public void bttnNoise() {
		// bttn noise
		if (GameObject.Find ("Button Sound")== null) { // check if there is another copy of scene sound already active
			GameObject soundObject = new GameObject("Button Sound");  //sound for the game
			soundObject.transform.position = new Vector3(0,10000,0);
			AudioSource audiosource = soundObject.AddComponent( typeof(AudioSource) ) as AudioSource;
			audiosource.clip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/power/powerdown", typeof(AudioClip)) as AudioClip;
			audiosource.volume = 1;
			audiosource.loop = false;
			audiosource.Play();
			Destroy(soundObject, audiosource.clip.length);
			DontDestroyOnLoad(soundObject);
		}
}

public void bttnNoise2() {
		// bttn noise
		if (GameObject.Find ("Button Sound2")== null) { // check if there is another copy of scene sound already active
			GameObject soundObject = new GameObject("Button Sound2");  //sound for the game
			soundObject.transform.position = new Vector3(0,10000,0);
			AudioSource audiosource = soundObject.AddComponent( typeof(AudioSource) ) as AudioSource;
			audiosource.clip = Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/power/powerup", typeof(AudioClip)) as AudioClip;
			audiosource.volume = 0.3f;
			audiosource.loop = false;
			audiosource.Play();
			// The object lives exactly as long as the clip, and it survives scene loads until
			// then.
			Destroy(soundObject, audiosource.clip.length);
			DontDestroyOnLoad(soundObject);
		}
}
}
