using UnityEngine;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void FreshInstallStartsTheSavedGameAndTheTutorial()
        {
            var game = Game.Fresh();
            Player.Run(10f);
            Assert.Equal(1, PlayerPrefs.GetInt("runonlyonce"));
            Assert.Equal("0", Game.Score);
            Assert.Equal("1", PlayerPrefs.GetString("tatalreput"));
            Assert.Equal("0", PlayerPrefs.GetString("territoriesLevel0"));
            Assert.True(System.Numerics.BigInteger.TryParse(PlayerPrefs.GetString("reputationPrice28"), out _));
            Assert.Equal(1, PlayerPrefs.GetInt("gamelevel"));
            Assert.Equal("E 0", game.gameScoreLabel.text);
            Assert.True(game.tutorial.activeSelf);
            Assert.False(game.shipsobject.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void RestartContinuesFromTheSavedGame()
        {
            var game = Game.Fresh();
            Game.Click(game, "tutorialCloseClick");
            Game.Click(game, "tutorial4CloseClick");
            Game.Click(game, "tempSMALLExtra");
            string score = Game.Score;

            game = Game.Restart();
            Assert.Equal(score, Game.Score);
            Assert.False(game.tutorial.activeSelf);
            Assert.True(game.ships[0].activeSelf);
            Assert.Equal("E " + game.Calculations(score), game.gameScoreLabel.text);
            Assert.Empty(Player.Exceptions);
        }
    }
}
