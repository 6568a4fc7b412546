// Stand-in for the Unity engine's player loop and its services (Time, Input, Application,
// Screen, coroutines): Host plays the engine's part so that the scripts run without Unity.
// Not Unity's code; see README.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The frame loop that the example and the tests drive.</summary>
    public static class Host
    {
        internal const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<GameObject> doomed = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static long frames;

        internal static double now => frames * (double)Time.deltaTime;

        /// <summary>
        /// One frame: Start for behaviours not started yet, then FixedUpdate and Update, then the
        /// coroutines that are due; objects destroyed during the frame go at its end.
        /// </summary>
        public static void Step()
        {
            frames++;
            var scene = objects.ToArray();
            foreach (var behaviour in Live(scene).Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in Live(scene).Where(b => b.started)) Call(behaviour, "FixedUpdate");
            foreach (var behaviour in Live(scene).Where(b => b.started)) Call(behaviour, "Update");
            foreach (var routine in routines.ToArray())
            {
                var owner = routine.owner.gameObject;
                if (owner.destroyed || !owner.activeSelf) routines.Remove(routine);
                else if (routine.frame < frames && now >= routine.resumeAt) Advance(routine);
            }
            foreach (var gameObject in doomed)
            {
                gameObject.destroyed = true;
                objects.Remove(gameObject);
            }
            doomed.Clear();
        }

        /// <summary>Runs frames for that much game time.</summary>
        public static void Run(float seconds)
        {
            for (var i = System.Math.Round(seconds / Time.deltaTime); i > 0; i--) Step();
        }

        /// <summary>Empties the scene and sets the time back to 0.</summary>
        public static void Reset()
        {
            objects.Clear();
            doomed.Clear();
            routines.Clear();
            frames = 0;
            Application.loadedLevelName = null;
        }

        static IEnumerable<MonoBehaviour> Live(GameObject[] scene) =>
            from gameObject in scene
            from behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray()
            where !gameObject.destroyed && gameObject.activeSelf && behaviour.enabled
            select behaviour;

        static void Call(MonoBehaviour behaviour, string methodName)
        {
            var method = behaviour.GetType().GetMethod(methodName, Members, System.Type.EmptyTypes);
            if (method != null) Call(behaviour, method, null);
        }

        internal static void Call(MonoBehaviour behaviour, MethodInfo method, object[] arguments)
        {
            if (method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, arguments, null) is IEnumerator routine)
                StartCoroutine(behaviour, routine);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body) =>
            Advance(new Routine { owner = owner, body = body });

        static void Advance(Routine routine)
        {
            routines.Remove(routine);
            if (!routine.body.MoveNext()) return;
            routine.frame = frames;
            routine.resumeAt = now + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0) - 1e-6;
            routines.Add(routine);
        }

        internal static void Destroy(GameObject gameObject) => doomed.Add(gameObject);

        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public long frame;
            public double resumeAt;
        }
    }

    public static class Time
    {
        /// <summary>A fixed step, in Update and FixedUpdate alike.</summary>
        public static float deltaTime => 0.02f;
        public static float time => (float)Host.now;
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0;

        /// <summary>Stand-in only: no input device here, so the host sets the axes.</summary>
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
    }

    public static class Application
    {
        /// <summary>The level last asked for; scenes are laid out by the example or a test.</summary>
        public static string loadedLevelName { get; internal set; }
        public static string persistentDataPath => Path.Combine(Path.GetTempPath(), "persistentData");

        public static void LoadLevel(string name) => loadedLevelName = name;

        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            loadedLevelName = levelName;
            return new AsyncOperation();
        }
    }

    public class AsyncOperation
    {
    }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }
        public static int sleepTimeout;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
