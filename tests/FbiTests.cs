/*
 * Tests the raid flow. The raid panel opens when the raid score reaches the threshold saved under
 * fbiride1. Each card then settles through wildcards, a bonus, a penalty or a rewarded ad, and an
 * open raid keeps its scene and card across a restart. Raid builds a fresh game with the raid
 * score set exactly to that threshold and runs half a second so the panel is already open. Prefs
 * persist between the steps of a test, so each pass resets the score and wildcards it checks
 * against.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    public class FbiTests
    {
        static GameManager Raid()
        {
            var game = Game.Fresh();
            // Copying the stored threshold into FBIscore puts the raid score exactly at it.
            PlayerPrefs.SetString("FBIscore", PlayerPrefs.GetString("fbiride1"));
            Player.Run(0.5f);
            return game;
        }

        [Fact]
        public void RaidOpensAtTheThresholdOnceAndWaitsForATapAfterAPurchase()
        {
            var game = Game.Fresh();
            // A raid score of 1 is below the threshold, so the panel must stay shut.
            PlayerPrefs.SetString("FBIscore", "1");
            Player.Run(0.5f);
            Assert.False(game.fbi.activeSelf);

            // With noFbiOnpurchase set, reaching the threshold alone opens nothing. The raid only
            // appears after the tutorial page is closed and the player taps.
            PlayerPrefs.SetInt("noFbiOnpurchase", 1);
            PlayerPrefs.SetString("FBIscore", PlayerPrefs.GetString("fbiride1"));
            Player.Run(0.5f);
            Assert.False(game.fbi.activeSelf);

            Game.Click(game, "tutorialCloseClick");
            Game.Tap();
            Player.Run(0.5f);
            Assert.True(game.fbi.activeSelf);
            Assert.True(game.fbiScene1.activeSelf);
            // fbi1 marks that the first raid has been shown.
            Assert.Equal(1, PlayerPrefs.GetInt("fbi1"));

            // Picking a card on the first scene moves to the second. CommonFbiClicks(3) then
            // prepares that card's choice before green settles it and closes the panel.
            Game.Click(game, "fbicard3click");
            Assert.True(game.fbiScene2.activeSelf);
            game.CommonFbiClicks(3);
            Game.Click(game, "fbicardGreenBtnclick");
            Assert.False(game.fbi.activeSelf);
            // The raid score is still at the threshold, yet a further run leaves the panel shut,
            // because the raid opens only once.
            Player.Run(0.5f);
            Assert.False(game.fbi.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void EachCardSettlesWithWildcardsBonusFreedomOrPenalty()
        {
            var game = Raid();
            // card, wildcards spent by green, balance left by red (of 1000)
            foreach (var (card, cards, red) in new[] { (1, 5, "300"), (4, 2, "800"), (5, 3, "600") })
            {
                PlayerPrefs.SetInt("wildcards", 10);
                PlayerPrefs.SetString("gamescore", "1000");
                // CommonFbiClicks sets the card's trackfbi flag and writes the wildcard price on
                // the green label. Settling by green or by red clears the flag back to 0.
                game.CommonFbiClicks(card);
                Assert.Equal("Pay " + cards + " x Wildcard", game.greenLabel.text);
                Assert.Equal(1, PlayerPrefs.GetInt("trackfbi" + card));
                Game.Click(game, "fbicardGreenBtnclick");
                Assert.Equal(10 - cards, PlayerPrefs.GetInt("wildcards"));
                Assert.True(game.fbiGreen.activeSelf);
                Assert.Equal(0, PlayerPrefs.GetInt("trackfbi" + card));
                Game.Click(game, "greenOkayClick");
                Assert.False(game.fbi.activeSelf);

                game.CommonFbiClicks(card);
                Game.Click(game, "fbicardRedBtnclick");
                // Starting each pass from 1000, red leaves 300 for card 1, 800 for card 4 and 600
                // for card 5. Each card takes its own share as the penalty.
                Assert.Equal(red, Game.Score);
                Assert.True(game.fbiRed.activeSelf);
                Assert.Equal(0, PlayerPrefs.GetInt("trackfbi" + card));
                Game.Click(game, "RedOkayClick");
                Assert.False(game.fbiRed.activeSelf);
            }

            PlayerPrefs.SetString("gamescore", "1000");
            game.CommonFbiClicks(2);
            // Card 2 is the bonus card. At a score of 1000 the label offers 250, formatted by
            // Calculations, and green adds it to make 1250.
            Assert.Equal("Claim 25% Bonus\n E " + game.Calculations("250"), game.fbiclaimRewardlabel.text);
            Game.Click(game, "fbicardGreenBtnclick");
            Assert.Equal("1250", Game.Score);
            Assert.True(game.fbiclaimReward.activeSelf);
            Game.Click(game, "greenOkayClaimClick");
            Assert.False(game.fbiclaimReward.activeSelf);

            // short of wildcards: the shop scene, and back
            PlayerPrefs.SetInt("wildcards", 1);
            // The last settle closed the raid panel, so it is reopened by hand before card 4 is
            // chosen again.
            game.fbi.SetActive(true);
            game.CommonFbiClicks(4);
            // Card 4 costs 2 wildcards but only 1 is held. Green therefore opens the shop scene
            // and spends nothing, and go-back returns to the second scene.
            Game.Click(game, "fbicardGreenBtnclick");
            Assert.True(game.fbiScene3.activeSelf);
            Assert.False(game.fbiScene2.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("wildcards"));
            Game.Click(game, "fbicardgobackclick");
            Assert.True(game.fbiScene2.activeSelf);
            Game.Click(game, "fbicardwildCardclick");
            Assert.True(game.fbiScene3.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void AdOptionsSettleTheCardThroughEitherAdService()
        {
            var game = Raid();
            PlayerPrefs.SetString("gamescore", "1000");
            game.CommonFbiClicks(2);
            // The double option plays the AdMob rewarded video and pays card 2's bonus, turning
            // 1000 into 1250 just as green does.
            Game.Click(game, "magicBallVideoFBIearthDoubleClick");
            Assert.Contains("AdMob showed a rewarded video.", Player.Said);
            Assert.Equal("1250", Game.Score);
            Assert.True(game.WatchAdRewardfbiDouble.activeSelf);
            Assert.True(game.fbiclaimReward.activeSelf);
            Game.Click(game, "WatrchAdRewardfbiDoubleClose");
            Assert.False(game.WatchAdRewardfbiDouble.activeSelf);

            PlayerPrefs.SetString("gamescore", "1000");
            game.CommonFbiClicks(4);
            // The reduced option plays the Unity Ads video named fbiearth and applies card 4's red
            // result, 1000 to 800. It also clears that card's flag.
            Game.Click(game, "magicBallVideoFBIearthReducedClick");
            Assert.Contains("Unity Ads showed the video \"fbiearth\".", Player.Said);
            Assert.Equal("800", Game.Score);
            Assert.True(game.WatchAdRewardfbiReduced.activeSelf);
            Assert.Equal(0, PlayerPrefs.GetInt("trackfbi4"));
            Game.Click(game, "WatrchAdRewardfbiReducedClose");
            Assert.False(game.WatchAdRewardfbiReduced.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void AQuitRaidComesBackToItsSceneAndCard()
        {
            var game = Raid();
            // Restart quits, which writes the prefs, and rebuilds on the same data folder, so the
            // open raid comes back on its first scene.
            game = Game.Restart();
            Assert.True(game.fbi.activeSelf);
            Assert.True(game.fbiScene1.activeSelf);

            Game.Click(game, "fbicard2click");
            // fbiCardvalue is read by reflection because it is not public. It must match after the
            // restart, and fbicards[5] must show that number as its sprite name.
            int card = Game.Field<int>(game, "fbiCardvalue");
            game = Game.Restart();
            Assert.True(game.fbi.activeSelf);
            Assert.True(game.fbiScene2.activeSelf);
            Assert.False(game.fbiScene1.activeSelf);
            Assert.Equal(card, Game.Field<int>(game, "fbiCardvalue"));
            Assert.Equal(card.ToString(), game.fbicards[5].spriteName);
            Assert.Empty(Player.Exceptions);
        }
    }
}
