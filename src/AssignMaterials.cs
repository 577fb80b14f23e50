/*
 * Builds a themed play field and its menu. It loads assets from Resources folders named after the
 * selected theme and applies them to scene objects found by name. Textures and sounds are stored
 * in static arrays on d3_AssignMaterials. Per-player setup finds objects named "PlayerN PlaneK",
 * sets textures, adds behaviour scripts by class name, enables colliders and sets tags. Players 2,
 * 3 and 4 are turned 180, 90 and 270 degrees about Y, and a handedness value mirrors each control
 * between plane K and plane 8-K, with plane 4 fixed. randomBttnAll must run before
 * playerSearchBttn, which copies textures from the numbered grid buttons or from the bttnMatArray
 * that randomBttnAll fills.
 */
using UnityEngine;
using System;

[System.Serializable]
public class AssignMaterials {
	
	
	// create array of result textures
	public virtual void  resultsArray ( string tempthemeSelection  ){
		// Loads every Texture2D under "<theme>/Results" in a Resources folder, replacing whatever
		// array the static held before; with theme "X" the path is "X/Results".
		d3_AssignMaterials.resultsArray = ((UnityScript.Lang.Array)Resources.LoadAll((tempthemeSelection + "/Results"), typeof(Texture2D)));
	}
	
	// create array of good result sounds 
	public virtual void  resultSoundsArray ( string tempthemeSelection  ){
		// The three sound loaders share one pattern and differ only in subfolder ("results",
		// "pos", "neg") and target static; each call overwrites the previous array rather than
		// adding to it.
		d3_AssignMaterials.resultSoundsArray = ((UnityScript.Lang.Array)Resources.LoadAll((tempthemeSelection + "/sounds/results"), typeof(AudioClip)));
	}
	
	// create array of positive sounds
	public virtual void  posSoundsArray ( string tempthemeSelection  ){
		// Fills the static read as the positive sound set, from "<theme>/sounds/pos".
		d3_AssignMaterials.posSoundsArray = ((UnityScript.Lang.Array)Resources.LoadAll((tempthemeSelection + "/sounds/pos"), typeof(AudioClip)));
	}
	
	// create array of negative sounds
	public virtual void  negSoundsArray ( string tempthemeSelection  ){
		// Fills the static read as the negative sound set, from "<theme>/sounds/neg".
		d3_AssignMaterials.negSoundsArray = ((UnityScript.Lang.Array)Resources.LoadAll((tempthemeSelection + "/sounds/neg"), typeof(AudioClip)));
	}
	
	// assign all buttons random textures
	public virtual void  randomBttnAll ( string tempthemeSelection , int numberBttns  ){
		// Builds a pool holding texture numbers 1..numberBttns; drawing from it without
		// replacement deals each button a distinct number.
		UnityScript.Lang.Array randomArray = (new UnityScript.Lang.Array());
		randomArray.length = numberBttns;
		
		for (int x = 0; (x < numberBttns); ++x){
			randomArray[x] = (x + 1);
		}
		// Sized to the button count so index x1 can be written below; slot x1 holds the texture of
		// the button named x1+1.
		d3_AssignMaterials.bttnMatArray.length = numberBttns;
		int random;
		int assignMat;
		GameObject button = null;
		for (int x1 = 0; (x1 < numberBttns); ++x1){
			// The int overload of Random.Range excludes its maximum, so the index stays inside the
			// shrinking pool.
			random = UnityEngine.Random.Range(0, randomArray.length);
			assignMat = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(randomArray[random]);
			// Removing the drawn number means no texture repeats, so the buttons get a shuffle of
			// 1..numberBttns; for 3 buttons with pool [1,2,3], drawing index 1 gives texture 2 and
			// leaves [1,3].
			randomArray.RemoveAt(random);
			// Grid buttons are named by their 1-based number as a plain decimal string, so x1 = 0
			// finds "1".
			button = GameObject.Find((String.Empty + (x1 + 1)));
			// With theme "X" and assignMat 2 this loads "X/Buttons/X_bttn2".
			button.renderer.material.mainTexture = ((Resources.Load((((tempthemeSelection + ("/Buttons/" + tempthemeSelection)) + "_bttn") + assignMat), typeof(Texture2D)) as Texture2D));
			// AddComponent with a string resolves the script class at run time, so a misspelled
			// name is not caught by the compiler.
			button.AddComponent("d3a_Change_Texture");
			button.AddComponent("d3d_Rotate_Bttn");
			// The same asset is loaded again and kept so playerSearchBttn can fall back to a
			// random grid texture when it cannot copy one from a grid button.
			d3_AssignMaterials.bttnMatArray[x1] = ((Resources.Load((((tempthemeSelection + ("/Buttons/" + tempthemeSelection)) + "_bttn") + assignMat), typeof(Texture2D)) as Texture2D));
		}
	}
	
