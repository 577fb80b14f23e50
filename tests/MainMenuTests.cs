using UnityEngine;
using Xunit;

namespace Tests
{
    public class MainMenuTests
    {
        [Fact]
        public void FirstStartStoresFirstRunPrefsAndShowsTheMenu()
        {
            Play play = new Play();
            Assert.Equal(1, PlayerPrefs.GetInt("1stRun"));
            Assert.Contains("NUMBER OF PLAYERS: 1 player", play.Screen);
        }
    }
}
