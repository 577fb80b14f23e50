/*
 * Shows player four's score on this object's TextMesh, rebuilt every frame from a public static
 * total.
 */
using UnityEngine;

[System.Serializable]
public class d2a_Score_Counter_P4 : MonoBehaviour {
	public Languages lang;
	[System.NonSerialized]
	public static float scoreP4Value;

	/*******Setup of the Scoreboard******/
	void Start() {
		lang = new Languages();
		scoreP4Value = 0;
	}

	/*******Current Score is updated******/
	void Update() {
		// The float total is rounded to a whole number for display, so 12.7 shows as 13.
		GameObject tempScoreP4 = gameObject;
		((tempScoreP4.GetComponent(typeof(TextMesh))) as TextMesh).text = lang.getText("ingameScore") + Mathf.RoundToInt(scoreP4Value);
	}
}