	// create Player's Home button 
	public virtual void  playerBttn ( string tempthemeSelection , string playerNumber , int tempHanded  ){
		// The home button goes on the end slot nearest each player's handedness: players 1 and 4
		// use Plane7 when tempHanded is 0, players 2 and 3 use Plane1, and any other value takes
		// the mirrored plane.
		GameObject homeButton = null;
		#region  create button for player 1
		if ((playerNumber == "1")){
			if ((tempHanded == 0)){
				homeButton = GameObject.Find((("Player" + playerNumber) + " Plane7"));
				// The same "_player1" texture path is loaded for all four players here; only the
				// scripts, tag and turn differ between branches.
				homeButton.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_player1"), typeof(Texture2D)) as Texture2D));
				homeButton.AddComponent("d3c_Change_P1_Button");
				homeButton.AddComponent("d0a_Event_Handler_P1");
				homeButton.collider.enabled = true;
				homeButton.tag = "P1 Home";
			} else{
				homeButton = GameObject.Find((("Player" + playerNumber) + " Plane1"));
				homeButton.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_player1"), typeof(Texture2D)) as Texture2D));
				homeButton.AddComponent("d3c_Change_P1_Button");
				homeButton.AddComponent("d0a_Event_Handler_P1");
				homeButton.collider.enabled = true;
				homeButton.tag = "P1 Home";
			}
		}
		#endregion
		if ((playerNumber == "2")){
			if ((tempHanded == 0)){
				homeButton = GameObject.Find((("Player" + playerNumber) + " Plane1"));
				homeButton.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_player1"), typeof(Texture2D)) as Texture2D));
				// Y turns of 180 for player 2, 90 for player 3 and 270 for player 4 (none for
				// player 1) recur in every per-player method and keep each control facing its
				// player.
				homeButton.transform.Rotate(new Vector3(0, 180, 0));
				homeButton.AddComponent("d3c_Change_P2_Button");
				homeButton.AddComponent("d0a_Event_Handler_P2");
				homeButton.collider.enabled = true;
				homeButton.tag = "P2 Home";
			} else{
				homeButton = GameObject.Find((("Player" + playerNumber) + " Plane7"));
				homeButton.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_player1"), typeof(Texture2D)) as Texture2D));
				homeButton.transform.Rotate(new Vector3(0, 180, 0));
				homeButton.AddComponent("d3c_Change_P2_Button");
				homeButton.AddComponent("d0a_Event_Handler_P2");
				homeButton.collider.enabled = true;
				homeButton.tag = "P2 Home";
			}
		}
		#region  create button for player 3
		if ((playerNumber == "3")){
			if ((tempHanded == 0)){
				homeButton = GameObject.Find((("Player" + playerNumber) + " Plane1"));
				homeButton.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_player1"), typeof(Texture2D)) as Texture2D));
				homeButton.transform.Rotate(new Vector3(0, 90, 0));
				homeButton.AddComponent("d3c_Change_P3_Button");
				homeButton.AddComponent("d0a_Event_Handler_P3");
				homeButton.collider.enabled = true;
				homeButton.tag = "P3 Home";
			} else{
				homeButton = GameObject.Find((("Player" + playerNumber) + " Plane7"));
				homeButton.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_player1"), typeof(Texture2D)) as Texture2D));
				homeButton.transform.Rotate(new Vector3(0, 90, 0));
				homeButton.AddComponent("d3c_Change_P3_Button");
				homeButton.AddComponent("d0a_Event_Handler_P3");
				homeButton.collider.enabled = true;
				homeButton.tag = "P3 Home";
			}
		}
		#endregion
		#region  create button for player 4
		if ((playerNumber == "4")){
			if ((tempHanded == 0)){
				homeButton = GameObject.Find((("Player" + playerNumber) + " Plane7"));
				homeButton.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_player1"), typeof(Texture2D)) as Texture2D));
				homeButton.transform.Rotate(new Vector3(0, 270, 0));
				homeButton.AddComponent("d3c_Change_P4_Button");
				homeButton.AddComponent("d0a_Event_Handler_P4");
				homeButton.collider.enabled = true;
				homeButton.tag = "P4 Home";
			} else{
				homeButton = GameObject.Find((("Player" + playerNumber) + " Plane1"));
				homeButton.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_player1"), typeof(Texture2D)) as Texture2D));
				homeButton.transform.Rotate(new Vector3(0, 270, 0));
				homeButton.AddComponent("d3c_Change_P4_Button");
				homeButton.AddComponent("d0a_Event_Handler_P4");
				homeButton.collider.enabled = true;
				homeButton.tag = "P4 Home";
			}
		}
		#endregion
	}
	
