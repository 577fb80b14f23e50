/*
 * Shows the time texture frame that matches player 1's remaining time, and the last frame once it
 * runs out.
 */
using UnityEngine;

[System.Serializable]

	public class d3b_Time_Texture_P1 : MonoBehaviour {
		
		/// <summary>
		/// Loaded once and shared by the P2 to P4 classes.
		/// </summary>
		[System.NonSerialized()]
		public static Object[] timeArray = Resources.LoadAll("player_bttns/time", typeof(Texture2D));
	
		public void Update () {
		
			GameObject buttonTime = GameObject.Find(d3_AssignMaterials.searchBttnP1);
	
			if (d3b_Time_Counter_P1.timeP1ValueCalc > 0)
			{
				if (buttonTime)
				{
					// Takes ceil(ratio × 40), counted back from the end: a full timer picks Length
					// − 40 and half a timer picks Length − 20. The array therefore needs at least
					// 40 entries.
					int cTimeValueCalcTextPos1 = (Mathf.CeilToInt((d3b_Time_Counter_P1.timeP1ValueCalc/ d0a_Event_Handler_P1.thisEventTime1)*1000/25));
					(gameObject.renderer.material).mainTexture = (Texture)timeArray[timeArray.Length - cTimeValueCalcTextPos1];
				}
			}
			else
			{
				if (buttonTime)
				{
					(gameObject.renderer.material).mainTexture = (Texture)timeArray[timeArray.Length - 1];
				}
			}
		}
	}
