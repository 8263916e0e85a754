// Stand-in for Unity's player loop, for the host only. It holds the scene and a clock that frames
// move on. Each frame: touches reach OnMouseDown, every active MonoBehaviour gets Start once and
// then Update, due Invokes run, coroutines step, OnGUI draws (a Layout pass, then a Repaint pass),
// then the clock moves on. As on a device, a frame waits for its time: the clock never runs ahead
// of the real time since NewScene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        const float FrameTime = 0.02f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Routine> routines = new List<Routine>();
        static readonly List<GameObject> touches = new List<GameObject>();
        static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
        static int frame;
        static readonly System.Diagnostics.Stopwatch realTime = new System.Diagnostics.Stopwatch();

        // Frames times FrameTime, kept exact so that Invokes fall due on time.
        internal static double now
        {
            get { return frame * (double)FrameTime; }
        }

        // Set by Application.Quit; no frame runs after it.
        public static bool quit { get; internal set; }

        // Told of every shown/hidden change, as it happens.
        public static event Action<GameObject> ActiveChanged;

        // Empties the scene and starts the clock again; persistentDataPath is this run's data folder.
        public static void NewScene(string persistentDataPath)
        {
            objects.Clear();
            invokes.Clear();
            routines.Clear();
            touches.Clear();
            ActiveChanged = null;
            frame = 0;
            realTime.Restart();
            quit = false;
            Directory.CreateDirectory(persistentDataPath);
            Application.persistentDataPath = persistentDataPath;
            PlayerPrefs.Forget();
        }

        public static void PressKey(KeyCode key)
        {
            Input.Press(key);
        }

        public static void Tap(string picture)
        {
            GUI.tap = picture;
        }

        public static void Touch(GameObject target)
        {
            touches.Add(target);
        }

        // Runs frames until the clock has moved on by `seconds`.
        public static void Run(float seconds)
        {
            double end = now + seconds - FrameTime / 2;
            while (!quit && now < end)
            {
                Frame();
            }
        }

        public static void Frame()
        {
            if (quit)
            {
                return;
            }
            while (now > realTime.Elapsed.TotalSeconds)
            {
                System.Threading.Thread.Sleep(1);
            }
            Input.NextFrame();
            foreach (GameObject target in touches)
            {
                if (target.activeInHierarchy)
                {
                    Scripts(target).ForEach(script => Send(script, "OnMouseDown"));
                }
            }
            touches.Clear();
            List<MonoBehaviour> live = Active();
            foreach (MonoBehaviour behaviour in live)
            {
                if (!behaviour.started && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in live)
            {
                if (behaviour.gameObject.activeInHierarchy)
                {
                    Send(behaviour, "Update");
                }
            }
            RunDueInvokes();
            foreach (Routine routine in routines.ToArray())
            {
                if (routine.frame < frame && routine.owner.gameObject.activeInHierarchy && !Step(routine.routine))
                {
                    routines.Remove(routine);
                }
            }
            foreach (EventType pass in new[] { EventType.Layout, EventType.Repaint })
            {
                Event.current = new Event { type = pass };
                foreach (MonoBehaviour behaviour in Active())
                {
                    Send(behaviour, "OnGUI");
                }
            }
            GUI.tap = null;
            frame++;
        }

        static void RunDueInvokes()
        {
            while (true)
            {
                Invocation due = null;
                foreach (Invocation invocation in invokes)
                {
                    if (invocation.due <= now + 0.0001 && (due == null || invocation.due < due.due))
                    {
                        due = invocation;
                    }
                }
                if (due == null)
                {
                    return;
                }
                invokes.Remove(due);
                Send(due.target, due.methodName);
            }
        }

        static List<MonoBehaviour> Active()
        {
            List<MonoBehaviour> found = new List<MonoBehaviour>();
            foreach (GameObject g in objects.ToArray())
            {
                if (g.activeInHierarchy)
                {
                    found.AddRange(Scripts(g));
                }
            }
            return found;
        }

        static List<MonoBehaviour> Scripts(GameObject g)
        {
            return g.components.OfType<MonoBehaviour>().ToList();
        }

        // The script's own method of that name taking no parameters, private ones included.
        internal static MethodInfo FindMessage(Type type, string name)
        {
            string key = type.FullName + "." + name;
            MethodInfo method;
            if (!messages.TryGetValue(key, out method))
            {
                method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                messages[key] = method;
            }
            return method;
        }

        static void Send(MonoBehaviour behaviour, string name)
        {
            MethodInfo method = FindMessage(behaviour.GetType(), name);
            if (method == null)
            {
                return;
            }
            Call(() => method.Invoke(behaviour, null));
        }

        static bool Step(IEnumerator routine)
        {
            return (bool)Call(() => routine.MoveNext());
        }

        // A script's exception surfaces as itself, not wrapped by reflection.
        static object Call(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        internal static void OnActiveChanged(GameObject target)
        {
            if (ActiveChanged != null)
            {
                ActiveChanged(target);
            }
        }

        internal sealed class Invocation
        {
            public readonly MonoBehaviour target;
            public readonly string methodName;
            public readonly double due;

            public Invocation(MonoBehaviour target, string methodName, double due)
            {
                this.target = target;
                this.methodName = methodName;
                this.due = due;
            }
        }

        internal sealed class Routine
        {
            public readonly MonoBehaviour owner;
            public readonly IEnumerator routine;
            public readonly int frame = PlayerLoop.frame;

            public Routine(MonoBehaviour owner, IEnumerator routine)
            {
                this.owner = owner;
                this.routine = routine;
            }
        }
    }
}