	// create Player's Search button
	public virtual void  playerSearchBttn ( string tempthemeSelection , string playerNumber , int tempHanded  ){
		// Picks the player's search plane (Plane5 or Plane3 by handedness) and gives it the
		// texture of a grid button chosen by FindbttnNum. It records that texture and plane name
		// in statics but leaves collider and rotation to turnSearchBttn.
		GameObject searchButton = null;
		GameObject tempSearchButton = null;
		
		#region  create button for player 1
		if ((playerNumber == "1")){
			if ((tempHanded == 0)){
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane5"));
				// FindbttnNum is called twice, once for the null check and once for the fetch, and
				// each call draws afresh, so the copied texture comes from the second draw.
				if ((GameObject.Find((String.Empty + this.FindbttnNum(playerNumber))) != null)){
					tempSearchButton = GameObject.Find((String.Empty + this.FindbttnNum(playerNumber)));
					searchButton.renderer.material.mainTexture = tempSearchButton.renderer.material.mainTexture;
				} else{
					// Fallback picks any texture from bttnMatArray; the int Range keeps the index
					// below its length.
					searchButton.renderer.material.mainTexture = (d3_AssignMaterials.bttnMatArray[UnityEngine.Random.Range(0, d3_AssignMaterials.bttnMatArray.length)] as Texture);
				}
				// The chosen texture is stored as the player's current search target, so it must
				// be set here, after the plane's texture.
				d0a_Event_Handler_P1.currentSearchBttn1 = searchButton.renderer.material.mainTexture;
				// The plane's name is kept so its object can be found again by name.
				d3_AssignMaterials.searchBttnP1 = (("Player" + playerNumber) + " Plane5");
				searchButton.tag = "P1 Search";
			} else{
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane3"));
				if ((GameObject.Find((String.Empty + this.FindbttnNum(playerNumber))) != null)){
					tempSearchButton = GameObject.Find((String.Empty + this.FindbttnNum(playerNumber)));
					searchButton.renderer.material.mainTexture = tempSearchButton.renderer.material.mainTexture;
				} else{
					searchButton.renderer.material.mainTexture = (d3_AssignMaterials.bttnMatArray[UnityEngine.Random.Range(0, d3_AssignMaterials.bttnMatArray.length)] as Texture);
				}
				d0a_Event_Handler_P1.currentSearchBttn1 = searchButton.renderer.material.mainTexture;
				d3_AssignMaterials.searchBttnP1 = (("Player" + playerNumber) + " Plane3");
				searchButton.tag = "P1 Search";
			}
		}
		#endregion
		#region  create button for player 2
		// Players 2 and 3 use Plane3 for handedness 0 and Plane5 otherwise, the mirror of players
		// 1 and 4.
		if ((playerNumber == "2")){
			if ((tempHanded == 0)){
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane3"));
				if ((GameObject.Find((String.Empty + this.FindbttnNum(playerNumber))) != null)){
					tempSearchButton = GameObject.Find((String.Empty + this.FindbttnNum(playerNumber)));
					searchButton.renderer.material.mainTexture = tempSearchButton.renderer.material.mainTexture;
				} else{
					searchButton.renderer.material.mainTexture = (d3_AssignMaterials.bttnMatArray[UnityEngine.Random.Range(0, d3_AssignMaterials.bttnMatArray.length)] as Texture);
				}
				d0a_Event_Handler_P2.currentSearchBttn2 = searchButton.renderer.material.mainTexture;
				d3_AssignMaterials.searchBttnP2 = (("Player" + playerNumber) + " Plane3");
				searchButton.tag = "P2 Search";
			} else{
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane5"));
				if ((GameObject.Find((String.Empty + this.FindbttnNum(playerNumber))) != null)){
					tempSearchButton = GameObject.Find((String.Empty + this.FindbttnNum(playerNumber)));
					searchButton.renderer.material.mainTexture = tempSearchButton.renderer.material.mainTexture;
				} else{
					searchButton.renderer.material.mainTexture = (d3_AssignMaterials.bttnMatArray[UnityEngine.Random.Range(0, d3_AssignMaterials.bttnMatArray.length)] as Texture);
				}
				d0a_Event_Handler_P2.currentSearchBttn2 = searchButton.renderer.material.mainTexture;
				d3_AssignMaterials.searchBttnP2 = (("Player" + playerNumber) + " Plane5");
				searchButton.tag = "P2 Search";
			}
		}
		#endregion
		#region  create button for player 3
		if ((playerNumber == "3")){
			if ((tempHanded == 0)){
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane3"));
				if ((GameObject.Find((String.Empty + this.FindbttnNum(playerNumber))) != null)){
					tempSearchButton = GameObject.Find((String.Empty + this.FindbttnNum(playerNumber)));
					searchButton.renderer.material.mainTexture = tempSearchButton.renderer.material.mainTexture;
				} else{
					searchButton.renderer.material.mainTexture = (d3_AssignMaterials.bttnMatArray[UnityEngine.Random.Range(0, d3_AssignMaterials.bttnMatArray.length)] as Texture);
				}
				d0a_Event_Handler_P3.currentSearchBttn3 = searchButton.renderer.material.mainTexture;
				d3_AssignMaterials.searchBttnP3 = (("Player" + playerNumber) + " Plane3");
				searchButton.tag = "P3 Search";
			} else{
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane5"));
				if ((GameObject.Find((String.Empty + this.FindbttnNum(playerNumber))) != null)){
					tempSearchButton = GameObject.Find((String.Empty + this.FindbttnNum(playerNumber)));
					searchButton.renderer.material.mainTexture = tempSearchButton.renderer.material.mainTexture;
				} else{
					searchButton.renderer.material.mainTexture = (d3_AssignMaterials.bttnMatArray[UnityEngine.Random.Range(0, d3_AssignMaterials.bttnMatArray.length)] as Texture);
				}
				d0a_Event_Handler_P3.currentSearchBttn3 = searchButton.renderer.material.mainTexture;
				d3_AssignMaterials.searchBttnP3 = (("Player" + playerNumber) + " Plane5");
				searchButton.tag = "P3 Search";
			}
		}
		#endregion
		#region  create button for player 4
		if ((playerNumber == "4")){
			if ((tempHanded == 0)){
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane5"));
				if ((GameObject.Find((String.Empty + this.FindbttnNum(playerNumber))) != null)){
					tempSearchButton = GameObject.Find((String.Empty + this.FindbttnNum(playerNumber)));
					searchButton.renderer.material.mainTexture = tempSearchButton.renderer.material.mainTexture;
				} else{
					searchButton.renderer.material.mainTexture = (d3_AssignMaterials.bttnMatArray[UnityEngine.Random.Range(0, d3_AssignMaterials.bttnMatArray.length)] as Texture);
				}
				d0a_Event_Handler_P4.currentSearchBttn4 = searchButton.renderer.material.mainTexture;
				d3_AssignMaterials.searchBttnP4 = (("Player" + playerNumber) + " Plane5");
				searchButton.tag = "P4 Search";
			} else{
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane3"));
				if ((GameObject.Find((String.Empty + this.FindbttnNum(playerNumber))) != null)){
					tempSearchButton = GameObject.Find((String.Empty + this.FindbttnNum(playerNumber)));
					searchButton.renderer.material.mainTexture = tempSearchButton.renderer.material.mainTexture;
				} else{
					searchButton.renderer.material.mainTexture = (d3_AssignMaterials.bttnMatArray[UnityEngine.Random.Range(0, d3_AssignMaterials.bttnMatArray.length)] as Texture);
				}
				d0a_Event_Handler_P4.currentSearchBttn4 = searchButton.renderer.material.mainTexture;
				d3_AssignMaterials.searchBttnP4 = (("Player" + playerNumber) + " Plane3");
				searchButton.tag = "P4 Search";
			}
		}
		#endregion
	}
	
