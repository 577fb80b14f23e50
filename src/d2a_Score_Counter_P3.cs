/*
 * Redraws player three's score on this object's TextMesh each frame from a public static total.
 */
using UnityEngine;

[System.Serializable]
public class d2a_Score_Counter_P3 : MonoBehaviour {
	public Languages lang;
	[System.NonSerialized]
	public static float scoreP3Value;
	
	/*******Setup of the Scoreboard******/
	void Start() {
		lang = new Languages();
		// Static values outlive scene loads, so each new board starts the total at zero.
		scoreP3Value = 0;

	}
	
	/*******Current Score is updated******/
	void Update() {
		GameObject tempScoreP3 = gameObject;
		((tempScoreP3.GetComponent(typeof(TextMesh))) as TextMesh).text = lang.getText("ingameScore") + Mathf.RoundToInt(scoreP3Value);
	}
}
