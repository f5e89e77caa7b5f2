// Stand-in for Unity's player loop, which can't run here: frames of fixed game time (0.1 s) that
// call Awake, Start and Update, step coroutines, remove destroyed objects and load scenes. Scenes
// are not assets here: whoever hosts the game registers a builder for each scene by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Unity's frame length varies, but here every frame adds exactly 0.1 s to Time. A
        /// WaitForSeconds(1) therefore resumes ten frames later.
        /// </summary>
        const double FrameSeconds = 0.1;

        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<GameObject> kept = new List<GameObject>();
        internal static readonly List<GameObject> doomed = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static string pendingScene;
        static int frame;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double wake;
        }

        public static double Time { get { return frame * FrameSeconds; } }

        public static bool Quitting { get; internal set; }

        /// <summary>
        /// Something is left to do: a coroutine waits, a scene load is pending or a component has
        /// not started.
        /// </summary>
        static bool Busy
        {
            get
            {
                return routines.Count > 0 || pendingScene != null || objects.Any(o => o.activeInHierarchy
                    && o.components.OfType<MonoBehaviour>().Any(b => !b.started));
            }
        }

        /// <summary>
        /// Starts the game on its first scene, with nothing left of an earlier start.
        /// </summary>
        public static void Begin(string scene)
        {
            objects.Clear();
            kept.Clear();
            doomed.Clear();
            routines.Clear();
            pendingScene = null;
            Quitting = false;
            frame = 0;
            Build(scene);
        }

        public static void RunUntilIdle()
        {
            do
            {
                Frame();
            } while (Busy && !Quitting);
        }

        public static void Frame()
        {
            frame++;
            foreach (GameObject o in objects.ToArray())
            {
                foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToArray())
                {
                    if (o.activeInHierarchy && objects.Contains(o))
                    {
                        if (!b.started)
                        {
                            b.started = true;
                            Call(b, "Start");
                        }
                        Call(b, "Update");
                    }
                }
            }
            // Unity stops a behaviour's coroutines when its GameObject is deactivated. This stub
            // keeps stepping them and drops them only when the object is removed.
            foreach (Routine r in routines.ToArray())
            {
                if (r.wake <= Time + 1e-6 && routines.Contains(r))
                {
                    Step(r);
                }
            }
            foreach (GameObject o in doomed.Where(objects.Contains).ToArray())
            {
                Remove(o);
                Console.WriteLine("hide " + o.name);
            }
            doomed.Clear();
            if (pendingScene != null)
            {
                foreach (GameObject o in objects.Where(o => !kept.Contains(Root(o))).ToArray())
                {
                    Remove(o);
                }
                string scene = pendingScene;
                pendingScene = null;
                Build(scene);
            }
        }

        /// <summary>
        /// Takes an object and its children out of the scene: a prefab, which never starts by
        /// itself and is only copied by Instantiate.
        /// </summary>
        public static GameObject Prefab(GameObject root)
        {
            Remove(root);
            return root;
        }

        internal static void Load(string scene)
        {
            pendingScene = scene;
        }

        internal static void Run(MonoBehaviour owner, IEnumerator body)
        {
            Routine r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Step(r);
        }

        internal static void Call(Component component, string method)
        {
            MethodInfo m = component.GetType().GetMethod(method,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m != null)
            {
                m.Invoke(component, null);
            }
        }

        /// <summary>
        /// Copies the object with its children and components, field by field; a field that points
        /// into the original points into the copy.
        /// </summary>
        internal static GameObject Clone(GameObject original)
        {
            Dictionary<object, object> map = new Dictionary<object, object>();
            GameObject copy = CopyTree(original, null, map);
            copy.name = original.name + "(Clone)";
            // Unity also copies each Transform's values. Here Transforms are skipped, so a copy's
            // localPosition and localScale start at default.
            foreach (KeyValuePair<object, object> pair in map.Where(p => p.Key is Component && !(p.Key is Transform)))
            {
                // Unity's Instantiate copies only serialized fields. This stub copies every
                // instance field, private ones included.
                for (Type t = pair.Key.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public
                        | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = f.GetValue(pair.Key);
                        object mapped;
                        f.SetValue(pair.Value, value != null && map.TryGetValue(value, out mapped) ? mapped : value);
                    }
                }
            }
            Console.WriteLine("show " + copy.name);
            foreach (Component c in map.Values.OfType<MonoBehaviour>())
            {
                // Unity runs Awake on a copy only when it is active in the hierarchy. This stub
                // calls Awake on every copied MonoBehaviour, inactive ones included.
                Call(c, "Awake");
            }
            return copy;
        }

        static GameObject CopyTree(GameObject original, Transform parent, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(original.name);
            copy.activeSelf = original.activeSelf;
            copy.transform.SetParent(parent);
            map[original] = copy;
            map[original.transform] = copy.transform;
            foreach (Component c in original.components.Skip(1))
            {
                Component made = (Component)Activator.CreateInstance(c.GetType());
                made.gameObject = copy;
                copy.components.Add(made);
                map[c] = made;
            }
            foreach (Transform child in original.transform.children.ToArray())
            {
                CopyTree(child.gameObject, copy.transform, map);
            }
            return copy;
        }

        static void Build(string scene)
        {
            Console.WriteLine("scene " + scene);
            Scenes[scene]();
        }

        static void Step(Routine r)
        {
            if (!r.body.MoveNext())
            {
                routines.Remove(r);
                return;
            }
            WaitForSeconds wait = r.body.Current as WaitForSeconds;
            r.wake = Time + (wait != null ? wait.seconds : FrameSeconds);
        }

        static void Remove(GameObject o)
        {
            objects.Remove(o);
            routines.RemoveAll(r => r.owner.gameObject == o);
            foreach (Transform child in o.transform.children)
            {
                Remove(child.gameObject);
            }
        }

        static GameObject Root(GameObject o)
        {
            return o.transform.parent == null ? o : Root(o.transform.parent.gameObject);
        }
    }
}
