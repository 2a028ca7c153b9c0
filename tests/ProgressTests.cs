/*
 * Takes a player through the progression systems: the tutorial, tap earnings and their quick-tap
 * streak, per-second territory income, level rewards, the one-panel-at-a-time gate, and buying
 * territories, reputation ranks and operations. Most tests start from Tutored, a fresh game taken
 * through the tutorial to a score of 3. Tutored then runs two seconds so the streak has ended
 * before a test begins. Many tests then click tempSMALLExtra, which sets a very large score, so
 * purchases are not refused for lack of money. Scores are saved as decimal strings, so Num parses
 * them as BigInteger to add and compare them without overflow.
 */
using System.Linq;
using BigInteger = System.Numerics.BigInteger;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class ProgressTests
    {
        /// <summary>A fresh install taken through the tutorial (score 3), the tap streak run out.</summary>
        static GameManager Tutored()
        {
            var game = Game.Fresh();
            Game.Click(game, "tutorialCloseClick");
            // Three taps are what the tutorial hand waits for. The third hides the hand and opens
            // the first tutorial page.
            for (int i = 0; i < 3; i++) Game.Tap();
            foreach (var step in new[] { "tutorial1CloseClick", "tutorial2CloseClick", "tutorial4CloseClick" }) Game.Click(game, step);
            // Two idle seconds let the quick-tap streak run out, so the next tap starts again at
            // one times the per-click value.
            Player.Run(2f);
            return game;
        }

        static string Pref(string key) => PlayerPrefs.GetString(key);
        static BigInteger Num(string key) => BigInteger.Parse(PlayerPrefs.GetString(key));

        // Job: tutorial
        [Fact]
        public void TheTutorialGoesFromTheFirstPageToTheFinishedFlag()
        {
            var game = Game.Fresh();
            Assert.True(game.tutorial.activeSelf);
            Assert.False(game.shipsobject.activeSelf);
            // Before the first tutorial page is closed the ships are hidden and a tap earns
            // nothing.
            Game.Tap();
            Assert.Equal("0", Game.Score);

            Game.Click(game, "tutorialCloseClick");
            Assert.True(game.tutorialHand.activeSelf);
            Assert.True(game.shipsobject.activeSelf);
            Game.Tap();
            Game.Tap();
            // The first two taps earn 1 and then 2, so the streak already rises during the
            // tutorial. The third tap only moves the tutorial on, and Tutored relies on the score
            // still being 3 afterwards.
            Assert.Equal("3", Game.Score);
            Assert.True(game.tutorialHand.activeSelf);
            Game.Tap();
            Assert.False(game.tutorialHand.activeSelf);
            Assert.True(game.tutorial1.activeSelf);

            Game.Click(game, "tutorial1CloseClick");
            Assert.True(game.tutorial2.activeSelf);
            Game.Click(game, "tutorial2CloseClick");
            Assert.True(game.tutorial4.activeSelf);
            // A tap while the tutorial4 page is open earns nothing.
            Game.Tap();
            Assert.Equal("3", Game.Score);
            Game.Click(game, "tutorial4CloseClick");
            Assert.False(game.tutorial4.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("didtutorialfinish"));

            // Once the tutorial has finished, tutorialPopUpClick opens its first page again.
            Game.Click(game, "tutorialPopUpClick");
            Assert.True(game.tutorial1.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        // Job: tap to earn
        [Fact]
        public void QuickTapsEarnOneTwoThreeTimesThePerClickValueButNotBehindAPanel()
        {
            var game = Tutored();
            Assert.Equal("3", Game.Score);
            // From 3, the streak pays 1, 2 and then 3 times the per-click value of 1, giving 4, 6
            // and 9.
            foreach (var expected in new[] { "4", "6", "9" })
            {
                Game.Tap();
                Assert.Equal(expected, Game.Score);
            }
            // levelindicate rises by every amount earned, alongside the score.
            Assert.Equal("9", Pref("levelindicate"));
            Assert.Equal("E 9", game.gameScoreLabel.text);

            // Two seconds end the streak, so the tap after the pop-up closes starts again at 1.
            Player.Run(2f);
            Game.Click(game, "ReputationClick");
            Assert.True(game.Reputation.activeSelf);
            Game.Tap();
            Game.Click(game, "ReputationClose");
            Game.Click(game, "TeritoryClick");
            Game.Click(game, "MoscowRussiaClick");
            Game.Click(game, "TeritoryClose");
            Assert.True(game.storePopUp.activeSelf);
            // Moscow cannot be bought with 9, so the store pop-up is open. A tap behind it earns
            // nothing, and the score stays at 9 across both blocked taps.
            Game.Tap();
            Assert.Equal("9", Game.Score);

            Game.Click(game, "StorePopUPClose");
            Game.Tap();
            // With the pop-up closed the streak restarts at one, and the tap adds 1.
            Assert.Equal("10", Game.Score);
            Assert.Empty(Player.Exceptions);
        }

        // Job: income per second
        [Fact]
        public void EachSecondAddsTheTerritoryIncomeAndAQuarterMoreWithTheBoost()
        {
            var game = Tutored();
            // The large score lets Vancouver's first level be bought, which sets the income to
            // 3050 a second, shown as 3.05K.
            Game.Click(game, "tempSMALLExtra");
            Game.Click(game, "TeritoryClick");
            Game.Click(game, "VancouverCanadaClick");
            Assert.Equal("3050", Pref("territorytotal"));
            Assert.Equal("3.05K / Sec", game.territoryLabel.text);

            // One second adds the same 3050 to all three counters: the score, the raid score and
            // the level progress.
            BigInteger score = Num("gamescore"), fbi = Num("FBIscore"), level = Num("levelindicate");
            Player.Run(1f);
            Assert.Equal(score + 3050, Num("gamescore"));
            Assert.Equal(fbi + 3050, Num("FBIscore"));
            Assert.Equal(level + 3050, Num("levelindicate"));

            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
            score = Num("gamescore");
            Player.Run(1f);
            // With the boost flag set, a quarter more is added: 3050 / 4 = 762.5, kept as 762, for
            // 3812 in all.
            Assert.Equal(score + 3050 + 762, Num("gamescore"));
            Assert.Empty(Player.Exceptions);
        }

        // Job: level-up and the claimed reward
        [Fact]
        public void ReachingTheNextBandShowsTheGiftAndClaimingItUnlocksTheShip()
        {
            var game = Tutored();
            Game.Click(game, "tempSMALLExtra");
            Game.Click(game, "TeritoryClick");
            Game.Click(game, "VancouverCanadaClick");
            Game.Click(game, "TeritoryClose");
            // One second of Vancouver income unlocks operations, shows the farm icon and opens the
            // unlock pop-up.
            Player.Run(1f);
            Assert.True(game.farmIcon.activeSelf);
            Assert.True(game.farmUnlockpopup.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("operationsunlock"));

            // After twenty more seconds the level progress passes the next band, and the gift
            // panel announces level 2. The test only requires the progress to be below 70000 and
            // the bar's x scale to lie between 1 and 374.
            Player.Run(20f);
            Assert.True(game.ClaimGift.activeSelf);
            Assert.Equal("You reached level 2", game.claimgiftLabel.text);
            Assert.Equal(2, PlayerPrefs.GetInt("gamelevel"));
            Assert.True(Num("levelindicate") < 70000);
            Assert.InRange(game.levelIndicator.transform.localScale.x, 1f, 374f);

            // Claiming closes the gift and opens customization with currentlevel2 set to 1. Slot 1
            // then reads Equip with its unlock label hidden, while slot 2 still reads Get.
            Game.Click(game, "ClaimRewardClick");
            Assert.False(game.ClaimGift.activeSelf);
            Assert.True(game.customization.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt("currentlevel2"));
            Assert.Equal("Equip", game.CustomizePrice[1].text);
            Assert.False(game.CustomUnlockLevelLabel[1].gameObject.activeSelf);
            Assert.Equal("Get", game.CustomizePrice[2].text);
            Assert.Empty(Player.Exceptions);
        }

        // Job: the panels and their gate
        [Fact]
        public void APanelOpensOnlyWhenNoOtherIsOpenAndTheTabsSwitch()
        {
            var game = Tutored();
            // While Territory is open, the gate refuses the Reputation button.
            Game.Click(game, "TeritoryClick");
            Game.Click(game, "ReputationClick");
            Assert.True(game.Territory.activeSelf);
            Assert.False(game.Reputation.activeSelf);

            // Tab clicks switch panels directly, closing the current one first.
            Game.Click(game, "ReputationTabClick");
            Assert.False(game.Territory.activeSelf);
            Assert.True(game.Reputation.activeSelf);
            Game.Click(game, "OperationsTabClick");
            Assert.True(game.Operations.activeSelf);
            // Operations is still locked here, so its locked view farmunlock shows.
            Assert.True(game.farmunlock.activeSelf);
            Game.Click(game, "OperationsClose");
            // MenuClick reopens the last panel used, Operations, rather than Territory.
            Game.Click(game, "MenuClick");
            Assert.True(game.Operations.activeSelf);
            Assert.False(game.Territory.activeSelf);

            // the main buttons record the last panel too
            Game.Click(game, "OperationsClose");
            // Opening and closing each panel from its main button must make MenuClick reopen that
            // same panel. Field looks up the GameObject field named after the panel.
            foreach (var panel in new[] { "Reputation", "Operations" })
            {
                Game.Click(game, panel + "Click");
                Game.Click(game, panel + "Close");
                Game.Click(game, "MenuClick");
                Assert.True(Game.Field<GameObject>(game, panel).activeSelf);
                Game.Click(game, panel + "Close");
            }
            Assert.Empty(Player.Exceptions);
        }

        // Job: territories
        [Fact]
        public void ATerritoryIsBoughtWithEnoughMoneyAndOtherwiseTheStoreIsOffered()
        {
            var game = Tutored();
            Game.Click(game, "TeritoryClick");
            // With only 3 in hand, Moscow is not bought. Its level stays 0, the score is unchanged
            // and the store pop-up is offered instead.
            Game.Click(game, "MoscowRussiaClick");
            Assert.True(game.storePopUp.activeSelf);
            Assert.Equal("0", Pref("territoriesLevel0"));
            Assert.Equal("3", Game.Score);
            Game.Click(game, "StorePopUPClick");
            Assert.False(game.storePopUp.activeSelf);
            Assert.True(game.store.activeSelf);
            Game.Click(game, "StoreClose");

            Game.Click(game, "tempSMALLExtra");
            var score = Num("gamescore");
            Game.Click(game, "TeritoryClick");
            // San Jose costs 400, and its first level pays 2 a second. Its saved benefit and price
            // then become 4 and 800, twice the 2 and 400 just used.
            Game.Click(game, "SanJoseCostaRicaClick");
            Assert.Equal(score - 400, Num("gamescore"));
            Assert.Equal("1", Pref("territoriesLevel1"));
            Assert.Equal("1", game.territoriesLevel[1].text);
            Assert.Equal("2", Pref("territorytotal"));
            Assert.Equal("2 / Sec", game.territoryLabel.text);
            Assert.Equal("4", Pref("territoriesBenifit1"));
            Assert.Equal("800", Pref("territoriesPrice1"));
            // Among the 29 territory rows, only index 1, the one just bought, shows its
            // transparent box.
            Assert.Equal(new[] { 1 }, Enumerable.Range(0, 29).Where(i => game.territoriesTransperntBox[i].gameObject.activeSelf));
            Assert.Empty(Player.Exceptions);
        }

        // Job: the new-user reveal
        [Fact]
        public void TheNextGroupShowsOnceEveryItemOfTheGroupBeforeIsAtLevelThree()
        {
            var game = Tutored();
            Game.Click(game, "tempSMALLExtra");
            Game.Click(game, "TeritoryClick");
            // Each of the first three territories is bought three times. The check runs before
            // every click, so the next group stays hidden until the ninth purchase completes.
            foreach (var handler in new[] { "MoscowRussiaClick", "SanJoseCostaRicaClick", "LondonUnitedKingdomClick" })
                for (int i = 0; i < 3; i++)
                {
                    Assert.False(game.TeritoryNormalObject[0].activeSelf);
                    Game.Click(game, handler);
                }
            // After that, indexes 0 and 2 of the next group show their normal objects and hide
            // their question marks, while index 3 stays hidden.
            Assert.True(game.TeritoryNormalObject[0].activeSelf && game.TeritoryNormalObject[2].activeSelf);
            Assert.False(game.TeritoryQuestionObject[0].activeSelf || game.TeritoryQuestionObject[2].activeSelf);
            Assert.False(game.TeritoryNormalObject[3].activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        // Job: reputation ranks
        [Fact]
        public void ARankIsBoughtThreeTimesAndUnlocksTheNextWhileLockedRanksIgnoreClicks()
        {
            var game = Tutored();
            Game.Click(game, "tempSMALLExtra");
            Game.Click(game, "ReputationClick");
            var score = Game.Score;
            // Junkie is still locked at this point, so its click spends nothing.
            Game.Click(game, "JunkieClick");
            Assert.Equal(score, Game.Score);

            Game.Click(game, "StudentClick");
            Game.Click(game, "StudentClick");
            Assert.Equal("5", Pref("tatalreput"));
            Assert.False(game.reputationLock[1].gameObject.activeSelf);
            // After two Student purchases tatalreput reads 5 and Junkie's lock is hidden. A
            // further Student click and a LocalHippy click then both leave the score unchanged.
            score = Game.Score;
            Game.Click(game, "StudentClick");
            Game.Click(game, "LocalHippyClick");
            Assert.Equal(score, Game.Score);

            // Each Junkie purchase lifts the per-click total to 10, 20 and then 50. The saved
            // price moves to 12560, then 31400, and after the third purchase it reads "-".
            foreach (var (perClick, price) in new[] { ("10", "12560"), ("20", "31400"), ("50", "-") })
            {
                Game.Click(game, "JunkieClick");
                Assert.Equal(perClick, Pref("tatalreput"));
                Assert.Equal(price, Pref("reputationPrice1"));
            }
            Assert.Equal("3", Pref("reputationLevel1"));
            Assert.Equal("50", game.weedPerClickLabel.text);
            // The third Junkie purchase sets reputationlock2 and hides lock 2, so LocalHippy can
            // now be bought and the total reaches 100.
            Assert.Equal(1, PlayerPrefs.GetInt("reputationlock2"));
            Assert.False(game.reputationLock[2].gameObject.activeSelf);
            Game.Click(game, "LocalHippyClick");
            Assert.Equal("100", Pref("tatalreput"));
            Assert.Empty(Player.Exceptions);
        }

        // Job: operations
        [Fact]
        public void OperationsRaiseTheFarmHoursOrCapacity()
        {
            var game = Tutored();
            Game.Click(game, "tempSMALLExtra");
            Game.Click(game, "TeritoryClick");
            // Before operations unlock, the Operations panel shows only its locked view.
            Game.Click(game, "OperationsClick");
            Assert.True(game.farmunlock.activeSelf);
            Game.Click(game, "OperationsClose");
            Game.Click(game, "TeritoryClick");
            Game.Click(game, "VancouverCanadaClick");
            Game.Click(game, "TeritoryClose");
            // A second of Vancouver income unlocks operations. After the unlock pop-up is closed,
            // the panel shows its scroll view instead of the locked view.
            Player.Run(1f);
            Game.Click(game, "farmUnlockclose");
            Game.Click(game, "OperationsClick");
            Assert.True(game.farmScrollView.activeSelf);
            Assert.False(game.farmunlock.activeSelf);

            // This product adds to the hourly total, while the next one adds to capacity. Each
            // purchase also raises its row's level and its next price.
            Game.Click(game, "CarTrunkBlueberryHazeClick");
            Assert.Equal("260", Pref("totalhrs"));
            Assert.Equal("E 260/Hr", game.farmTotalHours.text);
            Assert.Equal("1", Pref("operationsLevel0"));
            Assert.Equal("800", Pref("operationsPrice0"));
            Game.Click(game, "CabineCinderella99Click");
            Assert.Equal("1600", Pref("totalcapacity"));
            Assert.Equal("1560", Pref("operationsPrice1"));
            Assert.Empty(Player.Exceptions);
        }
    }
}
