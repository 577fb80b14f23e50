using System;
using System.IO;
using System.Linq;
using Start;
using UnityEngine;
using Xunit;

// The engine stand-in is one process-wide device: tests take turns on it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A run of the start's session, as a user types it, with what it printed.</summary>
    public class Play
    {
        readonly StringWriter output = new StringWriter();
        public readonly Session Session;
        public readonly string PrefsFile;

        public Play(string scene = "0", string prefsFile = null, int seed = 1)
        {
            PrefsFile = prefsFile ?? Prefs("{}");
            Session = new Session(output, scene, seed, 1280, 800, PrefsFile);
        }

        /// <summary>A new prefs file holding <paramref name="json"/> (key: [type, value], as the stand-in stores them).</summary>
        public static string Prefs(string json)
        {
            string file = Path.Combine(Path.GetTempPath(), "standin-test-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(file, json);
            return file;
        }

        /// <summary>Runs the commands, one a line; returns what they printed.</summary>
        public string Do(params string[] commands)
        {
            int start = output.GetStringBuilder().Length;
            foreach (string c in commands) Session.Execute(c);
            return output.ToString().Substring(start);
        }

        public string All { get { return output.ToString(); } }

        /// <summary>The number of the first control of the last pass whose line contains <paramref name="text"/>.</summary>
        public int Control(string text)
        {
            GUIControl c = Engine.controls.FirstOrDefault(x => x.ToString().Contains(text));
            Assert.True(c != null, "no control " + text + " on screen " + Engine.loadedScene);
            return c.number;
        }

        /// <summary>The number of the <paramref name="nth"/> control drawn in custom style <paramref name="style"/>.</summary>
        public int Style(int style, int nth = 0)
        {
            GUIControl[] found = Engine.controls.Where(x => x.style == style.ToString()).ToArray();
            Assert.True(found.Length > nth, "no control in style " + style + " on screen " + Engine.loadedScene);
            return found[nth].number;
        }

        /// <summary>From the main menu: the player count, then Play (the first Play opens the demo: back, and Play again).</summary>
        public void ToGetReady(int players)
        {
            Do("press " + Control("[" + players + "Player]"), "press 4");
            if (Engine.loadedScene == "5") Do("key Escape", "press 4");
        }

        /// <summary>Player <paramref name="player"/>'s score, as the board's score text shows it.</summary>
        public static int Score(int player) { return int.Parse(GameObject.Find("Player" + player + " Score Text").GetComponent<TextMesh>().text.Substring("Score: ".Length)); }

        /// <summary>The board tile that shows player <paramref name="player"/>'s search picture.</summary>
        public static GameObject Tile(int player)
        {
            Texture wanted = GameObject.FindWithTag("P" + player + " Search").renderer.material.mainTexture;
            return Enumerable.Range(1, 49).Select(i => GameObject.Find("" + i)).First(g => g != null && g.renderer.material.mainTexture == wanted);
        }

        public string Screen { get { return string.Join("\n", Engine.controls.Select(c => c.ToString())); } }
    }
}
