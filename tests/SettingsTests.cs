/*
 * Tests the settings panel that RankingClick opens: the music switch and its saved state,
 * leaderboard placement, outside links, sharing, the back-key quit dialog and reset. Each test
 * starts from Played, a save past the tutorial. Restart quits first so the prefs are written.
 * Restart(quit: false) is used where the game itself has already asked to quit. Outgoing actions
 * such as links, sharing and reviews are checked through the messages recorded in Player.Said.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        [Fact]
        public void MusicSwitchedOffStaysOffAfterARestart()
        {
            var game = Game.Played();
            // While music plays, the Off button is the one shown.
            Game.Click(game, "RankingClick");
            Assert.True(game.settingScroll.activeInHierarchy);
            Assert.True(game.musicoff.activeSelf);
            Assert.False(game.musicon.activeSelf);

            // Switching off hides the main audio object and lights settings row 2.
            Game.Click(game, "MusicOff");
            Assert.False(game.mainaud.activeSelf);
            Assert.True(game.rankingTransperntBox[2].gameObject.activeSelf);

            // The off state is read back after a restart, and the buttons swap so On is offered.
            game = Game.Restart();
            Assert.False(game.mainaud.activeSelf);
            Game.Click(game, "RankingClick");
            Assert.True(game.musicon.activeSelf);
            Assert.False(game.musicoff.activeSelf);

            Game.Click(game, "MusicOn");
            game = Game.Restart();
            Assert.True(game.mainaud.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void LeaderboardPlacesThePlayerByScoreAndCentersOnTheRow()
        {
            var game = Game.Played();
            var panel = game.leaderboardScroll.GetComponent<UIPanel>();
            var center = game.LeaderBoardObjects[60].GetComponent<UICenterOnChild>();

            // At a score of 1,000,000 the player's row, index 60, takes rank 58 at y = -140 × 57.
            // Rival 57 drops to rank 59 one row lower, while rival 56 keeps its place. The panel
            // clips to the player's row, and centering is turned off so the view stays there.
            PlayerPrefs.SetString("gamescore", "1000000");
            Game.Click(game, "RankingClick");
            Game.Click(game, "leaderboardTabClick");
            Assert.Equal("1.00M", game.leaderBoardPlayerScore.text);
            Assert.Equal(-140f * 57, game.LeaderBoardObjects[60].transform.localPosition.y);
            Assert.Equal("# 58", game.leaderBoardRankLabels[60].text);
            Assert.Equal(-140f * 56, game.LeaderBoardObjects[56].transform.localPosition.y);
            Assert.Equal("# 59", game.leaderBoardRankLabels[57].text);
            Assert.Equal(-140f * 58, game.LeaderBoardObjects[57].transform.localPosition.y);
            Assert.Equal(-140f * 57, panel.clipOffset.y);
            Assert.False(center.enabled);

            // The lowest tier that beats a rival: only rival 59 stays below the player.
            PlayerPrefs.SetString("gamescore", "250000");
            Game.Click(game, "leaderboardTabClick");
            // At 250000 the player ranks 60, one row above rival 59, which moves to rank 61.
            Assert.Equal("# 60", game.leaderBoardRankLabels[60].text);
            Assert.Equal(-140f * 59, game.LeaderBoardObjects[60].transform.localPosition.y);
            Assert.Equal("# 61", game.leaderBoardRankLabels[59].text);
            Assert.Equal(-140f * 60, game.LeaderBoardObjects[59].transform.localPosition.y);
            Assert.Equal(-140f * 59, panel.clipOffset.y);

            // StoreClose also turns centering back on.
            Game.Click(game, "StoreClose");
            Assert.False(game.store.activeSelf);
            Assert.True(center.enabled);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void SettingsLinksOpenTheirAddresses()
        {
            var game = Game.Played();
            // The pressed settings row lights its transparent box, and opening the more-games
            // pop-up clears it again.
            Game.Click(game, "connectfb");
            Assert.Contains("Opened address: https://www.facebook.com/examplegames/", Player.Said);
            Assert.True(game.rankingTransperntBox[5].gameObject.activeSelf);

            Game.Click(game, "MoreGames");
            Assert.True(game.moreGamesPopup.activeSelf);
            Assert.False(game.rankingTransperntBox[5].gameObject.activeSelf);
            Game.Click(game, "moreGamesCafe");
            Assert.Contains("Opened address: http://links.example/cafe", Player.Said);
            Game.Click(game, "moreGamesPopupClose");
            Assert.False(game.moreGamesPopup.activeSelf);

            Game.Click(game, "rateUs");
            Assert.Contains("Asked for the game's store page to leave a review.", Player.Said);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void ShareHandsTheScreenshotToTheShareSheet()
        {
            var game = Game.Played();
            Game.Click(game, "share");
            // The screenshot must already exist at the path saved in savedImagePath when the share
            // sheet receives it.
            var path = Game.Field<string>(game, "savedImagePath");
            Assert.True(File.Exists(path));
            Assert.Contains("Share sheet opened with " + path + ".", Player.Said);
            Assert.True(game.rankingTransperntBox[7].gameObject.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void BackKeyAsksAndYesQuitsWithTheGameSaved()
        {
            var game = Game.Played();
            // Escape opens the quit dialog. The close button dismisses it without requesting a
            // quit.
            Player.Key(KeyCode.Escape);
            Assert.True(game.QuitApplication.activeSelf);
            Game.Click(game, "applicationQuitYesClose");
            Assert.False(game.QuitApplication.activeSelf);
            Assert.False(Player.QuitRequested);

            Player.Key(KeyCode.Escape);
            // The score written just before Yes is read back after a restart that skips the test's
            // own quit, so the game's quit path saved it.
            PlayerPrefs.SetString("gamescore", "4321");
            Game.Click(game, "applicationQuitYesClick");
            Assert.True(Player.QuitRequested);

            Game.Restart(quit: false);
            Assert.Equal("4321", Game.Score);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void ResetWipesTheSaveAndTheNextStartIsFresh()
        {
            var game = Game.Played();
            Game.Click(game, "MusicOff");
            Game.Click(game, "tempSMALLExtra");
            // tempSMALLExtra sets a 35-digit score, far beyond a 64-bit integer, and it stays a
            // string.
            Assert.Equal("90000000000000000000000000000000000", Game.Score);

            Game.Click(game, "reset");
            // Reset asks to quit. The next start is a fresh install: tutorial shown, music on,
            // score 0 and runonlyonce set again.
            Assert.True(Player.QuitRequested);

            game = Game.Restart(quit: false);
            Assert.True(game.tutorial.activeSelf);
            Assert.True(game.mainaud.activeSelf);
            Assert.Equal("0", Game.Score);
            Assert.Equal(1, PlayerPrefs.GetInt("runonlyonce"));
            Assert.Empty(Player.Exceptions);
        }
    }
}
