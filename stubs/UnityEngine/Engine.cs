// Plain stand-in of the Unity engine's player loop: the loaded scene's live objects, the Invoke and
// Destroy timers and one frame step. The host registers the build's scenes and builds each one.
// Not Unity itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The build's scene names, by build index, and the host's builder of each scene.</summary>
        public static string[] scenes = new string[0];
        public static Action<int> build;
        public static int scene = -1;
        public static int? pendingScene;

        public static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>Console lines (print and script exceptions) not yet shown.</summary>
        public static readonly List<string> log = new List<string>();
        public static float frameLength = 0.02f;
        public static int frame;
        static float time;

        class Timer { public float due; public GameObject owner; public Action action; public MonoBehaviour by; public string method; }
        static readonly List<Timer> timers = new List<Timer>();
        static readonly List<(GameObject, GameObject)> contacts = new List<(GameObject, GameObject)>();
        internal static readonly HashSet<GameObject> destroying = new HashSet<GameObject>();

        public static void Add(GameObject go)
        {
            go.live = true;
            objects.Add(go);
        }

        public static GameObject Find(string name) => objects.FirstOrDefault(o => o.name == name);

        /// <summary>Replaces the whole scene at once: the old objects and their timers are gone.</summary>
        public static void Load(int index)
        {
            foreach (GameObject go in objects) go.live = false;
            objects.Clear();
            timers.Clear();
            contacts.Clear();
            destroying.Clear();
            pendingScene = null;
            scene = index;
            log.Add(scenes[index] + " loaded");
            build(index);
        }

        /// <summary>A contact that the next frame's physics step reports to both objects.</summary>
        public static void Touch(GameObject a, GameObject b) => contacts.Add((a, b));

        internal static void Schedule(GameObject owner, float delay, Action action, MonoBehaviour by = null, string method = null) =>
            timers.Add(new Timer { due = time + delay, owner = owner, action = action, by = by, method = method });

        internal static bool Waiting(MonoBehaviour by, string method) => timers.Any(t => t.by == by && t.method == method);

        /// <summary>Calls a behaviour's message by its exact name, if it has one; a script's
        /// exception goes to the console and the frame goes on.</summary>
        internal static void Send(MonoBehaviour b, string message, bool invoked = false, params object[] args)
        {
            MethodInfo m = b.Find(message);
            if (m == null)
            {
                if (invoked) log.Add("Trying to Invoke method: " + b.GetType().Name + "." + message + " couldn't be called.");
                return;
            }
            try { m.Invoke(b, args); }
            catch (TargetInvocationException e) { log.Add(e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
        }

        /// <summary>A snapshot, so that objects made or destroyed meanwhile don't disturb the loop.</summary>
        static IEnumerable<MonoBehaviour> Behaviours(IEnumerable<GameObject> gos) =>
            gos.SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();

        static void StartPending()
        {
            foreach (MonoBehaviour b in Behaviours(objects))
            {
                if (b.started || !b.gameObject.live) continue;
                b.started = true;
                Send(b, "Start");
            }
        }

        /// <summary>One frame: Start where due, contacts, Update, OnGUI, due timers, destroys, then a
        /// requested scene load. The host's input counts for this frame only.</summary>
        public static void Step()
        {
            frame++;
            Time.deltaTime = frameLength * Time.timeScale;
            time += Time.deltaTime;
            StartPending();
            foreach ((GameObject a, GameObject b) in contacts.ToList())
            {
                if (!a.live || !b.live) continue;
                foreach (MonoBehaviour s in Behaviours(new[] { a })) Send(s, "OnCollisionEnter", false, new Collision { gameObject = b });
                foreach (MonoBehaviour s in Behaviours(new[] { b })) Send(s, "OnCollisionEnter", false, new Collision { gameObject = a });
            }
            contacts.Clear();
            foreach (MonoBehaviour b in Behaviours(objects)) Send(b, "Update");
            StartPending();
            foreach (MonoBehaviour b in Behaviours(objects)) Send(b, "OnGUI");
            List<Timer> due = timers.Where(t => t.due <= time).OrderBy(t => t.due).ToList();
            foreach (Timer t in due)
            {
                timers.Remove(t);
                if (t.owner.live && !destroying.Contains(t.owner)) t.action();
            }
            foreach (GameObject go in destroying)
            {
                go.live = false;
                objects.Remove(go);
            }
            destroying.Clear();
            Input.keysDown.Clear();
            Input.buttonsDown.Clear();
            GUI.typed = null;
            if (pendingScene.HasValue) Load(pendingScene.Value);
        }
    }
}
