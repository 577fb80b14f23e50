/*
 * Runs player two's round as a per-frame state machine on the static string eventHandler2.
 * Touching this object in "Begin" plays a random positive sound and moves to "playerBttnPressed".
 * That state shows a search button, scores the last round and sets the next timer, then moves to
 * "SearchBttnShown". It waits there until a touched object matches currentSearchBttn2. A pause by
 * any player disables this collider, and the score drains while the timer is not positive.
 */
using System;

[Serializable]
public class d0a_Event_Handler_P2 : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Static, so every instance of this component shares one state; a null or unlisted value
	/// matches no branch and the handler idles.
	/// </summary>
	[NonSerialized] public static string eventHandler2;
	[NonSerialized] public static UnityEngine.Texture currentSearchBttn2;
	/// <summary>
	/// Instance field, unlike the static thisEventTime2; it keeps the previous round's time as the
	/// divisor of the score ratio.
	/// </summary>
	public float priorEventTime2;
	[NonSerialized] public static float thisEventTime2;
	
	public virtual void Update() {
		if (d3f_pause_bttn_P1.pauseBttnStateP1 != 0 || d3f_pause_bttn_P2.pauseBttnStateP2 != 0 || d3f_pause_bttn_P3.pauseBttnStateP3 != 0 || d3f_pause_bttn_P4.pauseBttnStateP4 != 0) {
			gameObject.collider.enabled = false;
		} else {
			gameObject.collider.enabled = true;
		}
		// This check runs every frame, so the 5-point loss is per frame and grows with frame rate;
		// any player's pause stops it.
		if (!(d3b_Time_Counter_P2.timeP2ValueCalc > 0) && c0_Pre_Game_Details_GUI.gameState == "inGame" && d3f_pause_bttn_P1.pauseBttnStateP1 == 0 && d3f_pause_bttn_P2.pauseBttnStateP2 == 0 && d3f_pause_bttn_P3.pauseBttnStateP3 == 0 && d3f_pause_bttn_P4.pauseBttnStateP4 == 0) {
			d2a_Score_Counter_P2.scoreP2Value += (0 - 5);
		}
		if (eventHandler2 == "Begin" && c0_Pre_Game_Details_GUI.gameState == "inGame") {
			if (d1a_Touch_Handler1.hitObject1 == gameObject || d1a_Touch_Handler2.hitObject2 == gameObject) {
				eventHandler2 = "playerBttnPressed";
				// The name lookup stops a second positive sound from starting while this player's
				// last one still exists; that object destroys itself after the clip's length.
				if (UnityEngine.GameObject.Find("Pos Sound2") == null) {
					var soundGameObject = new UnityEngine.GameObject("Pos Sound2");
					var soundEffect = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(d3_AssignMaterials.posSoundsArray[UnityEngine.Random.Range(0, d3_AssignMaterials.posSoundsArray.length)], typeof(UnityEngine.AudioClip));
					soundGameObject.transform.position = new UnityEngine.Vector3(0, 10000, 0);
					var clipSoundComponent = (UnityEngine.AudioSource)soundGameObject.AddComponent(typeof(UnityEngine.AudioSource));
					clipSoundComponent.clip = soundEffect;
					clipSoundComponent.volume = 1;
					clipSoundComponent.loop = false;
					clipSoundComponent.Play();
					UnityEngine.Object.Destroy(soundGameObject, soundEffect.length);
				}
			}
		}
		// There is no else between the blocks, so a touch in "Begin" reaches this step in the same
		// frame.
		if (eventHandler2 == "playerBttnPressed" && c0_Pre_Game_Details_GUI.gameState == "inGame") {
			var initiateMaterial = new AssignMaterials();
			initiateMaterial.playerSearchBttn(c0_Pre_Game_Details_GUI.tempthemeSelection, "2", c0_Pre_Game_Details_GUI.tempP2Handed);
			if (c0_Pre_Game_Details_GUI.eventCountP2 == 0) {
				d3b_Time_Counter_P2.timeP2ValueCalc = c0_Pre_Game_Details_GUI.eventStartP2;
				thisEventTime2 = c0_Pre_Game_Details_GUI.eventStartP2;
			}
			// With prior 10 and eventTimeAllocation 0.2 the new time is 8. With 5 left, the score
			// gains half of maxScorePerEvent and 8 moves halfway back toward 10, to 9, so finding
			// faster keeps the next round shorter. If the timer ran out, the round gets 8 and no
			// points.
			if (c0_Pre_Game_Details_GUI.eventCountP2 > 0) {
				priorEventTime2 = thisEventTime2;
				thisEventTime2 = priorEventTime2 * (1 - c0_Pre_Game_Details_GUI.eventTimeAllocation);
				if (!(d3b_Time_Counter_P2.timeP2ValueCalc > 0)) {
					d3b_Time_Counter_P2.timeP2ValueCalc = thisEventTime2;
					d2a_Score_Counter_P2.scoreP2Value += 0;
				} else {
					if (!(d3b_Time_Counter_P2.timeP2ValueCalc <= 0)) {
						d2a_Score_Counter_P2.scoreP2Value += (c0_Pre_Game_Details_GUI.maxScorePerEvent * (d3b_Time_Counter_P2.timeP2ValueCalc / priorEventTime2));
						thisEventTime2 += ((priorEventTime2 - thisEventTime2) * (1 - (d3b_Time_Counter_P2.timeP2ValueCalc / priorEventTime2)));
						d3b_Time_Counter_P2.timeP2ValueCalc = thisEventTime2;
					}
				}
			}
			eventHandler2 = "SearchBttnShown";
			c0_Pre_Game_Details_GUI.eventCountP2 += 1;
		}
		if (eventHandler2 == "SearchBttnShown" && c0_Pre_Game_Details_GUI.gameState == "inGame") {
			if (d1a_Touch_Handler1.hitObject1 != null || d1a_Touch_Handler2.hitObject2 != null) {
				// Touched object names that parse as integers from 1 upward index
				// bttnMatArray, which is 1-based here. A match with the shown texture, from either
				// touch handler, ends the round.
				if (d3_AssignMaterials.IsSearchMatch(d1a_Touch_Handler1.hitObject1, currentSearchBttn2) || d3_AssignMaterials.IsSearchMatch(d1a_Touch_Handler2.hitObject2, currentSearchBttn2)) {
					eventHandler2 = "Begin";
				}
			}
		}
	}
	public virtual void Main() {
	}
}
