// Stands in for the Unity engine: Object, GameObject, Component, Behaviour and the attributes the
// scripts use. Plain C#; the host side (scene load, frame loop) is in Engine.cs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }

    public class Object
    {
        string objectName;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public static void Destroy(Object obj)
        {
            // This stub only removes a component, at once, and sends it neither OnDisable nor
            // OnDestroy. A GameObject passed here is left in place. Unity destroys GameObjects
            // too, calls those messages, and defers the destruction until after the current Update
            // loop.
            Component component = obj as Component;
            if (component != null)
            {
                component.gameObject.RemoveComponent(component);
            }
        }

        /// <summary>
        /// Active objects only, as in the engine: GameObjects themselves, or components of type T.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject gameObject in Engine.objects.ToArray())
            {
                if (!gameObject.activeInHierarchy)
                {
                    continue;
                }
                if (gameObject is T)
                {
                    found.Add(gameObject as T);
                }
                foreach (Component component in gameObject.components)
                {
                    if (component is T)
                    {
                        found.Add(component as T);
                    }
                }
            }
            return found.ToArray();
        }

        public override string ToString()
        {
            // This stub gives only the name. Unity's Object.ToString appends the type in brackets
            // after the name.
            return name;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool isActiveSelf = true;
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
        }

        public bool activeSelf
        {
            get { return isActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get { return isActiveSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public bool active
        {
            get { return activeInHierarchy; }
        }

        public void SetActive(bool value)
        {
            if (isActiveSelf == value)
            {
                return;
            }
            List<GameObject> affected = new List<GameObject>();
            transform.CollectActiveTree(affected);
            isActiveSelf = value;
            if (value)
            {
                affected.Clear();
                transform.CollectActiveTree(affected);
                foreach (GameObject each in affected)
                {
                    each.Activated();
                }
            }
            else
            {
                foreach (GameObject each in affected)
                {
                    each.Deactivated();
                }
            }
        }

        void Activated()
        {
            if (Engine.loading)
            {
                return;
            }
            foreach (Behaviour behaviour in Behaviours())
            {
                if (!behaviour.awoken)
                {
                    behaviour.awoken = true;
                    Engine.Send(behaviour, "Awake");
                }
            }
            foreach (Behaviour behaviour in Behaviours())
            {
                if (behaviour.enabled && activeInHierarchy)
                {
                    Engine.Send(behaviour, "OnEnable");
                }
            }
        }

        void Deactivated()
        {
            foreach (Behaviour behaviour in Behaviours())
            {
                MonoBehaviour script = behaviour as MonoBehaviour;
                if (script != null)
                {
                    script.coroutines.Clear();
                }
                if (behaviour.enabled && behaviour.awoken)
                {
                    Engine.Send(behaviour, "OnDisable");
                }
            }
        }

        internal List<Behaviour> Behaviours()
        {
            List<Behaviour> behaviours = new List<Behaviour>();
            foreach (Component component in components.ToArray())
            {
                if (component is Behaviour)
                {
                    behaviours.Add((Behaviour)component);
                }
            }
            return behaviours;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return component as T;
                }
            }
            return null;
        }

        public T[] GetComponents<T>() where T : class
        {
            List<T> found = new List<T>();
            foreach (Component component in components)
            {
                if (component is T)
                {
                    found.Add(component as T);
                }
            }
            return found.ToArray();
        }

        public Component GetComponent(string type)
        {
            foreach (Component component in components)
            {
                if (component.GetType().Name == type)
                {
                    return component;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            Behaviour behaviour = component as Behaviour;
            if (behaviour != null && !Engine.loading && activeInHierarchy)
            {
                behaviour.awoken = true;
                Engine.Send(behaviour, "Awake");
                if (behaviour.enabled)
                {
                    Engine.Send(behaviour, "OnEnable");
                }
            }
            return component;
        }

        internal void RemoveComponent(Component component)
        {
            components.Remove(component);
            MonoBehaviour script = component as MonoBehaviour;
            if (script != null)
            {
                script.coroutines.Clear();
                script.CancelInvoke();
            }
        }

        /// <summary>
        /// Calls the named method on every script of this object, disabled ones included.
        /// </summary>
        public void SendMessage(string methodName, SendMessageOptions options)
        {
            if (!activeInHierarchy)
            {
                return;
            }
            // This stub never reads options and drops the result of Engine.Send. So
            // RequireReceiver reports nothing when no script handles the message, unlike Unity,
            // which logs an error in that case.
            foreach (Behaviour behaviour in Behaviours())
            {
                Engine.Send(behaviour, methodName);
            }
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject gameObject in Engine.objects)
            {
                if (gameObject.name == name && gameObject.activeInHierarchy)
                {
                    return gameObject;
                }
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal readonly int order = Engine.nextOrder++;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        public Component GetComponent(string type)
        {
            return gameObject.GetComponent(type);
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;
        internal bool awoken;
        internal bool started;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                {
                    return;
                }
                isEnabled = value;
                if (awoken && gameObject.activeInHierarchy)
                {
                    Engine.Send(this, value ? "OnEnable" : "OnDisable");
                }
            }
        }
    }
}
