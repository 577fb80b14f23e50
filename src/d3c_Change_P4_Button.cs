/*
 * Sets this object's texture every frame while gameState is "inGame". It shows the theme's
 * "_player2" image when player four's eventHandler4 reads "Begin", and the "_player3" image
 * otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class d3c_Change_P4_Button : MonoBehaviour
{
    public d3c_Change_P4_Button()
    {
    }

    public virtual void Update()
    {
        if (d0a_Event_Handler_P4.eventHandler4 == "Begin" && c0_Pre_Game_Details_GUI.gameState == "inGame")
        {
            gameObject.renderer.material.mainTexture = (Texture2D) Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Player/" + c0_Pre_Game_Details_GUI.tempthemeSelection + "_player2", typeof(Texture2D));
        }
		// The two tests are mutually exclusive, so in play exactly one texture load runs per
		// frame; outside "inGame" the texture is left as it was.
		if (d0a_Event_Handler_P4.eventHandler4 != "Begin" && c0_Pre_Game_Details_GUI.gameState == "inGame")
		{
            gameObject.renderer.material.mainTexture = (Texture2D)Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Player/" + c0_Pre_Game_Details_GUI.tempthemeSelection + "_player3", typeof(Texture2D));
		}
    }

    public virtual void Main()
    {
    }

}
