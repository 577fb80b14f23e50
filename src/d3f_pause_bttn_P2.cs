/*
 * Toggles a game-wide pause for player two when this object is touched, paying with battery and
 * score. Update checks both touch handlers. A first touch sets Time.timeScale to 0, takes 2 from
 * battLevelP2 and 5000 from scoreP2Value, and shows the play texture. A later touch restores
 * timeScale and the pause texture. Each switch waits 5 real-time seconds after the opposite one,
 * and each switch plays a one-shot sound on a temporary object.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class d3f_pause_bttn_P2 : MonoBehaviour
{
    /// <summary>
    /// 0 while running with the pause texture shown, 1 while paused.
    /// </summary>
    [NonSerialized]
    public static int pauseBttnStateP2;
    /// <summary>
    /// Both times come from Time.realtimeSinceStartup, which keeps counting while timeScale is 0,
    /// so the 5 second waits still expire during a pause.
    /// </summary>
    public float timePlayBttnHit;
    public float timePauseBttnHit;
    public GameObject nextlookupObject;
    public virtual void Start()
    {
        pauseBttnStateP2 = 0;
        gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_pause")), typeof(Texture2D));
    }

    public virtual void Update()
    {
        // Pausing needs battery of at least 2, so the two decrements leave 0 or more; 2 becomes 0.
        // It also needs timeScale not already 0, so a pause held by player one's button blocks
        // this one.
        if (d1a_Touch_Handler1.hitObject1 == gameObject || d1a_Touch_Handler2.hitObject2 == gameObject)
            if (pauseBttnStateP2 == 0 && !(Time.realtimeSinceStartup < (timePlayBttnHit + 5)) && d3f_batt_level_P2.battLevelP2 >= 2 && Time.timeScale != 0)
            {
                timePauseBttnHit = Time.realtimeSinceStartup;
                pauseBttnStateP2 = 1;
                d3f_batt_level_P2.battLevelP2--;
                d3f_batt_level_P2.battLevelP2--;
                Time.timeScale = 0;
                bttnNoise();
                gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_play")), typeof(Texture2D));
                d2a_Score_Counter_P2.scoreP2Value -= 5000;
            }

        // Runs in the same frame as the pause block, but timePauseBttnHit was just set, so the 5
        // second wait keeps one touch from pausing and resuming at once.
        if (d1a_Touch_Handler1.hitObject1 == gameObject || d1a_Touch_Handler2.hitObject2 == gameObject)
            if (pauseBttnStateP2 == 1 && !(Time.realtimeSinceStartup < (timePauseBttnHit + 5)))
            {
                Time.timeScale = 1;
                bttnNoise2();
                gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_pause")), typeof(Texture2D));
                timePlayBttnHit = Time.realtimeSinceStartup;
                pauseBttnStateP2 = 0;
            }
    }

    public virtual void bttnNoise()
    {
        // The object name is the same one player one's button uses, so a sound from either button
        // suppresses the other until its object is destroyed after the clip's length.
        if (GameObject.Find("Button Sound") == null)
        {
            GameObject gameObject = new GameObject("Button Sound");
            gameObject.transform.position = new Vector3(0, 10000, 0);
            AudioSource audioSource = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
            audioSource.clip = (AudioClip)Resources.Load((RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/sounds/power/powerdown")), typeof(AudioClip));
            audioSource.volume = 1;
            audioSource.loop = false;
            audioSource.Play();
            UnityEngine.Object.Destroy(gameObject, audioSource.clip.length);
            UnityEngine.Object.DontDestroyOnLoad(gameObject);
        }
    }

    public virtual void bttnNoise2()
    {
        if (GameObject.Find("Button Sound2") == null)
        {
            GameObject gameObject = new GameObject("Button Sound2");
            gameObject.transform.position = new Vector3(0, 10000, 0);
            AudioSource audioSource = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
            audioSource.clip = (AudioClip)Resources.Load((RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/sounds/power/powerup")), typeof(AudioClip));
            // The resume sound plays at 0.3 volume, against 1 for the pause sound.
            audioSource.volume = (float)0.3;
            audioSource.loop = false;
            audioSource.Play();
            UnityEngine.Object.Destroy(gameObject, audioSource.clip.length);
            UnityEngine.Object.DontDestroyOnLoad(gameObject);
        }
    }
}
