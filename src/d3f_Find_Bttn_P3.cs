/*
 * Handles player three's search button. A touch on this object costs 5000 points and one battery
 * unit and plays a ring effect and the first sonar sound. 2.5 seconds later, the board tile
 * showing player three's current search picture gets an explosion and the second sonar sound.
 * FindBttnState and timeFindBttnHit carry the press across frames, and Start loads both clips from
 * the selected theme.
 */
using System;
using UnityEngine;

[Serializable]
public class d3f_Find_Bttn_P3 : MonoBehaviour
{
    public AudioClip sonar1AudioClip;
    public AudioClip sonar2AudioClip;
    /// <summary>
    /// 0 means idle and ready for a press; 1 means a press was taken and the delayed search is
    /// pending.
    /// </summary>
    public int FindBttnState;
    /// <summary>
    /// Time.time of the last accepted press; the search runs once Time.time reaches this value plus
    /// 2.5 seconds.
    /// </summary>
    public float timeFindBttnHit;

    public d3f_Find_Bttn_P3()
    {
    }

    public virtual void Start()
    {
        FindBttnState = 0;
        sonar1AudioClip = (AudioClip) Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/sonar/sonar1", typeof(AudioClip));
        sonar2AudioClip = (AudioClip) Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/sonar/sonar2", typeof(AudioClip));
    }

    public virtual void Update()
    {
        if (d1a_Touch_Handler1.hitObject1 == gameObject || d1a_Touch_Handler2.hitObject2 == gameObject)
        {
            // A press is accepted only when idle and with at least one battery unit left, so
            // touches during the 2.5 second wait do nothing.
            if (FindBttnState == 0 && d3f_batt_level_P3.battLevelP3 >= 1)
            {
                gameObject.AddComponent("d3f_ParticleRingEffect");
                if (GetComponent(typeof(d3f_ParticleRingEffect)))
                {
                    Destroy(GetComponent(typeof(d3f_ParticleRingEffect)), 2.1f);
                }
                d2a_Score_Counter_P3.scoreP3Value -= 5000;
                timeFindBttnHit = Time.time;
                FindBttnState = 1;
                d3f_batt_level_P3.battLevelP3--;
                GameObject sonarOne = new GameObject("Sonar1");
     	        sonarOne.transform.position = new Vector3(0, 10000, 0);
    		    AudioSource audioSourceS1 = (AudioSource) sonarOne.AddComponent(typeof(AudioSource));
    		    audioSourceS1.clip = sonar1AudioClip;
   		        audioSourceS1.volume = 0.6F;
   		        audioSourceS1.loop = false;
    	        audioSourceS1.Play();
    	        // The temporary sound object is destroyed after the clip's length, so it lives
    	        // exactly as long as its sound.
    	        Destroy(sonarOne, sonar1AudioClip.length);
            }
        }
        if (FindBttnState == 1 && Time.time >= timeFindBttnHit + 2.5f)
        {
            var j = 0;
            var choose = false;
            GameObject pick = null;
            // Buttons are named "1", "2", and so on. The first whose texture equals
            // currentSearchBttn3 is the target.
            // Only the board's NumRows * NumColumns names are tried (none while it blows up); when no
            // tile shows that texture (no search picture yet), nothing is marked.
            while (!choose && j < c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns)
            {
                // Incremented before the lookup, so names "1" through NumRows * NumColumns are
                // tried; a 3 by 4 board tries "1" to "12".
                j++;
                pick = GameObject.Find(string.Empty + j);
                if (pick != null && d0a_Event_Handler_P3.currentSearchBttn3 == pick.renderer.material.mainTexture)
                {
                    choose = true;
                }
            }
            if (choose)
            {
                ParticleEmitter explosionEmitter = null;
                explosionEmitter = (ParticleEmitter) Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE7", typeof(ParticleEmitter));
                // The particle size follows the tile: a tile with x scale 2 gets particles of size
                // 1.3, set before Instantiate so the spawned copy uses it.
                explosionEmitter.minSize = pick.transform.localScale.x * 0.65f;
                explosionEmitter.maxSize = pick.transform.localScale.x * 0.65f;
                Instantiate(explosionEmitter, pick.transform.position, pick.transform.rotation);
                GameObject sonarTwo = new GameObject("Sonar2");
         	    sonarTwo.transform.position = new Vector3(0, 10000, 0);
        		AudioSource audioSourceS2 = (AudioSource) sonarTwo.AddComponent(typeof(AudioSource));
        		audioSourceS2.clip = sonar2AudioClip;
       		    audioSourceS2.volume = 0.5F;
       		    audioSourceS2.loop = false;
        	    audioSourceS2.Play();
        	    Destroy(sonarTwo, sonar2AudioClip.length);
            }
            // Returns to idle whether or not a tile was found, so the next touch can start a new
            // press.
            FindBttnState = 0;
        }
    }

    public virtual void Main()
    {
    }

}
