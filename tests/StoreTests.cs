/*
 * Drives the farm, timers, store, purchases, auto clickers and ship customization through named
 * click handlers and simulated time, then checks the saved PlayerPrefs and which panels show.
 * Started gives a game with the tutorial closed, Prefs reads keys as one spaced string whether
 * saved as string or int, Away back-dates a timestamp saved on pause, and Shows checks one panel
 * visible and others hidden. Setting IAP.paid chooses between the unpaid and paid purchase flows.
 * Timers are tested by pausing, back-dating, unpausing and running a frame so the game applies the
 * change.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class StoreTests
    {
        /// <summary>
        /// Closing the first tutorial page lifts the gate that keeps other panels shut, as the farm
        /// test shows.
        /// </summary>
        static GameManager Started()
        {
            var game = Game.Fresh();
            Game.Click(game, "tutorialCloseClick");
            return game;
        }

        static void Clicks(GameManager game, params string[] handlers)
        {
            // Handlers run in the order given, so later clicks act on the panels earlier ones
            // opened.
            foreach (var handler in handlers) Game.Click(game, handler);
        }

        /// <summary>Saved values as text, ints and strings alike: "2 0 …".</summary>
        static string Prefs(params string[] keys) =>
            string.Join(" ", keys.Select(k => PlayerPrefs.GetString(k, null) ?? PlayerPrefs.GetInt(k).ToString()));

        // Moves the time a timer saved on pause back, as if the player had been away that long.
        static void Away(string key, double seconds) =>
            PlayerPrefs.SetString(key, DateTime.Now.AddSeconds(-seconds).ToBinary().ToString());

        /// <summary>
        /// Each object's name is the assert message, so a failure names the panel in the wrong
        /// state.
        /// </summary>
        static void Shows(GameObject shown, params GameObject[] hidden)
        {
            Assert.True(shown.activeSelf, shown.name);
            foreach (var go in hidden) Assert.False(go.activeSelf, go.name);
        }

        // ---- the farm and the timers ----

        [Fact]
        public void TheFarmFillsEachMinuteAndIsCollectedIntoTheScore()
        {
            var game = Game.Fresh();
            Game.Click(game, "FarmClick");
            Assert.False(game.farm.activeSelf);  // the tutorial is open: the panel gate keeps the farm shut
            Game.Click(game, "tutorialCloseClick");

            Player.Run(121f);  // totalhrs 60: 60 / 60 = 1 a minute
            // 121 seconds cover two whole minutes, so two units have been earned.
            Assert.Equal("2", PlayerPrefs.GetString("earnedvalue"));
            Assert.Equal(2f, game.farmindicator.transform.localScale.x);  // 2 * 125 / 100 of the bar

            Game.Click(game, "FarmClick");
            // Below capacity, the farm opens without the ad offer or the full notification.
            Shows(game.farm, game.watchAnAdFarm, game.farmNotification);
            Game.Click(game, "collectFarmClick");
            Assert.False(game.farm.activeSelf);
            // Collecting adds the 2 to gamescore, FBIscore and levelindicate and empties
            // earnedvalue back to 0.
            Assert.Equal("2 2 2 0", Prefs("gamescore", "FBIscore", "levelindicate", "earnedvalue"));
            Assert.Equal("E 2", game.gameScoreLabel.text);

            // Asking to grow the farm replaces the farm panel with Operations.
            Clicks(game, "FarmClick", "increaseFarmClick");
            Shows(game.Operations, game.farm);
            Clicks(game, "OperationsClose", "FarmClick", "FarmClose");
            Assert.False(game.farm.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void TimeAwayCreditsWholeMinutesAndTheFarmStopsAtCapacity()
        {
            var game = Started();
            Player.Pause(true);
            Away("sysString", 3 * 60 + 50);
            Player.Pause(false);
            Assert.Equal("3", PlayerPrefs.GetString("earnedvalue"));  // 3 min 50 s: 3 whole minutes

            Player.Pause(true);
            Away("sysString", 200 * 60);
            Player.Pause(false);
            // The 200 minutes land on top of the 3 already credited, and the value is only clamped
            // on the next frame.
            Assert.Equal("203", PlayerPrefs.GetString("earnedvalue"));
            Player.Frame();
            Assert.Equal("100", PlayerPrefs.GetString("earnedvalue"));  // clamped to totalcapacity
            // At capacity the bar reaches its full 125 scale, 100 * 125 / 100, and both the
            // notification and, once the farm opens, the ad offer show.
            Assert.Equal(125f, game.farmindicator.transform.localScale.x);
            Assert.True(game.farmNotification.activeSelf);
            Game.Click(game, "FarmClick");
            Assert.True(game.watchAnAdFarm.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void TheMagicBallCooldownCountsDownAndTimersExpireWhileAway()
        {
            var game = Started();
            // The cooldown label belongs to the CountDownTimer1 component found among the scene
            // objects, not to GameManager.
            var label = Player.Objects.Single(o => o.name == "CountDownTimer1").GetComponent<CountDownTimer1>().storeVideoLabel;
            Clicks(game, "MagicBallClick", "magicBallVideoClick");  // the first ball: a 5-minute cooldown and the auto-clicker lockout
            // 86400 is the 24-hour lockout in seconds.
            Assert.Equal("1 86400", Prefs("magicautoclickActive", "autoactivateclicker"));
            Assert.Equal("Next Ad in 05 min : 00 sec", label.text);
            Assert.True(label.gameObject.activeSelf);
            Player.Run(10f);
            Player.Frame();  // the label is written before the frame's tick
            Assert.Equal("Next Ad in 04 min : 50 sec", label.text);
            // The 300-second cooldown less the 10 seconds run leaves 290 saved.
            Assert.Equal(290, PlayerPrefs.GetInt("watchadtimerbuffer"));

            Player.Pause(true);
            // 291 s is one more than the 290 left, so the cooldown ends; 24 h + 1 s likewise ends
            // the lockout.
            Away("sysStringwatchadbuffer", 291);
            Away("sysStringautoclickeractivate", 24 * 3600 + 1);
            Player.Pause(false);
            Player.Frame();
            // After the frame, both timers and their flags read 0 and the countdown label is
            // hidden.
            Assert.Equal("0 0 0 0", Prefs("magicballshowadbuffer", "watchadtimerbuffer", "magicautoclickActive", "autoactivateclicker"));
            Assert.False(label.gameObject.activeSelf);

            // the second ball's 2-hour boost runs out while away, and its keys are cleared
            Game.Click(game, "magicBallVideoClick");
            // 7200 is the boost's 2 hours in seconds.
            Assert.Equal("1 7200", Prefs("magicmoneyterrotriestwohours", "magicterrotriestwohoursmoney"));
            Player.Pause(true);
            Away("sysStringmagicmoneyterrotriestwohours", 2 * 3600 + 1);
            Player.Pause(false);
            Player.Frame();
            Assert.Equal("0 0", Prefs("magicmoneyterrotriestwohours", "magicterrotriestwohoursmoney"));
            Assert.Empty(Player.Exceptions);
        }

        // ---- the store, purchases, auto clickers and customization ----

        [Fact]
        public void UnpaidPurchasesCloseTheWaitPopupAndGrantNothing()
        {
            var game = Started();
            Game.Click(game, "StoreClick");
            // Each tab shows its own scroll and hides the other two.
            Shows(game.storeScroll, game.settingScroll, game.leaderboardScroll);
            Assert.Equal("Instant 2 MILLION", game.storeCashBoost.text);
            Game.Click(game, "RankingTabClick");
            Shows(game.settingScroll, game.storeScroll, game.leaderboardScroll);
            Game.Click(game, "leaderboardTabClick");
            Shows(game.leaderboardScroll, game.storeScroll, game.settingScroll);
            Game.Click(game, "StoreTabClick");

            // A known score of 1000 makes any grant by an unpaid purchase visible in gamescore.
            PlayerPrefs.SetString("gamescore", "1000");
            string[] granted = { "gamescore", "totalhrs", "totalcapacity", "territoriesBenifit0", "territorytotal", "wildcards",
                "purchasednoads", "currentlevel5", "autoclickerlifeonce", "autoclicker" };
            var before = Prefs(granted);
            // With IAP.paid left unset, each purchase and the restore must leave every granted key
            // as it was.
            Clicks(game, "cashBoostClick", "extraBoostClick", "crazyBoostClick", "superCrazyBoostClick", "autoClickerClick",
                "doubleBalanceClick", "doubleMoneyPerSecondClick", "doublefarmproductionoiltycoonClick", "fbicard5pcsclick",
                "fbicard20pcsclick", "removeAdsClick", "unlockAllAccessoriesClick", "autoclickerlifeClick", "Restoreclick");
            Assert.Equal(before, Prefs(granted));
            // Besides the store, no popup may stay open: not the wait popup, the result popup or
            // the auto-clicker confirmation.
            Shows(game.store, game.storeWaitPopUp, game.commonIAPPopup, game.autoclickerPopUp);
            Game.Click(game, "StoreClose");
            Assert.False(game.store.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void PaidConsumablesGrantTheirAmounts()
        {
            var game = Started();
            // Setting paid lets each purchase below complete and grant.
            Prime31.IAP.paid = true;
            PlayerPrefs.SetString("gamescore", "1000");
            Game.Click(game, "cashBoostClick");
            // 1000 + 2,000,000 = 2,001,000: at this score the cash boost adds 2 million, and its
            // result popup shows label 0.
            Assert.Equal("2001000", Game.Score);
            Shows(game.commonIAPPopup, game.storeWaitPopUp);
            Assert.True(game.commonIAPPopupLables[0].activeSelf);
            Game.Click(game, "commonIAPPopupClick");
            Assert.False(game.commonIAPPopup.activeSelf);

            PlayerPrefs.SetString("gamescore", "30000000000");  // the next tier: 200B
            Game.Click(game, "cashBoostClick");
            // 30B + 200B gives 230B, and doubling the balance then gives 460B, with result label
            // 5.
            Assert.Equal("230000000000", Game.Score);
            Game.Click(game, "doubleBalanceClick");
            Assert.Equal("460000000000", Game.Score);
            Assert.True(game.commonIAPPopupLables[5].activeSelf);
            Game.Click(game, "doublefarmproductionoiltycoonClick");
            // Doubling farm production takes totalhrs from 60 to 120 and totalcapacity from 100 to
            // 200.
            Assert.Equal("120 200", Prefs("totalhrs", "totalcapacity"));

            Clicks(game, "fbicard5pcsclick");
            // Five wildcards show as "X 5", and the wait popup has closed once they are granted.
            Assert.Equal(5, PlayerPrefs.GetInt("wildcards"));
            Assert.Equal("X 5", game.wildcardLabel.text);
            Assert.False(game.storeWaitPopUp.activeSelf);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void PaidRemoveAdsAndUnlockAllAreKeptAndRestored()
        {
            var game = Started();
            Prime31.IAP.paid = true;
            Game.Click(game, "removeAdsClick");
            Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
            // Removing ads must both log the banner removal and hide the banner, then show result
            // label 10.
            Assert.Contains("AdMob banner removed.", Player.Said);
            Assert.Contains("The banner ad is gone.", Player.Said);
            Assert.True(game.commonIAPPopupLables[10].activeSelf);

            Game.Click(game, "unlockAllAccessoriesClick");
            // Unlocking all sets currentlevel1 through currentlevel29 to 1 and shows result label
            // 9.
            Assert.All(Enumerable.Range(1, 29), i => Assert.Equal(1, PlayerPrefs.GetInt("currentlevel" + i)));
            Assert.Equal("Unlocked All Accessories", game.claimgiftLabel.text);
            Assert.True(game.commonIAPPopupLables[9].activeSelf);

            // Clearing two bought flags lets Restoreclick show that it writes them back.
            PlayerPrefs.SetInt("purchasednoads", 0);
            PlayerPrefs.SetInt("currentlevel7", 0);
            Game.Click(game, "Restoreclick");
            Assert.Equal("1 1", Prefs("purchasednoads", "currentlevel7"));
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void TheBoughtAutoClickerPaysForSixtySecondsAndTheBallsForThirty()
        {
            var game = Started();
            Prime31.IAP.paid = true;
            Clicks(game, "StoreClick", "autoClickerClick");
            // The bought auto clicker first asks for confirmation over the still open store.
            Shows(game.autoclickerPopUp, game.store);
            Game.Click(game, "autoclickerOkayClick");
            Shows(game.autoclickertime, game.autoclickerPopUp);
            Player.Run(30f);
            Assert.NotEqual("0", Game.Score);
            // The clock hand turns 6 degrees per second of tapautoclickertimer, a full turn over
            // 60 s.
            Assert.Equal(-6f * game.tapautoclickertimer, game.clockmovement.transform.localEulerAngles.z);
            // 30 + 31 = 61 s passes the 60-second run, so the flag is cleared and a TweenAlpha
            // fade is attached.
            Player.Run(31f);
            Assert.Equal(0, PlayerPrefs.GetInt("autoclicker"));
            Assert.NotNull(game.autoclickertime.GetComponent<TweenAlpha>());
            var score = Game.Score;
            // During the next four seconds the score must not move, and the timer object ends
            // hidden.
            Player.Run(4f);
            Assert.Equal(score, Game.Score);
            Assert.False(game.autoclickertime.activeSelf);

            // The ball's auto clicker runs 30 s: 20 s still earn, 20 + 11 = 31 s clears
            // autoclickerauto, and the score then stays put.
            Clicks(game, "MagicBallClick", "magicBallVideoClick", "autoclickerOkayAutoClick");
            Player.Run(20f);
            Assert.NotEqual(score, Game.Score);
            Player.Run(11f);
            Assert.Equal(0, PlayerPrefs.GetInt("autoclickerauto"));
            score = Game.Score;
            Player.Run(2f);
            Assert.Equal(score, Game.Score);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void TheLifetimeAutoClickerSwitchesOnAndOff()
        {
            var game = Started();
            Prime31.IAP.paid = true;
            Game.Click(game, "autoclickerlifeClick");
            // A lifetime purchase shows the On state and starts earning at once.
            Shows(game.autoClickLifeOn, game.autoClickLifeOff);
            Player.Run(2f);
            Assert.NotEqual("0", Game.Score);

            // Clicking the On button switches to the Off state and stops earning; the Off button
            // starts it again.
            Game.Click(game, "autoClickerOnClick");
            Shows(game.autoClickLifeOff, game.autoClickLifeOn);
            var score = Game.Score;
            Player.Run(2f);
            Assert.Equal(score, Game.Score);

            Game.Click(game, "autoClickerOffClick");
            Player.Run(2f);
            Assert.NotEqual(score, Game.Score);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void ShipsAreEquippedOrSentToTheStoreAndAnAdUnlocksTheNext()
        {
            var game = Started();
            Game.Click(game, "CustomizeClick");
            Assert.True(game.customization.activeSelf);
            // Clicking Ship1 is expected to show Equipped and save ship1 as 1.
            Game.Click(game, "Ship1Click");
            Assert.Equal("Equipped", game.CustomizePrice[0].text);
            Assert.Equal(1, PlayerPrefs.GetInt("ship1"));

            Game.Click(game, "Ship5Click");  // not owned: the store with the unlock-all box
            Shows(game.store, game.customization);
            // Of the 13 transparent boxes, only index 4, the fifth, may show, matching Ship5.
            Assert.Equal(new[] { 4 }, Enumerable.Range(0, 13).Where(i => game.storeTransperntBox[i].gameObject.activeSelf));
            Clicks(game, "StoreClose", "CustomizeClick", "CustomizeVideoClick");  // AdMob's rewarded video
            // Each video unlocks the next level, the first currentlevel2 and the second
            // currentlevel3, and closing the popup also closes customization.
            Assert.Equal(1, PlayerPrefs.GetInt("currentlevel2"));
            Assert.True(game.customizePopup.activeSelf);
            Game.Click(game, "customizePopupClose");
            Assert.False(game.customization.activeSelf);
            Clicks(game, "CustomizeClick", "CustomizeVideoClick");  // AdMob's is used up: Unity Ads
            Assert.Equal(1, PlayerPrefs.GetInt("currentlevel3"));

            Game.Click(game, "Ship2Click");
            // Equipping Ship2 leaves ships[1] the only one of the 29 active and moves the saved
            // flag from ship1 to ship2.
            Assert.Equal(new[] { 1 }, Enumerable.Range(0, 29).Where(i => game.ships[i].activeSelf));
            Assert.Equal("1 0", Prefs("ship2", "ship1"));
            Game.Click(game, "CustomizeClose");
            Assert.False(game.customization.activeSelf);
            Assert.Empty(Player.Exceptions);
        }
    }
}
