// Builds the main scene as the Unity player would load it, from blank objects: one object for each behaviour a scene
// would hold, every public object field filled with a blank object (carrying the field's component type) named after
// the field, arrays as long as the code indexes them, prefabs carrying their behaviours, and the panels and popups
// hidden. Awake runs only when the whole scene is filled, as Unity deserialises a scene before waking it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Renvonix.Components.ObjectPooling;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Example
{
    /// <summary>
    /// Static builder. Build resets the player and replaces Root each time, so only the latest
    /// scene is reachable through Root and prefabs.
    /// </summary>
    public static class Scene
    {
        /// <summary>NGUI's UI root scale for a 1280-pixel-high screen: one world unit is 640 pixels.</summary>
        public const float UiScale = 2f / 1280f;

        /// <summary>
        /// Keys are the declaring type's name plus the field name, as Fill forms them. Arrays not
        /// listed here get RowsPerPanel elements.
        /// </summary>
        static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
        {
            ["GameManager.LeaderBoardObjects"] = 61, ["GameManager.leaderBoardRankLabels"] = 61,
            ["GameManager.customizeShowAdObjects"] = 28, ["GameManager.TeritoryNormalObject"] = 26,
            ["GameManager.TeritoryQuestionObject"] = 26, ["GameManager.ReputationNormalObject"] = 26,
            ["GameManager.ReputationQuestionObject"] = 26, ["GameManager.OperationsNormalObject"] = 25,
            ["GameManager.OperationsQuestionObject"] = 24, ["GameManager.commonIAPPopupLables"] = 11,
            ["GameManager.storeTransperntBox"] = 13, ["GameManager.rankingTransperntBox"] = 8,
            ["GameManager.fbicards"] = 6, ["GameManager.labels"] = 1, ["ActivateFood.fooditems"] = 5,
            ["WeedFallAnimation.sprites"] = 8, ["WeedsmallAnimation3.sprites"] = 8,
        };
        /// <summary>
        /// Default array length for Fill, and also the number of ships built.
        /// </summary>
        const int RowsPerPanel = 29;

        /// <summary>The panel each of GameManager's row arrays stands in.</summary>
        static readonly Dictionary<string, string> PanelOfRows = new Dictionary<string, string>
        {
            ["TeritoryNormalObject"] = "Territory", ["TeritoryQuestionObject"] = "Territory", ["territoriesLevel"] = "Territory",
            ["territoriesPrice"] = "Territory", ["territoriesBenifit"] = "Territory", ["territoriesTransperntBox"] = "Territory",
            ["ReputationNormalObject"] = "Reputation", ["ReputationQuestionObject"] = "Reputation", ["reputationLevel"] = "Reputation",
            ["reputationPrice"] = "Reputation", ["reputationBenifit"] = "Reputation", ["reputationTransperntBox"] = "Reputation",
            ["reputationLock"] = "Reputation", ["OperationsNormalObject"] = "Operations", ["OperationsQuestionObject"] = "Operations",
            ["OperationsLevel"] = "Operations", ["OperationsPrice"] = "Operations", ["OperationsBenifit"] = "Operations",
            ["OperationsTransperntBox"] = "Operations", ["CustomizePrice"] = "customization", ["CustomUnlockLevelLabel"] = "customization",
            ["CustomizeTransperntBox"] = "customization", ["CustomizeShip"] = "customization", ["CustomizeShipBG"] = "customization",
            ["customizeShowAdObjects"] = "customization", ["storeTransperntBox"] = "store", ["rankingTransperntBox"] = "store",
            ["commonIAPPopupLables"] = "commonIAPPopup", ["leaderBoardRankLabels"] = "leaderboardScroll", ["fbicards"] = "fbi",
        };

        /// <summary>Objects the game opens from a click or a callback: they start hidden.</summary>
        static readonly HashSet<string> Hidden = new HashSet<string>
        {
            // GameManager's tap gate (GameManager.TerritoriesGranadaToMogadishuAndUpdate.cs)
            "Reputation", "Territory", "Operations", "customization", "farm", "store", "ClaimGift", "fbi", "commonPopUp",
            "MagicBallPopUp", "inlinewebView", "autoclickerPopUp", "farmUnlockpopup", "fbiGreen", "fbiRed", "fbiclaimReward",
            "tutorial", "tutorial1", "tutorial2", "tutoria3", "tutorial4", "QuitApplication", "storePopUp", "customizePopup",
            // the other popups and overlays
            "storeWaitPopUp", "commonIAPPopup", "noAdsPopup", "noAdsPopupsingle", "moreGamesPopup", "FBIwaitPopUp",
            "autoclickerPopUpAuto", "watchAdpopup", "watchAdpopupperSec", "watchAdpopupperClick", "watchAdpopupdoubleBalance",
            "WatchAdRewardfbiReduced", "WatchAdRewardfbiDouble", "RewardfbiDouble", "RewardfbiReduced", "fbiScene1", "fbiScene2",
            "fbiScene3", "storeNofificationIconPopup", "tutorialHand", "autoclickertime", "watchAnAdFarm", "farmNotification",
        };

        /// <summary>
        /// Set by Build. It stays inactive until the scene is complete.
        /// </summary>
        public static GameObject Root { get; private set; }
        /// <summary>
        /// Parent of every prefab. Its holder is never switched on in Build, so prefabs stay
        /// inactive as templates.
        /// </summary>
        static Transform prefabs;

        /// <summary>Empties the player, builds the scene and wakes it. The first frame (Start) is the caller's.</summary>
        public static GameManager Build()
        {
            Player.Reset();
            // Static food state would carry over from an earlier Build, so it is reset before any
            // behaviour is created.
            ActivateFood.timer = 0;
            foodObjects1.activate = foodObjects2.activate = foodObjects3.activate = foodObjects4.activate = foodObjects5.activate = false;

            Root = new GameObject("UI Root");
            // Everything added below sits under an inactive root until the last step of Build
            // switches it on.
            Root.SetActive(false);
            // 2/1280 = 0.0015625, so the ship container's local y of -300 sits at world y
            // -0.46875.
            Root.transform.localScale = new Vector3(UiScale, UiScale, UiScale);
            var holder = new GameObject("Prefabs");
            holder.SetActive(false);
            prefabs = holder.transform;

            // GameManager is built first, and its hand-made fields are set before Fill(gm),
            // because Fill leaves non-null fields alone.
            var gm = Add<GameManager>("GameManager", Root.transform);
            var ship = Make("shipsobject", gm.transform);
            ship.transform.localPosition = new Vector3(0, -300, 0);
            gm.shipsobject = ship;
            // 29 ships, Ship1 to Ship29, each with a Collider so the tap command can hit them. All
            // start hidden until the game shows one.
            gm.ships = Enumerable.Range(1, RowsPerPanel).Select(i => Make("Ship" + i, ship.transform, typeof(Collider))).ToArray();
            foreach (var s in gm.ships) s.SetActive(false);
            // A single-element array; Fill skips it because it is already set.
            gm.labels = new[] { Prefab("cash", typeof(destroythisobject3)) };
            gm.store = Make("store", gm.transform);
            // The leaderboard scroll is placed under store, so it starts hidden with the store
            // panel, whose name is in Hidden.
            gm.leaderboardScroll = Make("leaderboardScroll", gm.store.transform, typeof(UIPanel));
            gm.LeaderBoardObjects = Enumerable.Range(0, 61).Select(i => Make("LeaderBoardObjects[" + i + "]", gm.leaderboardScroll.transform)).ToArray();
            // Only the last of the 61 rows carries UICenterOnChild.
            gm.LeaderBoardObjects[60].AddComponent<UICenterOnChild>();
            gm.magicballSprite = Make("magicballSprite", gm.transform, typeof(UI2DSpriteAnimation));
            gm.autoclickertime = Make("autoclickertime", gm.transform, typeof(UIWidget));
            // Everything GameManager still lacks is filled here, including the panels that the row
            // arrays are parented to and fbiScene2, which is used at the end of Build.
            Fill(gm);

            // Each countdown type gets its own object named after the type, then has its fields
            // filled.
            foreach (var timer in new[] { typeof(CountDownTimer), typeof(CountDownTimer1), typeof(CountDownTimer3), typeof(CountDownTimer4),
                typeof(CountDownTimer5), typeof(CountDownTimer6), typeof(CountDownTimer7), typeof(CountDownTimer8), typeof(CountDownTimer9),
                typeof(CountDownTimer10), typeof(CountDownTimerRoom2) })
                Fill(Make(timer.Name, Root.transform, timer).GetComponent(timer));

            var shots = Add<bullets>("bullets", Root.transform);
            shots.bulletParent = Make("bulletParent", Root.transform);
            // Bullets start from the ship's position, (0, -300, 0).
            shots.bulletParent.transform.localPosition = ship.transform.localPosition;
            // The three comet-food prefabs are shared by all three bullet triggers.
            var cometFood = Enumerable.Range(0, 3).Select(i => Prefab("cometFood" + i, typeof(foodMovement))).ToArray();
            // Five prefabs: three bullets carrying Collider, BulletAnimation and bulletTrigger,
            // then a left and a right bullet. Only the first three have a trigger, hence the
            // Take(3) below.
            shots.labels = Enumerable.Range(0, 3).Select(i => Prefab("bullet" + i, typeof(Collider), typeof(BulletAnimation), typeof(bulletTrigger))).ToArray()
                .Concat(new[] { Prefab("bulletLeft", typeof(BulletAnimationLeft)), Prefab("bulletRight", typeof(BulletAnimationRight)) }).ToArray();
            foreach (var bullet in shots.labels.Take(3))
            {
                var trigger = bullet.GetComponent<bulletTrigger>();
                trigger.food = cometFood;
                Fill(trigger);
            }
            // Filled after bulletParent and labels are set, so those hand-set fields are kept.
            Fill(shots);

            var comets = Add<commetTrigger>("comet", Root.transform);
            // Five comets stacked at y 100, 300, 500, 700 and 900.
            for (int i = 0; i < 5; i++)
                Make("comet" + (i + 1), comets.transform, typeof(Collider)).transform.localPosition = new Vector3(0, 100 + 200 * i, 0);

            var feeder = Add<ActivateFood>("ActivateFood", Root.transform);
            var foodParent = Make("myobjectpos", Root.transform);
            // The five food types share field names but not a base type, so their fields are set
            // through reflection by name.
            var feeders = new[] { typeof(foodObjects1), typeof(foodObjects2), typeof(foodObjects3), typeof(foodObjects4), typeof(foodObjects5) };
            feeder.fooditems = feeders.Select(t => Make(t.Name, Root.transform, t)).ToArray();
            foreach (var (item, type) in feeder.fooditems.Zip(feeders))
            {
                var behaviour = item.GetComponent(type);
                // Each feeder gets five food prefabs, named e.g. "foodObjects1Food0" to
                // "foodObjects1Food4".
                behaviour.GetType().GetField("food").SetValue(behaviour, Enumerable.Range(0, 5).Select(i => Prefab(item.name + "Food" + i, typeof(foodMovement))).ToArray());
                behaviour.GetType().GetField("myobjectpos").SetValue(behaviour, foodParent);
                // Fill creates activatepos, so the y = 700 placement that follows has to come
                // after this call.
                Fill(behaviour);
                ((GameObject)behaviour.GetType().GetField("activatepos").GetValue(behaviour)).transform.localPosition = new Vector3(0, 700, 0);
            }

            // The two backgrounds are 1700 units apart at z 4.
            Make("moveBG1", Root.transform, typeof(moveBG1)).transform.localPosition = new Vector3(0, 0, 4);
            Make("moveBG2", Root.transform, typeof(moveBG2)).transform.localPosition = new Vector3(0, 1700, 4);

            // Pool of 5 copies of one blank prefab, allowed to grow by up to 10.
            var pooler = Add<ObjectPoolerSimple>("ObjectPoolerSimple", Root.transform);
            pooler.pooledObject = Prefab("pooledObject");
            pooler.pooledAmount = 5;
            pooler.isPoolGrow = true;
            pooler.maxGrowAmount = 10;

            Add<AdViewTest>("AdViewTest", Root.transform);
            // These effects get an object each, but no fields are filled.
            foreach (var effect in new[] { typeof(destroythisobject), typeof(destroythisobject3), typeof(impactDestroy), typeof(magicwaveClose),
                typeof(WeedboxAnimation), typeof(WeedMoneyFallAnimation), typeof(WeedMoneyRotateAnimation) })
                Make(effect.Name, Root.transform, effect);
            // UI2DSprite is added before the effect. Their sprites arrays get 8 entries from
            // Lengths.
            foreach (var effect in new[] { typeof(WeedFallAnimation), typeof(WeedsmallAnimation3) })
                Fill(Make(effect.Name, Root.transform, typeof(UI2DSprite), effect).GetComponent(effect));
            // Placed under fbiScene2, which Fill(gm) created. That name is in Hidden, so this
            // object starts hidden with it.
            Fill(Make("spinbonusBtnActDeActFBI", gm.fbiScene2.transform, typeof(spinbonusBtnActDeActFBI)).GetComponent<spinbonusBtnActDeActFBI>());

            // Switched on only after every object exists and every field is filled.
            Root.SetActive(true);
            return gm;
        }

        static T Add<T>(string name, Transform parent) where T : Component => Make(name, parent, typeof(T)).GetComponent<T>();

        /// <summary>A blank object under the parent, carrying the components.</summary>
        public static GameObject Make(string name, Transform parent, params Type[] components)
        {
            // Hidden is matched on the bare name wherever the object is parented. Array elements
            // named like "x[3]" never match.
            var go = new GameObject(name);
            // false keeps the local transform values rather than world ones.
            go.transform.SetParent(parent, false);
            // Deactivated before any component is added, so hidden objects get their components
            // while inactive.
            if (Hidden.Contains(name)) go.SetActive(false);
            foreach (var type in components) go.AddComponent(type);
            return go;
        }

        static GameObject Prefab(string name, params Type[] components) => Make(name, prefabs, components);

        /// <summary>Fills every public object field that is still empty with a blank object named after it.</summary>
        static void Fill(Component behaviour)
        {
            // Walks from the concrete type up to, but not including, MonoBehaviour. DeclaredOnly
            // visits each field once, under the type that declares it, which is the name used for
            // the Lengths key.
            for (var type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    // Fields set by hand before Fill are kept.
                    if (field.GetValue(behaviour) != null) continue;
                    var fieldType = field.FieldType;
                    if (fieldType.IsArray && IsSceneObject(fieldType.GetElementType()))
                    {
                        // For example, GameManager.TeritoryNormalObject gets 26 entries, while
                        // unlisted territoriesLevel gets 29.
                        int length = Lengths.TryGetValue(type.Name + "." + field.Name, out var n) ? n : RowsPerPanel;
                        var array = Array.CreateInstance(fieldType.GetElementType(), length);
                        // A row array's panel field, looked up on the same declaring type, must
                        // already hold a GameObject when the array is built. Arrays without a
                        // panel entry go under the behaviour itself.
                        var parent = PanelOfRows.TryGetValue(field.Name, out var panel) ? ((GameObject)type.GetField(panel).GetValue(behaviour)).transform : behaviour.transform;
                        // Elements are named "field[i]".
                        for (int i = 0; i < length; i++) array.SetValue(Blank(field.Name + "[" + i + "]", fieldType.GetElementType(), parent), i);
                        field.SetValue(behaviour, array);
                    }
                    else if (IsSceneObject(fieldType) || fieldType == typeof(AudioClip))
                        field.SetValue(behaviour, Blank(field.Name, fieldType, behaviour.transform));
                }
        }

        static bool IsSceneObject(Type type) => type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type);

        static Object Blank(string name, Type type, Transform parent)
        {
            // An AudioClip gets only its name; it is not parented.
            if (type == typeof(AudioClip)) return new AudioClip { name = name };
            if (type == typeof(GameObject)) return Make(name, parent);
            // A component field gets a new object carrying that component, and the component
            // itself is returned.
            return Make(name, parent, type).GetComponent(type);
        }
    }
}
