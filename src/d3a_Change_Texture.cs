/*
 * Each frame, this checks whether player one's or player two's tracked finger is on this tile. A
 * new touch by exactly one of them swaps the button texture for a random result texture, plays a
 * result sound and spawns five particle emitters. Touch state comes from static fields on two
 * touch handlers, textures and last-pressed records from d3_AssignMaterials, and the theme folder
 * from c0_Pre_Game_Details_GUI.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;


[Serializable]
public class d3a_Change_Texture : MonoBehaviour
{
	/// <summary>
	/// The part of the main texture's name left after the theme name and five more characters are
	/// skipped; it selects the result sound clip.
	/// </summary>
	public string textureNumber;
	
	public virtual void Update()
	{
		bool down = false;
		bool up = false;
		
		// This is recomputed each frame before any swap. With a 6-character theme name, the first
		// 11 characters are dropped, so a 13-character texture name leaves 2.
		textureNumber = renderer.material.mainTexture.name.Substring(c0_Pre_Game_Details_GUI.tempthemeSelection.Length + 5, renderer.material.mainTexture.name.Length - (c0_Pre_Game_Details_GUI.tempthemeSelection.Length + 5));

		// Roll-over to get object name, if object name is object hit then update		
		if (d1a_Touch_Handler1.finger_ID1 == 0 && d1a_Touch_Handler1.hitObject1 == gameObject)
			down = true;		
		if (d1a_Touch_Handler2.finger_ID2 == 1 && d1a_Touch_Handler2.hitObject2 == gameObject)
			up = true;
		
		// Only one finger may be on the tile; if both are, neither branch runs and the texture
		// stays as it is. While a result texture is shown, the comparison fails unless it matches
		// the button texture, so a held touch does not pick again. The tile name is parsed as a
		// number and made zero-based, so tile "3" uses bttnMatArray[2]; a non-numeric name makes
		// int.Parse throw.
		if (down == true && up == false && gameObject.renderer.material.mainTexture == d3_AssignMaterials.bttnMatArray[ int.Parse("" + gameObject.name)-1])
		{ // If person 1 Downs later images then update
			// Random.Range with int bounds excludes the maximum, so any index from 0 to length - 1
			// can be chosen.
			gameObject.renderer.material.mainTexture = (Texture) d3_AssignMaterials.resultsArray[UnityEngine.Random.Range(0, d3_AssignMaterials.resultsArray.length)];
			d3_AssignMaterials.lastBttnPressed1 = gameObject;
			
			
			// Only one Results Sound1 object exists at a time, so a press while it plays gets
			// particles but no new sound. The clip path uses textureNumber from the top of this
			// frame, taken from the button texture before the swap.
			if( GameObject.Find("Results Sound1") == null){
				GameObject obj;
				AudioClip sound;
				AudioSource objectAudio;
				
				obj = new GameObject("Results Sound1");
				
				sound = 
					(AudioClip)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/results/result" + textureNumber, typeof(AudioClip));
				obj.transform.position = new Vector3(0, 10000, 0);
				obj.AddComponent(typeof(AudioSource));
				
				objectAudio = (AudioSource)obj.GetComponent(typeof(AudioSource));
				objectAudio.clip = sound;
				objectAudio.volume = 1f;
				objectAudio.loop = false;
				objectAudio.Play();

				// Once the clip has ended, the object is removed, so the next press can create it
				// again.
				GameObject.Destroy(obj, sound.length);	
			}
			
			// Particles
			ParticleEmitter pe1 = null;
			// PE1 to PE5 are loaded from the theme's Particles folder and placed at the tile's
			// position and rotation.
			pe1 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE1", typeof(ParticleEmitter));
			GameObject.Instantiate(pe1, transform.position, transform.rotation);
			
			ParticleEmitter pe2 = null;
			pe2 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE2", typeof(ParticleEmitter));
			GameObject.Instantiate(pe2, transform.position, transform.rotation);
			
			ParticleEmitter pe3 = null;
			pe3 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE3", typeof(ParticleEmitter));
			GameObject.Instantiate(pe3, transform.position, transform.rotation);
			
			ParticleEmitter pe4 = null;
			pe4 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE4", typeof(ParticleEmitter));
			GameObject.Instantiate(pe4, transform.position, transform.rotation);
			
			ParticleEmitter pe5 = null;
			pe5 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE5", typeof(ParticleEmitter));
			GameObject.Instantiate(pe5, transform.position, transform.rotation);
			
		}
		
		// This mirrors the branch above for player two, writing lastBttnPressed2 and using a
		// separate Results Sound2 object, so both players can hear a result at the same time.
		if (down == false && up == true && gameObject.renderer.material.mainTexture == d3_AssignMaterials.bttnMatArray[ int.Parse("" + gameObject.name)-1])
		{ // If person 2 Downs later images then update
			gameObject.renderer.material.mainTexture = (Texture) d3_AssignMaterials.resultsArray[UnityEngine.Random.Range(0, d3_AssignMaterials.resultsArray.length)];
			d3_AssignMaterials.lastBttnPressed2 = gameObject;
			
			if (GameObject.Find("Results Sound2") == null){
				GameObject obj;
				AudioClip sound;
				AudioSource objectAudio;
				
				obj = new GameObject("Results Sound2");
				
				sound =
					(AudioClip)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/results/result" + textureNumber, typeof(AudioClip));
				obj.transform.position = new Vector3(0, 10000, 0);
				obj.AddComponent(typeof(AudioSource));
				
				objectAudio = (AudioSource)obj.GetComponent(typeof(AudioSource));
				objectAudio.clip = sound;
				objectAudio.volume = 1f;
				objectAudio.loop = false;
				objectAudio.Play();

				GameObject.Destroy(obj, sound.length);
			}
			
			// Particles
			ParticleEmitter pe6 = null;
			pe6 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE1", typeof(ParticleEmitter));
			GameObject.Instantiate(pe6, transform.position, transform.rotation);
			
			ParticleEmitter pe7 = null;
			pe7 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE2", typeof(ParticleEmitter));
			GameObject.Instantiate(pe7, transform.position, transform.rotation);
			
			ParticleEmitter pe8 = null;
			pe8 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE3", typeof(ParticleEmitter));
			GameObject.Instantiate(pe8, transform.position, transform.rotation);
			
			ParticleEmitter pe9 = null;
			pe9 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE4", typeof(ParticleEmitter));
			GameObject.Instantiate(pe9, transform.position, transform.rotation);
			
			ParticleEmitter pe10 = null;
			pe10 = (ParticleEmitter)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE5", typeof(ParticleEmitter));
			GameObject.Instantiate(pe10, transform.position, transform.rotation);
		}
		
		// This runs on every frame that no finger is on the tile.
		if (!down && !up) 
		{
			// Reset to original
			gameObject.renderer.material.mainTexture = (Texture) d3_AssignMaterials.bttnMatArray[ int.Parse("" + gameObject.name)-1];
			// Clears a last-pressed reference that still points at this tile once it is untouched.
			if (d3_AssignMaterials.lastBttnPressed1 == gameObject)
				d3_AssignMaterials.lastBttnPressed1 = GameObject.Find("");
			if (d3_AssignMaterials.lastBttnPressed2 == gameObject)
				d3_AssignMaterials.lastBttnPressed2 = GameObject.Find("");
		}
	}
	
	public virtual void Main()
	{
	}
}
