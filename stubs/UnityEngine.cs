// Stand-in for the Unity engine: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static readonly List<Object> made = new List<Object>();

        public Object()
        {
            made.Add(this);
        }

        public static T FindObjectOfType<T>()
        {
            // Gives the newest object of the type even if inactive; Unity skips inactive ones.
            return made.OfType<T>().LastOrDefault();
        }

        public static GameObject Instantiate(GameObject original, Transform parent, bool worldPositionStays)
        {
            var copy = new GameObject();
            copy.transform.parent = parent;
            foreach (var component in original.components)
            {
                var clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
                made.Add(clone);
            }
            return copy;
        }
    }

    public class GameObject : Object
    {
        public List<Component> components = new List<Component>();
        public RectTransform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public GameObject()
        {
            transform = new RectTransform { gameObject = this };
        }

        public void SetActive(bool value)
        {
            // Only the flag changes; Unity also runs OnEnable or OnDisable.
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // Awake is not called here, unlike Unity on an active object, so callers send it
            // themselves.
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        public void SendMessage(string methodName)
        {
            foreach (var component in gameObject.components)
            {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Transform parent;
    }

    public class RectTransform : Transform
    {
    }

    public class Sprite : Object
    {
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            Action listeners = delegate { };

            public void AddListener(Action call)
            {
                listeners += call;
            }

            public void Invoke()
            {
                listeners();
            }
        }
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class ScrollRect : MonoBehaviour
    {
        public RectTransform content;
    }
}
