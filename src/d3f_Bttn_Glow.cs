/*
 * Makes two randomly chosen tiles glow by switching them to an additive particle shader. The glow
 * moves to new tiles at an interval tied to the game engine's gameLength for the current player
 * count. Before each new pick, the previous tiles get Transparent/Diffuse back.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class d3f_Bttn_Glow : MonoBehaviour
{
	public int numberOfCubes;
	public GameObject currentCubeGlowing;
	public GameObject currentCubeGlowing2;
	public float timeLastCubeGlowed;
	
	public float totalGameLength;
	public float changeIncrement;
	public float low;
	public float high;
	
	public virtual void Start()
	{
		low = 0;
		high = 1;
		timeLastCubeGlowed = Time.time;
		
		// noPlayers 0 to 3 selects the 1P to 4P engine. totalGameLength keeps this starting value
		// so that Update can take a ratio against it.
		if (c0_Pre_Game_Details_GUI.noPlayers == 0)
			totalGameLength = d0_Game_Engine_1P.gameLength;
		else if (c0_Pre_Game_Details_GUI.noPlayers == 1)
			totalGameLength = d0_Game_Engine_2P.gameLength; 
		else if (c0_Pre_Game_Details_GUI.noPlayers == 2)
			totalGameLength = d0_Game_Engine_3P.gameLength; 
		else if (c0_Pre_Game_Details_GUI.noPlayers == 3)
			totalGameLength = d0_Game_Engine_4P.gameLength; 
	}
		
	public virtual void Update()
	{
        // With low 0 and high 1, the interval is the current gameLength divided by the starting
        // one, so 30 against 60 gives a new pick every 0.5 seconds.
        if (c0_Pre_Game_Details_GUI.noPlayers == 0)
			changeIncrement = (d0_Game_Engine_1P.gameLength / totalGameLength) * (high - low) + low;
		else if (c0_Pre_Game_Details_GUI.noPlayers == 1)
			changeIncrement = (d0_Game_Engine_2P.gameLength / totalGameLength) * (high - low) + low;
		else if (c0_Pre_Game_Details_GUI.noPlayers == 2)
			changeIncrement = (d0_Game_Engine_3P.gameLength / totalGameLength) * (high - low) + low;
		else if (c0_Pre_Game_Details_GUI.noPlayers == 3)
			changeIncrement = (d0_Game_Engine_4P.gameLength / totalGameLength) * (high - low) + low;

		// Conditions for turning on random glow 
		if (currentCubeGlowing == null || currentCubeGlowing2 == null || Time.time >= timeLastCubeGlowed + changeIncrement)
		{
			
			// Tiles are found by their numeric names, so the grid size of columns times rows
			// bounds the pick.
			numberOfCubes = (int)(c0_Pre_Game_Details_GUI.NumColumns * c0_Pre_Game_Details_GUI.NumRows);				
							
			if (numberOfCubes > 0) // Double check 
			{
				
				if (currentCubeGlowing)
					currentCubeGlowing.renderer.material.shader = Shader.Find("Transparent/Diffuse");
				// Int Random.Range excludes its maximum, so names 1 to numberOfCubes - 1 are
				// drawn; both picks can land on the same tile.
				currentCubeGlowing = GameObject.Find("" + UnityEngine.Random.Range(1, numberOfCubes));
				// Stays null if the tile with this name no longer exists, for example after it was
				// blown up; a new pick then follows on the next frame.
				if (currentCubeGlowing)
					currentCubeGlowing.renderer.material.shader = Shader.Find("Particles/Additive (Soft)");
				
				
				if (currentCubeGlowing2)
					currentCubeGlowing2.renderer.material.shader = Shader.Find("Transparent/Diffuse");
				currentCubeGlowing2 = GameObject.Find("" + UnityEngine.Random.Range(1, numberOfCubes));
				if (currentCubeGlowing2)
					currentCubeGlowing2.renderer.material.shader = Shader.Find("Particles/Additive (Soft)");

				timeLastCubeGlowed = Time.time;
			}	
		}
	}
	
	public virtual void Main()
	{
	}
}
