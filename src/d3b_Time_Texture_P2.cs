/*
 * Shows the shared time texture frame that matches player 2's remaining time, and the last frame
 * once it runs out.
 */
using UnityEngine;

[System.Serializable]

	public class d3b_Time_Texture_P2 : MonoBehaviour {
	
		public void Update () {
		
			GameObject buttonTime = GameObject.Find(d3_AssignMaterials.searchBttnP2);
	
			if (d3b_Time_Counter_P2.timeP2ValueCalc > 0)
			{
				if (buttonTime)
				{
					// Uses the same index rule as player 1: ceil(ratio × 40) counted back from the
					// end of timeArray, so a half timer picks Length − 20.
					int cTimeValueCalcTextPos1 = (Mathf.CeilToInt((d3b_Time_Counter_P2.timeP2ValueCalc/ d0a_Event_Handler_P2.thisEventTime2)*1000/25));
					(gameObject.renderer.material).mainTexture = (Texture)d3b_Time_Texture_P1.timeArray[d3b_Time_Texture_P1.timeArray.Length - cTimeValueCalcTextPos1];
				}
			}
			else
			{
				if (buttonTime)
				{
					(gameObject.renderer.material).mainTexture = (Texture)d3b_Time_Texture_P1.timeArray[d3b_Time_Texture_P1.timeArray.Length - 1];
				}
			}
		}
	}
