using UnityEngine;

/* SCRIPT APPLIED TO THE PLAYER ONE'S SCOREBOARD */
[System.Serializable]
public class d2a_Score_Counter_P1 : MonoBehaviour {
	/// <summary>
	/// The label text is built as the localized "ingameScore" prefix plus the player one score
	/// rounded to a whole number.
	/// </summary>
	public Languages lang;
	[System.NonSerialized]
	public static float scoreP1Value;

	/*******Setup of the Scoreboard******/
	void Start() {
		lang = new Languages();
		// The value is static and shared, so each new scoreboard resets player one's score to 0
		// when it starts.
		scoreP1Value = 0;
	}

	/*******Current Score is updated******/
	void Update() {
		GameObject tempScoreP1 = gameObject;
		((tempScoreP1.GetComponent(typeof(TextMesh))) as TextMesh).text = lang.getText("ingameScore") + Mathf.RoundToInt(scoreP1Value);
	}
}
