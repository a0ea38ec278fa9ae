// Stand-in for the Unity engine: only the members that the component, the example and the tests call.
// The engine itself (scenes, the frame loop, rendering, UI events) is not rebuilt.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject()
        {
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component
        {
            return (T)gameObject.components.Find(c => c is T);
        }
    }

    public class Transform : Component { }

    public class Camera : Component { }

    public class MonoBehaviour : Component { }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }
}

namespace UnityEngine.UI
{
    public class Button { }
}
