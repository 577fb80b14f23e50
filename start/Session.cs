using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Start
{
    /// <summary>
    /// One run of the game on the stand-in engine: the host's part. It loads the first scene, then
    /// takes one command a line (press, type, pick, key, touch, swipe, wait, objects, prefs, quit)
    /// and prints what changed and the screen's controls.
    /// </summary>
    public class Session
    {
        readonly TextWriter output;
        public bool Ended { get; private set; }

        public Session(TextWriter output, string scene = "0", int seed = 1, int width = 1280, int height = 800, string prefsFile = null)
        {
            this.output = output;
            Engine.scenes = Scenes.Table;
            Engine.Reset(seed, width, height, prefsFile, output);
            Engine.LoadScene(scene);
            Engine.Frame();
            PrintControls();
        }

        /// <summary>Runs one command line; false once the run has ended (quit, or the game quit).</summary>
        public bool Execute(string line)
        {
            // Words are split at spaces; a name with spaces goes in double quotes.
            string[] w = System.Text.RegularExpressions.Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToArray();
            if (Ended || w.Length == 0) return !Ended;
            output.WriteLine("> " + line.Trim());
            try
            {
                switch (w[0])
                {
                    case "press": Engine.Press(Int(w[1])); Frames(2); break;
                    case "type": Engine.TypeText(Int(w[1]), string.Join(" ", w.Skip(2))); Frames(2); break;
                    case "pick": Engine.Pick(Int(w[1]), Float(w[2])); Frames(2); break;
                    case "key": Engine.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), w[1], true)); Frames(2); break;
                    case "touch": Touch(w.Skip(1).ToArray()); break;
                    case "swipe": Swipe(Float(w[1]), Float(w[2]), Float(w[3]), Float(w[4])); break;
                    case "wait": Engine.Run(Float(w[1])); PrintControls(); break;
                    case "objects": Objects(w.Length > 1 ? string.Join(" ", w.Skip(1)) : ""); break;
                    case "prefs": foreach (KeyValuePair<string, object> p in PlayerPrefs.All) output.WriteLine("  " + p.Key + " = " + Show(p.Value)); break;
                    case "quit": Ended = true; break;
                    default: output.WriteLine("unknown command: " + w[0]); break;
                }
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
            {
                output.WriteLine("bad command: " + line.Trim() + " (" + e.Message + ")");
            }
            if (Engine.quitRequested) Ended = true;
            return !Ended;
        }

        static int Int(string s) { return int.Parse(s, CultureInfo.InvariantCulture); }
        static float Float(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
        static string Show(object v) { return v is string ? "\"" + v + "\"" : Convert.ToString(v, CultureInfo.InvariantCulture); }

        void Frames(int n)
        {
            for (int i = 0; i < n && !Engine.quitRequested; i++) Engine.Frame();
            while (Engine.TouchesPending && !Engine.quitRequested) Engine.Frame();
            PrintControls();
        }

        /// <summary>
        /// A finger on the object named NAME [SECONDS] [FINGER], where the main camera shows it, held then lifted;
        /// several such, joined by "&amp;", are fingers put down together.
        /// </summary>
        void Touch(string[] args)
        {
            List<List<UnityEngine.Touch>> frames = new List<List<UnityEngine.Touch>>();
            for (int start = 0, end; start < args.Length; start = end + 1)
            {
                end = Array.IndexOf(args, "&", start);
                if (end < 0) end = args.Length;
                string name = args[start];
                float seconds = end - start > 1 ? Float(args[start + 1]) : 0;
                int finger = end - start > 2 ? Int(args[start + 2]) : 0;
                GameObject target = GameObject.Find(name);
                if (target == null || Camera.main == null) { output.WriteLine("nothing to touch named " + name); return; }
                Vector2 at = Camera.main.WorldToScreenPoint(target.transform.position);
                int held = Math.Max(1, (int)Math.Round(seconds / UnityEngine.Time.step));
                for (int i = 0; i <= held; i++)
                {
                    if (frames.Count <= i) frames.Add(new List<UnityEngine.Touch>());
                    frames[i].Add(Engine.Finger(finger, at, Vector2.zero, i == 0 ? TouchPhase.Began : i == held ? TouchPhase.Ended : TouchPhase.Stationary));
                }
            }
            Engine.QueueTouches(frames.Select(f => f.ToArray()));
            Frames(1);
        }

        /// <summary>Finger 0 put down at screen point (x, y), dragged by (dx, dy) over five frames, then lifted.</summary>
        void Swipe(float x, float y, float dx, float dy)
        {
            const int steps = 5;
            Vector2 step = new Vector2(dx / steps, dy / steps);
            List<UnityEngine.Touch[]> frames = new List<UnityEngine.Touch[]> { new[] { Engine.Finger(0, new Vector2(x, y), Vector2.zero, TouchPhase.Began) } };
            for (int i = 1; i <= steps; i++)
                frames.Add(new[] { Engine.Finger(0, new Vector2(x + step.x * i, y + step.y * i), step, TouchPhase.Moved) });
            frames.Add(new[] { Engine.Finger(0, new Vector2(x + dx, y + dy), step, TouchPhase.Ended) });
            Engine.QueueTouches(frames);
            Frames(1);
        }

        void Objects(string filter)
        {
            foreach (GameObject g in Engine.SceneObjects().Where(o => o.name.Contains(filter)))
            {
                string s = "  " + g.name + " | " + g.tag + " | " + g.transform.position + " | rotation " + g.transform.rotation + " | " + (g.activeSelf ? "active" : "inactive");
                if (Camera.main != null) s += " | screen " + (Vector2)Camera.main.WorldToScreenPoint(g.transform.position);
                if (g.collider != null) s += " | collider " + (g.collider.enabled ? "on" : "off");
                if (g.renderer != null)
                {
                    Material m = g.renderer.sharedMaterial;
                    s += " | texture " + (m.mainTexture == null ? "none" : m.mainTexture.name) + " | alpha " + m.color.a.ToString("0.##", CultureInfo.InvariantCulture);
                    if (m.shader != null) s += " | shader " + m.shader.name;
                }
                TextMesh text = (TextMesh)g.GetComponent(typeof(TextMesh));
                if (text != null) s += " | text \"" + text.text + "\"";
                output.WriteLine(s);
            }
        }

        /// <summary>The last OnGUI pass, one numbered control a line (blank labels and boxes left out).</summary>
        public void PrintControls()
        {
            Engine.FlushRepeats();
            output.WriteLine("screen " + Engine.loadedScene + ", t=" + UnityEngine.Time.time.ToString("0.0", CultureInfo.InvariantCulture) + "s:");
            foreach (GUIControl c in Engine.controls)
                if (!(c.Blank && (c.kind == "label" || c.kind == "box"))) output.WriteLine("  " + c);
            foreach (Vector2 at in Engine.scrollViews) output.WriteLine("  scroll view at " + at);
        }
    }
}
