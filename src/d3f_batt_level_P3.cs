/*
 * Shows player three's battery gauge by swapping this object's material texture. Start loads six
 * themed textures and sets the shared level to 5. Update then shows the texture matching the
 * static level every frame, so other scripts change the gauge only by writing battLevelP3.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class d3f_batt_level_P3 : MonoBehaviour
{
    /// <summary>
    /// Static, so all instances and other scripts read and write one shared value.
    /// </summary>
    [NonSerialized]
    public static int battLevelP3;
    /// <summary>
    /// Public, but Start overwrites all six fields with textures from Resources.
    /// </summary>
    public Texture2D battLevel5P3;
    public Texture2D battLevel4P3;
    public Texture2D battLevel3P3;
    public Texture2D battLevel2P3;
    public Texture2D battLevel1P3;
    public Texture2D battLevel0P3;
    public virtual void Start()
    {
        // Path is theme + "/Player/" + theme + "_battlevel5"; a theme "T" gives
        // "T/Player/T_battlevel5", so the theme must be set before Start.
        battLevel5P3 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel5")), typeof(Texture2D));
        battLevel4P3 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel4")), typeof(Texture2D));
        battLevel3P3 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel3")), typeof(Texture2D));
        battLevel2P3 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel2")), typeof(Texture2D));
        battLevel1P3 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel1")), typeof(Texture2D));
        battLevel0P3 = (Texture2D)Resources.Load((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(c0_Pre_Game_Details_GUI.tempthemeSelection, "/Player/"), c0_Pre_Game_Details_GUI.tempthemeSelection), "_battlevel0")), typeof(Texture2D));
        // Each Start resets the shared level to full, discarding any earlier change.
        battLevelP3 = 5;
        gameObject.renderer.material.mainTexture = battLevel5P3;
    }

    /// <summary>
    /// Values above 5 match no branch and keep the last texture, while zero and negatives all show
    /// the level-0 texture; a level of 3 shows battLevel3P3.
    /// </summary>
    public virtual void Update()
    {
        if (battLevelP3 == 5)
            gameObject.renderer.material.mainTexture = battLevel5P3;
        if (battLevelP3 == 4)
            gameObject.renderer.material.mainTexture = battLevel4P3;
        if (battLevelP3 == 3)
            gameObject.renderer.material.mainTexture = battLevel3P3;
        if (battLevelP3 == 2)
            gameObject.renderer.material.mainTexture = battLevel2P3;
        if (battLevelP3 == 1)
            gameObject.renderer.material.mainTexture = battLevel1P3;
        if (battLevelP3 <= 0)
            gameObject.renderer.material.mainTexture = battLevel0P3;
    }
}
