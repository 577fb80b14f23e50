/*
 * Drives the main menu through the Play helper and checks what it stores, shows and loads. Each
 * test opens a session on a prefs file, presses controls found by custom style number or on-screen
 * text, then checks PlayerPrefs, the loaded scene and the printed controls. Tests that pass the
 * same PrefsFile to a second Play check what persists between starts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The main menu (scene 0, a0_Main_GUI).</summary>
    public class MainMenuTests
    {
        /// <summary>
        /// Counts objects named "FF Menu Audio". A count of 1 after returning to scene 0 shows that
        /// reloading the menu does not add a second copy.
        /// </summary>
        static int MusicObjects() { return Engine.SceneObjects().Count(g => g.name == "FF Menu Audio"); }

        [Fact]
        public void FirstStartStoresTheFirstRunPrefsAndASecondStartKeepsThem()
        {
            // Play's default prefs file holds "{}", so this start takes the first-run path that
            // writes every default asserted below.
            Play play = new Play();
            Assert.Equal(10, PlayerPrefs.GetInt("Full Promo"));
            Assert.Equal(10, PlayerPrefs.GetInt("GotAchYou, Me, Him and Her"));
            Assert.Equal(1, PlayerPrefs.GetInt("sabOffOn"));
            Assert.Equal(1, PlayerPrefs.GetInt("Quality"));
            Assert.Equal(1, QualitySettings.GetQualityLevel());
            Assert.Equal(SleepTimeout.SystemSetting, PlayerPrefs.GetInt("SleepState"));
            Assert.Equal(6, PlayerPrefs.GetString("Install Fake Date").Length);
            Assert.Contains("NUMBER OF PLAYERS: 1 player", play.Screen);
            Assert.Contains("No high score", play.Screen);
            Assert.Equal(1, MusicObjects());

            // Saving writes these to the shared prefs file, so the second start reads quality 4
            // and shows 12345 as the stored high score.
            PlayerPrefs.SetInt("HighScore1P", 12345);
            PlayerPrefs.SetInt("Quality", 4);
            PlayerPrefs.Save();
            Play again = new Play(prefsFile: play.PrefsFile);
            Assert.Equal(4, QualitySettings.GetQualityLevel());
            Assert.Contains("\"12345\"", again.Screen);
            // Leaving through the style-5 control and coming back with Escape must reload scene 0
            // with still only one music object.
            again.Do("press " + again.Style(5), "key Escape");
            Assert.Equal("0", Engine.loadedScene);
            Assert.Equal(1, MusicObjects());
        }

        [Fact]
        public void ChoosingPlayersAndGameTypeIsStoredWhenTheMenuIsLeft()
        {
            Play play = new Play();
            // Picks the second style-15 control. The stored value is one less than the count
            // shown: 3 players on screen is stored as 2.
            play.Do("press " + play.Style(15, 1));
            Assert.Contains("NUMBER OF PLAYERS: 3 players", play.Screen);
            // Nothing is stored while the menu is open. The key only appears once the style-5
            // control leaves for scene 4.
            Assert.False(PlayerPrefs.HasKey("No Players"));
            play.Do("press " + play.Style(5));
            Assert.Equal("4", Engine.loadedScene);
            Assert.Equal(2, PlayerPrefs.GetInt("No Players"));
            Assert.Equal(0, PlayerPrefs.GetInt("Game Type"));
        }

        [Fact]
        public void ALockedOptionIsDisabledAndItsOverlayOpensAchievements()
        {
            // This file unlocks only "GotAchOnly Me". The first style-15 control is therefore
            // drawn disabled, and the control numbered right after it is its overlay.
            string prefs = Play.Prefs("{\"Full Promo\":[\"int\",\"10\"],\"GotAchOnly Me\":[\"int\",\"10\"]}");
            Play play = new Play(prefsFile: prefs);
            GUIControl twoPlayers = Engine.controls[play.Style(15)];
            Assert.True(twoPlayers.disabled);
            play.Do("press " + twoPlayers.number);
            Assert.Contains("NUMBER OF PLAYERS: 1 player", play.Screen);
            play.Do("press " + (twoPlayers.number + 1));
            Assert.Equal("4", Engine.loadedScene);
        }

        [Fact]
        public void BackRestoresTheSleepTimeoutDisablesAdsAndQuits()
        {
            Play play = new Play();
            Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
            // The one-second wait lets the delayed quit run. Quitting also puts the sleep timeout
            // back from NeverSleep to SystemSetting.
            string said = play.Do("press " + play.Style(1), "wait 1");
            Assert.Contains("ads: disable", said);
            Assert.Contains("quit", said);
            Assert.True(play.Session.Ended);
            Assert.Equal(SleepTimeout.SystemSetting, Screen.sleepTimeout);

            Play escape = new Play();
            // Escape also ends the session. Unlike leaving by the style-5 control, it stores no
            // player count.
            escape.Do("press " + escape.Style(15), "key Escape");
            Assert.True(escape.Session.Ended);
            Assert.False(PlayerPrefs.HasKey("No Players"));
        }

        [Fact]
        public void PlayOpensTheDemoFirstThenGetReadyAndTheOverflowWindowClosesItself()
        {
            Play play = new Play();
            // Style 14 loads scene 5 while FirstTimePlayed is unset and sets it. The later start
            // on the same file loads scene 2 instead.
            play.Do("press " + play.Style(14));
            Assert.Equal("5", Engine.loadedScene);
            Assert.Equal(1, PlayerPrefs.GetInt("FirstTimePlayed"));

            Play later = new Play(prefsFile: play.PrefsFile);
            later.Do("press " + later.Style(37));
            Assert.Contains("Rate App", later.Screen);
            Assert.Contains("URL opened: ", later.Do("press " + later.Control("Rate App")));
            // The window must still be open after 4.8 s in total and closed after 5.2 s, so it
            // closes by itself somewhere between the two.
            later.Do("wait 4.8");
            Assert.Contains("Rate App", later.Screen);
            later.Do("wait 0.4");
            Assert.DoesNotContain("Rate App", later.Screen);
            later.Do("press " + later.Style(37));
            later.Do("press " + later.Control("Options"));
            Assert.Equal("1", Engine.loadedScene);
            later.Do("key Escape");
            later.Do("press " + later.Style(14));
            Assert.Equal("2", Engine.loadedScene);
        }

        [Fact]
        public void ASwipeOverTheTitleCubeTurnsItAndASwipeElsewhereDoesNot()
        {
            // The same seed 7 in all three runs makes any motion of the cube identical unless a
            // swipe turns it. Every run is advanced to frame 12 before its rotation is read.
            Quaternion[] after = new Quaternion[3];
            string[] gestures = { "wait 0.2", "swipe 10 10 60 0", "swipe 512 560 60 0" };
            for (int i = 0; i < 3; i++)
            {
                Play play = new Play(seed: 7);
                play.Do(gestures[i]);
                while (Engine.frameCount < 12) Engine.Frame();
                after[i] = GameObject.Find("Main Menu Title Cube").transform.rotation;
            }
            // The swipe away from the cube leaves the rotation as the plain wait does. The swipe
            // over it changes the rotation.
            Assert.Equal(after[0].ToString(), after[1].ToString());
            Assert.NotEqual(after[0].ToString(), after[2].ToString());
        }
    }
}
