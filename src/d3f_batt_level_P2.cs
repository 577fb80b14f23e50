/*
 * Shows player two's battery gauge by swapping this object's material texture. Start loads six
 * themed textures and sets the shared level to 5. Update then shows the texture matching the
 * static level every frame, so the player-two pause button changes the gauge just by lowering
 * battLevelP2.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class d3f_batt_level_P2 : MonoBehaviour
{
    /// <summary>
    /// Static, so all instances and other scripts share one value; the pause button takes 2 from it
    /// for each pause.
    /// </summary>
    [NonSerialized]
    public static int battLevelP2;
    /// <summary>
    /// Public, but Start overwrites all six fields with textures from Resources.
    /// </summary>
    public Texture2D battLevel5P2;
    public Texture2D battLevel4P2;
    public Texture2D battLevel3P2;
    public Texture2D battLevel2P2;
    public Texture2D battLevel1P2;
    public Texture2D battLevel0P2;
    public virtual void Start()
    {
        // Path is theme + "/Player/" + theme + "_battlevel5"; a theme "T" gives
        // "T/Player/T_battlevel5", so the theme must be set before Start.
        battLevel5P2 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel5")), typeof(Texture2D));
        battLevel4P2 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel4")), typeof(Texture2D));
        battLevel3P2 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel3")), typeof(Texture2D));
        battLevel2P2 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel2")), typeof(Texture2D));
        battLevel1P2 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel1")), typeof(Texture2D));
        battLevel0P2 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel0")), typeof(Texture2D));
        // Each Start resets the shared level, discarding any earlier spending.
        battLevelP2 = 5;
        gameObject.renderer.material.mainTexture = battLevel5P2;
    }

    /// <summary>
    /// Values above 5 match no branch and keep the last texture, while zero and negatives all show
    /// the level-0 texture; a pause from 5 leaves 3 and shows battLevel3P2 next frame.
    /// </summary>
    public virtual void Update()
    {
        if (battLevelP2 == 5)
            gameObject.renderer.material.mainTexture = battLevel5P2;
        if (battLevelP2 == 4)
            gameObject.renderer.material.mainTexture = battLevel4P2;
        if (battLevelP2 == 3)
            gameObject.renderer.material.mainTexture = battLevel3P2;
        if (battLevelP2 == 2)
            gameObject.renderer.material.mainTexture = battLevel2P2;
        if (battLevelP2 == 1)
            gameObject.renderer.material.mainTexture = battLevel1P2;
        if (battLevelP2 <= 0)
            gameObject.renderer.material.mainTexture = battLevel0P2;
    }
}
