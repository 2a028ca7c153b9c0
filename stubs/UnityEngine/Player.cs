// Stand-in for the Unity player's loop: it holds the scene's objects and runs frames in game time — Start,
// physics triggers, Update, Invoke and coroutines, then the Destroy queue — and takes a tap, a key, pause and quit.
// As Unity does at launch, OnApplicationPause(false) follows each Awake and OnApplicationFocus(true) comes in the first frame.
// A script's exception is logged as Unity logs it and the frame goes on; Exceptions keeps them for checks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal string methodName;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal double resumeAt;
        internal Coroutine waitFor;
        internal bool done;
    }

    public static class Player
    {
        sealed class Invocation { public MonoBehaviour owner; public string method; public double due; public float repeat; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>Every object of the scene, in the order it was made.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<Action> later = new List<Action>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static readonly Dictionary<Collider, Vector3> lastPositions = new Dictionary<Collider, Vector3>();

        /// <summary>Game seconds one frame lasts.</summary>
        public static float FrameSeconds = 0.05f;
        public static bool QuitRequested { get; internal set; }
        /// <summary>Game time in seconds, kept in double so that long waits don't drift.</summary>
        internal static double now;
        const double Epsilon = 1e-6;
        /// <summary>The lines a player would notice from the stand-ins (an ad shown, an address opened …).</summary>
        public static readonly List<string> Said = new List<string>();
        /// <summary>Exceptions thrown by the scripts, logged as Unity logs them.</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();

        internal static GameObject tapped;
        internal static bool tapThisFrame;
        internal static KeyCode keyThisFrame = KeyCode.None;
        static bool launched;

        public static void Say(string line) { Said.Add(line); Console.WriteLine(line); }

        /// <summary>Empties the scene and the clock, as a new start of the player.</summary>
        public static void Reset()
        {
            objects.Clear(); invokes.Clear(); later.Clear(); routines.Clear(); destroyQueue.Clear();
            touching.Clear(); lastPositions.Clear(); Said.Clear(); Exceptions.Clear();
            now = 0; Time.deltaTime = 0f; 
            QuitRequested = false; launched = false; tapped = null; tapThisFrame = false; keyThisFrame = KeyCode.None;
            PlayerPrefs.Reload();
            Prime31.AdMob.Reset();
            Prime31.IAP.Reset();
            Advertisements.Advertisement.Reset();
        }

        public static void Frame() => Frame(FrameSeconds);

        /// <summary>What an outside service answers on the next frame (a watched video's reward).</summary>
        internal static void Later(Action action) => later.Add(action);

        static void Guard(Action action)
        {
            try { action(); }
            catch (Exception e) { Log(e); }
        }

        public static void Frame(float seconds)
        {
            if (QuitRequested) return;
            Time.deltaTime = seconds;
            now += Time.deltaTime;
            foreach (var action in later.ToList()) { later.Remove(action); Guard(action); }
            var behaviours = Behaviours().ToList();
            foreach (var b in behaviours.Where(b => !b.started && b.enabled && b.awoken).ToList())
            {
                b.started = true;
                if (Call(b, "Start") is IEnumerator e) StartCoroutine((MonoBehaviour)b, e, null);
            }
            if (!launched) { launched = true; foreach (var b in Behaviours().ToList()) Call(b, "OnApplicationFocus", true); }
            Triggers();
            foreach (var b in behaviours.Where(b => b.started && b.HasUpdate).ToList())
                if (b.isActiveAndEnabled && !b.destroyed) Call(b, "Update");
            RunInvokes();
            RunCoroutines();
            foreach (var b in behaviours.Where(b => b.started && b.HasLateUpdate).ToList())
                if (b.isActiveAndEnabled && !b.destroyed) Call(b, "LateUpdate");
            tapThisFrame = false; tapped = null; keyThisFrame = KeyCode.None;
            RunDestroyQueue();
        }

        /// <summary>Runs the game for that much game time, a frame at a time.</summary>
        public static void Run(float seconds)
        {
            for (long n = (long)Math.Round(seconds / FrameSeconds); n > 0 && !QuitRequested; n--) Frame();
        }

        /// <summary>A tap on the object (its position on the screen) for one frame.</summary>
        public static void Tap(GameObject target)
        {
            tapped = target; tapThisFrame = true;
            Input.mousePosition = target != null ? target.transform.position : Vector3.zero;
            Frame();
        }

        public static void Key(KeyCode key) { keyThisFrame = key; Frame(); }

        /// <summary>The game goes to the background (true) or comes back (false).</summary>
        public static void Pause(bool paused)
        {
            foreach (var b in Behaviours().ToList())
            {
                Call(b, paused ? "OnApplicationFocus" : "OnApplicationPause", false);
                Call(b, paused ? "OnApplicationPause" : "OnApplicationFocus", true);
            }
            if (paused) PlayerPrefs.Save();
        }

        /// <summary>Ends the game: OnApplicationQuit, then the prefs are written.</summary>
        public static void Quit()
        {
            foreach (var b in Behaviours().ToList()) Call(b, "OnApplicationQuit");
            PlayerPrefs.Save();
            QuitRequested = true;
        }

        static IEnumerable<Behaviour> Behaviours() =>
            objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<Behaviour>()).Where(b => !b.destroyed);

        internal static Object FindObjectOfType(Type type) =>
            objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed)
            ?? (Object)objects.FirstOrDefault(o => type.IsInstanceOfType(o) && o.activeInHierarchy);

        // ---- messages -------------------------------------------------------------------------------------

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name);
            return methods[(type, name)] = m;
        }

        internal static bool Has(object target, string name) => Method(target.GetType(), name) != null;

        /// <summary>Calls a script's method by name, private ones too; an exception is logged, not thrown.</summary>
        internal static object Call(object target, string name, params object[] args)
        {
            var m = Method(target.GetType(), name);
            if (m == null) return null;
            try { return m.Invoke(target, m.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e) { Log(e.InnerException); return null; }
        }

        public static void Log(Exception e)
        {
            Exceptions.Add(e);
            Debug.LogError(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
        }


        internal static void Activate(Behaviour b)
        {
            if (!b.awoken) { b.awoken = true; Call(b, "Awake"); Call(b, "OnApplicationPause", false); }
            if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Call(b, "OnEnable");
        }

        /// <summary>An object became active (Awake, OnEnable) or inactive (OnDisable, coroutines end) in the hierarchy.</summary>
        internal static void Propagate(GameObject go, bool active)
        {
            foreach (var b in go.components.OfType<Behaviour>().ToList())
            {
                if (active) Activate(b);
                else if (b.awoken)
                {
                    if (b.enabled) Call(b, "OnDisable");
                    if (b is MonoBehaviour mb) StopCoroutines(mb, r => true);
                }
            }
            foreach (var child in go.transform.children.ToList())
                if (child.gameObject.activeSelf) Propagate(child.gameObject, active);
        }

        // ---- Invoke ----------------------------------------------------------------------------------------

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat) =>
            invokes.Add(new Invocation { owner = owner, method = method, due = now + time, repeat = repeat });

        internal static void CancelInvoke(MonoBehaviour owner, string method) =>
            invokes.RemoveAll(i => i.owner == owner && (method == null || i.method == method));

        static void RunInvokes()
        {
            foreach (var i in invokes.Where(i => i.due <= now + Epsilon).OrderBy(i => i.due).ToList())
            {
                if (!invokes.Contains(i)) continue;
                if (i.repeat > 0f) i.due += i.repeat; else invokes.Remove(i);
                if (!i.owner.destroyed) Call(i.owner, i.method);
            }
        }

        // ---- coroutines ------------------------------------------------------------------------------------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            var c = new Coroutine { owner = owner, methodName = methodName };
            if (routine == null) { c.done = true; return c; }
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                c.done = true;
                return c;
            }
            c.stack.Push(routine);
            routines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (var c in routines.Where(r => r.owner == owner && which(r)).ToList()) { c.done = true; routines.Remove(c); }
        }

        static void RunCoroutines()
        {
            foreach (var c in routines.ToList())
                if (!c.done && (c.waitFor == null || c.waitFor.done) && c.resumeAt <= now + Epsilon) Step(c);
        }

        static void Step(Coroutine c)
        {
            c.waitFor = null;
            while (c.stack.Count > 0 && !c.done)
            {
                bool more;
                try { more = c.stack.Peek().MoveNext(); }
                catch (Exception e) { Log(e); more = false; c.stack.Clear(); }
                if (!more) { if (c.stack.Count > 0) c.stack.Pop(); continue; }
                switch (c.stack.Peek().Current)
                {
                    case WaitForSeconds w: c.resumeAt = now + w.seconds; return;
                    case Coroutine inner: c.waitFor = inner; c.resumeAt = 0; return;
                    case IEnumerator nested: c.stack.Push(nested); continue;
                    default: c.resumeAt = now + Epsilon * 10; return;
                }
            }
            c.done = true;
            routines.Remove(c);
        }

        // ---- Instantiate and Destroy -----------------------------------------------------------------------

        internal static Object Clone(Object original, Vector3? position)
        {
            if (original is null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original is Component comp ? comp.gameObject : original as GameObject;
            if (source == null) return original;
            var map = new Dictionary<Object, Object>();
            var copy = CloneTree(source, map);
            copy.name = source.name + "(Clone)";
            if (position.HasValue) copy.transform.position = position.Value;
            foreach (var pair in map) if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            if (copy.activeInHierarchy) Propagate(copy, true);
            return map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name);
            copy.activeField = source.activeField;
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.localEulerAngles = source.transform.localEulerAngles;
            foreach (var c in source.components.Where(c => !(c is Transform) && !c.destroyed))
            {
                var n = (Component)Activator.CreateInstance(c.GetType());
                copy.Attach(n);
                map[c] = n;
            }
            foreach (var child in source.transform.children.ToList())
                CloneTree(child.gameObject, map).transform.SetParent(copy.transform, false);
            return copy;
        }

        // Copies what Unity would serialise: the public fields, with references inside the copied tree remapped.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour fb) ((Behaviour)to).enabled = fb.enabled;
            for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly) f.SetValue(to, Remap(f.GetValue(from), map));
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case Object o when map.TryGetValue(o, out var mapped): return mapped;
                case Array a when typeof(Object).IsAssignableFrom(a.GetType().GetElementType()):
                    var arr = (Array)a.Clone();
                    for (int i = 0; i < arr.Length; i++) arr.SetValue(Remap(arr.GetValue(i), map), i);
                    return arr;
                case IList list when value.GetType().IsGenericType:
                    var copy = (IList)Activator.CreateInstance(value.GetType());
                    foreach (var item in list) copy.Add(Remap(item, map));
                    return copy;
                default: return value;
            }
        }

        internal static void Destroy(Object target)
        {
            if (target is null || target.destroyed) return;
            destroyQueue.Add(target);
        }

        static void RunDestroyQueue()
        {
            foreach (var item in destroyQueue.ToList())
            {
                destroyQueue.Remove(item);
                if (item is GameObject go) DestroyObject(go);
                else if (item is Component c && !c.destroyed) DestroyComponent(c);
            }
        }

        static void DestroyObject(GameObject go)
        {
            if (go.destroyed) return;
            foreach (var child in go.transform.children.ToList()) DestroyObject(child.gameObject);
            foreach (var c in go.components.ToList()) DestroyComponent(c);
            go.destroyed = true;
            go.transform.parent?.children.Remove(go.transform);
            objects.Remove(go);
        }

        static void DestroyComponent(Component c)
        {
            if (c is Behaviour b && b.awoken)
            {
                if (b.enabled && b.gameObject.activeInHierarchy) Call(b, "OnDisable");
                Call(b, "OnDestroy");
            }
            if (c is MonoBehaviour mb) { CancelInvoke(mb, null); StopCoroutines(mb, r => true); }
            if (c is Collider col) { lastPositions.Remove(col); touching.RemoveWhere(p => p.Item1 == col || p.Item2 == col); }
            c.destroyed = true;
            if (!(c is Transform)) c.gameObject.components.Remove(c);
        }

        // ---- physics: a plain overlap test ----------------------------------------------------------------

        static void Triggers()
        {
            var colliders = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<Collider>())
                .Where(c => c.enabled && !c.destroyed).ToList();
            var moved = new HashSet<Collider>();
            foreach (var c in colliders)
            {
                var p = c.transform.position;
                if (!lastPositions.TryGetValue(c, out var last) || (last - p).magnitude > 0f) moved.Add(c);
                lastPositions[c] = p;
            }
            touching.RemoveWhere(p => !colliders.Contains(p.Item1) || !colliders.Contains(p.Item2) || !Overlap(p.Item1, p.Item2));
            foreach (var a in moved)
                foreach (var b in colliders)
                {
                    if (a == b || a.gameObject == b.gameObject || touching.Contains((a, b)) || touching.Contains((b, a)) || !Overlap(a, b)) continue;
                    touching.Add((a, b));
                    foreach (var s in a.gameObject.components.OfType<MonoBehaviour>().ToList()) if (!a.destroyed) Call(s, "OnTriggerEnter", b);
                    foreach (var s in b.gameObject.components.OfType<MonoBehaviour>().ToList()) if (!b.destroyed) Call(s, "OnTriggerEnter", a);
                }
        }

        static bool Overlap(Collider a, Collider b)
        {
            var d = a.transform.position - b.transform.position;
            d.z = 0f;
            return d.magnitude < a.radius * Math.Abs(a.transform.lossyScale.x) + b.radius * Math.Abs(b.transform.lossyScale.x);
        }
    }
}
