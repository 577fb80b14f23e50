using System;
using System.Collections.Generic;

namespace Start
{
    /// <summary>The scene table: each scene's scripts, by its LoadLevel index or, for the scenes no LoadLevel reaches, its name.</summary>
    public static class Scenes
    {
        public static readonly Dictionary<string, Type[]> Table = new Dictionary<string, Type[]>
        {
            { "0", new[] { typeof(a0_Main_GUI), typeof(a0a_Touch_MM_Cube) } },
            { "1", new[] { typeof(b0_Settings_GUI) } },
            { "2", new[] { typeof(c0_Pre_Game_Details_GUI) } },
            { "3", new[] { typeof(d0_Game_Engine_2P) } },
            { "4", new[] { typeof(a1_Stats_GUI), typeof(SponsorPayGUI) } },
            { "5", new[] { typeof(a1_Pre_Game_Demo) } },
            { "6", new[] { typeof(a1_Game_Demo) } },
            { "8", new[] { typeof(Pre_Game_Details_Menu) } },
            { "9", new[] { typeof(aa) } },
            { "10", new[] { typeof(b0_Settings_GUI_GD2) } },
            { "11", new[] { typeof(ab) } },
            { "12", new[] { typeof(b0_Settings_GUI_GD4) } },
            { "16", new[] { typeof(d0_Game_Engine_1P) } },
            { "17", new[] { typeof(d0_Game_Engine_4P) } },
            { "18", new[] { typeof(d0_Game_Engine_3P) } },
            { "19", new[] { typeof(b0_Settings_GUI_GD5) } },
            { "ac", new[] { typeof(ac) } },
            { "ad", new[] { typeof(ad) } },
            { "b0_Settings_GUI_F1", new[] { typeof(b0_Settings_GUI_F1) } },
            { "c1_Game_Details_GUI", new[] { typeof(c1_Game_Details_GUI) } },
        };
    }
}