	// helper to find players search button
	public virtual int  FindbttnNum ( string playerNumber  ){
		// Draws a grid button number for the player and repeats until the drawn button's texture
		// name differs from "<theme>_result1". Most draws favour the player's own half of the
		// grid.
		int randomButtonNum = 0;
		bool correctMatNameOne;
		correctMatNameOne = false;
		// The do-while(true) ends only through the break below, so the method returns only after
		// an acceptable button is drawn.
		do 
		{
			{
				#region  create button for player 1
				if ((playerNumber == "1")){
					// The int Range returns 1..99, so values 40..99 (60 of 99, about 61%) take the
					// biased branch and the rest draw from the whole grid.
					if ((UnityEngine.Random.Range(1, 100) >= 40)) {
						// Player 1 draws from the first half of rows, counting buttons row by row.
						// With NumRows 6 and NumColumns 4, NumRows/2 is 3, a draw of 2.3 ceils to
						// 3 giving (3-1)*4 = 8, and 1.7 in [0,4] ceils to 2, so the button is 10.
						// Results span 1..12.
						randomButtonNum = (int)((Mathf.Ceil(UnityEngine.Random.Range(0F, (c0_Pre_Game_Details_GUI.NumRows / 2))) - 1) * c0_Pre_Game_Details_GUI.NumColumns + Mathf.Ceil(UnityEngine.Random.Range(0F, c0_Pre_Game_Details_GUI.NumColumns)));
					} else {
						// Whole-grid draw: the ceiling of a float in [0, rows*cols] gives 1..24
						// for a 6 by 4 grid, and 0 only on an exact zero draw.
						randomButtonNum = (int)Mathf.Ceil(UnityEngine.Random.Range(0F, (c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns)));
					}					
				}
				#endregion
				if ((playerNumber == "2")){
					if ((UnityEngine.Random.Range(1, 100) >= 40)) {
						// Player 2 draws from the last half of rows. For the 6 by 4 grid, 4.2 in
						// [3,6] ceils to 5 giving 5*4 = 20, minus the floor of 2.6 (2), so the
						// button is 18. Results lie around 13..24.
						randomButtonNum = (int)(Mathf.Ceil(UnityEngine.Random.Range((c0_Pre_Game_Details_GUI.NumRows / 2), c0_Pre_Game_Details_GUI.NumRows)) * c0_Pre_Game_Details_GUI.NumColumns - Mathf.Floor(UnityEngine.Random.Range(0F, c0_Pre_Game_Details_GUI.NumColumns)));
					} else {
						randomButtonNum = (int)Mathf.Ceil(UnityEngine.Random.Range(0F, (c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns)));
					}
				}
				#region  create button for player 3
				if ((playerNumber == "3")){
					if ((UnityEngine.Random.Range(1, 100) >= 40)) {
						// Player 3 swaps the roles of rows and columns, as if counting column by
						// column. For 6 rows and 4 columns, 3.1 in [2,4] ceils to 4 giving 4*6 =
						// 24, minus the floor of 5.5 (5), so the button is 19.
						randomButtonNum = (int)(Mathf.Ceil(UnityEngine.Random.Range((c0_Pre_Game_Details_GUI.NumColumns / 2), c0_Pre_Game_Details_GUI.NumColumns)) * c0_Pre_Game_Details_GUI.NumRows - Mathf.Floor(UnityEngine.Random.Range(0F, c0_Pre_Game_Details_GUI.NumRows)));
					} else {
						randomButtonNum = (int)Mathf.Ceil(UnityEngine.Random.Range(0F, (c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns)));
					}					
				}
				#endregion
				#region  create button for player 4
				if ((playerNumber == "4")){
					if ((UnityEngine.Random.Range(1, 100) >= 40)) {
						// Player 4 mirrors player 3 on the low side. For 6 rows and 4 columns, 1.4
						// in [0,2] ceils to 2 giving (2-1)*6 = 6, plus the ceiling of 3.2 (4), so
						// the button is 10. Results span 1..12.
						randomButtonNum = (int)((Mathf.Ceil(UnityEngine.Random.Range(0F, (c0_Pre_Game_Details_GUI.NumColumns / 2))) - 1) * c0_Pre_Game_Details_GUI.NumRows + Mathf.Ceil(UnityEngine.Random.Range(0F, c0_Pre_Game_Details_GUI.NumRows)));
					} else {
						randomButtonNum = (int)Mathf.Ceil(UnityEngine.Random.Range(0F, (c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns)));
					}
				}
				#endregion
				// For a playerNumber other than "1" to "4" the number stays 0, and the object
				// named "0" is looked up.
				GameObject tempbttnMat = GameObject.Find((String.Empty + randomButtonNum));
				// The theme here comes from c0_Pre_Game_Details_GUI.tempthemeSelection, not from a
				// parameter, so it must already hold the current theme.
				if ((tempbttnMat.renderer.material.mainTexture.name != (c0_Pre_Game_Details_GUI.tempthemeSelection + "_result1"))){
					correctMatNameOne = true;
				}
				if (correctMatNameOne){
					break;
				}
			}
		}
		while (true);
		// The returned number is the name of a grid object whose texture was not the "_result1"
		// one when checked.
		return randomButtonNum;
	}
	
	// turn the search buttons to face the player
	public virtual void  turnSearchBttn ( string playerNumber , int tempHanded  ){
		// Enables and turns the search plane chosen in playerSearchBttn; the plane per player and
		// handedness matches that method. Only "2", "3" and "4" have branches, so player 1's
		// search plane is left as it is.
		GameObject searchButton = null;
	
		#region  create button for player 2
		if ((playerNumber == "2")){
			if ((tempHanded == 0)){
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane3"));
				// Turning on the collider happens only here for the search plane; playerSearchBttn
				// only textures and tags it.
				searchButton.collider.enabled = true;
				searchButton.transform.Rotate(new Vector3(0, 180, 0));
			} else{
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane5"));
				searchButton.collider.enabled = true;
				searchButton.transform.Rotate(new Vector3(0, 180, 0));
			}
		}
		#endregion
		#region  create button for player 3
		if ((playerNumber == "3")){
			if ((tempHanded == 0)){
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane3"));
				searchButton.collider.enabled = true;
				searchButton.transform.Rotate(new Vector3(0, 90, 0));
			} else{
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane5"));
				searchButton.collider.enabled = true;
				searchButton.transform.Rotate(new Vector3(0, 90, 0));
			}
		}
		#endregion
		#region  create button for player 4
		if ((playerNumber == "4")){
			if ((tempHanded == 0)){
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane5"));
				searchButton.collider.enabled = true;
				searchButton.transform.Rotate(new Vector3(0, 270, 0));
			} else{
				searchButton = GameObject.Find((("Player" + playerNumber) + " Plane3"));
				searchButton.collider.enabled = true;
				searchButton.transform.Rotate(new Vector3(0, 270, 0));
			}
		}
		#endregion
	}
	
