/*
 * Plays Get Ready and whole games of one to four players through the Play harness, then checks the
 * results screen and the stored prefs. GetReady starts a Play, optionally on a prepared prefs
 * file, and moves it to scene 2. The helpers build touch commands that name game objects: Home
 * finds the object tagged with a player's home, and Play.Tile gives the tile that shows that
 * player's search picture. Start touches the homes, Round touches each player's tile and then the
 * home again, and the tests read TextMesh texts, PlayerPrefs values and play.Screen.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Get Ready, the 1- to 4-player game and its results, played from the start with typed commands and touches.</summary>
    public class GameTests
    {
        // Scene 0, then Get Ready for that many players.
        static Play GetReady(int players, string prefsFile = null)
        {
            Play play = new Play(prefsFile: prefsFile);
            play.ToGetReady(players);
            Assert.Equal("2", Engine.loadedScene);
            return play;
        }

        static string Text(string name) { return GameObject.Find(name).GetComponent<TextMesh>().text; }
        /// <summary>
        /// Builds one touch fragment; fragments joined by " &amp; " go into a single touch command.
        /// </summary>
        static string Touch(string name, int finger) { return "\"" + name + "\" 0 " + finger; }
        /// <summary>
        /// The tag's name is read back because the home object's name differs by player count and
        /// seat.
        /// </summary>
        static string Home(int player) { return GameObject.FindWithTag("P" + player + " Home").name; }

        // Each player given touches home at once (finger = index): the first search picture shows.
        static void Start(Play play, params int[] players)
        {
            // The Select index is the finger id, so players are given fingers 0, 1, ... in the
            // order they are listed.
            play.Do("touch " + string.Join(" & ", players.Select((p, f) => Touch(Home(p), f))));
        }

        // One round: the tile with the search picture, then home, which scores and shows the next picture.
        static void Round(Play play, params int[] players)
        {
            // Each tile is looked up when the command is built, so it is the tile matching that
            // player's current picture.
            play.Do("touch " + string.Join(" & ", players.Select((p, f) => Touch(Play.Tile(p).name, f))));
            // Built only after the tile touches have been sent, once the picture has been found.
            play.Do("touch " + string.Join(" & ", players.Select((p, f) => Touch(Home(p), f))));
        }

        [Fact]
        public void GetReadyStoresNamesAndHandsAndOpensTheGameForThePlayerCount()
        {
            Play play = GetReady(4);
            Assert.Contains("PLAYER 4", play.Screen);
            // Fields 15, 24, 33 and 42 take the four names; picks 27 and 45 set the hand for
            // players 2 and 4.
            play.Do("type 15 Alice", "type 24 Bobby", "pick 27 1", "type 33 Carol", "type 42 Dave", "pick 45 1", "press 4");
            Assert.Equal("17", Engine.loadedScene);
            Assert.Equal("Bobby", PlayerPrefs.GetString("temp Player2 Name"));
            Assert.Equal("Dave", PlayerPrefs.GetString("temp Player4 Name"));
            // The two picks store 1 for players 2 and 4; the others stay at 0.
            Assert.Equal(new[] { 0, 1, 0, 1 }, Enumerable.Range(1, 4).Select(n => PlayerPrefs.GetInt("temp P" + n + " Handed")));
            // Four players are stored as 3, and they open scene 17.
            Assert.Equal(3, PlayerPrefs.GetInt("temp No Players"));
        }

        [Fact]
        public void GetReadyExitsAndFastestFingerPlayDoingNothing()
        {
            foreach (string exit in new[] { "press 1", "press 2", "key Escape" })
            {
                GetReady(2).Do(exit);
                Assert.Equal("0", Engine.loadedScene);
            }
            GetReady(2).Do("press 6");
            Assert.Equal("4", Engine.loadedScene);
            Play play = GetReady(1);
            play.Do("press 8");
            Assert.Contains("URL opened", play.Do("press " + play.Control("\"Rate App\"")));
            play.Do("press " + play.Control("\"Options\""));
            Assert.Equal("1", Engine.loadedScene);
            play = GetReady(1);
            play.Do("press 8");
            play.Do("press " + play.Control("\"Demo\""));
            Assert.Equal("5", Engine.loadedScene);

            // With these two prefs set, the PLAYER 1 label is missing and pressing 4 keeps scene
            // 2.
            play = GetReady(1, Play.Prefs("{\"FirstTimePlayed\":[\"int\",\"1\"],\"Game Type\":[\"int\",\"1\"]}"));
            Assert.DoesNotContain("PLAYER 1", play.Screen);
            play.Do("press 4");
            Assert.Equal("2", Engine.loadedScene);
        }

        [Fact]
        public void OnePlayerGameScoresRoundsAndStoresResultsAndHighScore()
        {
            // A stored high score of 0 lets any score of this game replace it.
            Play play = GetReady(1, Play.Prefs("{\"HighScore1P\":[\"int\",\"0\"]}"));
            // Six seconds of frames after Play bring the one player game, scene 16, with its timer
            // still at 0.0.
            play.Do("type 15 Alice", "press 4", "wait 6");
            Assert.Equal("16", Engine.loadedScene);
            Assert.Equal("0.0", Text("Player 1 Time Text"));
            Start(play, 1);
            // At most 5000 per round, so beating 35000 in 8 rounds needs more than 4375 on
            // average.
            for (int i = 0; i < 8; i++) Round(play, 1);
            Assert.True(Play.Score(1) > 35000, Text("Player1 Score Text"));
            Assert.NotEqual("0.0", Text("Player 1 Time Text"));

            // 120 seconds more end the game and show its results.
            play.Do("wait 120");
            int points = PlayerPrefs.GetInt("HighScore1P");
            Assert.True(points > 10000);
            Assert.Contains("label \"Alice\"", play.Screen);
            Assert.Contains("\"" + points + " points\"", play.Screen);
            // Each home touch shows a new search picture and counts it: 8 rounds, 9 pictures.
            Assert.Contains("\"9 cubes found\"", play.Screen);
            Assert.Contains("\"0 power units used\"", play.Screen);
            Assert.Contains("\"2 coins earned\"", play.Screen);
            Assert.Equal("Alice", PlayerPrefs.GetString("HS1PName"));
            // No coins were stored before, so the 2 earned are the whole total.
            Assert.Equal(2f, PlayerPrefs.GetFloat("Total Achievement Points"));
            Assert.Equal(new[] { 1, 1, 0 }, new[] { "LifeTime Games", "1 Player Games", "2 Player Games" }.Select(k => PlayerPrefs.GetInt(k)));
            Assert.Equal(9, PlayerPrefs.GetInt("LifeTime Icons"));

            // Back in the menu, the new high score shows as a label.
            play.Do("press 3");
            Assert.Equal("0", Engine.loadedScene);
            Assert.Contains("label \"" + points + "\"", play.Screen);
        }

        [Fact]
        public void AWrongTileChangesOnlyItsPictureWhileTouchedAndARoundScoresByTheTimeLeft()
        {
            Play play = GetReady(1);
            play.Do("press 4", "wait 6");
            Start(play, 1);
            int before = Play.Score(1);
            string search = GameObject.FindWithTag("P1 Search").renderer.material.mainTexture.name;
            GameObject wrong = Enumerable.Range(1, 9).Select(i => GameObject.Find("" + i)).First(g => g.name != Play.Tile(1).name);
            Texture picture = wrong.renderer.material.mainTexture;
            Vector2 at = Camera.main.WorldToScreenPoint(wrong.transform.position);
            // One Began frame and one Ended frame are queued at the wrong tile's screen point;
            // Frame runs only the first, so the tile is still being touched.
            Engine.QueueTouches(new[] { TouchPhase.Began, TouchPhase.Ended }.Select(p => new[] { Engine.Finger(0, at, Vector2.zero, p) }));
            Engine.Frame();
            Assert.NotSame(picture, wrong.renderer.material.mainTexture);
            play.Do("wait 1");
            // After the release and a second of frames the tile shows its own picture again.
            Assert.Same(picture, wrong.renderer.material.mainTexture);
            Assert.Equal(search, GameObject.FindWithTag("P1 Search").renderer.material.mainTexture.name);
            // The wrong touch changes neither the search picture nor the home's texture.
            Assert.Equal("Sociable_player3", GameObject.Find(Home(1)).renderer.material.mainTexture.name);

            // About 1.1 s of the 10 s round gone: 5000 * 8.9 / 10; the next round is 10 - 0.05 * 8.9 = 9.56 s long,
            // 9.4 two frames on.
            Round(play, 1);
            Assert.InRange(Play.Score(1) - before, 4400, 4500);
            Assert.Equal("9.4", Text("Player 1 Time Text"));

            // The tile found by the second finger alone ends the round as well.
            before = Play.Score(1);
            // Finger 1 alone touches the tile and finger 0 touches home.
            play.Do("touch " + Touch(Play.Tile(1).name, 1), "touch " + Touch(Home(1), 0));
            Assert.True(Play.Score(1) > before);
        }

        [Fact]
        public void EscapeStoresNothingAndALowerScoreKeepsTheHighScore()
        {
            // A stored high score of 90000 under the name Zed, which one round cannot beat.
            Play play = GetReady(1, Play.Prefs("{\"FirstTimePlayed\":[\"int\",\"1\"],\"HighScore1P\":[\"int\",\"90000\"],\"HS1PName\":[\"string\",\"Zed\"]}"));
            play.Do("press 4", "wait 6");
            Start(play, 1);
            Round(play, 1);
            // Escape during the game goes to the menu before anything is stored.
            play.Do("key Escape");
            Assert.Equal("0", Engine.loadedScene);
            Assert.False(PlayerPrefs.HasKey("LifeTime Games"));

            // From the menu, two presses of 4 start another game, and this one is played to its
            // end.
            play.Do("press 4", "press 4", "wait 6");
            Start(play, 1);
            Round(play, 1);
            play.Do("wait 120");
            Assert.Equal(1, PlayerPrefs.GetInt("1 Player Games"));
            // One round scores far below 90000, so the stored score and name stay.
            Assert.Equal(90000, PlayerPrefs.GetInt("HighScore1P"));
            Assert.Equal("Zed", PlayerPrefs.GetString("HS1PName"));
        }

        [Fact]
        public void TwoPlayersPlayAtOnceWithBothFingersAndTheWinnerGetsTheCrown()
        {
            Play play = GetReady(2, Play.Prefs("{\"HighScore2P\":[\"int\",\"0\"]}"));
            // The second name and its hand pick give Bob's side; two players play in scene 3.
            play.Do("type 15 Alice", "type 24 Bob", "pick 27 1", "press 4", "wait 6");
            Assert.Equal("3", Engine.loadedScene);
            Assert.Equal("Player2 Plane7", Home(2));
            Start(play, 1, 2);
            // Four shared rounds, then one more with the fingers swapped, then Bob alone: Bob
            // plays 6 rounds, Alice 5, a gap of one round and over 3000 points.
            for (int i = 0; i < 4; i++) Round(play, 1, 2);
            Round(play, 2, 1);
            Round(play, 2);
            Assert.True(Play.Score(2) > Play.Score(1) + 3000);

            play.Do("wait 120");
            string results = play.Screen;
            int crown = results.IndexOf("[winner]");
            // The only crown comes after Alice's name and before Bob's.
            Assert.True(crown > results.IndexOf("\"Alice\"") && crown < results.IndexOf("\"Bob\"") && crown == results.LastIndexOf("[winner]"), results);
            // Counting a picture at every home touch, Alice shows 5 + 1 = 6 and Bob 6 + 1 = 7.
            Assert.Contains("\"6 cubes found\"", results);
            Assert.Contains("\"7 cubes found\"", results);
            Assert.Contains("\"" + PlayerPrefs.GetInt("HighScore2P") + " points\"", results.Substring(crown));
            Assert.Equal("Bob", PlayerPrefs.GetString("HS2PName"));
            Assert.Equal(1, PlayerPrefs.GetInt("2 Player Games"));
        }

        [Fact]
        public void FourPlayersSitOnFourSidesAndTheirCountKeepsItsOwnHighScore()
        {
            Play play = GetReady(4, Play.Prefs("{\"HighScore4P\":[\"int\",\"0\"]}"));
            // Only players 3 and 4 get names and hands here, Carol picking 1 and Dave 0.
            play.Do("type 33 Carol", "pick 36 1", "type 42 Dave", "pick 45 0", "press 4", "wait 6");
            Assert.Equal("17", Engine.loadedScene);
            Assert.Equal(new[] { "Player3 Plane7", "Player4 Plane7" }, new[] { Home(3), Home(4) });
            // On the 1280 pixel wide screen the homes of players 3 and 4 sit 64 pixels from the
            // left and right edges (1280 - 64 = 1216).
            Assert.Equal(new[] { 64, 1216 }, new[] { 3, 4 }.Select(p => (int)System.Math.Round(Camera.main.WorldToScreenPoint(GameObject.Find(Home(p)).transform.position).x)));
            Start(play, 3, 4);
            for (int i = 0; i < 5; i++) Round(play, 3, 4);
            // Dave's extra round makes him the winner.
            Round(play, 4);

            play.Do("wait 120");
            string results = play.Screen;
            int crown = results.IndexOf("[winner]");
            Assert.True(crown > results.IndexOf("\"Carol\"") && crown < results.IndexOf("\"Dave\""), results);
            Assert.Equal("Dave", PlayerPrefs.GetString("HS4PName"));
            Assert.Contains("\"" + PlayerPrefs.GetInt("HighScore4P") + " points\"", results.Substring(crown));
            Assert.Equal(1, PlayerPrefs.GetInt("4 Player Games"));
        }

        [Fact]
        public void ResultsFlingScrollsTheViewAndTheirButtonsLeave()
        {
            Play play = GetReady(1);
            // Six seconds before the start plus the 120 second game bring the results without any
            // touch.
            play.Do("press 4", "wait 126");
            // The round has ended: the board's score no longer changes.
            int board = Play.Score(1);
            Assert.Contains("scroll view at (0.0, 150.0)", play.Do("swipe 640 300 0 50"));
            // After the drag stops at 150, three seconds of frames carry the view on to 158.
            Assert.Contains("scroll view at (0.0, 158.0)", play.Do("wait 3"));
            Assert.Equal(board, Play.Score(1));
            // Style 37 opens the overflow menu; style 14 then goes back to Get Ready in scene 2.
            play.Do("press " + play.Control("style 37"));
            Assert.Contains("URL opened", play.Do("press " + play.Control("\"Rate App\"")));
            play.Do("press " + play.Control("style 14"));
            Assert.Equal("2", Engine.loadedScene);
        }
    }
}
