// Stands in for the Unity player: builds the main scene, runs its frames and takes typed commands, one a line
// (shared/HOST.md, "Typed commands"). Saved games live under UNITY_PERSISTENT_DATA_PATH when it is set.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Console host. Main owns the single GameManager returned by Scene.Build and passes it to
    /// Command for each typed line. Command, ShownShip and Show act only on objects the player
    /// currently holds.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var game = Scene.Build();
            // One frame runs before the first prompt, so behaviours have started before any
            // command arrives.
            Player.Frame();
            Console.WriteLine("The game is running. Commands: tap [NAME], click HANDLER, wait SECONDS, key escape, pause, resume, show NAME..., pref KEY, scene [TEXT], quit.");
            string line;
            // The loop ends either on a quit command or when input runs out (ReadLine returns
            // null).
            while (!Player.QuitRequested && (line = Console.ReadLine()) != null)
                Command(game, line.Trim());
            // When input simply ends, Quit is still called, so the shutdown path runs once in
            // either case.
            if (!Player.QuitRequested) Player.Quit();
        }

        /// <summary>Runs one typed command; a mistyped one is reported in one line.</summary>
        public static void Command(GameManager game, string line)
        {
            // Runs of spaces are collapsed, so "  tap   Ship3 " gives two words. A blank line does
            // nothing.
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return;
            // arg is the second word or null. Only show reads the words after it.
            string arg = words.Length > 1 ? words[1] : null;
            switch (words[0])
            {
                case "tap":
                    // With no name, the first shown ship that has a Collider is tapped. The tap
                    // goes ahead even when nothing was found, so a miss plays out as a tap on
                    // nothing.
                    var target = arg == null ? ShownShip() : GameObject.Find(arg);
                    if (target == null) Console.WriteLine(arg == null ? "No ship is shown: the tap hits nothing." : "No shown object is named " + arg + ".");
                    Player.Tap(target);
                    break;
                case "click":
                    // Only a public instance method with no parameters matches. Without a name,
                    // handler stays null and the message prints with a blank name.
                    var handler = arg == null ? null : typeof(GameManager).GetMethod(arg, BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
                    if (handler == null) { Console.WriteLine("No button handler " + arg + " on GameManager."); break; }
                    // Invoke wraps a handler's exception in TargetInvocationException. The inner
                    // one is logged and a frame still runs, so one failing handler does not end
                    // the session.
                    try { handler.Invoke(game, null); }
                    catch (TargetInvocationException e) { Player.Log(e.InnerException); }
                    Player.Frame();
                    break;
                case "wait":
                    // The invariant culture makes "0.5" parse as half a second on any locale. A
                    // missing or unparsable number only prints the hint.
                    if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds)) Player.Run(seconds);
                    else Console.WriteLine("wait takes a number of seconds.");
                    break;
                case "key":
                    if (arg == "escape") Player.Key(KeyCode.Escape); else Console.WriteLine("The only key is escape.");
                    break;
                case "pause": Player.Pause(true); break;
                case "resume": Player.Pause(false); break;
                case "show":
                    // Each name after show is looked up on its own line, so one unknown name does
                    // not stop the others.
                    foreach (var name in words.Skip(1)) Console.WriteLine(Show(game, name));
                    break;
                case "pref":
                    // A missing key prints "(not set)"; null becomes "" for the lookup. A null
                    // from GetString falls through to reading the key as an int.
                    Console.WriteLine(arg + " = " + (!PlayerPrefs.HasKey(arg ?? "") ? "(not set)"
                        : PlayerPrefs.GetString(arg, null) ?? PlayerPrefs.GetInt(arg).ToString(CultureInfo.InvariantCulture)));
                    break;
                case "scene":
                    // Only objects active in the hierarchy are listed. The optional filter is a
                    // case-sensitive substring of the name.
                    foreach (var go in Player.Objects.Where(o => o.activeInHierarchy && (arg == null || o.name.Contains(arg))))
                        Console.WriteLine(go.name + " " + go.transform.localPosition);
                    break;
                case "quit": Player.Quit(); break;
                default: Console.WriteLine("Unknown command " + words[0] + "."); break;
            }
        }

        /// <summary>The ship the player sees: a shown object named with "Ship" that can be hit.</summary>
        public static GameObject ShownShip() =>
            Player.Objects.FirstOrDefault(o => o.name.Contains("Ship") && o.activeInHierarchy && o.GetComponent<Collider>() != null);

        /// <summary>A GameManager field as a player sees it: a label's text, whether an object is shown, or a value.</summary>
        public static string Show(GameManager game, string name)
        {
            // Private fields are found too, so any field GameManager declares can be shown, not
            // just those the scene fills.
            var field = typeof(GameManager).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (field == null) return "No field " + name + " on GameManager.";
            // The label case comes before the general Component case, so labels print their text
            // as well as their visibility.
            switch (field.GetValue(game))
            {
                case UILabel label: return name + ": \"" + label.text + "\" (" + Shown(label.gameObject) + ")";
                case Component c: return name + ": " + Shown(c.gameObject);
                case GameObject go: return name + ": " + Shown(go);
                // Prints the length and the indices of shown elements. An array of three with only
                // element 1 active gives "3 items, shown: 1". Elements that are neither objects
                // nor components never count as shown.
                case Array a: return name + ": " + a.Length + " items, shown: " + string.Join(" ", Enumerable.Range(0, a.Length)
                    .Where(i => a.GetValue(i) is GameObject g ? g.activeInHierarchy : a.GetValue(i) is Component c && c.gameObject.activeInHierarchy));
                // Catches every other value, including null, which prints with nothing after the
                // equals sign.
                case var value: return name + " = " + value;
            }
        }

        /// <summary>
        /// activeInHierarchy makes an object under a hidden parent report hidden even if its own
        /// flag is on.
        /// </summary>
        static string Shown(GameObject go) => go.activeInHierarchy ? "shown" : "hidden";
    }
}
