using UnityEngine;

/* SCRIPT APPLIED TO THE PLAYER TWO'S SCOREBOARD */
[System.Serializable]
public class d2a_Score_Counter_P2 : MonoBehaviour {
	/// <summary>
	/// Works the same as the player one counter but reads scoreP2Value. The label shows the
	/// localized prefix plus the rounded score.
	/// </summary>
	public Languages lang;
	[System.NonSerialized]
	public static float scoreP2Value;

	/*******Setup of the Scoreboard******/
	void Start() {
		lang = new Languages();
		// The value is static, so creating this board resets player two's score to 0 for every
		// reader.
		scoreP2Value = 0;
	}

	/*******Current Score is updated******/
	void Update() {
		GameObject tempScoreP2 = gameObject;
		((tempScoreP2.GetComponent(typeof(TextMesh))) as TextMesh).text = lang.getText("ingameScore") + Mathf.RoundToInt(scoreP2Value);
	}
}
