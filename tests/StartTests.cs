/*
 * Checks how the game starts and resumes through saved PlayerPrefs. A first launch is expected to
 * write the starting keys and show the tutorial. A restart is expected to bring the score and the
 * ship back from those keys, and time spent paused before a restart goes to the farm and comes off
 * the running double-balance boost. Each test ends by requiring that no exception was recorded
 * while the player ran.
 */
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
            // Ten seconds of play let start-up run, after which the run-once flag, a zero score,
            // the first level and territory entries and a reputation price that parses as a
            // BigInteger must all be saved.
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
            // Closing both tutorial pages and clicking tempSMALLExtra leaves a saved score that
            // the restart must bring back unchanged.
            Game.Click(game, "tempSMALLExtra");
            string score = Game.Score;

            game = Game.Restart();
            Assert.Equal(score, Game.Score);
            Assert.False(game.tutorial.activeSelf);
            Assert.True(game.ships[0].activeSelf);
            // The label must show the restored score passed through the game's own Calculations,
            // after the "E " prefix.
            Assert.Equal("E " + game.Calculations(score), game.gameScoreLabel.text);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void RestartCreditsTheTimeAwayToTheFarmAndTheRunningBoost()
        {
            var game = Game.Played();
            // With both counters at 3, the ball's video click is expected to open the
            // double-balance popup and start that boost.
            PlayerPrefs.SetInt("magicautoclickonce", 3);
            PlayerPrefs.SetInt("magicautoclick", 3);
            Game.Click(game, "magicBallVideoClick");
            Assert.True(game.watchAdpopupdoubleBalance.activeSelf);
            Player.Run(125f);
            // Pausing saves both timestamps as DateTime binary strings, which the loop below
            // parses, moves back and writes again.
            Player.Pause(true);
            string earned = PlayerPrefs.GetString("earnedvalue");
            int boost = PlayerPrefs.GetInt("magicdoublebalance");

            // ten minutes away: the times saved on pause move back
            foreach (var key in new[] { "sysString", "sysStringmagicdoublebalance" })
                PlayerPrefs.SetString(key, System.DateTime.FromBinary(long.Parse(PlayerPrefs.GetString(key))).AddMinutes(-10).ToBinary().ToString());
            Game.Restart();
            Player.Run(1f);
            // If earnedvalue was 2 at the pause, ten minutes back gives 12, one per minute; the
            // boost loses the 600 s away, plus up to 3 s more for the run after the restart.
            Assert.Equal((long.Parse(earned) + 10).ToString(), PlayerPrefs.GetString("earnedvalue"));
            Assert.InRange(PlayerPrefs.GetInt("magicdoublebalance"), boost - 603, boost - 600);
            Assert.Empty(Player.Exceptions);
        }
    }
}
