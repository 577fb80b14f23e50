/*
 * Holds static state for a tile board: button pictures, results and sound lists in untyped arrays,
 * plus pressed-button and search-string slots. IsSearchMatch reads bttnMatArray, so that array
 * must be filled before any match check.
 */
using UnityEngine;

[System.Serializable]
public class d3_AssignMaterials : MonoBehaviour
{
    [System.NonSerialized] public static GameObject lastBttnPressed1;
    [System.NonSerialized] public static GameObject lastBttnPressed2;

    [System.NonSerialized] public static string searchBttnP1;
    [System.NonSerialized] public static string searchBttnP2;
    [System.NonSerialized] public static string searchBttnP3;
    [System.NonSerialized] public static string searchBttnP4;

    /// <summary>
    /// Statics persist across all instances; tile N's picture sits at bttnMatArray[N-1].
    /// </summary>
    [System.NonSerialized] public static UnityScript.Lang.Array bttnMatArray = new UnityScript.Lang.Array();
    [System.NonSerialized] public static UnityScript.Lang.Array resultsArray = new UnityScript.Lang.Array();
    [System.NonSerialized] public static UnityScript.Lang.Array resultSoundsArray = new UnityScript.Lang.Array();
    [System.NonSerialized] public static UnityScript.Lang.Array posSoundsArray = new UnityScript.Lang.Array();
    [System.NonSerialized] public static UnityScript.Lang.Array negSoundsArray = new UnityScript.Lang.Array();

    /// <summary>
    /// True when hit is a board tile (named by its 1-based index into bttnMatArray) whose button
    /// picture is searchBttn. Other objects, or none, are no match.
    /// </summary>
    public static bool IsSearchMatch(GameObject hit, Texture searchBttn)
    {
        int index;
        // A null hit or a name that isn't an integer returns false before any array access.
        if (hit == null || !int.TryParse(hit.name, out index))
        {
            return false;
        }
        // The index is 1-based, so a tile named "3" compares bttnMatArray[2]; the runtime equality
        // operator handles the untyped element.
        return Boo.Lang.Runtime.RuntimeServices.EqualityOperator(bttnMatArray[index - 1], searchBttn);
    }

    /// <summary>
    /// Empty, so the component adds no behaviour of its own.
    /// </summary>
    public virtual void Main()
    {
    }
}
