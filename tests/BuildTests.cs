/*
 * Checks how a saved score string turns into the score label and into the two formatting helpers.
 * Each pref write is followed by a one-second run so the game can refresh the label.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    public class BuildTests
    {
        [Fact]
        public void SavedAmountsTurnIntoTheLabelsTheGameShows()
        {
            var game = Game.Fresh();
            PlayerPrefs.SetString("gamescore", "1233");
            Player.Run(1f);
            Assert.Equal("E 1,233", game.gameScoreLabel.text);

            PlayerPrefs.SetString("gamescore", "987654");
            Player.Run(1f);
            Assert.Equal("E 987,654", game.gameScoreLabel.text);

            PlayerPrefs.SetString("gamescore", "9876543210");
            Player.Run(1f);
            // 9876543210 shows as 9.87B and 12345678 as 12.34M, so the digit after the second
            // decimal is dropped, not rounded up.
            Assert.Equal("E 9.87B", game.gameScoreLabel.text);
            Assert.Equal("12.34M", game.Calculations("12345678"));
            Assert.Equal("12", game.CalculationBelow("12"));
            Assert.Empty(Player.Exceptions);
        }
    }
}
