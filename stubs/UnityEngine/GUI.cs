// Stand-in for the Unity engine (UnityEngine), which is not here: the immediate-mode GUI. Nothing
// is drawn; each control of an OnGUI pass is recorded in order, and a press, typed text or picked
// value that the user asked for is given to the control with that number on the next pass.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class ScriptableObject : Object { }

    public class GUIStyle
    {
        public string name = "";
        public GUIStyle() { }
        internal GUIStyle(string name) { this.name = name; }
        // A style named by a string is the current skin's style of that name.
        public static implicit operator GUIStyle(string styleName) { return GUI.skin.GetStyle(styleName); }
    }

    /// <summary>A blank skin (the art is missing): the built-in styles and 45 custom styles.</summary>
    public class GUISkin : ScriptableObject
    {
        public const int CustomStyleCount = 45;
        public GUIStyle[] customStyles;
        readonly Dictionary<string, GUIStyle> builtIn = new Dictionary<string, GUIStyle>(StringComparer.OrdinalIgnoreCase);

        public GUISkin()
        {
            customStyles = new GUIStyle[CustomStyleCount];
            for (int i = 0; i < customStyles.Length; i++) customStyles[i] = new GUIStyle("custom" + i);
            foreach (string n in new[] { "box", "button", "label", "textfield", "window", "toggle" }) builtIn[n] = new GUIStyle(n);
        }

        internal GUIStyle GetStyle(string styleName)
        {
            GUIStyle s;
            if (builtIn.TryGetValue(styleName, out s)) return s;
            foreach (GUIStyle c in customStyles) if (c != null && c.name == styleName) return c;
            return builtIn["label"];
        }

        internal string Describe(GUIStyle style)
        {
            int i = Array.IndexOf(customStyles, style);
            return i >= 0 ? i.ToString() : style == null ? "" : style.name;
        }
    }

    public sealed class GUILayoutOption { }

    /// <summary>One recorded control of an OnGUI pass.</summary>
    public class GUIControl
    {
        public int number;
        public string kind;
        public string text;
        public string image;
        public string style;
        public string value;
        public bool disabled;

        public bool Blank { get { return string.IsNullOrEmpty(text) && image == null && value == null; } }
        public override string ToString()
        {
            string s = number + " " + kind;
            if (!string.IsNullOrEmpty(text)) s += " \"" + text.Replace("\n", "\\n") + "\"";
            if (image != null) s += " [" + image + "]";
            if (!string.IsNullOrEmpty(style)) s += " style " + style;
            if (value != null) s += " = " + value;
            if (disabled) s += " disabled";
            return s;
        }
    }

    public class GUI
    {
        public delegate void WindowFunction(int id);

        static GUISkin defaultSkin = new GUISkin();
        static GUISkin current = defaultSkin;
        public static GUISkin skin { get { return current; } set { current = value ?? defaultSkin; } }
        public static Color color = Color.white;
        public static bool enabled = true;
        public static bool changed;

        // The control list of the pass under way, and what the user asked for on this pass.
        internal static List<GUIControl> controls = new List<GUIControl>();
        internal static int pressAt = -1, typeAt = -1, pickAt = -1;
        internal static string typed;
        internal static float picked;
        internal static Rect area, last;
        internal static List<Vector2> scrolls = new List<Vector2>();
        internal static readonly List<KeyValuePair<int, WindowFunction>> windows = new List<KeyValuePair<int, WindowFunction>>();

        internal static void BeginScript()
        {
            current = defaultSkin;
            color = Color.white;
            enabled = true;
            changed = false;
            area = last = new Rect(0, 0, Screen.width, Screen.height);
        }

        internal static GUIControl Record(string kind, string text, Texture image, GUIStyle style)
        {
            GUIControl c = new GUIControl { number = controls.Count, kind = kind, text = text, image = image == null ? null : image.name, style = skin.Describe(style), disabled = !enabled };
            controls.Add(c);
            last = area;
            return c;
        }

        internal static bool Clicked(GUIControl c)
        {
            if (c.disabled || c.number != pressAt) return false;
            changed = true;
            return true;
        }

        internal static string Text(string text, int maxLength, GUIStyle style)
        {
            GUIControl c = Record("text field", null, null, style);
            if (!c.disabled && c.number == typeAt && typed != text)
            {
                text = maxLength >= 0 && typed.Length > maxLength ? typed.Substring(0, maxLength) : typed;
                changed = true;
            }
            c.value = "\"" + text + "\"";
            return text;
        }

        internal static float Pick(GUIControl c, float value, float min, float max)
        {
            if (!c.disabled && c.number == pickAt)
            {
                float v = Math.Max(min, Math.Min(max, picked));
                if (v != value) changed = true;
                value = v;
            }
            c.value = value.ToString(CultureInfo.InvariantCulture);
            return value;
        }

        public static bool Button(Rect position, Texture image, GUIStyle style)
        {
            return Clicked(Record(image == null ? "button" : "image button", null, image, style));
        }

        public static void Box(Rect position, string text, GUIStyle style) { Record("box", text, null, style); }

        // The window's contents are run after the calling script's OnGUI, as Unity draws windows last.
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
        {
            Record("window", text, null, style);
            windows.Add(new KeyValuePair<int, WindowFunction>(id, func));
            return clientRect;
        }

        // As in Unity, the position is kept within the content: 0 up to the content's size less the view's.
        // Nothing is drawn, so the position each scroll view shows is kept for the screen list.
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            Vector2 at = new Vector2(Math.Max(0, Math.Min(scrollPosition.x, viewRect.width - position.width)),
                Math.Max(0, Math.Min(scrollPosition.y, viewRect.height - position.height)));
            scrolls.Add(at);
            return at;
        }
        public static void EndScrollView() { }
    }

    public class GUILayout
    {
        static readonly GUILayoutOption option = new GUILayoutOption();
        public static GUILayoutOption MaxWidth(float maxWidth) { return option; }
        public static GUILayoutOption MaxHeight(float maxHeight) { return option; }
        public static GUILayoutOption MinHeight(float minHeight) { return option; }

        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Record("label", text, null, style); }
        public static void Label(Texture image, GUIStyle style, params GUILayoutOption[] options) { GUI.Record("label", null, image, style); }
        public static void Label(string text, params GUILayoutOption[] options) { Label(text, GUI.skin.GetStyle("label"), options); }

        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.Clicked(GUI.Record("button", text, null, style)); }
        public static bool Button(Texture image, GUIStyle style, params GUILayoutOption[] options) { return GUI.Button(new Rect(), image, style); }
        public static bool Button(string text, params GUILayoutOption[] options) { return Button(text, GUI.skin.GetStyle("button"), options); }

        public static string TextField(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return GUI.Text(text, maxLength, style); }
        public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.Text(text, -1, style); }
        public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return GUI.Text(text, maxLength, GUI.skin.GetStyle("textfield")); }
        public static string TextField(string text, params GUILayoutOption[] options) { return GUI.Text(text, -1, GUI.skin.GetStyle("textfield")); }

        public static int SelectionGrid(int selected, string[] texts, int xCount, GUIStyle style, params GUILayoutOption[] options)
        {
            GUIControl c = GUI.Record("grid", string.Join(" | ", texts), null, style);
            return (int)GUI.Pick(c, selected, 0, texts.Length - 1);
        }

        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options)
        {
            return GUI.Pick(GUI.Record("slider", null, null, GUI.skin.GetStyle("horizontalslider")), value, Math.Min(leftValue, rightValue), Math.Max(leftValue, rightValue));
        }

        public static void BeginArea(Rect screenRect) { GUI.area = screenRect; }
        public static void EndArea() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void FlexibleSpace() { }
        public static void Space(float pixels) { }
    }

    public class GUILayoutUtility
    {
        /// <summary>No layout is computed: the last control stands for the whole of its area.</summary>
        public static Rect GetLastRect() { return GUI.last; }
    }
}
