using UnityEngine;

/// <summary>
/// Builds floating TextMesh labels above each player's score plane. Each label is turned to face
/// that player's side, with the player's board given by playerNum 1 to 4.
/// </summary>
[System.Serializable]
public class scoreboard {
	/*******Setup of the Scoreboard******/
	public virtual void createScoreBoard(string playerScorePlaneName, string tempthemeSelection, string playerScoreTextName, int playerNum, string theText, string objectTag) {
		
		// Location plane
		GameObject scorePlane = GameObject.Find(playerScorePlaneName);
		// GameObject.Find returns null if no plane has this name, and the next line would then
		// throw.
		Vector3 scorePlanePos = scorePlane.transform.position;
		scorePlanePos += new Vector3(0, 50, 0);
		Quaternion scorePlaneRot = scorePlane.transform.rotation;
		// Change player score plane
		Vector3 tempScorePlaneScale = scorePlane.transform.localScale;
		// The label copies the plane's scale with x divided by 10 and y doubled. For example, a
		// scale of (10,1,10) becomes (1,2,10).
		tempScorePlaneScale = new Vector3(tempScorePlaneScale.x/10, tempScorePlaneScale.y*2, tempScorePlaneScale.z);
		
		// Create player score text plane
		GameObject theScoreObjects = new GameObject("TextField");
		theScoreObjects.name = playerScoreTextName;
		theScoreObjects.AddComponent(typeof(TextMesh));
		
		// Create Mesh Renderer for our cube renderer
		theScoreObjects.AddComponent(typeof(MeshRenderer));
		MeshRenderer renderer = theScoreObjects.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		Material savedMaterial = renderer.material;
		
		// Set material of text objects
		renderer.material = Resources.Load("Arial", typeof(Material)) as Material;
		Font cubemeshfont = Resources.Load("Arial", typeof(Font)) as Font;
		((theScoreObjects.GetComponent(typeof(TextMesh))) as TextMesh).font = cubemeshfont;
		((theScoreObjects.GetComponent(typeof(TextMesh))) as TextMesh).text = theText;
		// Reading renderer.material here gives the label its own material instance, so setting it
		// to white does not change the shared Arial material.
		theScoreObjects.renderer.material.color = Color.white;
		((theScoreObjects.GetComponent(typeof(TextMesh))) as TextMesh).anchor = TextAnchor.MiddleCenter;
		((theScoreObjects.GetComponent(typeof(TextMesh))) as TextMesh).alignment = TextAlignment.Center;
		((theScoreObjects.GetComponent(typeof(TextMesh))) as TextMesh).characterSize = 0.1f;
		
		/* SETUP THE BOARDS FOR EACH PLAYER */
		// <--------BACK BOARD---------//
		theScoreObjects.transform.position = scorePlanePos;
		theScoreObjects.transform.localScale = tempScorePlaneScale;
		
		// theScoreRot is computed but never applied. Orientation comes only from the Rotate calls
		// below.
		Quaternion theScoreRot = theScoreObjects.transform.rotation * scorePlaneRot;
		
		// Player One (Red Plane)
		if (playerNum == 1) {
			// The label is tipped 90 degrees about x to lie flat. The y angle then turns it toward
			// a player: P1 0, P2 180, P3 90, P4 270.
			theScoreObjects.transform.Rotate(new Vector3(90, 0, 0));
			// Components are added by class name, so renaming a d2a_Score_Counter class breaks
			// this only at runtime. With a playerNum outside 1 to 4, the label gets no counter and
			// the plane keeps its tag.
			theScoreObjects.AddComponent("d2a_Score_Counter_P1");
			scorePlane.tag = objectTag;
		}
		//Player Two (Blue Plane)
		if (playerNum == 2) {
			theScoreObjects.transform.Rotate(new Vector3(90, 180, 0));
			theScoreObjects.AddComponent("d2a_Score_Counter_P2");
			scorePlane.tag = objectTag;
		}
		//Player three (Green Plane)
		if (playerNum == 3) {
			theScoreObjects.transform.Rotate(new Vector3(90, 90, 0));
			theScoreObjects.AddComponent("d2a_Score_Counter_P3");
			scorePlane.tag = objectTag;
		}
		//Player four (purple Plane)
		if (playerNum == 4) {
			theScoreObjects.transform.Rotate(new Vector3(90, 270, 0));
			theScoreObjects.AddComponent("d2a_Score_Counter_P4");
			scorePlane.tag = objectTag;
		}
	}
	
	/// <summary>
	/// Same placement as createScoreBoard but for a name label. It adds no score counter and sets
	/// no tag.
	/// </summary>
	public virtual void createNameText(string playerScorePlaneName, string tempthemeSelection, string playerScoreTextName, int playerNum, string theText) {
		
		// Location plane
		GameObject scorePlane = GameObject.Find(playerScorePlaneName);
		Vector3 scorePlanePos = scorePlane.transform.position;
		scorePlanePos += new Vector3(0, 50, 0);
		Quaternion scorePlaneRot = scorePlane.transform.rotation;
		// Change player score plane
		Vector3 tempScorePlaneScale = scorePlane.transform.localScale;
		tempScorePlaneScale = new Vector3(tempScorePlaneScale.x/10, tempScorePlaneScale.y*2, tempScorePlaneScale.z);
		
		// Create player score text plane
		GameObject theScoreObjects = new GameObject("TextField");
		theScoreObjects.name = playerScoreTextName;
		theScoreObjects.AddComponent(typeof(TextMesh));
		
		// Create Mesh Renderer for our cube renderer
		theScoreObjects.AddComponent(typeof(MeshRenderer));
		MeshRenderer renderer = theScoreObjects.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		Material savedMaterial = renderer.material;
		
		// Set material of text objects
		renderer.material = Resources.Load("Arial", typeof(Material)) as Material;
		Font cubemeshfont = Resources.Load("Arial", typeof(Font)) as Font;
		((theScoreObjects.GetComponent(typeof(TextMesh))) as TextMesh).font = cubemeshfont;
		((theScoreObjects.GetComponent(typeof(TextMesh))) as TextMesh).text = theText;
		theScoreObjects.renderer.material.color = Color.white;
		((theScoreObjects.GetComponent(typeof(TextMesh))) as TextMesh).anchor = TextAnchor.MiddleCenter;
		((theScoreObjects.GetComponent(typeof(TextMesh))) as TextMesh).alignment = TextAlignment.Center;
		((theScoreObjects.GetComponent(typeof(TextMesh))) as TextMesh).characterSize = 0.1f;
		
		/* SETUP THE BOARDS FOR EACH PLAYER */
		// <--------BACK BOARD---------//
		theScoreObjects.transform.position = scorePlanePos;
		theScoreObjects.transform.localScale = tempScorePlaneScale;
		
		Quaternion theScoreRot = theScoreObjects.transform.rotation * scorePlaneRot;
		
		// Player One (Red Plane)
		if (playerNum == 1) theScoreObjects.transform.Rotate(new Vector3(90, 0, 0));
		//Player Two (Blue Plane)
		if (playerNum == 2) theScoreObjects.transform.Rotate(new Vector3(90, 180, 0));
		//Player three (Green Plane)
		if (playerNum == 3) theScoreObjects.transform.Rotate(new Vector3(90, 90, 0));
		//Player four (purple Plane)
		if (playerNum == 4) theScoreObjects.transform.Rotate(new Vector3(90, 270, 0));
	}
}
