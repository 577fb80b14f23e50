/*
 * Holds the display names of the seventeen achievements as public static strings. Achievements
 * compares titles against these fields and builds each "GotAch" PlayerPrefs key from them, so
 * changing one, even at runtime, changes which stored earned flag that achievement reads and
 * writes.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using System.Runtime.InteropServices;
using Boo.Lang;

[Serializable]
public class achievements : MonoBehaviour
{
	/// <summary>
	/// Because the names are static, all instances share them and they are not stored per
	/// component.
	/// </summary>
	[NonSerialized]
	public static string ach1 = "Only Me";

	[NonSerialized]
	public static string ach2 = "You and Me";

	[NonSerialized]
	public static string ach3 = "You, Me and Him";

	[NonSerialized]
	public static string ach4 = "You, Me, Him and Her";

	[NonSerialized]
	public static string ach5 = "Count My Fingers";

	[NonSerialized]
	public static string ach6 = "Fastest Finger";

	[NonSerialized]
	public static string ach7 = "Glow Lights";

	[NonSerialized]
	public static string ach8 = "Board Sizes";

	[NonSerialized]
	public static string ach9 = "Audable Names";

	[NonSerialized]
	public static string ach10 = "Changing Tables";

	[NonSerialized]
	public static string ach11 = "Flipping";

	[NonSerialized]
	public static string ach12 = "Night Time";

	[NonSerialized]
	public static string ach13 = "Bouncy";

	[NonSerialized]
	public static string ach14 = "Find My Icon";

	[NonSerialized]
	public static string ach15 = "Sabotage";

	[NonSerialized]
	public static string ach16 = "Time Out";

	[NonSerialized]
	public static string ach17 = "Sociable Theme";

}
