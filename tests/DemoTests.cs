using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The pre-game demo (scene 5) and the in-game demo (scene 6), reached by the first Play from a fresh start.</summary>
    public class DemoTests
    {
        // A fresh start, Play: the first Play opens the pre-game demo.
        static Play PreGameDemo()
        {
            Play play = new Play();
            play.Do("press 4");
            Assert.Equal("5", Engine.loadedScene);
            return play;
        }

        // Runs frames until a caption window with its forward button shows (or the scene changes); returns the caption.
        static string Caption(Play play)
        {
            string scene = Engine.loadedScene;
            for (int i = 0; i < 40 && Engine.loadedScene == scene; i++)
            {
                GUIControl forward = Engine.controls.FirstOrDefault(c => c.image == "forwardLightGrey");
                if (forward != null) return Engine.controls.First(c => c.style == "43" && !c.Blank).text;
                play.Do("wait 0.25");
            }
            return null;
        }

        // Presses forward on every caption until the scene changes; returns the captions seen.
        static List<string> Forward(Play play)
        {
            List<string> seen = new List<string>();
            for (string text; (text = Caption(play)) != null; play.Do("press " + play.Control("[forwardLightGrey]")))
                seen.Add(text);
            return seen;
        }

        [Fact]
        public void PreGameDemoShowsDemoPlayersCaptionByCaptionThenStoresItsSettingsAndOpensTheMatch()
        {
            Play play = PreGameDemo();
            Assert.Contains("text field style 19 = \"Demo Player 1\" disabled", play.Screen);
            Assert.Contains("text field style 19 = \"Demo Player 2\" disabled", play.Screen);
            List<string> captions = Forward(play);
            Assert.Equal(3, captions.Distinct().Count());
            Assert.StartsWith("Enter your name", captions[0]);
            Assert.Equal("6", Engine.loadedScene);
            Assert.Equal("Demo Player 1", PlayerPrefs.GetString("temp Player1 Name"));
            Assert.Equal(3f, PlayerPrefs.GetFloat("temp Rows1"));
            Assert.Equal("Sociable", PlayerPrefs.GetString("temp Theme"));
        }

        [Fact]
        public void GameDemoActsOutTheMatchCaptionByCaptionAndEndsInTheMenu()
        {
            Play play = PreGameDemo();
            Forward(play);
            Assert.Equal("Demo Player 2", GameObject.Find("Player2 Name Text").GetComponent<TextMesh>().text);
            List<string> captions = Forward(play);
            Assert.Equal(18, captions.Count);
            Assert.Contains(captions, c => c.Contains("'Sabotage'"));
            Assert.Equal("Have fun with Flirty Fingers.", captions.Last());
            Assert.Equal("0", Engine.loadedScene);
            Assert.Equal(1f, Time.timeScale);
        }

        // c0 never visited (0 -> 5 -> 6, one player on the menu): the demo's sabotage has player 2 as rival
        // and hides that player's target tile.
        [Fact]
        public void DemoSabotageOnTheFirstRunPathHidesPlayer2sTarget()
        {
            c0_Pre_Game_Details_GUI.NumPlayers = 0;
            Play play = PreGameDemo();
            Forward(play);
            while (!Caption(play).Contains("'Sabotage'")) play.Do("press " + play.Control("[forwardLightGrey]"));
            Texture target = GameObject.FindWithTag("P2 Search").renderer.material.mainTexture;
            GameObject tile = Enumerable.Range(1, 9).Select(i => GameObject.Find("" + i)).Single(g => g.renderer.material.mainTexture == target);
            Assert.False(tile.collider.enabled);
            Assert.Equal(0f, tile.renderer.material.color.a);
            Assert.DoesNotContain("exception in d3f_Sab_Bttn_P1", play.All);
        }

        [Fact]
        public void DemoExitsOpenTheirScenesAndRestoreTime()
        {
            // Back, the player-count icon and Escape while a caption holds the demo paused.
            foreach (string exit in new[] { "press 1", "press 2", "key Escape" })
            {
                Play play = PreGameDemo();
                Caption(play);
                Assert.Equal(0f, Time.timeScale);
                play.Do(exit);
                Assert.Equal("0", Engine.loadedScene);
                Assert.Equal(1f, Time.timeScale);
            }
            Play p = PreGameDemo();
            p.Do("press 6");
            Assert.Equal("4", Engine.loadedScene);
            p = PreGameDemo();
            p.Do("press 4");
            Assert.Equal("6", Engine.loadedScene);
            p.Do("key Escape");
            Assert.Equal("0", Engine.loadedScene);
            Assert.Equal(1f, Time.timeScale);

            // The overflow menu opens and stays in scene 5; its rows save and leave.
            p = PreGameDemo();
            p.Do("press 8");
            Assert.Equal("5", Engine.loadedScene);
            p.Do("press " + p.Control("\"Options\""));
            Assert.Equal("1", Engine.loadedScene);
            Assert.Equal("Demo Player 1", PlayerPrefs.GetString("temp Player1 Name"));
            p = PreGameDemo();
            p.Do("press 8");
            p.Do("press " + p.Control("\"Demo\""));
            Assert.Equal("5", Engine.loadedScene);
            p.Do("press 8");
            Assert.Contains("URL opened", p.Do("press " + p.Control("\"Rate App\"")));
        }
    }
}
