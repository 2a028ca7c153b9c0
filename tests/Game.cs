// Starts the game the way example/ does (Scene.Build, then frames), each test on its own saved-game folder.
using System;
using System.IO;
using System.Reflection;
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public static class Game
    {
        /// <summary>A fresh install: an empty data folder, the scene built and its first frame run.</summary>
        public static GameManager Fresh()
        {
            var folder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", folder);
            return Restart(quit: false);
        }

        /// <summary>A saved game past the tutorial, so taps fire and the panel gate lets panels open.</summary>
        public static GameManager Played()
        {
            Fresh();
            PlayerPrefs.SetInt("didtutorialfinish", 1);
            PlayerPrefs.SetInt("tutorialHand", 1);
            return Restart();
        }

        /// <summary>Quits (prefs are written) and starts again on the same data folder.</summary>
        public static GameManager Restart(bool quit = true)
        {
            if (quit) Player.Quit();
            var game = Scene.Build();
            Player.Frame();
            return game;
        }

        public static void Click(GameManager game, string handler)
        {
            Program.Command(game, "click " + handler);
        }

        public static void Tap() => Player.Tap(Program.ShownShip());

        public static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);

        public static string Score => PlayerPrefs.GetString("gamescore");
    }
}
