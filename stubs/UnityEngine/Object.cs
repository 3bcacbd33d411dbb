// Plain stand-in of the Unity engine's objects, components and behaviours: only the members that
// src/ and host/ call. Not Unity itself.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>Copies the original's object and components (field values too), names the copy
        /// "name(Clone)", places it and makes it live; returns the copy's matching component.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component
        {
            GameObject source = original.gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.components.Clear();
            foreach (Component c in source.components)
            {
                Component clone = (Component)c.MemberwiseClone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour b) b.started = false;
                if (clone is Transform t) copy.transform = t;
                copy.components.Add(clone);
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Engine.Add(copy);
            return (T)copy.components[source.components.IndexOf(original)];
        }

        /// <summary>Destroys a game object at the end of the frame, or after t seconds of scaled time.</summary>
        public static void Destroy(Object obj, float t = 0)
        {
            GameObject go = (GameObject)obj;
            if (t <= 0) Engine.destroying.Add(go);
            else Engine.Schedule(go, t, () => Engine.destroying.Add(go));
        }
    }

    public class GameObject : Object
    {
        public readonly List<Component> components = new List<Component>();
        public Transform transform;
        /// <summary>True while the object is in the loaded scene; prefabs never are.</summary>
        public bool live;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            if (c is Transform t) transform = t;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T found) return found;
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
        /// <summary>The stand-in has no rotation math: up is always the world's up.</summary>
        public Vector3 up => new Vector3(0, 1, 0);
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>Calls the named method of this behaviour after time seconds of scaled time.</summary>
        public void Invoke(string methodName, float time)
        {
            Engine.Schedule(gameObject, time, () => Engine.Send(this, methodName, true), this, methodName);
        }

        /// <summary>Whether an Invoke of the named method is still waiting.</summary>
        public bool IsInvoking(string methodName) => Engine.Waiting(this, methodName);

        public static void print(object message) => Engine.log.Add(message.ToString());

        internal MethodInfo Find(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    }
}
