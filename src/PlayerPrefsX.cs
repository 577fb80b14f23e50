/*
 * Stores booleans in PlayerPrefs as the integers 1 and 0, and reads them back.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerPrefsX : MonoBehaviour
{
	
	public static void SetBool(string name, bool value)
	{
		PlayerPrefs.SetInt(name, ((!value) ? 0 : 1));
	}

	public static bool GetBool(string name)
	{
		// Any stored value other than 1 reads as false.
		return ((PlayerPrefs.GetInt(name) != 1) ? false : true);
	}

	public static bool GetBool(string name, bool defaultValue)
	{
		return (!PlayerPrefs.HasKey(name)) ? defaultValue : GetBool(name);
	}
}