	// create turn time meter for a player
	public virtual void  createPlayerTime ( string tempthemeSelection , string playerNumber , int tempHanded  ){
		// Sets up the time plane (Plane6 or Plane2) and then builds a text object above it.
		// parentObject stays null unless playerNumber is "1" to "4", so the text setup further
		// down needs one of those values.
		GameObject parentObject = default(GameObject);
		
		#region  create timer meter for player 1
		if ((playerNumber == "1")){
			if ((tempHanded == 0)){
				// Players 1 and 4 use Plane6 when tempHanded is 0; players 2 and 3 use Plane2, and
				// any nonzero value takes the mirror.
				parentObject = GameObject.Find((("Player" + playerNumber) + " Plane6"));
				parentObject.AddComponent("d3b_Time_Texture_P1");
				parentObject.collider.enabled = true;
				parentObject.tag = "P1 Time";
			} else{
				parentObject = GameObject.Find((("Player" + playerNumber) + " Plane2"));
				parentObject.AddComponent("d3b_Time_Texture_P1");
				parentObject.collider.enabled = true;
				parentObject.tag = "P1 Time";
			}
		}
		#endregion
		#region  create timer meter for player 2
		if ((playerNumber == "2")){
			if ((tempHanded == 0)){
				parentObject = GameObject.Find((("Player" + playerNumber) + " Plane2"));
				parentObject.AddComponent("d3b_Time_Texture_P2");
				parentObject.collider.enabled = true;
				parentObject.transform.Rotate(new Vector3(0, 180, 0));
				parentObject.tag = "P2 Time";
			} else{
				parentObject = GameObject.Find((("Player" + playerNumber) + " Plane6"));
				parentObject.AddComponent("d3b_Time_Texture_P2");
				parentObject.collider.enabled = true;
				parentObject.transform.Rotate(new Vector3(0, 180, 0));
				parentObject.tag = "P2 Time";
			}
		}
		#endregion
		#region  create timer meter for player 3
		if ((playerNumber == "3")){
			if ((tempHanded == 0)){
				parentObject = GameObject.Find((("Player" + playerNumber) + " Plane2"));
				parentObject.AddComponent("d3b_Time_Texture_P3");
				parentObject.collider.enabled = true;
				parentObject.transform.Rotate(new Vector3(0, 90, 0));
				parentObject.tag = "P3 Time";
			} else{
				parentObject = GameObject.Find((("Player" + playerNumber) + " Plane6"));
				parentObject.AddComponent("d3b_Time_Texture_P3");
				parentObject.collider.enabled = true;
				parentObject.transform.Rotate(new Vector3(0, 90, 0));
				parentObject.tag = "P3 Time";
			}
		}
		#endregion
		#region  create timer meter for player 4
		if ((playerNumber == "4")){
			if ((tempHanded == 0)){
				parentObject = GameObject.Find((("Player" + playerNumber) + " Plane6"));
				parentObject.AddComponent("d3b_Time_Texture_P4");
				parentObject.collider.enabled = true;
				parentObject.transform.Rotate(new Vector3(0, 270, 0));
				parentObject.tag = "P4 Time";
			} else{
				parentObject = GameObject.Find((("Player" + playerNumber) + " Plane2"));
				parentObject.AddComponent("d3b_Time_Texture_P4");
				parentObject.collider.enabled = true;
				parentObject.transform.Rotate(new Vector3(0, 270, 0));
				parentObject.tag = "P4 Time";
			}
		}
		#endregion
		
		
		// The text is placed 50 units above the time plane along world Y.
		Vector3 textPos = parentObject.transform.position;
		textPos += new Vector3(0, 50, 0);
		Quaternion parentRotation = parentObject.transform.rotation;
		Vector3 parentScale = parentObject.transform.localScale;
		// The constructor's name is replaced at once by "Player N Time Text", for example "Player
		// 3 Time Text".
		GameObject textObject = new GameObject("TextField");
		textObject.name = ("Player " + playerNumber) + " Time Text";
		// TextMesh draws through a MeshRenderer, whose material is set to the "Arial" resource
		// below.
		textObject.AddComponent(typeof(TextMesh));
		textObject.AddComponent(typeof(MeshRenderer));
		var tempRenderer = textObject.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
		 Material tempMat = tempRenderer.material;
		// Two assets share the name "Arial": one loaded as Material for the renderer and one as
		// Font for the TextMesh; both must exist under Resources.
		tempRenderer.material=Resources.Load("Arial", typeof(Material)) as Material;
		var tempFont = Resources.Load("Arial", typeof(Font)) as Font;
		(textObject.GetComponent(typeof(TextMesh)) as TextMesh).font = tempFont;
		(textObject.GetComponent(typeof(TextMesh)) as TextMesh).text = " ";
		// Sets black on the material just assigned from the "Arial" resource.
		textObject.renderer.material.color = Color.black;
		(textObject.GetComponent(typeof(TextMesh)) as TextMesh).anchor = TextAnchor.MiddleCenter;
		(textObject.GetComponent(typeof(TextMesh)) as TextMesh).alignment = TextAlignment.Center;
		(textObject.GetComponent(typeof(TextMesh)) as TextMesh).characterSize = 0.2F;
		
		textObject.transform.position = textPos;
		// Scale derives from the parent plane: a parent scale of (8, 1, 2) gives (2, 2, 2), a
		// quarter in x and double in y.
		parentScale = new Vector3(parentScale.x/4, parentScale.y*2, parentScale.z);
		textObject.transform.localScale = parentScale;
		
		// Each text gets 90 degrees about X plus the same Y turn as that player's controls (0,
		// 180, 90, 270), then the counter script for that player.
		if ((playerNumber == "1")){
			textObject.transform.Rotate(new Vector3(90, 0, 0));
			textObject.AddComponent("d3b_Time_Counter_P1");
		}
		if ((playerNumber == "2")){
			textObject.transform.Rotate(new Vector3(90, 180, 0));
			textObject.AddComponent("d3b_Time_Counter_P2");
		}
		if ((playerNumber == "3")){
			textObject.transform.Rotate(new Vector3(90, 90, 0));
			textObject.AddComponent("d3b_Time_Counter_P3");
		}
		if ((playerNumber == "4")){
			textObject.transform.Rotate(new Vector3(90, 270, 0));
			textObject.AddComponent("d3b_Time_Counter_P4");
		}
	}
	
