/*
 * Counts a shared static timer down by the frame time, shows it on this object's TextMesh, and
 * fades player 1's button in proportion to the time left.
 */
using UnityEngine;

[System.Serializable]
public class d3b_Time_Counter_P1 : MonoBehaviour {
	
	[System.NonSerialized()]
	public static float timeP1ValueCalc;
	
	public void Update () {
		
		timeP1ValueCalc -= Time.deltaTime;
		
		float currMinute = Mathf.Floor(timeP1ValueCalc);			
		// Only the first decimal is kept: 3.47 shows as "3.4", and the text reads "0.0" at or
		// below zero.
		float currSec = Mathf.Floor((timeP1ValueCalc - currMinute )*10);		
		GameObject timeBar = gameObject;
		GameObject buttonTime = GameObject.Find(d3_AssignMaterials.searchBttnP1);		
		
		//TimeBar
		if (timeP1ValueCalc >0)
		{
			((TextMesh)timeBar.GetComponent(typeof(TextMesh))).text = (currMinute.ToString() + "." + currSec.ToString());
		}
		else
		{
			((TextMesh)timeBar.GetComponent(typeof(TextMesh))).text = "0.0";
		}
		
		if (buttonTime)
		{				
			//Button Time
			if (timeP1ValueCalc >0)
			{
				// The alpha is the share of thisEventTime1 left, so 3 of 6 gives 0.5. It is set to
				// 0 once the timer runs out.
				float cTimeValueCalcAlpha = 1 * (timeP1ValueCalc/d0a_Event_Handler_P1.thisEventTime1);
				Color alphaCol1 = buttonTime.renderer.material.color; alphaCol1.a = cTimeValueCalcAlpha; buttonTime.renderer.material.color=alphaCol1;
			}
		
			else
			{
				int cTimeValueCalcAlpha = 0;
				Color alphaCol1 = buttonTime.renderer.material.color; alphaCol1.a = cTimeValueCalcAlpha; buttonTime.renderer.material.color=alphaCol1;
			}
		}
	}
}
