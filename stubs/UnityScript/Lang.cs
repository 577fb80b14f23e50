// Stand-in for the UnityScript runtime (UnityScript.Lang), which no package registry serves: the
// growable Array and the parse helpers that the decompiled scripts call.
using System.Collections;
using System.Globalization;

namespace UnityScript.Lang
{
    /// <summary>UnityScript's dynamic array: a growable list of objects.</summary>
    public class Array : CollectionBase
    {
        public Array() { }

        public static implicit operator Array(System.Array items)
        {
            Array a = new Array();
            foreach (object o in items) a.Add(o);
            return a;
        }

        public void Add(object value) { InnerList.Add(value); }

        public object this[int index] { get { return InnerList[index]; } set { InnerList[index] = value; } }

        // Setting the length cuts the list short or pads it with nulls.
        public int length
        {
            get { return InnerList.Count; }
            set
            {
                while (InnerList.Count > value) InnerList.RemoveAt(InnerList.Count - 1);
                while (InnerList.Count < value) InnerList.Add(null);
            }
        }
    }

    public static class UnityBuiltins
    {
        public static int parseInt(string value) { return int.Parse(value, CultureInfo.InvariantCulture); }
        public static float parseFloat(int value) { return value; }
    }
}