	// assign menu random textures
	public virtual void  randomBttnMM (  ){
		// Gives the single "MMbttn" menu object a random texture from every Texture2D under
		// "menu_bttn" and adds a rotation script to it.
		UnityScript.Lang.Array bttnArray = (new UnityScript.Lang.Array());
		GameObject button = null;
		bttnArray = ((UnityScript.Lang.Array)Resources.LoadAll("menu_bttn", typeof(Texture2D)));
		button = GameObject.Find("MMbttn");
		// The int Range excludes its maximum, so any loaded texture index can be picked.
		button.renderer.material.mainTexture = (bttnArray[UnityEngine.Random.Range(0, bttnArray.length)] as Texture);
		button.AddComponent("d3d_Rotate_BttnMM");
	}
	
	// assign menu background textures
	public virtual void  backgroudMM (  ){
		Texture2D backgroundImage = null;
		GameObject background = null;
		// Loads "menu_item/background", a fixed path not tied to the theme, for the menu's
		// background plane.
		backgroundImage = ((Resources.Load("menu_item/background", typeof(Texture2D)) as Texture2D));
		background = GameObject.Find("MM Background Plane");
		background.renderer.material.mainTexture = backgroundImage;
	}
	
	// assign skybox
	public virtual void  assignSkyBoxMat ( string tempthemeSelection  ){
		Material skyboxMat = null;
		// RenderSettings.skybox is scene-wide, so this replaces any skybox set earlier, including
		// the dark one.
		skyboxMat = ((Resources.Load((tempthemeSelection + "/SkyBox/SB1"), typeof(Material)) as Material));
		RenderSettings.skybox = skyboxMat;
	}
	
	// assign skybox dark
	public virtual void  assignSkyBoxMatDark ( string tempthemeSelection  ){
		Material skyboxMat = null;
		// Same as assignSkyBoxMat but loads "SB2"; whichever of the two runs last decides the
		// skybox.
		skyboxMat = ((Resources.Load((tempthemeSelection + "/SkyBox/SB2"), typeof(Material)) as Material));
		RenderSettings.skybox = skyboxMat;
	}
	
