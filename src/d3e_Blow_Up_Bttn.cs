/*
 * After a random delay of up to one second, the object spawns a particle effect sized to itself.
 * It then plays the theme's explosion clip on a temporary object and destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class d3e_Blow_Up_Bttn : MonoBehaviour
{
	public float timeScriptApplied;
	public float randomTimeToDestruct;
	
	public AudioClip startAudioClip;
	
	public virtual void Start()
	{		
		timeScriptApplied = Time.time;
		randomTimeToDestruct = UnityEngine.Random.Range(0f, 1f);
		
		startAudioClip =
			(AudioClip)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/explosions/expl1", typeof(AudioClip));
	}
	
	public virtual void Update()
	{
		if (Time.time >= timeScriptApplied + randomTimeToDestruct)
		{ 
			//Give cube a little light show over time			
			ParticleEmitter pe1 = null;
			pe1 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE6", typeof(ParticleEmitter));
			// Particle sizes follow the x scale: a scale of 2 gives sizes from 1 to 3.32.
			pe1.minSize = gameObject.transform.localScale.x * 0.5f;
			pe1.maxSize = gameObject.transform.localScale.x * 1.66f;
			GameObject.Instantiate(pe1, transform.position, transform.rotation);
			
						
			GameObject obj = new GameObject("Explosion");		 	
			obj.transform.position = new Vector3(0, 10000, 0);
			AudioSource objectAudio = (AudioSource)obj.AddComponent(typeof(AudioSource));
				
			objectAudio.clip = startAudioClip;
			objectAudio.volume = 1f;
			objectAudio.loop = false;
			objectAudio.Play();
				
			// The sound object outlives the cube and is removed when the clip ends. Destroying the
			// cube stops its Updates, so this block runs once.
			GameObject.Destroy(obj, startAudioClip.length);
					
			
			
			
			// Destroy object
			GameObject.Destroy(gameObject);
		}
	}
	public virtual void Main()
	{
	}
}
