/*
 * Drives the Achievements screen through the Play harness and checks what it shows and what it
 * stores. Open writes a prefs file from Base plus a coin count, starts a Play on it, presses the
 * menu's Achievements button and asserts that scene 4 is loaded. Each test then finds controls by
 * their text or image with Control, presses them with Do, and checks play.Screen, Engine.controls
 * and the PlayerPrefs values. SponsorPaySDK.points is static, so Open clears it before every
 * start.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The Achievements screen (scene 4, a1_Stats_GUI and SponsorPayGUI).</summary>
    public class AchievementsTests
    {
        // Promo used (so scene 0 grants nothing), 3 coins, a 1 player high score, two rows owned.
        const string Base = "\"1stRun\":[\"int\",\"1\"],\"1stRunInstallDate\":[\"int\",\"1\"],\"Full Promo\":[\"int\",\"10\"],"
            + "\"Install Fake Date\":[\"string\",\"444256\"],\"HighScore1P\":[\"int\",\"12000\"],"
            + "\"GotAchOnly Me\":[\"int\",\"10\"],\"GotAchFlipping\":[\"int\",\"10\"]";

        /// <summary>Scene 0 with the prepared prefs, then its Achievements button.</summary>
        static Play Open(float coins = 3, string more = "")
        {
            // Every entry has the [type, value] shape that PlayerPrefs.Open reads. A whole coin
            // count such as 3 or 6 concatenates with no decimal point, so the stored string parses
            // as a float.
            string file = Play.Prefs("{" + Base + ",\"Total Achievement Points\":[\"float\",\"" + coins + "\"]" + more + "}");
            // Clears coins a previous test may have left waiting, so the offer wall pays nothing
            // unless a test sets it.
            SponsorPaySDK.points = 0;
            Play play = new Play(prefsFile: file);
            play.Do("press " + play.Style(5));
            Assert.Equal("4", Engine.loadedScene);
            return play;
        }

        /// <summary>
        /// Single throws unless exactly one scroll view is on screen; y is its vertical offset.
        /// </summary>
        static float Scrolled { get { return Engine.scrollViews.Single().y; } }

        [Fact]
        public void ViewShowsTheRowsAndCoinsAndAFlingKeepsScrolling()
        {
            Play play = Open();
            foreach (string row in new[] { "Only Me", "You and Me", "You, Me and Him", "You, Me, Him and Her", "Count My Fingers", "Board Sizes",
                "Changing Tables", "Flipping", "Night Time", "Glow Lights", "Find My Icon", "Sabotage", "Time Out", "Sociable Theme" })
                play.Control("button \"" + row + "\"");
            Assert.Contains("\"3 coins\"", play.Screen);
            // The two rows owned in Base, Only Me and Flipping, are the only ones marked green.
            Assert.Equal(2, Engine.controls.Count(c => c.image == "achievements_green"));
            // Control returns an index into Engine.controls, so the four controls after the row
            // are its condition icons. The ticked box is the high score condition, met by 12000;
            // the unticked box is the 5 coins, not met with 3.
            int youAndMe = play.Control("\"You and Me\"");         // 1 player high score 12000 reached, 5 coins not
            Assert.Equal(new[] { "leaderboards_green", "tickedBox", "coins", "untickedBox" }, Engine.controls.Skip(youAndMe + 1).Take(4).Select(c => c.image));
            play.Do("swipe 640 200 0 50");
            // The drag alone moves the view to 150; the frames that follow must carry it further.
            Assert.Equal(150f, Scrolled);
            play.Do("wait 0.2");
            Assert.True(Scrolled > 150f, "the fling did not move the view: " + Scrolled);
        }

        [Fact]
        public void AcceptSpendsTheCoinsAndUnlocksTheOptionOnItsScreen()
        {
            // Six coins held: 'You and Me' costs 5, so accepting leaves 6 - 5 = 1.
            Play play = Open(6);
            play.Do("press " + play.Control("\"You and Me\""));
            Assert.Contains("window \"Do you want to unlock 'You and Me'?\"", play.Screen);
            play.Do("press " + play.Control("[acceptLightGrey]"));
            Assert.Equal(1f, PlayerPrefs.GetFloat("Total Achievement Points"));
            // 10 marks a row as owned, the same value Base uses for the two rows already owned.
            Assert.Equal(10, PlayerPrefs.GetInt("GotAchYou and Me"));
            Assert.DoesNotContain("window", play.Screen);
            // Leaves for the menu, where the newly owned option is no longer disabled.
            play.Do("press " + play.Style(1));
            Assert.False(Engine.controls.First(c => c.image == "2Player").disabled);
        }

        [Fact]
        public void EachRowStateOpensItsOwnWindowAndCancelChangesNothing()
        {
            // The 2 player high score is set one short of the 10000 that Night Time needs.
            Play play = Open(3, ",\"HighScore2P\":[\"int\",\"9999\"]");
            play.Do("press " + play.Control("\"You and Me\""));      // 5 coins asked, 3 held
            Assert.Contains("Unable to unlock 'You and Me'", play.Screen);
            Assert.Contains("You need 5 coins to unlock 'You and Me'. You have 3.", play.Screen);
            play.Do("press " + play.Control("[backLightGrey]"));
            play.Do("press " + play.Control("\"Night Time\""));      // 3 coins held, 2 player high score 9999 of 10000
            Assert.Contains("Unable to unlock 'Night Time'", play.Screen);
            play.Do("press " + play.Control("[backLightGrey]"));
            // Changed while the screen is open; the next press on the row sees the new value.
            PlayerPrefs.SetInt("HighScore2P", 10000);
            play.Do("press " + play.Control("\"Night Time\""));
            Assert.Contains("Do you want to unlock 'Night Time'?", play.Screen);
            play.Do("press " + play.Control("[cancelLightGrey]"));
            Assert.Equal(3f, PlayerPrefs.GetFloat("Total Achievement Points"));
            // Cancel stores neither the ownership key nor the option switch.
            Assert.False(PlayerPrefs.HasKey("GotAchNight Time") || PlayerPrefs.HasKey("nightTimeOffOn"));
            play.Do("press " + play.Control("\"Night Time\""));
            play.Do("press " + play.Control("[acceptLightGrey]"));
            Assert.Equal(0f, PlayerPrefs.GetFloat("Total Achievement Points"));
            // Night Time cost all 3 coins, and unlocking it also switches the option on.
            Assert.Equal(1, PlayerPrefs.GetInt("nightTimeOffOn"));
            play.Do("press " + play.Control("\"Flipping\""));        // owned
            Assert.Contains("window \"'Flipping' is unlocked\"", play.Screen);
            // An owned row opens an information window that has no accept button.
            Assert.DoesNotContain("[acceptLightGrey]", play.Screen);
        }

        [Fact]
        public void TipsOpenFromTheIconAndTheTextAndBackClosesThem()
        {
            Play play = Open();
            foreach (string opener in new[] { "[info]", "\"Earning Coins Tips\"" })
            {
                play.Do("press " + play.Control(opener));
                Assert.Contains("window \"Earning Coins\"", play.Screen);
                play.Do("press " + play.Control("[backLightGrey]"));
                Assert.DoesNotContain("window", play.Screen);
            }
        }

        [Fact]
        public void EarnMoreOpensTheOfferWallWhichPaysOnlyWhatATestSets()
        {
            Play play = Open();
            Assert.Contains("SponsorPay: offer wall opened", play.Do("press " + play.Control("\"Earn More Coins\"")));
            Assert.Contains("SponsorPay: offer wall opened", play.Do("press " + play.Control("[coins] style 35")));
            // Eleven seconds of frames log the empty poll twice; Do returns the log text that is
            // split.
            string polled = play.Do("wait 11");
            Assert.Equal(2, polled.Split("new coins asked, none given").Length - 1);
            Assert.Contains("\"3 coins\"", play.Screen);
            // Four waiting coins are added to the 3 held within a second, giving 7, and the static
            // count goes back to 0.
            SponsorPaySDK.points = 4;
            play.Do("wait 1");
            Assert.Contains("\"7 coins\"", play.Screen);
            Assert.Equal(0, SponsorPaySDK.points);
        }

        [Fact]
        public void AnEmptyOrWrongPromoCodeUnlocksNothing()
        {
            Play play = Open();
            // Base stores 10 here so scene 0 grants nothing; 0 brings back the Unlock Promo row.
            PlayerPrefs.SetInt("Full Promo", 0);
            play.Do("press " + play.Control("\"Unlock Promo\""));
            Assert.Contains("\"Access Code\"", play.Screen);
            // The control after the Access Code label shows the stored Install Fake Date value.
            Assert.EndsWith("444256\" style 41", Engine.controls[play.Control("\"Access Code\"") + 1].ToString());
            // The empty field is accepted first, then a wrong six-digit code.
            play.Do("press " + play.Control("[acceptLightGrey]"));
            play.Do("type " + play.Control("text field") + " 123456", "press " + play.Control("[acceptLightGrey]"));
            Assert.Contains("\"No code or invalid code.\"", play.Screen);
            Assert.Equal(0, PlayerPrefs.GetInt("Full Promo"));
            Assert.False(PlayerPrefs.HasKey("GotAchYou and Me"));
            play.Do("press " + play.Control("[backLightGrey]"));
            Assert.DoesNotContain("window", play.Screen);
        }

        [Fact]
        public void BackMenuEscapePlayAndTheOverflowRowsLeaveTheScreen()
        {
            Play play = Open();
            // Each of these leaves for scene 0, and Style(5) returns to the screen for the next
            // one.
            foreach (string leave in new[] { "press " + play.Style(1), "press " + play.Style(2), "key Escape" })
            {
                play.Do(leave);
                Assert.Equal("0", Engine.loadedScene);
                play.Do("press " + play.Style(5));
            }
            // On these prefs this button opens scene 5, the pre-game demo.
            play.Do("press " + play.Style(23));
            Assert.Equal("5", Engine.loadedScene);
            // A new start on the prefs file that the first run used gets scene 2 from the same
            // button.
            Play again = new Play(prefsFile: play.PrefsFile);
            again.Do("press " + again.Style(5));
            again.Do("press " + again.Style(23));
            Assert.Equal("2", Engine.loadedScene);
            again = new Play(prefsFile: play.PrefsFile);
            again.Do("press " + again.Style(5));
            // Style(37) opens the overflow menu, whose Options row leads to scene 1.
            again.Do("press " + again.Style(37));
            again.Do("press " + again.Control("\"Options\""));
            Assert.Equal("1", Engine.loadedScene);
        }
    }
}