	// create find button for player
	public virtual void  assignFindBttnMat ( string tempthemeSelection , int tempp1Handed , int tempp2Handed , int tempp3Handed , int tempp4Handed  ){
		// Sets up the find control for all four players in one call. Unlike the single-player
		// methods above, handedness here must be exactly 0 or 1; any other value leaves that
		// player without a find control.
		GameObject findBttn = null;
		
		#region  create find bttn player 1
		// Players 1 and 4 put find on Plane1 for handedness 0 and Plane7 for 1; players 2 and 3
		// use the mirror. This is the opposite end from the home button, so the two never share a
		// plane.
		if ((tempp1Handed == 0)){
			findBttn = GameObject.Find("Player1 Plane1");
			findBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_search3"), typeof(Texture2D)) as Texture2D));
			findBttn.AddComponent("d3f_Find_Bttn_P1");
			findBttn.collider.enabled = true;
			findBttn.tag = "P1 Find";
		} else{
			// Handedness 1 takes the mirrored plane; the texture path
			// "<theme>/Player/<theme>_search3" is the same in both branches.
			if ((tempp1Handed == 1)){
				findBttn = GameObject.Find("Player1 Plane7");
				findBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_search3"), typeof(Texture2D)) as Texture2D));
				findBttn.AddComponent("d3f_Find_Bttn_P1");
				findBttn.collider.enabled = true;
				findBttn.tag = "P1 Find";
			}
		}
		#endregion
		#region  create find bttn player 2
		// Player 2's find control sits on Plane7 for handedness 0, mirroring player 1, and is
		// turned 180 degrees about Y.
		if ((tempp2Handed == 0)){
			findBttn = GameObject.Find("Player2 Plane7");
			findBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_search3"), typeof(Texture2D)) as Texture2D));
			findBttn.AddComponent("d3f_Find_Bttn_P2");
			findBttn.collider.enabled = true;
			findBttn.transform.Rotate(new Vector3(0, 180, 0));
			findBttn.tag = "P2 Find";
		} else{
			if ((tempp2Handed == 1)){
				findBttn = GameObject.Find("Player2 Plane1");
				findBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_search3"), typeof(Texture2D)) as Texture2D));
				findBttn.AddComponent("d3f_Find_Bttn_P2");
				findBttn.collider.enabled = true;
				findBttn.transform.Rotate(new Vector3(0, 180, 0));
				findBttn.tag = "P2 Find";
			}
		}
		#endregion
		#region  create find bttn player 3
		if ((tempp3Handed == 0)){
			findBttn = GameObject.Find("Player3 Plane7");
			findBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_search3"), typeof(Texture2D)) as Texture2D));
			findBttn.AddComponent("d3f_Find_Bttn_P3");
			findBttn.collider.enabled = true;
			findBttn.transform.Rotate(new Vector3(0, 90, 0));
			findBttn.tag = "P3 Find";
		} else{
			if ((tempp3Handed == 1)){
				findBttn = GameObject.Find("Player3 Plane1");
				findBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_search3"), typeof(Texture2D)) as Texture2D));
				findBttn.AddComponent("d3f_Find_Bttn_P3");
				findBttn.collider.enabled = true;
				findBttn.transform.Rotate(new Vector3(0, 90, 0));
				findBttn.tag = "P3 Find";
			}
		}
		#endregion
		#region  create find bttn player 4
		if ((tempp4Handed == 0)){
			findBttn = GameObject.Find("Player4 Plane1");
			findBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_search3"), typeof(Texture2D)) as Texture2D));
			findBttn.AddComponent("d3f_Find_Bttn_P4");
			findBttn.collider.enabled = true;
			findBttn.transform.Rotate(new Vector3(0, 270, 0));
			findBttn.tag = "P4 Find";
		} else{
			if ((tempp4Handed == 1)){
				findBttn = GameObject.Find("Player4 Plane7");
				findBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_search3"), typeof(Texture2D)) as Texture2D));
				findBttn.AddComponent("d3f_Find_Bttn_P4");
				findBttn.collider.enabled = true;
				findBttn.transform.Rotate(new Vector3(0, 270, 0));
				findBttn.tag = "P4 Find";
			}
		}
		#endregion
	}
	
	
	// create Sabatoge button player
	public virtual void  assignSabBttnMat ( string tempthemeSelection , int tempp1Handed , int tempp2Handed , int tempp3Handed , int tempp4Handed  ){
		GameObject sabBttn = null;
		#region  create sab bttn player 1
		// The sabotage control takes slot 2 or its mirror 6, next to find. Players 1 and 4 use
		// Plane2 for handedness 0; players 2 and 3 use Plane6. Only handedness 0 or 1 creates it.
		if ((tempp1Handed == 0)){
			sabBttn = GameObject.Find("Player1 Plane2");
			sabBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_target2"), typeof(Texture2D)) as Texture2D));
			sabBttn.AddComponent("d3f_Sab_Bttn_P1");
			sabBttn.collider.enabled = true;
			sabBttn.tag = "P1 Sab";
		} else{
			if ((tempp1Handed == 1)){
				sabBttn = GameObject.Find("Player1 Plane6");
				sabBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_target2"), typeof(Texture2D)) as Texture2D));
				sabBttn.AddComponent("d3f_Sab_Bttn_P1");
				sabBttn.collider.enabled = true;
				sabBttn.tag = "P1 Sab";
			}
		}
		#endregion
		#region  create sab bttn player 2	
		if ((tempp2Handed == 0)){
			sabBttn = GameObject.Find("Player2 Plane6");
			sabBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_target2"), typeof(Texture2D)) as Texture2D));
			sabBttn.AddComponent("d3f_Sab_Bttn_P2");
			sabBttn.collider.enabled = true;
			sabBttn.transform.Rotate(new Vector3(0, 180, 0));
			sabBttn.tag = "P2 Sab";
		} else{
			if ((tempp2Handed == 1)){
				sabBttn = GameObject.Find("Player2 Plane2");
				sabBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_target2"), typeof(Texture2D)) as Texture2D));
				sabBttn.AddComponent("d3f_Sab_Bttn_P2");
				sabBttn.collider.enabled = true;
				sabBttn.transform.Rotate(new Vector3(0, 180, 0));
				sabBttn.tag = "P2 Sab";
			}
		}
		#endregion
		#region  create sab bttn player 3
		if ((tempp3Handed == 0)){
			sabBttn = GameObject.Find("Player3 Plane6");
			sabBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_target2"), typeof(Texture2D)) as Texture2D));
			sabBttn.AddComponent("d3f_Sab_Bttn_P3");
			sabBttn.collider.enabled = true;
			sabBttn.transform.Rotate(new Vector3(0, 90, 0));
			sabBttn.tag = "P3 Sab";
		} else{
			if ((tempp3Handed == 1)){
				sabBttn = GameObject.Find("Player3 Plane2");
				sabBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_target2"), typeof(Texture2D)) as Texture2D));
				sabBttn.AddComponent("d3f_Sab_Bttn_P3");
				sabBttn.collider.enabled = true;
				sabBttn.transform.Rotate(new Vector3(0, 90, 0));
				sabBttn.tag = "P3 Sab";
			}
		}
		#endregion
		#region  create sab bttn player 4
		if ((tempp4Handed == 0)){
			sabBttn = GameObject.Find("Player4 Plane2");
			sabBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_target2"), typeof(Texture2D)) as Texture2D));
			sabBttn.AddComponent("d3f_Sab_Bttn_P4");
			sabBttn.collider.enabled = true;
			sabBttn.transform.Rotate(new Vector3(0, 270, 0));
			sabBttn.tag = "P4 Sab";
		} else{
			if ((tempp4Handed == 1)){
				sabBttn = GameObject.Find("Player4 Plane6");
				sabBttn.renderer.material.mainTexture = ((Resources.Load(((tempthemeSelection + ("/Player/" + tempthemeSelection)) + "_target2"), typeof(Texture2D)) as Texture2D));
				sabBttn.AddComponent("d3f_Sab_Bttn_P4");
				sabBttn.collider.enabled = true;
				sabBttn.transform.Rotate(new Vector3(0, 270, 0));
				sabBttn.tag = "P4 Sab";
			}
		}
		#endregion
	}
	
	
	// create pause button for player
	public virtual void  assignPauseBttnMat ( string tempthemeSelection , int tempp1Handed , int tempp2Handed , int tempp3Handed , int tempp4Handed  ){
		// Pause takes slot 3 or its mirror 5 and, unlike the other controls, gets no texture here;
		// only its script, collider, turn and tag are set.
		GameObject pauseBttn = null;
		#region  create pause button for player 1	
		// Players 1 and 4 use Plane3 for handedness 0 and Plane5 for 1; players 2 and 3 use the
		// mirror.
		if ((tempp1Handed == 0)){
			pauseBttn = GameObject.Find("Player1 Plane3");
			pauseBttn.AddComponent("d3f_pause_bttn_P1");
			pauseBttn.collider.enabled = true;
			pauseBttn.tag = "P1 Pause";
		} else{
			if ((tempp1Handed == 1)){
				pauseBttn = GameObject.Find("Player1 Plane5");
				pauseBttn.AddComponent("d3f_pause_bttn_P1");
				pauseBttn.collider.enabled = true;
				pauseBttn.tag = "P1 Pause";
			}
		}
		#endregion
		#region  create pause button for player 2
		if ((tempp2Handed == 0)){
			pauseBttn = GameObject.Find("Player2 Plane5");
			pauseBttn.AddComponent("d3f_pause_bttn_P2");
			pauseBttn.collider.enabled = true;
			pauseBttn.transform.Rotate(new Vector3(0, 180, 0));
			pauseBttn.tag = "P2 Pause";
		} else{
			if ((tempp2Handed == 1)){
				pauseBttn = GameObject.Find("Player2 Plane3");
				pauseBttn.AddComponent("d3f_pause_bttn_P2");
				pauseBttn.collider.enabled = true;
				pauseBttn.transform.Rotate(new Vector3(0, 180, 0));
				pauseBttn.tag = "P2 Pause";
			}
		}
		#endregion
		#region  create pause button for player 3
		if ((tempp3Handed == 0)){
			pauseBttn = GameObject.Find("Player3 Plane5");
			pauseBttn.AddComponent("d3f_pause_bttn_P3");
			pauseBttn.collider.enabled = true;
			pauseBttn.transform.Rotate(new Vector3(0, 90, 0));
			pauseBttn.tag = "P3 Pause";
		} else{
			if ((tempp3Handed == 1)){
				pauseBttn = GameObject.Find("Player3 Plane3");
				pauseBttn.AddComponent("d3f_pause_bttn_P3");
				pauseBttn.collider.enabled = true;
				pauseBttn.transform.Rotate(new Vector3(0, 90, 0));
				pauseBttn.tag = "P3 Pause";
			}
		}
		#endregion
		#region  create pause button for player 4
		if ((tempp4Handed == 0)){
			pauseBttn = GameObject.Find("Player4 Plane3");
			pauseBttn.AddComponent("d3f_pause_bttn_P4");
			pauseBttn.collider.enabled = true;
			pauseBttn.transform.Rotate(new Vector3(0, 270, 0));
			pauseBttn.tag = "P4 Pause";
		} else{
			if ((tempp4Handed == 1)){
				pauseBttn = GameObject.Find("Player4 Plane5");
				pauseBttn.AddComponent("d3f_pause_bttn_P4");
				pauseBttn.collider.enabled = true;
				pauseBttn.transform.Rotate(new Vector3(0, 270, 0));
				pauseBttn.tag = "P4 Pause";
			}
		}
		#endregion
		
	}
	
