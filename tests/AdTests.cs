/*
 * Exercises the game's rewarded and interstitial ad flows end to end. Each test starts a game
 * through Game.Fresh or Game.Played and seeds PlayerPrefs keys to place the magic ball or farm at
 * a chosen stage. It then fires button handlers by name, advances time with Player.Run, and checks
 * labels, popup visibility, saved prefs and the messages gathered in Player.Said. Every test ends
 * by asserting that Player.Exceptions stayed empty.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    public class AdTests
    {
        [Fact]
        public void MagicBallStagesPayThroughAdMobThenUnityAdsAfterTheCooldown()
        {
            var game = Game.Fresh();
            Game.Click(game, "MagicBallClick");
            // On a fresh install the first stage offers thirty seconds of auto click, paid through
            // AdMob rather than Unity Ads.
            Assert.Equal("Watch an Ad to get\nAuto Click for 30 seconds", game.magicballLabel.text);
            Game.Click(game, "magicBallVideoClick");
            Assert.Contains("AdMob showed a rewarded video.", Player.Said);
            Assert.True(game.autoclickerPopUpAuto.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("magicautoclickActive"));

            Player.Run(1f);
            Assert.False(game.magicBallIconIcon.activeSelf);
            Game.Click(game, "MagicBallClick");
            Assert.False(game.MagicBallPopUp.activeSelf);

            // 330 seconds is past the cooldown, so the icon returns and the next stage switches to
            // the 25% per-second boost shown through Unity Ads.
            Player.Run(330f);
            Assert.True(game.magicBallIconIcon.activeSelf);
            Game.Click(game, "MagicBallClick");
            Assert.StartsWith("Watch an Ad to gain 25%\nincrease in E Per Second", game.magicballLabel.text);
            Game.Click(game, "magicBallVideoClick");
            Assert.Contains("Unity Ads showed the video \"magicball\".", Player.Said);
            Assert.True(game.watchAdpopupperSec.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("magicmoneyterrotriestwohours"));
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void LaterStagesPayTheLabelledShareAndTheLastStartsTheLongCooldown()
        {
            var game = Game.Fresh();
            // Setting both stage counters to 4 jumps straight to a cash stage: with gamescore
            // 1000, the 300 payout leaves 1300.
            PlayerPrefs.SetInt("magicautoclickonce", 4);
            PlayerPrefs.SetInt("magicautoclick", 4);
            PlayerPrefs.SetString("gamescore", "1000");
            Game.Click(game, "MagicBallClick");
            Assert.Equal("Earn E " + game.Calculations("300") + " for Watching!", game.magicballLabel.text);
            Game.Click(game, "magicBallVideoClick");
            Assert.Equal("1300", Game.Score);
            Assert.Equal("you earned E " + game.Calculations("300"), game.watchAdpopupLabel.text);

            // the eighth ad closes the ball for cdt3's 300 s and starts the round again
            PlayerPrefs.SetInt("magicautoclickonce", 7);
            PlayerPrefs.SetInt("magicautoclick", 7);
            PlayerPrefs.SetInt("magicballshowadbuffer", 0);
            PlayerPrefs.SetString("gamescore", "1000");
            // With the counters at 7, the payout is 400, so 1000 becomes 1400, magicballshow turns
            // 1 and magicautoclickonce wraps to 0.
            Game.Click(game, "magicBallVideoClick");
            Assert.Equal("1400", Game.Score);
            Assert.Equal(1, PlayerPrefs.GetInt("magicballshow"));
            Assert.Equal(0, PlayerPrefs.GetInt("magicautoclickonce"));
            Player.Run(330f);
            Assert.Equal(0, PlayerPrefs.GetInt("magicballshow"));

            // no ad to show: the popup says so and closing it gives the stage back
            UnityEngine.Advertisements.Advertisement.Reset();
            // After Advertisement.Reset no video is available, so the click opens noAdsPopupsingle
            // instead of paying.
            Game.Click(game, "magicBallVideoClick");
            Assert.True(game.noAdsPopupsingle.activeSelf);
            Game.Click(game, "noAdsPopupsingleClose");
            Assert.Equal(0, PlayerPrefs.GetInt("magicautoclickonce"));
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void PerClickBoostPaysAQuarterMoreOnATap()
        {
            var game = Game.Fresh();
            Game.Click(game, "tutorialCloseClick");
            PlayerPrefs.SetString("tatalreput", "100");
            PlayerPrefs.SetString("gamescore", "0");
            // With tatalreput at 100, a plain tap on a zero score yields 100, the baseline the
            // boost is measured against.
            Game.Tap();
            Assert.Equal("100", Game.Score);

            // Stage 2 with magicmoneyperclick at 0 offers the per-click boost.
            PlayerPrefs.SetInt("magicautoclickonce", 2);
            PlayerPrefs.SetInt("magicmoneyperclick", 0);
            Game.Click(game, "magicBallVideoClick");
            Assert.True(game.watchAdpopupperClick.activeSelf);
            Game.Click(game, "watchAdpopupperClickClose");
            Player.Run(2f);
            // Score and levelindicate are zeroed so the next tap shows the boosted amount alone:
            // 100 × 1.25 = 125 in both keys.
            PlayerPrefs.SetString("gamescore", "0");
            PlayerPrefs.SetString("levelindicate", "0");
            Game.Tap();
            Assert.Equal("125", Game.Score);
            Assert.Equal("125", PlayerPrefs.GetString("levelindicate"));
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void FarmAdPaysTwiceTheFarmAndEmptiesIt()
        {
            var game = Game.Fresh();
            // An earnedvalue of 40 doubled is 80, so 1000 becomes 1080 and earnedvalue is reset to
            // "0".
            PlayerPrefs.SetString("earnedvalue", "40");
            PlayerPrefs.SetString("gamescore", "1000");
            Game.Click(game, "magicBallVideoFarmClick");
            Assert.Equal("1080", Game.Score);
            Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
            Assert.Equal("you earned E " + game.Calculations("80"), game.watchAdpopupLabel.text);

            // The second farm ad plays Unity Ads' doublefarm video and adds another 80, giving
            // 1160.
            PlayerPrefs.SetString("earnedvalue", "40");
            Game.Click(game, "magicBallVideoFarmClick");
            Assert.Contains("Unity Ads showed the video \"doublefarm\".", Player.Said);
            Assert.Equal("1160", Game.Score);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void InterstitialsShowAtLaunchAndOnAPanelButNotAfterNoAdsWasBought()
        {
            var game = Game.Played();
            // Played skips the tutorial, and six seconds of frames are enough for the launch
            // interstitial to appear.
            Player.Run(6f);
            Assert.Contains("AdMob showed an interstitial.", Player.Said);
            // Reopening Operations right away plays no dailygifts video; only after a further 120
            // seconds does it play.
            Game.Click(game, "OperationsClick");
            Assert.DoesNotContain("Unity Ads showed the video \"dailygifts\".", Player.Said);
            Game.Click(game, "OperationsClose");
            Player.Run(120f);
            Game.Click(game, "OperationsClick");
            Assert.Contains("Unity Ads showed the video \"dailygifts\".", Player.Said);

            // Restart writes prefs on quit, so the relaunched game sees purchasednoads and shows
            // no ad at launch, on the panel or at the Escape quit popup.
            PlayerPrefs.SetInt("purchasednoads", 1);
            game = Game.Restart();
            Player.Run(130f);
            Game.Click(game, "OperationsClick");
            Game.Click(game, "OperationsClose");
            Player.Key(KeyCode.Escape);
            Assert.True(game.QuitApplication.activeSelf);
            Assert.Empty(Player.Said);
            Assert.Empty(Player.Exceptions);
        }
    }
}
