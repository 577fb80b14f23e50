/*
 * Answers questions about seventeen named achievements and keeps progress in PlayerPrefs. Given an
 * achievement's display name, it returns its description, icon resource path and two numeric
 * requirements, reports whether it has been earned, and can mark it earned. Each lookup compares
 * the title against the static names on achievements in order from ach1 to ach17, so the first
 * equal name wins and an unknown title falls through to a default of null, 0 or no write. Marking
 * some achievements earned also switches on a matching setting held in static fields of
 * c0_Pre_Game_Details_GUI and saves it. The class also keeps a running point total, high scores
 * and names per player count, and a promotion flag, all as PlayerPrefs keys, so values persist
 * between sessions and every instance sees the same data.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

/// <summary>
/// The class holds no fields; every method reads or writes PlayerPrefs or static fields of other
/// classes, so separate instances behave identically.
/// </summary>
[Serializable]
public class Achievements
{
	public Achievements()
	{
	}

	/// <summary>
	/// Reads the stored float total, which PlayerPrefs gives as 0 when the key has never been set,
	/// adds pointsToAdd and writes the sum back; a stored 7 plus 3 becomes 10. A negative argument
	/// lowers the total, and nothing clamps it.
	/// </summary>
	public virtual void  setAddAchPoints( float pointsToAdd )
	{
		PlayerPrefs.SetFloat("Total Achievement Points", pointsToAdd + PlayerPrefs.GetFloat("Total Achievement Points"));
	}

	/// <summary>
	/// Reads the same key that setAddAchPoints writes, so it returns 0 until points have been added
	/// at least once.
	/// </summary>
	public virtual float  getTotalAchPoints()
	{
		return PlayerPrefs.GetFloat("Total Achievement Points");
	}

	/// <summary>
	/// Maps an achievement name to its description. Most texts are static strings on
	/// c0_Pre_Game_Details_GUI, read at the moment of the call, and three are literals in this
	/// method. A title matching none of the seventeen names returns null.
	/// </summary>
	public virtual string  getComment( string title )
	{
		string returnVal = null;
		// The seventeen names are read again from the public static fields of achievements on
		// every call, so if one of those fields is reassigned at runtime the lookup follows the
		// new value. The same block repeats in each lookup method below.
		string GetAchievementsAchievement = achievements.ach1;
		string GetAchievementsAchievement2 = achievements.ach2;
		string GetAchievementsAchievement3 = achievements.ach3;
		string GetAchievementsAchievement4 = achievements.ach4;
		string GetAchievementsAchievement5 = achievements.ach5;
		string GetAchievementsAchievement6 = achievements.ach6;
		string GetAchievementsAchievement7 = achievements.ach7;
		string GetAchievementsAchievement8 = achievements.ach8;
		string GetAchievementsAchievement9 = achievements.ach9;
		string GetAchievementsAchievement10 = achievements.ach10;
		string GetAchievementsAchievement11 = achievements.ach11;
		string GetAchievementsAchievement12 = achievements.ach12;
		string GetAchievementsAchievement13 = achievements.ach13;
		string GetAchievementsAchievement14 = achievements.ach14;
		string GetAchievementsAchievement15 = achievements.ach15;
		string GetAchievementsAchievement16 = achievements.ach16;
		string GetAchievementsAchievement17 = achievements.ach17;
		// Titles are compared by string value in an else-if chain, so if two names were ever equal
		// only the earlier branch could be reached.
		string switchTmp = title;
		if( switchTmp == GetAchievementsAchievement )
		{
			returnVal = c0_Pre_Game_Details_GUI.onlyMeInfo;
		}
		else if( switchTmp == GetAchievementsAchievement2 )
		{
			returnVal = c0_Pre_Game_Details_GUI.youMeInfo;
		}
		else if( switchTmp == GetAchievementsAchievement3 )
		{
			returnVal = c0_Pre_Game_Details_GUI.youMeHimInfo;
		}
		else if( switchTmp == GetAchievementsAchievement4 )
		{
			returnVal = c0_Pre_Game_Details_GUI.youMeHimHerInfo;
		}
		else if( switchTmp == GetAchievementsAchievement5 )
		{
			returnVal = c0_Pre_Game_Details_GUI.countFingersInfo;
		}
		else if( switchTmp == GetAchievementsAchievement6 )
		{
			returnVal = "A very quick race to clear the most icons. Once the board is cleared, the player who cleared the most wins.";
		}
		else if( switchTmp == GetAchievementsAchievement7 )
		{
			returnVal = c0_Pre_Game_Details_GUI.glowLightsInfo;
		}
		else if( switchTmp == GetAchievementsAchievement8 )
		{
			returnVal = c0_Pre_Game_Details_GUI.boardSizesInfo;
		}
		else if( switchTmp == GetAchievementsAchievement9 )
		{
			returnVal = "You can use your voice to add player audable player names.";
		}
		else if( switchTmp == GetAchievementsAchievement10 )
		{
			returnVal = c0_Pre_Game_Details_GUI.changeTablesInfo;
		}
		else if( switchTmp == GetAchievementsAchievement11 )
		{
			returnVal = c0_Pre_Game_Details_GUI.flippingInfo;
		}
		else if( switchTmp == GetAchievementsAchievement12 )
		{
			returnVal = c0_Pre_Game_Details_GUI.nightTimeInfo;
		}
		else if( switchTmp == GetAchievementsAchievement13 )
		{
			returnVal = "Unlocks bouncing cubes setting. The icons bounce during the game.";
		}
		else if( switchTmp == GetAchievementsAchievement14 )
		{
			returnVal = c0_Pre_Game_Details_GUI.findInfo;
		}
		else if( switchTmp == GetAchievementsAchievement15 )
		{
			returnVal = c0_Pre_Game_Details_GUI.sabotageInfo;
		}
		else if( switchTmp == GetAchievementsAchievement16 )
		{
			returnVal = c0_Pre_Game_Details_GUI.pauseInfo;
		}
		else if( switchTmp == GetAchievementsAchievement17 )
		{
			returnVal = c0_Pre_Game_Details_GUI.sociableInfo;
		}

		return returnVal;
	}

	/// <summary>
	/// Returns a resource-style path for the achievement's icon. Most entries are fixed paths under
	/// "menu_item/". The Audable Names and Bouncy entries return an empty string, and an unknown
	/// title returns null, so a caller can get either an empty string or null.
	/// </summary>
	public virtual string  getTexture( string title )
	{
		string returnVal = null;
		string GetAchievementsAchievement = achievements.ach1;
		string GetAchievementsAchievement2 = achievements.ach2;
		string GetAchievementsAchievement3 = achievements.ach3;
		string GetAchievementsAchievement4 = achievements.ach4;
		string GetAchievementsAchievement5 = achievements.ach5;
		string GetAchievementsAchievement6 = achievements.ach6;
		string GetAchievementsAchievement7 = achievements.ach7;
		string GetAchievementsAchievement8 = achievements.ach8;
		string GetAchievementsAchievement9 = achievements.ach9;
		string GetAchievementsAchievement10 = achievements.ach10;
		string GetAchievementsAchievement11 = achievements.ach11;
		string GetAchievementsAchievement12 = achievements.ach12;
		string GetAchievementsAchievement13 = achievements.ach13;
		string GetAchievementsAchievement14 = achievements.ach14;
		string GetAchievementsAchievement15 = achievements.ach15;
		string GetAchievementsAchievement16 = achievements.ach16;
		string GetAchievementsAchievement17 = achievements.ach17;
		string switchTmp = title;
		if( switchTmp == GetAchievementsAchievement )
		{
			returnVal = "menu_item/1Player";
		}
		else if( switchTmp == GetAchievementsAchievement2 )
		{
			returnVal = "menu_item/2Player";
		}
		else if( switchTmp == GetAchievementsAchievement3 )
		{
			returnVal = "menu_item/3Player";
		}
		else if( switchTmp == GetAchievementsAchievement4 )
		{
			returnVal = "menu_item/4Player";
		}
		else if( switchTmp == GetAchievementsAchievement5 )
		{
			returnVal = "menu_item/scoredGame";
		}
		else if( switchTmp == GetAchievementsAchievement6 )
		{
			returnVal = "menu_item/fastestFinger";
		}
		else if( switchTmp == GetAchievementsAchievement7 )
		{
			returnVal = "menu_item/glowLights";
		}
		else if( switchTmp == GetAchievementsAchievement8 )
		{
			returnVal = "menu_item/boardSizeDGrey";
		}
		else if( switchTmp == GetAchievementsAchievement9 )
		{
			returnVal = string.Empty;
		}
		else if( switchTmp == GetAchievementsAchievement10 )
		{
			returnVal = "menu_item/changeTblSize";
		}
		else if( switchTmp == GetAchievementsAchievement11 )
		{
			returnVal = "menu_item/flipping";
		}
		else if( switchTmp == GetAchievementsAchievement12 )
		{
			returnVal = "menu_item/nightTime";
		}
		else if( switchTmp == GetAchievementsAchievement13 )
		{
			returnVal = string.Empty;
		}
		else if( switchTmp == GetAchievementsAchievement14 )
		{
			// This path depends on the selected theme: the name at themeOptions[themeSelection] is
			// used twice, as the folder and as the file prefix, so a theme named T gives
			// "T/Player/T_search3". Changing themeSelection changes what later calls return for
			// the same title.
			returnVal = c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "/Player/" + c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "_search3";
		}
		else if( switchTmp == GetAchievementsAchievement15 )
		{
			// Same theme-based pattern with the suffix "_target2"; the Time Out entry below uses
			// "_pause".
			returnVal = c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "/Player/" + c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "_target2";
		}
		else if( switchTmp == GetAchievementsAchievement16 )
		{
			returnVal = c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "/Player/" + c0_Pre_Game_Details_GUI.themeOptions[c0_Pre_Game_Details_GUI.themeSelection] + "_pause";
		}
		else if( switchTmp == GetAchievementsAchievement17 )
		{
			returnVal = "menu_item/ActiveSociable";
		}

		return returnVal;
	}

	/// <summary>
	/// Returns a fixed number from 0 to 3 for each achievement, for example 0 for Only Me and 3 for
	/// You, Me, Him and Her. An unknown title also returns 0, the same value as five real entries,
	/// so a result of 0 does not show that the title was recognized.
	/// </summary>
	public virtual int  getPlayerNumNeeded( string title )
	{
		int returnVal = 0;
		string GetAchievementsAchievement = achievements.ach1;
		string GetAchievementsAchievement2 = achievements.ach2;
		string GetAchievementsAchievement3 = achievements.ach3;
		string GetAchievementsAchievement4 = achievements.ach4;
		string GetAchievementsAchievement5 = achievements.ach5;
		string GetAchievementsAchievement6 = achievements.ach6;
		string GetAchievementsAchievement7 = achievements.ach7;
		string GetAchievementsAchievement8 = achievements.ach8;
		string GetAchievementsAchievement9 = achievements.ach9;
		string GetAchievementsAchievement10 = achievements.ach10;
		string GetAchievementsAchievement11 = achievements.ach11;
		string GetAchievementsAchievement12 = achievements.ach12;
		string GetAchievementsAchievement13 = achievements.ach13;
		string GetAchievementsAchievement14 = achievements.ach14;
		string GetAchievementsAchievement15 = achievements.ach15;
		string GetAchievementsAchievement16 = achievements.ach16;
		string GetAchievementsAchievement17 = achievements.ach17;
		string switchTmp = title;
		if( switchTmp == GetAchievementsAchievement )
		{
			returnVal = 0;
		}
		else if( switchTmp == GetAchievementsAchievement2 )
		{
			returnVal = 1;
		}
		else if( switchTmp == GetAchievementsAchievement3 )
		{
			returnVal = 2;
		}
		else if( switchTmp == GetAchievementsAchievement4 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement5 )
		{
			returnVal = 0;
		}
		else if( switchTmp == GetAchievementsAchievement6 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement7 )
		{
			returnVal = 1;
		}
		else if( switchTmp == GetAchievementsAchievement8 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement9 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement10 )
		{
			returnVal = 0;
		}
		else if( switchTmp == GetAchievementsAchievement11 )
		{
			returnVal = 2;
		}
		else if( switchTmp == GetAchievementsAchievement12 )
		{
			returnVal = 2;
		}
		else if( switchTmp == GetAchievementsAchievement13 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement14 )
		{
			returnVal = 0;
		}
		else if( switchTmp == GetAchievementsAchievement15 )
		{
			returnVal = 1;
		}
		else if( switchTmp == GetAchievementsAchievement16 )
		{
			returnVal = 1;
		}
		else if( switchTmp == GetAchievementsAchievement17 )
		{
			returnVal = 0;
		}

		return returnVal;
	}

	/// <summary>
	/// Returns a fixed integer for each achievement: 1 for Only Me and Sociable Theme, 5 for each
	/// of ach2 to ach6, and 3 for each of ach7 to ach16. An unknown title gives 0.
	/// </summary>
	public virtual int  getPointsNeeded( string title )
	{
		int returnVal = 0;
		string GetAchievementsAchievement = achievements.ach1;
		string GetAchievementsAchievement2 = achievements.ach2;
		string GetAchievementsAchievement3 = achievements.ach3;
		string GetAchievementsAchievement4 = achievements.ach4;
		string GetAchievementsAchievement5 = achievements.ach5;
		string GetAchievementsAchievement6 = achievements.ach6;
		string GetAchievementsAchievement7 = achievements.ach7;
		string GetAchievementsAchievement8 = achievements.ach8;
		string GetAchievementsAchievement9 = achievements.ach9;
		string GetAchievementsAchievement10 = achievements.ach10;
		string GetAchievementsAchievement11 = achievements.ach11;
		string GetAchievementsAchievement12 = achievements.ach12;
		string GetAchievementsAchievement13 = achievements.ach13;
		string GetAchievementsAchievement14 = achievements.ach14;
		string GetAchievementsAchievement15 = achievements.ach15;
		string GetAchievementsAchievement16 = achievements.ach16;
		string GetAchievementsAchievement17 = achievements.ach17;
		string switchTmp = title;
		if( switchTmp == GetAchievementsAchievement )
		{
			returnVal = 1;
		}
		else if( switchTmp == GetAchievementsAchievement2 )
		{
			returnVal = 5;
		}
		else if( switchTmp == GetAchievementsAchievement3 )
		{
			returnVal = 5;
		}
		else if( switchTmp == GetAchievementsAchievement4 )
		{
			returnVal = 5;
		}
		else if( switchTmp == GetAchievementsAchievement5 )
		{
			returnVal = 5;
		}
		else if( switchTmp == GetAchievementsAchievement6 )
		{
			returnVal = 5;
		}
		else if( switchTmp == GetAchievementsAchievement7 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement8 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement9 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement10 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement11 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement12 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement13 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement14 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement15 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement16 )
		{
			returnVal = 3;
		}
		else if( switchTmp == GetAchievementsAchievement17 )
		{
			returnVal = 1;
		}

		return returnVal;
	}

	/// <summary>
	/// Reads the earned flag under the key "GotAch" followed by the name, for example
	/// "GotAchFlipping". setGotAch stores 10 there, and PlayerPrefs returns 0 for a key that was
	/// never written, so an earned achievement reads 10 and an unearned one reads 0. An unknown
	/// title returns 0 without reading PlayerPrefs.
	/// </summary>
	public virtual int  getGotAch( string title )
	{
		int returnVal = 0;
		string GetAchievementsAchievement = achievements.ach1;
		string GetAchievementsAchievement2 = achievements.ach2;
		string GetAchievementsAchievement3 = achievements.ach3;
		string GetAchievementsAchievement4 = achievements.ach4;
		string GetAchievementsAchievement5 = achievements.ach5;
		string GetAchievementsAchievement6 = achievements.ach6;
		string GetAchievementsAchievement7 = achievements.ach7;
		string GetAchievementsAchievement8 = achievements.ach8;
		string GetAchievementsAchievement9 = achievements.ach9;
		string GetAchievementsAchievement10 = achievements.ach10;
		string GetAchievementsAchievement11 = achievements.ach11;
		string GetAchievementsAchievement12 = achievements.ach12;
		string GetAchievementsAchievement13 = achievements.ach13;
		string GetAchievementsAchievement14 = achievements.ach14;
		string GetAchievementsAchievement15 = achievements.ach15;
		string GetAchievementsAchievement16 = achievements.ach16;
		string GetAchievementsAchievement17 = achievements.ach17;
		string switchTmp = title;
		if( switchTmp == GetAchievementsAchievement )
		{
			// Boo's runtime op_Addition joins the two strings. The key uses the static field's
			// current value, so renaming an achievement at runtime makes it read a different key,
			// and progress stored under the old name is no longer found.
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach1));
		}
		else if( switchTmp == GetAchievementsAchievement2 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach2));
		}
		else if( switchTmp == GetAchievementsAchievement3 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach3));
		}
		else if( switchTmp == GetAchievementsAchievement4 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach4));
		}
		else if( switchTmp == GetAchievementsAchievement5 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach5));
		}
		else if( switchTmp == GetAchievementsAchievement6 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach6));
		}
		else if( switchTmp == GetAchievementsAchievement7 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach7));
		}
		else if( switchTmp == GetAchievementsAchievement8 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach8));
		}
		else if( switchTmp == GetAchievementsAchievement9 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach9));
		}
		else if( switchTmp == GetAchievementsAchievement10 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach10));
		}
		else if( switchTmp == GetAchievementsAchievement11 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach11));
		}
		else if( switchTmp == GetAchievementsAchievement12 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach12));
		}
		else if( switchTmp == GetAchievementsAchievement13 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach13));
		}
		else if( switchTmp == GetAchievementsAchievement14 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach14));
		}
		else if( switchTmp == GetAchievementsAchievement15 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach15));
		}
		else if( switchTmp == GetAchievementsAchievement16 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach16));
		}
		else if( switchTmp == GetAchievementsAchievement17 )
		{
			returnVal = PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach17));
		}

		return returnVal;
	}

	/// <summary>
	/// Marks the matching achievement as earned by writing 10 under its "GotAch" key. A repeated
	/// call writes the same value again, and an unknown title writes nothing. Seven of the entries
	/// also turn on a feature: they set the matching OffOn field on c0_Pre_Game_Details_GUI to 1
	/// and save it under a key of the same name, so the setting is on in the running session and
	/// after a restart.
	/// </summary>
	public virtual void  setGotAch( string title )
	{
		string GetAchievementsAchievement = achievements.ach1;
		string GetAchievementsAchievement2 = achievements.ach2;
		string GetAchievementsAchievement3 = achievements.ach3;
		string GetAchievementsAchievement4 = achievements.ach4;
		string GetAchievementsAchievement5 = achievements.ach5;
		string GetAchievementsAchievement6 = achievements.ach6;
		string GetAchievementsAchievement7 = achievements.ach7;
		string GetAchievementsAchievement8 = achievements.ach8;
		string GetAchievementsAchievement9 = achievements.ach9;
		string GetAchievementsAchievement10 = achievements.ach10;
		string GetAchievementsAchievement11 = achievements.ach11;
		string GetAchievementsAchievement12 = achievements.ach12;
		string GetAchievementsAchievement13 = achievements.ach13;
		string GetAchievementsAchievement14 = achievements.ach14;
		string GetAchievementsAchievement15 = achievements.ach15;
		string GetAchievementsAchievement16 = achievements.ach16;
		string GetAchievementsAchievement17 = achievements.ach17;
		string switchTmp = title;
		if( switchTmp == GetAchievementsAchievement )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach1), 10);
		}
		else if( switchTmp == GetAchievementsAchievement2 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach2), 10);
		}
		else if( switchTmp == GetAchievementsAchievement3 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach3), 10);
		}
		else if( switchTmp == GetAchievementsAchievement4 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach4), 10);
		}
		else if( switchTmp == GetAchievementsAchievement5 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach5), 10);
		}
		else if( switchTmp == GetAchievementsAchievement6 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach6), 10);
		}
		else if( switchTmp == GetAchievementsAchievement7 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach7), 10);
			// The static field is set first and its value is what gets saved, so the live setting
			// and the stored "glowLightsOffOn" key both read 1. The other feature branches below
			// follow the same order.
			c0_Pre_Game_Details_GUI.glowLightsOffOn = 1;
			PlayerPrefs.SetInt("glowLightsOffOn", c0_Pre_Game_Details_GUI.glowLightsOffOn);
		}
		else if( switchTmp == GetAchievementsAchievement8 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach8), 10);
		}
		else if( switchTmp == GetAchievementsAchievement9 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach9), 10);
		}
		else if( switchTmp == GetAchievementsAchievement10 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach10), 10);
			c0_Pre_Game_Details_GUI.tableSizeOffOn = 1;
			PlayerPrefs.SetInt("tableSizeOffOn", c0_Pre_Game_Details_GUI.tableSizeOffOn);
		}
		else if( switchTmp == GetAchievementsAchievement11 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach11), 10);
			c0_Pre_Game_Details_GUI.flippingOffOn = 1;
			PlayerPrefs.SetInt("flippingOffOn", c0_Pre_Game_Details_GUI.flippingOffOn);
		}
		else if( switchTmp == GetAchievementsAchievement12 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach12), 10);
			c0_Pre_Game_Details_GUI.nightTimeOffOn = 1;
			PlayerPrefs.SetInt("nightTimeOffOn", c0_Pre_Game_Details_GUI.nightTimeOffOn);
		}
		else if( switchTmp == GetAchievementsAchievement13 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach13), 10);
		}
		else if( switchTmp == GetAchievementsAchievement14 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach14), 10);
			c0_Pre_Game_Details_GUI.findOffOn = 1;
			PlayerPrefs.SetInt("findOffOn", c0_Pre_Game_Details_GUI.findOffOn);
		}
		else if( switchTmp == GetAchievementsAchievement15 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach15), 10);
			c0_Pre_Game_Details_GUI.sabOffOn = 1;
			PlayerPrefs.SetInt("sabOffOn", c0_Pre_Game_Details_GUI.sabOffOn);
		}
		else if( switchTmp == GetAchievementsAchievement16 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach16), 10);
			c0_Pre_Game_Details_GUI.pauseOffOn = 1;
			PlayerPrefs.SetInt("pauseOffOn", c0_Pre_Game_Details_GUI.pauseOffOn);
		}
		else if( switchTmp == GetAchievementsAchievement17 )
		{
			PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("GotAch", achievements.ach17), 10);
		}
	}

	/// <summary>
	/// Returns "Yes" for three titles and null for any other. The titles are literal strings equal
	/// to the default values of ach8, ach14 and ach10, so they do not follow a runtime change to
	/// those static names. Each check is a separate if, but the three titles differ, so at most one
	/// can match.
	/// </summary>
	public virtual string  getRecommend( string title )
	{
		string returnVal = null;
		if( title == "Board Sizes" )
		{
			returnVal = "Yes";
		}

		if( title == "Find My Icon" )
		{
			returnVal = "Yes";
		}

		if( title == "Changing Tables" )
		{
			returnVal = "Yes";
		}

		return returnVal;
	}

	/// <summary>
	/// Returns the warning text for the same three titles that getRecommend marks, read from
	/// c0_Pre_Game_Details_GUI when called, and null for any other title.
	/// </summary>
	public virtual string  getWarning( string title )
	{
		string returnVal = null;
		if( title == "Board Sizes" )
		{
			returnVal = c0_Pre_Game_Details_GUI.boardSizesWarn;
		}

		if( title == "Find My Icon" )
		{
			returnVal = c0_Pre_Game_Details_GUI.findWarn;
		}

		if( title == "Changing Tables" )
		{
			returnVal = c0_Pre_Game_Details_GUI.changeTablesWarn;
		}

		return returnVal;
	}

	/// <summary>
	/// Stores the score and name for a player count from 1 to 4 under keys such as "HighScore2P"
	/// and "HS2PName"; any other count writes nothing. The stored score is overwritten without
	/// comparing it to the new one, so deciding whether highScore is a new record is left to the
	/// caller.
	/// </summary>
	public virtual void  setHighScore( int numPlayers, int highScore, string name )
	{
		int switchTmp = numPlayers;
		if( switchTmp == 1 )
		{
			PlayerPrefs.SetInt("HighScore1P", highScore);
			PlayerPrefs.SetString("HS1PName", name);
		}
		else if( switchTmp == 2 )
		{
			PlayerPrefs.SetInt("HighScore2P", highScore);
			PlayerPrefs.SetString("HS2PName", name);
		}
		else if( switchTmp == 3 )
		{
			PlayerPrefs.SetInt("HighScore3P", highScore);
			PlayerPrefs.SetString("HS3PName", name);
		}
		else if( switchTmp == 4 )
		{
			PlayerPrefs.SetInt("HighScore4P", highScore);
			PlayerPrefs.SetString("HS4PName", name);
		}

	}

	/// <summary>
	/// Returns the stored score for 1 to 4 players, or 0 if that key was never written. A count of
	/// 0, or any count outside 0 to 4, also gives 0.
	/// </summary>
	public virtual int  getHighScore( int numPlayers )
	{
		int returnVal = 0;
		int switchTmp = numPlayers;
		if( switchTmp == 0 )
		{
			returnVal = 0;
		}
		else if( switchTmp == 1 )
		{
			returnVal = PlayerPrefs.GetInt("HighScore1P");
		}
		else if( switchTmp == 2 )
		{
			returnVal = PlayerPrefs.GetInt("HighScore2P");
		}
		else if( switchTmp == 3 )
		{
			returnVal = PlayerPrefs.GetInt("HighScore3P");
		}
		else if( switchTmp == 4 )
		{
			returnVal = PlayerPrefs.GetInt("HighScore4P");
		}

		return returnVal;
	}

	/// <summary>
	/// For 1 to 4 players it returns the stored name, which PlayerPrefs gives as an empty string if
	/// it was never set. A count of 0 also gives an empty string, but any other count, such as 5 or
	/// -1, leaves returnVal null, so this method can return null.
	/// </summary>
	public virtual string  getHighScoreName( int numPlayers )
	{
		string returnVal = null;
		int switchTmp = numPlayers;
		if( switchTmp == 0 )
		{
			returnVal = string.Empty;
		}
		else if( switchTmp == 1 )
		{
			returnVal = PlayerPrefs.GetString("HS1PName");
		}
		else if( switchTmp == 2 )
		{
			returnVal = PlayerPrefs.GetString("HS2PName");
		}
		else if( switchTmp == 3 )
		{
			returnVal = PlayerPrefs.GetString("HS3PName");
		}
		else if( switchTmp == 4 )
		{
			returnVal = PlayerPrefs.GetString("HS4PName");
		}

		return returnVal;
	}

	/// <summary>
	/// The target is the constant 10000 for every player count from 1 to 4 and 0 for any other
	/// count; this method does not read PlayerPrefs.
	/// </summary>
	public virtual int  getHighScoreTarget( int numPlayers )
	{
		int returnVal = 0;
		int switchTmp = numPlayers;
		if( switchTmp == 0 )
		{
			returnVal = 0;
		}
		else if( switchTmp == 1 )
		{
			returnVal = 10000;
		}
		else if( switchTmp == 2 )
		{
			returnVal = 10000;
		}
		else if( switchTmp == 3 )
		{
			returnVal = 10000;
		}
		else if( switchTmp == 4 )
		{
			returnVal = 10000;
		}

		return returnVal;
	}

	/// <summary>
	/// Writes 10 as the promotion flag, the same value used for earned achievements; getFullPromo
	/// returns 0 until this has run at least once.
	/// </summary>
	public virtual void  setFullPromo()
	{
		PlayerPrefs.SetInt("Full Promo", 10);
	}

	public virtual int  getFullPromo()
	{
		return PlayerPrefs.GetInt("Full Promo");
	}
}