	// create batt level for each player
	public virtual void  assignBattLevelMat ( string tempthemeSelection , int tempp1Handed , int tempp2Handed , int tempp3Handed , int tempp4Handed  ){
		// The power pack sits on Plane4, the middle of the seven slots, which the 8-K mirror maps
		// to itself. Both handedness branches therefore pick the same plane, and values other than
		// 0 or 1 skip that player.
		GameObject battLevelMat = null;
		
		#region  create batt level for player 1
		// Player 1's power pack gets no turn, matching player 1's other controls.
		if ((tempp1Handed == 0)){
			battLevelMat = GameObject.Find("Player1 Plane4");
			battLevelMat.AddComponent("d3f_batt_level_P1");
			battLevelMat.collider.enabled = true;
			battLevelMat.tag = "P1 Power Pack";
		} else{
			if ((tempp1Handed == 1)){
				battLevelMat = GameObject.Find("Player1 Plane4");
				battLevelMat.AddComponent("d3f_batt_level_P1");
				battLevelMat.collider.enabled = true;
				battLevelMat.tag = "P1 Power Pack";
			}
		}
		#endregion
		#region  create batt level for player 2
		if ((tempp2Handed == 0)){
			battLevelMat = GameObject.Find("Player2 Plane4");
			battLevelMat.AddComponent("d3f_batt_level_P2");
			battLevelMat.collider.enabled = true;
			battLevelMat.transform.Rotate(new Vector3(0, 180, 0));
			battLevelMat.tag = "P2 Power Pack";
		} else{
			if ((tempp2Handed == 1)){
				battLevelMat = GameObject.Find("Player2 Plane4");
				battLevelMat.AddComponent("d3f_batt_level_P2");
				battLevelMat.collider.enabled = true;
				battLevelMat.transform.Rotate(new Vector3(0, 180, 0));
				battLevelMat.tag = "P2 Power Pack";
			}
		}
		#endregion
		#region  create batt level for player 3
		if ((tempp3Handed == 0)){
			battLevelMat = GameObject.Find("Player3 Plane4");
			battLevelMat.AddComponent("d3f_batt_level_P3");
			battLevelMat.collider.enabled = true;
			battLevelMat.transform.Rotate(new Vector3(0, 90, 0));
			battLevelMat.tag = "P3 Power Pack";
		} else{
			if ((tempp3Handed == 1)){
				battLevelMat = GameObject.Find("Player3 Plane4");
				battLevelMat.AddComponent("d3f_batt_level_P3");
				battLevelMat.collider.enabled = true;
				battLevelMat.transform.Rotate(new Vector3(0, 90, 0));
				battLevelMat.tag = "P3 Power Pack";
			}
		}
		#endregion
		#region  create batt level for player 4
		if ((tempp4Handed == 0)){
			battLevelMat = GameObject.Find("Player4 Plane4");
			battLevelMat.AddComponent("d3f_batt_level_P4");
			battLevelMat.collider.enabled = true;
			battLevelMat.transform.Rotate(new Vector3(0, 270, 0));
			battLevelMat.tag = "P4 Power Pack";
		} else{
			if ((tempp4Handed == 1)){
				battLevelMat = GameObject.Find("Player4 Plane4");
				battLevelMat.AddComponent("d3f_batt_level_P4");
				battLevelMat.collider.enabled = true;
				battLevelMat.transform.Rotate(new Vector3(0, 270, 0));
				battLevelMat.tag = "P4 Power Pack";
			}
		}
		#endregion
	}
}
