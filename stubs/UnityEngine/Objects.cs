// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Behaviour, MonoBehaviour, Transform, RectTransform) and its frame loop. It is not the engine:
// GameObjects hold components in a list, the MonoBehaviour messages are called by name as the
// engine calls them, and EngineLoop.RunFrame is the frame step that the example and the tests drive.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine owns. Destroy takes effect at the end of the current frame,
    /// DestroyImmediate at once.
    /// </summary>
    public class Object
    {
        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                EngineLoop.pendingDestroy.Add(obj);
            }
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj != null)
            {
                EngineLoop.Remove(obj);
            }
        }

        /// <summary>
        /// There are no scenes in this stand-in, so every object already outlives a scene load.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    /// <summary>
    /// An object in the scene: a name, an active flag and its components, the first of which is
    /// always its Transform (a RectTransform when that type is asked for at creation).
    /// </summary>
    public class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            bool rect = Array.IndexOf(components, typeof(RectTransform)) >= 0;
            this.transform = (Transform)this.Attach(rect ? typeof(RectTransform) : typeof(Transform));
            foreach (Type type in components)
            {
                if (!typeof(Transform).IsAssignableFrom(type))
                {
                    this.AddComponent(type);
                }
            }
            live.Add(this);
        }

        public T AddComponent<T>() where T : Component => (T)this.AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            Component component = this.Attach(type);
            if (this.activeSelf)
            {
                EngineLoop.Wake(component);
            }
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in this.components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }

        public T GetComponentInChildren<T>(bool includeInactive = false) where T : class
        {
            T own = this.activeSelf || includeInactive ? this.GetComponent<T>() : null;
            if (own != null)
            {
                return own;
            }
            foreach (Transform child in this.transform.children)
            {
                T found = child.gameObject.GetComponentInChildren<T>(includeInactive);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Activating an object wakes the components that were added while it was inactive.
        /// </summary>
        public void SetActive(bool value)
        {
            bool waking = value && !this.activeSelf;
            this.activeSelf = value;
            if (waking)
            {
                foreach (Component component in this.components.ToArray())
                {
                    EngineLoop.Wake(component);
                }
            }
        }

        private Component Attach(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = this.name;
            this.components.Add(component);
            return component;
        }
    }

    /// <summary>
    /// Something attached to a GameObject.
    /// </summary>
    public class Component : Object
    {
        internal bool awake;
        internal bool started;

        public GameObject gameObject { get; internal set; }
        public Transform transform => this.gameObject.transform;

        public T GetComponent<T>() where T : class => this.gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>(bool includeInactive = false) where T : class => this.gameObject.GetComponentInChildren<T>(includeInactive);
    }

    /// <summary>
    /// A component that can be switched off; a disabled behaviour gets no Update.
    /// </summary>
    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    /// <summary>
    /// Base of scripts. The engine finds its messages by name, private ones included.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
    }

    /// <summary>
    /// Position, scale and rotation of an object, and its place under a parent.
    /// </summary>
    public class Transform : Component
    {
        private Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 localPosition
        {
            get => this.parentTransform == null ? this.position : this.position - this.parentTransform.position;
            set => this.position = this.parentTransform == null ? value : this.parentTransform.position + value;
        }

        public Transform parent
        {
            get => this.parentTransform;
            set
            {
                this.parentTransform?.children.Remove(this);
                this.parentTransform = value;
                value?.children.Add(this);
            }
        }
    }

    /// <summary>
    /// A transform laid out inside its parent's rectangle; its rect is as large as its sizeDelta.
    /// </summary>
    public class RectTransform : Transform
    {
        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
        public Vector2 anchoredPosition { get; set; }
        public Vector2 offsetMin { get; set; }
        public Vector2 offsetMax { get; set; }
        public Rect rect => new Rect(-this.sizeDelta.x * this.pivot.x, -this.sizeDelta.y * this.pivot.y, this.sizeDelta.x, this.sizeDelta.y);
    }

    /// <summary>
    /// The frame step. The host calls RunFrame; it sets Time.deltaTime, starts the behaviours that
    /// have not started, updates every enabled behaviour on an active object, then destroys what
    /// Destroy asked for during the frame.
    /// </summary>
    public static class EngineLoop
    {
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        private static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            List<MonoBehaviour> running = new List<MonoBehaviour>();
            foreach (GameObject obj in GameObject.live.ToArray())
            {
                if (obj.activeSelf)
                {
                    foreach (Component component in obj.components.ToArray())
                    {
                        if (component is MonoBehaviour behaviour && behaviour.enabled && behaviour.awake)
                        {
                            running.Add(behaviour);
                        }
                    }
                }
            }
            foreach (MonoBehaviour behaviour in running)
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in running)
            {
                if (!pendingDestroy.Contains(behaviour))
                {
                    Send(behaviour, "Update");
                }
            }
            EndOfFrame();
        }

        internal static void Wake(Component component)
        {
            if (!component.awake)
            {
                component.awake = true;
                Send(component, "Awake");
                if (component is Behaviour behaviour && behaviour.enabled)
                {
                    Send(component, "OnEnable");
                }
            }
        }

        private static void EndOfFrame()
        {
            Object[] doomed = pendingDestroy.ToArray();
            pendingDestroy.Clear();
            foreach (Object obj in doomed)
            {
                Remove(obj);
            }
        }

        internal static void Remove(Object obj)
        {
            if (obj is GameObject gameObject && GameObject.live.Remove(gameObject))
            {
                foreach (Component component in gameObject.components)
                {
                    Send(component, "OnDestroy");
                }
            }
            else if (obj is Component component && component.gameObject.components.Remove(component))
            {
                Send(component, "OnDestroy");
            }
        }

        /// <summary>
        /// Calls the parameterless message of that name, looked up through the base classes since
        /// a private message of a base class is called too.
        /// </summary>
        private static void Send(Component component, string message)
        {
            Type type = component.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; t != null && method == null; t = t.BaseType)
                {
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                messages[(type, message)] = method;
            }
            try
            {
                method?.Invoke(component, null);
            }
            catch (TargetInvocationException e)
            {
                // As in the engine, a script's exception is logged and the frame goes on.
                Debug.LogError(e.InnerException.ToString());
            }
        }
    }
}
