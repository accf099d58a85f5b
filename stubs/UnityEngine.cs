// Stand-in for the Unity engine: game objects in memory; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            return MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Object
    {
        public string name;

        public static T[] FindObjectsOfType<T>()
        {
            return GameObject.All.Where(g => g.activeSelf).SelectMany(g => g.Components.OfType<T>()).ToArray();
        }

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            // The copy is always active, unlike Unity, where a clone keeps the original's active
            // state.
            var copy = new GameObject(original.name);
            copy.transform.position = position;
            foreach (var component in original.Components)
                copy.Add((Component)component.MemberwiseClone());
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> All = new();
        internal readonly List<Component> Components = new();

        public Transform transform = new Transform();
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            All.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// Inactive objects match too, unlike Unity, whose Find returns active ones only.
        /// </summary>
        public static GameObject Find(string name) => All.Find(g => g.name == name);

        public T AddComponent<T>() where T : Component, new() => (T)Add(new T());

        // Runs the component's private Awake, as the engine does.
        internal Component Add(Component component)
        {
            component.gameObject = this;
            Components.Add(component);
            // Awake runs even on inactive objects, which Unity skips.
            component.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }
}
