// Stand-in for UnityEngine's scene objects: Object, GameObject, Component, Behaviour and
// MonoBehaviour. Only the members that src/ and the host call; the scene lives in PlayerLoop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        // As in Unity, `if (obj)` is false for a missing object.
        public static implicit operator bool(Object obj)
        {
            return (object)obj != null;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        /// <summary>
        /// Any string is accepted here, unlike Unity, whose tag setter rejects a tag that is not
        /// defined in the project.
        /// </summary>
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            PlayerLoop.objects.Add(this);
        }

        public Transform transform { get; private set; }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            active = value;
            PlayerLoop.OnActiveChanged(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            // Awake and OnEnable are not called here, unlike Unity, which calls them at once when
            // the object is active.
            Component component = (Component)Activator.CreateInstance(componentType);
            Attach(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        // Like Unity, only objects active in the hierarchy are found.
        public static GameObject Find(string name)
        {
            // Slashes are matched literally here, unlike Unity, which reads a name with slashes as
            // a path through the hierarchy.
            return PlayerLoop.objects.Find(g => g.activeInHierarchy && g.name == name);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // An unknown tag gives an empty array here, unlike Unity, which throws.
            return PlayerLoop.objects.FindAll(g => g.activeInHierarchy && g.tag == tag).ToArray();
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Calls the named parameterless method of this script after `time` seconds of the clock.
        public void Invoke(string methodName, float time)
        {
            if (PlayerLoop.FindMessage(GetType(), methodName) == null)
            {
                Debug.Log("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            PlayerLoop.invokes.Add(new PlayerLoop.Invocation(this, methodName, PlayerLoop.now + time));
        }

        public bool IsInvoking(string methodName)
        {
            return PlayerLoop.invokes.Exists(i => i.target == this && i.methodName == methodName);
        }

        public void CancelInvoke()
        {
            PlayerLoop.invokes.RemoveAll(i => i.target == this);
        }

        public void CancelInvoke(string methodName)
        {
            PlayerLoop.invokes.RemoveAll(i => i.target == this && i.methodName == methodName);
        }

        // Runs the routine up to its first yield now; the player loop resumes it once a frame.
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                PlayerLoop.routines.Add(new PlayerLoop.Routine(this, routine));
            }
        }
    }
}
