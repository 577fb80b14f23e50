/*
 * Drives Options and the settings screens it opens, and checks which choices reach PlayerPrefs and
 * when. The tests reach the screens from the main menu's overflow window (Options) or by opening a
 * scene directly, and find controls by text or by their position after a label (After). A number
 * of tests prepare a prefs file in one session, then reuse its PrefsFile in later ones. Because
 * the scenes keep state in statics on c0_Pre_Game_Details_GUI, Dispose resets them after each
 * test.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Options and the settings screens (scenes 1, 10, 19, 12, 8, 9, 11, ac, ad, c1, F1).</summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>Puts back the statics these screens change, as the other screens' tests expect them at their defaults.</summary>
        public void Dispose()
        {
            // xUnit makes a new instance for each test and calls Dispose after it, so every test
            // here leaves these statics as listed.
            c0_Pre_Game_Details_GUI.p1Name = null;
            // noPlayers is reset here as well as set directly by the game-details tests.
            c0_Pre_Game_Details_GUI.p1Handed = c0_Pre_Game_Details_GUI.noPlayers = 0;
            c0_Pre_Game_Details_GUI.tableColumns1 = c0_Pre_Game_Details_GUI.tableRows1 = 3;
            c0_Pre_Game_Details_GUI.tableColumns2 = 5;
        }

        /// <summary>The main menu, then its overflow window's Options row.</summary>
        static Play Options(string prefs = null)
        {
            // A null prefs file gives a fresh first-run start; passing an earlier PrefsFile keeps
            // what that session stored.
            Play p = new Play(prefsFile: prefs);
            Press(p, "button style 37");
            Press(p, "\"Options\"");
            Assert.Equal("1", Engine.loadedScene);
            return p;
        }

        static string Press(Play p, string text) { return p.Do("press " + p.Control(text)); }

        /// <summary>The first control of <paramref name="kind"/> drawn after the control showing <paramref name="label"/>.</summary>
        static GUIControl After(Play p, string label, string kind)
        {
            // Relies on control numbers following draw order, so the first match after the label's
            // number is the control beside it.
            int at = p.Control(label);
            return Engine.controls.First(c => c.number > at && c.kind == kind);
        }

        [Fact]
        public void OptionsStoresNameHandednessAndQualityWhenLeft()
        {
            Play p = Options();
            // Types the name and picks handedness 1 through the grid. None of this is stored until
            // the screen is left by Escape.
            p.Do("type " + p.Control("text field") + " Ann", "pick " + p.Control("grid") + " 1");
            // Pressing this control lowers quality, and the screen shows it as "Fastest". The
            // value 0 is stored on leaving and also copied into a0_Main_GUI.quality.
            Press(p, "[backDGrey]");
            Assert.Contains("label \"Fastest\"", p.Screen);
            p.Do("key Escape");
            Assert.Equal("0", Engine.loadedScene);
            Assert.Equal("Ann", PlayerPrefs.GetString("Player1 Name"));
            Assert.Equal(1, PlayerPrefs.GetInt("P1 Handed"));
            Assert.Equal(0, PlayerPrefs.GetInt("Quality"));
            Assert.Equal(0, a0_Main_GUI.quality);
        }

        [Fact]
        public void OptionsSavesOnEveryWayOutAndItsPlayOpensTheDemoOnlyTheFirstTime()
        {
            Play p = Options();
            // Leaving through the overflow window also saves the typed name at once.
            p.Do("type " + p.Control("text field") + " Eve");
            Press(p, "button style 37");
            Assert.Equal("Eve", PlayerPrefs.GetString("Player1 Name"));
            // Opening the demo from the window does not set FirstTimePlayed, so the first style-23
            // Play below still loads scene 5.
            Press(p, "\"Demo\"");
            Assert.Equal("5", Engine.loadedScene);

            p = Options(p.PrefsFile);
            Press(p, "button style 23");
            Assert.Equal("5", Engine.loadedScene);
            Assert.Equal(1, PlayerPrefs.GetInt("FirstTimePlayed"));
            p = Options(p.PrefsFile);
            Press(p, "button style 23");
            Assert.Equal("2", Engine.loadedScene);
            p = Options(p.PrefsFile);
            Press(p, "button style 5");
            Assert.Equal("4", Engine.loadedScene);
        }

        [Fact]
        public void BoardSizesSlidersSetWholeSizesThatAreStoredWhenLeft()
        {
            Play p = Options();
            Press(p, "\"Board Sizes\"");
            Assert.Equal("10", Engine.loadedScene);
            // A slider value of 6.7 is cut to 6 columns, not rounded to 7, both on screen and in
            // the Columns1 pref.
            p.Do("pick " + After(p, "STARTING", "slider").number + " 6.7");
            Assert.Contains("STARTING BOARD SIZE: 6 Columns by 3 Rows", p.Screen);
            Press(p, "button style 1");
            Assert.Equal("1", Engine.loadedScene);
            Assert.Equal(6, PlayerPrefs.GetInt("Columns1"));
        }

        [Fact]
        public void GameEventsStoresAllSevenChoicesIncludingGlowLights()
        {
            Play p = Options();
            Press(p, "\"Game Events\"");
            Assert.Equal("19", Engine.loadedScene);
            // Picks index 0 for two of the seven toggles. Untouched ones such as pauseOffOn keep
            // their stored 1.
            p.Do("pick " + After(p, "\"Glow Lights\"", "grid").number + " 0", "pick " + After(p, "\"Night Time\"", "grid").number + " 0");
            Press(p, "button style 1");
            Assert.Equal(0, PlayerPrefs.GetInt("glowLightsOffOn"));
            Assert.Equal(0, PlayerPrefs.GetInt("nightTimeOffOn"));
            Assert.Equal(1, PlayerPrefs.GetInt("pauseOffOn"));
            Press(p, "\"Game Events\"");
            // On reopening, the grid shows the stored 0 rather than a default.
            Assert.Equal("0", After(p, "\"Glow Lights\"", "grid").value);
        }

        [Fact]
        public void ThemesSelectsSociableAndStoresTheTheme()
        {
            Play p = Options();
            Press(p, "\"Themes\"");
            Assert.Equal("12", Engine.loadedScene);
            Assert.Contains("SELECT A THEME: Sociable", p.Screen);
            // Sociable is already shown as selected. Pressing it stores theme 0 when Escape
            // returns to scene 1.
            Press(p, "[ActiveSociable]");
            p.Do("key Escape");
            Assert.Equal("1", Engine.loadedScene);
            Assert.Equal(0, PlayerPrefs.GetInt("Theme"));
        }

        [Fact]
        public void ALockedSettingIsDisabledAndItsLockOpensAchievements()
        {
            // The first start writes the first-run defaults. Setting these three keys to 0 and
            // saving locks those settings for the later sessions on this file.
            Play p = new Play();
            PlayerPrefs.SetInt("GotAchBoard Sizes", 0);
            PlayerPrefs.SetInt("GotAchGlow Lights", 0);
            PlayerPrefs.SetInt("GotAchSociable Theme", 0);
            PlayerPrefs.Save();

            p = Options(p.PrefsFile);
            Press(p, "\"Board Sizes\"");
            GUIControl slider = After(p, "STARTING", "slider");
            Assert.True(slider.disabled);
            // Picking a value on the disabled slider must leave it unchanged.
            p.Do("pick " + slider.number + " 9");
            Assert.Equal(slider.value, After(p, "STARTING", "slider").value);
            Press(p, "[achLGrey_no]");
            Assert.Equal("4", Engine.loadedScene);

            p = Options(p.PrefsFile);
            Press(p, "\"Game Events\"");
            // Only the locked toggle is disabled; its neighbour stays usable. The image button
            // after the locked label opens scene 4.
            Assert.True(After(p, "\"Glow Lights\"", "grid").disabled);
            Assert.False(After(p, "\"Pause Button\"", "grid").disabled);
            p.Do("press " + After(p, "\"Glow Lights\"", "image button").number);
            Assert.Equal("4", Engine.loadedScene);

            p = Options(p.PrefsFile);
            Press(p, "\"Themes\"");
            Assert.Contains("[ActiveSociable] style 17 disabled", p.Screen);
            Press(p, "[achLGrey_no]");
            Assert.Equal("4", Engine.loadedScene);
        }

        [Fact]
        public void TheGameDetailsHubOpensItsScreensAndPlayersAndTypeAreStoredOnBack()
        {
            // Writes first-run defaults to a new prefs file, then clears noPlayers and gameType so
            // the hub starts from zero.
            string prefs = new Play().PrefsFile;
            PlayerPrefs.Save();
            c0_Pre_Game_Details_GUI.noPlayers = c0_Pre_Game_Details_GUI.gameType = 0;
            Play p = new Play("8", prefs);
            Press(p, "\"Number of Players\"");
            Assert.Equal("9", Engine.loadedScene);
            Press(p, "\"Three\"");
            // Escape leaves the players screen without storing. Only [backbttn] stores, as "Four"
            // stored as 3.
            p.Do("key Escape");
            Assert.Equal("8", Engine.loadedScene);
            Assert.False(PlayerPrefs.HasKey("No Players"));
            Press(p, "\"Number of Players\"");
            Press(p, "\"Four\"");
            Press(p, "[backbttn]");
            Assert.Equal("8", Engine.loadedScene);
            Assert.Equal(3, PlayerPrefs.GetInt("No Players"));

            Press(p, "\"Game Type\"");
            Assert.Equal("11", Engine.loadedScene);
            // "Fastest Finger" is listed as disabled, yet pressing it and going back still stores
            // game type 0.
            Assert.Contains("\"Fastest Finger\" style 0 disabled", p.Screen);
            Press(p, "\"Fastest Finger\"");
            Press(p, "[backbttn]");
            Assert.Equal("8", Engine.loadedScene);
            Assert.Equal(0, PlayerPrefs.GetInt("Game Type"));

            foreach (string[] row in new[] { new[] { "\"Board Sizes\"", "10" }, new[] { "\"Game Events\"", "19" }, new[] { "\"Theme\"", "12" }, new[] { "[backbttn]", "1" } })
            {
                // Each row opens a fresh hub session, so every button is checked from scene 8 on
                // its own.
                p = new Play("8", prefs);
                Press(p, row[0]);
                Assert.Equal(row[1], Engine.loadedScene);
            }
        }

        [Fact]
        public void PlayerDetailsGraphicsQualityAndGameDetailsOpenedByNameStoreTheirChoices()
        {
            Play p = new Play("ac");
            // Opening "ac" directly, its back button returns to scene 1 and stores the name and
            // handedness 1.
            p.Do("type " + p.Control("text field") + " Bartholomew", "pick " + p.Control("grid") + " 1");
            Press(p, "[backbttn]");
            Assert.Equal("1", Engine.loadedScene);
            Assert.Equal("Bartholomew", PlayerPrefs.GetString("Player1 Name"));
            Assert.Equal(1, PlayerPrefs.GetInt("P1 Handed"));

            p = new Play("ad");
            // One press of [decrease] shows "Simple", and leaving stores quality 2.
            Press(p, "[decrease]");
            Assert.Contains("label \"Simple\"", p.Screen);
            Press(p, "[backbttn]");
            Assert.Equal(2, PlayerPrefs.GetInt("Quality"));

            // The statics as a start that opens c1 first has them: scene 0 never ran.
            typeof(c0_Pre_Game_Details_GUI).TypeInitializer.Invoke(null, null);
            // Unlocks only "GotAchYou and Me", so "Three" is disabled while "Two" can be chosen.
            p = new Play("c1_Game_Details_GUI", Play.Prefs("{\"GotAchYou and Me\":[\"int\",\"10\"]}"));
            Assert.Contains("\"Three\" style 0 disabled", p.Screen);
            Press(p, "\"Two\"");
            // Play must go straight to Get Ready without printing an exception. It shows a
            // handedness grid for each of the two players and stores the count as 1.
            Assert.DoesNotContain("exception", Press(p, "[playbttn]"));
            Assert.Equal("2", Engine.loadedScene);
            Assert.Contains("label \"Get Ready\"", p.Screen);
            Assert.Contains("label \"PLAYER 2\"", p.Screen);
            Assert.Equal(2, Engine.controls.Count(c => c.ToString().Contains("grid \"Right Handed | Left Handed\"")));
            Assert.Equal(1, PlayerPrefs.GetInt("No Players"));
            Assert.Equal(0, PlayerPrefs.GetInt("Game Type"));
        }

        [Fact]
        public void TwitterLoginAnswersOnlyBackAndShowsAStoredAccount()
        {
            Play p = new Play("b0_Settings_GUI_F1");
            // With no stored account, the authorise button is disabled and pressing it prints
            // nothing from Twitter. Only back answers.
            Assert.Contains("\"Authorise App\" style button disabled", p.Screen);
            Assert.DoesNotContain("Twitter:", Press(p, "\"Authorise App\""));
            Press(p, "[backbttn]");
            Assert.Equal("1", Engine.loadedScene);

            // Stored user id and screen name switch the screen to Re-Authorise and show the name
            // with "Account enabled".
            p = new Play("b0_Settings_GUI_F1", Play.Prefs("{\"TwitterUserID\":[\"string\",\"42\"],\"TwitterUserScreenName\":[\"string\",\"ffplayer\"]}"));
            Assert.Contains("\"Re-Authorise App\"", p.Screen);
            Assert.Contains("= \"ffplayer\nAccount enabled\"", p.Screen);
            p.Do("key Escape");
            Assert.Equal("1", Engine.loadedScene);
        }
    }
}
