using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Power-ups (Find, Sabotage, Pause), their Game Events options and the game's events, in games started from the start.</summary>
    public class PowerUpTests
    {
        // A first start (its promo grant turns the options on), the options given turned off in Game Events,
        // then the player count, Play (the demo first: back, Play again), Play on Get Ready and the countdown.
        static Play Game(int players, params string[] off)
        {
            // A new Play starts in scene "0" with its own prefs file holding "{}" and seed 1, so
            // every game begins from a first start.
            Play play = new Play();
            if (off.Length > 0)
            {
                // The three presses must run in this order, because each one opens the screen
                // where the next control is found; Control fails the test if a control is not on
                // screen.
                foreach (string button in new[] { "button style 37", "\"Options\"", "\"Game Events\"" }) play.Do("press " + play.Control(button));
                foreach (string option in off)
                    play.Do("pick " + Engine.controls.First(c => c.number > play.Control("\"" + option + "\"") && c.kind == "grid").number + " 0");
                play.Do("press " + play.Control("button style 1"), "key Escape");
            }
            // ToGetReady presses the player count and Play, and backs out of the demo that the
            // first Play opens.
            play.ToGetReady(players);
            // The second press 4 is Play on Get Ready, and 5.5 s covers the countdown, so the game
            // is running when Game returns.
            play.Do("press 4", "wait 5.5");
            return play;
        }

        static GameObject Tagged(string tag) { return GameObject.FindWithTag(tag); }
        /// <summary>
        /// The object's name is looked up at the moment the command is built, so the tag must be
        /// present then; a missing tag throws here and not in the session.
        /// </summary>
        static string Touch(string tag) { return "touch \"" + Tagged(tag).name + "\""; }
        static string Texture(string tag) { return Tagged(tag).renderer.material.mainTexture.name; }
        /// <summary>
        /// Tiles are named "1" to "49" and names not in the scene are dropped, so the count gives
        /// the board size: 9, 25 or 49.
        /// </summary>
        static GameObject[] Tiles { get { return Enumerable.Range(1, 49).Select(i => GameObject.Find("" + i)).Where(g => g != null).ToArray(); } }
        /// <summary>
        /// A tile counts as glowing only while its material uses the "Particles/Additive (Soft)"
        /// shader.
        /// </summary>
        static string[] Glowing { get { return Tiles.Where(t => t.renderer.material.shader.name == "Particles/Additive (Soft)").Select(t => t.name).ToArray(); } }
        /// <summary>
        /// Named walks every scene object, so clones such as "PE7(Clone)" can be counted.
        /// </summary>
        static GameObject[] Named(string name) { return Engine.SceneObjects().Where(o => o.name == name).ToArray(); }

        // Home, the tile with the search picture, home again (which ends a round whose time may have run out and
        // starts the next with a full timer); then the tile and home once more: the score rises.
        static void Round(Play play, int player)
        {
            play.Do(Touch("P" + player + " Home"));
            play.Do("touch " + Play.Tile(player).name, Touch("P" + player + " Home"));
            // The score is read only after the second home touch, once a possibly expired round
            // has been closed, so only the last cycle is measured.
            int before = Play.Score(player);
            play.Do("touch " + Play.Tile(player).name, Touch("P" + player + " Home"));
            Assert.True(Play.Score(player) > before + 1000, "no score at t=" + Time.time);
        }

        // Runs frames until the game clock shows that many seconds left.
        static void WaitLeft(Play play, float left)
        {
            // Scene "17" takes the 4-player engine's gameLength and any other scene takes the
            // 2-player one. The value is used as the seconds still on the clock: with 115 left,
            // WaitLeft(110) waits 5 s.
            float now = Engine.loadedScene == "17" ? d0_Game_Engine_4P.gameLength : d0_Game_Engine_2P.gameLength;
            // The invariant culture keeps the decimal point, so 111.8 is written "111.8" in every
            // locale.
            play.Do("wait " + (now - left).ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        // Where the main camera shows an object, in whole pixels.
        static (int, int) Seen(string name)
        {
            Vector2 at = Camera.main.WorldToScreenPoint(GameObject.Find(name).transform.position);
            // Rounding to whole pixels lets the turned-table test compare mirrored positions
            // exactly.
            return ((int)System.Math.Round(at.x), (int)System.Math.Round(at.y));
        }

        [Fact]
        public void FindCostsAUnitAndPointsRingsTheButtonAndMarksTheTargetTile()
        {
            Play play = Game(1);
            play.Do(Touch("P1 Home"));
            GameObject target = Play.Tile(1), find = Tagged("P1 Find");
            int before = Play.Score(1);
            play.Do(Touch("P1 Find"));
            // Find is paid for with 5000 points.
            Assert.Equal(before - 5000, Play.Score(1));
            // The battery texture drops from level 5 to 4.
            Assert.Equal("Sociable_battlevel4", Texture("P1 Power Pack"));
            Assert.Equal("sonar1", Named("Sonar1").Single().GetComponent<AudioSource>().clip.name);
            Assert.NotNull(find.GetComponent<d3f_ParticleRingEffect>());
            // The ring's radius is 0.65 of the button's x scale, so all 8 PE7 clones lie within
            // one scale width of the button.
            Assert.Equal(8, Named("PE7(Clone)").Count(p => (p.transform.position - find.transform.position).magnitude < find.transform.localScale.x));

            // The ring effect is removed after 2.1 s, and its OnDestroy destroys the clones, so
            // none are left after 2.2 s.
            play.Do("wait 2.2");
            Assert.Null(find.GetComponent<d3f_ParticleRingEffect>());
            Assert.Empty(Named("PE7(Clone)"));
            play.Do("wait 0.3");
            // Around 2.5 s after Find, one PE7 marks the target tile's position.
            Assert.Equal(target.transform.position, Named("PE7(Clone)").Single().transform.position);
            Assert.Single(Named("Sonar2"));
        }

        [Fact]
        public void FindIsRefusedWhileItsMarkIsPendingAndWithAnEmptyBattery()
        {
            Play play = Game(1);
            play.Do(Touch("P1 Home"));
            // Five Finds use up units 4 down to 0, and each second touch 1 s later must not spend
            // another unit. The 1.6 s wait brings each cycle to 2.6 s, which lets the mark finish.
            for (int units = 4; units >= 0; units--)
            {
                play.Do(Touch("P1 Find"), "wait 1", Touch("P1 Find"));
                Assert.Equal("Sociable_battlevel" + units, Texture("P1 Power Pack"));
                play.Do("wait 1.6");
            }
            int before = Play.Score(1);
            play.Do(Touch("P1 Find"));
            // A refused Find may change the score by at most 10 points, far less than the 5000 it
            // costs.
            Assert.InRange(before - Play.Score(1), 0, 10);
            Assert.Null(Tagged("P1 Find").GetComponent<d3f_ParticleRingEffect>());
            Assert.Equal(0, d3f_batt_level_P1.battLevelP1);
        }

        [Fact]
        public void FindAndSabotageWithNoSearchPictureToAimAtSpendAUnitAndWorkOnceThereIsOne()
        {
            Play play = Game(2);
            // As at a fresh start, no player has touched home yet (the statics outlive another test's game).
            d0a_Event_Handler_P1.currentSearchBttn1 = null;
            d0a_Event_Handler_P2.currentSearchBttn2 = null;
            // With no search picture, each press still spends a unit, and neither one may throw or
            // leave particles.
            Assert.DoesNotContain("exception", play.Do(Touch("P1 Find"), Touch("P1 Sab"), "wait 2.6"));
            Assert.Empty(Named("PE7(Clone)"));
            Assert.Empty(Named("PE9(Clone)"));
            // The Find and the Sabotage cost one unit each, which leaves level 3.
            Assert.Equal("Sociable_battlevel3", Texture("P1 Power Pack"));

            play.Do(Touch("P1 Home"), Touch("P2 Home"), Touch("P1 Find"), Touch("P1 Sab"), "wait 2.6");
            Assert.Equal(Play.Tile(1).transform.position, Named("PE7(Clone)").Single().transform.position);
            Assert.False(Play.Tile(2).collider.enabled);
        }

        [Fact]
        public void SabotageHidesARivalsTargetForFiveSecondsThenItCountsAgain()
        {
            Play play = Game(2);
            play.Do(Touch("P2 Home"));
            GameObject target = Play.Tile(2);
            int before = Play.Score(1);
            play.Do(Touch("P1 Sab"));
            // Sabotage costs 5000 points; the upper bound leaves 10 points of slack.
            Assert.InRange(before - Play.Score(1), 5000, 5010);
            Assert.Equal("Sociable_battlevel4", Texture("P1 Power Pack"));
            Assert.Equal(0f, target.renderer.material.color.a);
            Assert.False(target.collider.enabled);
            Assert.Single(Named("PE9(Clone)"));

            // Touched while hidden, the tile is not reached: home then scores nothing.
            int p2 = Play.Score(2);
            // At 4.5 s the tile is still hidden and cannot be touched.
            play.Do("touch " + target.name, Touch("P2 Home"), "wait 4.5");
            Assert.True(Play.Score(2) <= p2);
            Assert.False(target.collider.enabled);
            // At 5 s the tile shows and takes touches again, and a second PE9 marks its return.
            play.Do("wait 0.5");
            Assert.Equal(1f, target.renderer.material.color.a);
            Assert.True(target.collider.enabled);
            Assert.Equal(2, Named("PE9(Clone)").Length);
            play.Do("touch " + target.name, Touch("P2 Home"));
            Assert.True(Play.Score(2) > p2 + 1000);
        }

        [Fact]
        public void SabotageIsRefusedWhileItRunsAndPicksAmongTheRivals()
        {
            Play play = Game(3);
            play.Do(Touch("P2 Home"), Touch("P3 Home"));
            // The second Sab falls 4.8 s into the first one's 5 s, so only one unit goes.
            play.Do(Touch("P1 Sab"), "wait 4.8", Touch("P1 Sab"));
            Assert.Equal(4, d3f_batt_level_P1.battLevelP1);
            // With two rivals, exactly one tile is hidden, and it must be the target of player 2
            // or player 3.
            Assert.Contains(Tiles.Single(t => !t.collider.enabled), new[] { Play.Tile(2), Play.Tile(3) });
            // After 5.1 s, Sabotage is accepted again and spends a second unit.
            play.Do("wait 0.3", Touch("P1 Sab"));
            Assert.Equal(3, d3f_batt_level_P1.battLevelP1);
        }

        [Fact]
        public void PauseFreezesTheGameAndOnlyTheSamePlayerResumesAfterFiveSeconds()
        {
            Play play = Game(2);
            int before = Play.Score(1);
            float frozen = Time.time;
            // Pause costs two units and 5000 points, sets timeScale to 0 and turns off both home
            // colliders.
            play.Do(Touch("P1 Pause"));
            Assert.Equal(0f, Time.timeScale);
            Assert.Equal("Sociable_play", Texture("P1 Pause"));
            Assert.Equal("Sociable_battlevel3", Texture("P1 Power Pack"));
            Assert.InRange(before - Play.Score(1), 5000, 5010);
            Assert.False(Tagged("P1 Home").collider.enabled || Tagged("P2 Home").collider.enabled);

            // While paused: home buttons do not respond, the other player cannot pause, an early touch does not resume.
            play.Do(Touch("P2 Home"), Touch("P2 Pause"), "wait 2", Touch("P1 Pause"));
            Assert.Null(GameObject.FindWithTag("P2 Search"));
            Assert.Equal(5, d3f_batt_level_P2.battLevelP2);
            Assert.Equal(0f, Time.timeScale);
            // Time.time stays frozen while timeScale is 0, even through the 2 s wait.
            Assert.True(Time.time - frozen < 0.1f);

            // Five seconds after the pause, the same player's touch resumes the game.
            play.Do("wait 3", Touch("P1 Pause"));
            Assert.Equal(1f, Time.timeScale);
            Assert.Equal("Sociable_pause", Texture("P1 Pause"));
            play.Do("wait 0.1");
            Assert.True(Tagged("P2 Home").collider.enabled);
        }

        [Fact]
        public void PauseWaitsFiveSecondsAfterAResumeAndNeedsTwoUnits()
        {
            Play play = Game(2);
            // The first pause and resume use 2 of 5 units, and a pause right after a resume is
            // refused.
            play.Do(Touch("P1 Pause"), "wait 5", Touch("P1 Pause"));
            play.Do(Touch("P1 Pause"));
            Assert.Equal(1f, Time.timeScale);
            // A second pause and resume, 5 s apart each, leave 1 unit.
            play.Do("wait 5", Touch("P1 Pause"), "wait 5", Touch("P1 Pause"));
            Assert.Equal("Sociable_battlevel1", Texture("P1 Power Pack"));
            // With one unit left, Pause is refused: timeScale stays 1 and the icon still shows
            // pause.
            play.Do("wait 5", Touch("P1 Pause"));
            Assert.Equal(1f, Time.timeScale);
            Assert.Equal("Sociable_pause", Texture("P1 Pause"));
            Assert.Equal(1, d3f_batt_level_P1.battLevelP1);
        }

        [Fact]
        public void AnOptionTurnedOffInGameEventsLeavesItsButtonsDimmedAndUntouchable()
        {
            // A turned-off option dims its button to alpha 0.1 and disables its collider, while
            // Sabotage stays live.
            Play play = Game(2, "Find Button", "Pause Button");
            foreach (string tag in new[] { "P1 Find", "P2 Find", "P1 Pause", "P2 Pause" })
            {
                Assert.Equal(0.1f, Tagged(tag).renderer.material.color.a);
                Assert.False(Tagged(tag).collider.enabled);
            }
            Assert.True(Tagged("P1 Sab").collider.enabled);
            Assert.Equal(1f, Tagged("P1 Sab").renderer.material.color.a);
            play.Do(Touch("P1 Home"), Touch("P1 Find"), Touch("P1 Pause"), "wait 3");
            // Touches on the disabled buttons spend nothing.
            Assert.Equal(5, d3f_batt_level_P1.battLevelP1);
            Assert.Equal(1f, Time.timeScale);
            Assert.Empty(Named("PE7(Clone)"));
        }

        [Fact]
        public void EventsBlowUpAndRebuildTheBoardFlipTheTableTurnOutTheLightsAndGlow()
        {
            Play play = Game(2);
            // Two players start on a 3×3 board with one or two glowing tiles, and the glow moves
            // within 1.1 s.
            Assert.Equal(9, Tiles.Length);
            string[] glowing = Glowing;
            Assert.InRange(glowing.Length, 1, 2);
            play.Do("wait 1.1");
            Assert.NotEqual(glowing, Glowing);
            WaitLeft(play, 111.8f);
            // At 111.8 s left each tile gets a blow-up component, and 1.1 s later the tiles are
            // gone with 9 PE6 explosions.
            Assert.All(Tiles, t => Assert.NotNull(t.GetComponent<d3e_Blow_Up_Bttn>()));
            play.Do("wait 1.1");
            Assert.Empty(Tiles);
            Assert.Equal(9, Named("PE6(Clone)").Length);
            WaitLeft(play, 110);
            // At 110 s left the board is rebuilt as 25 distinct pictures, and play still scores.
            Assert.Equal(25, Tiles.Select(t => t.renderer.material.mainTexture.name).Distinct().Count());
            Assert.InRange(Glowing.Length, 1, 2);
            Round(play, 1);

            WaitLeft(play, 77.9f);
            Assert.NotNull(Camera.main.GetComponent<d1d_MoveCamera_Event1a>());
            WaitLeft(play, 68);
            // After each camera event the main camera rests 10000 units below or above the origin,
            // and the game goes on.
            Assert.Equal(new Vector3(0, -10000, 0), Camera.main.transform.position);
            Round(play, 1);
            WaitLeft(play, 59.9f);
            Assert.NotNull(Camera.main.GetComponent<d1d_MoveCamera_Event1c>());
            WaitLeft(play, 50);
            Assert.Equal(new Vector3(0, 10000, 0), Camera.main.transform.position);

            WaitLeft(play, 41);
            // At 41 s left the board has grown to 49 distinct pictures.
            Assert.Equal(49, Tiles.Select(t => t.renderer.material.mainTexture.name).Distinct().Count());
            Round(play, 2);

            WaitLeft(play, 11.9f);
            // Near the end the main light is gone, ambient light is black, and 8 rotating
            // spotlights turn.
            Assert.Null(GameObject.Find("Main Light"));
            Assert.Equal(Color.black, RenderSettings.ambientLight);
            GameObject spot = GameObject.Find("Roaming Light Top");
            Quaternion turned = spot.transform.rotation;
            play.Do("wait 0.5");
            Assert.NotEqual(turned, spot.transform.rotation);
            Assert.Equal(8, Engine.SceneObjects().Count(o => o.GetComponent<d1c_Rotate_Spotlights>() != null));
            Round(play, 1);
        }

        [Fact]
        public void EventsTurnedOffKeepFiveByFiveBoardsAndTheLightsAndFourPlayersSeeTheTableTurned()
        {
            Play play = Game(4, "Changing Tables", "Night Time", "Glow Lights");
            Assert.Equal(25, Tiles.Length);
            Assert.Null(GameObject.Find("Background Plane").GetComponent<d3f_Bttn_Glow>());
            (int x, int y) seen = Seen("1");
            WaitLeft(play, 69);
            // Four players see the table turned: at 69 s left tile "1" appears mirrored across the
            // 1280×800 screen, and it is back in place by 41 s.
            Assert.Equal((1280 - seen.x, 800 - seen.y), Seen("1"));
            Round(play, 3);
            WaitLeft(play, 41);
            Assert.Equal(seen, Seen("1"));
            Assert.Equal(25, Tiles.Length);
            WaitLeft(play, 11);
            // With Night Time off, the main light stays and no roaming spotlight appears.
            Assert.NotNull(GameObject.Find("Main Light"));
            Assert.Null(GameObject.Find("Roaming Light Top"));
            Round(play, 4);
        }
    }
}
