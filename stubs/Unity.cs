// Stand-in for the Unity engine and TextMeshPro, which run only inside the Unity editor: only the
// members that src/ and stubs/Scene.cs call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Color
    {
        public float r, g, b;

        public Color(float r, float g, float b)
        {
            this.r = r; this.g = g; this.b = b;
        }

        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color green { get { return new Color(0, 1, 0); } }
        public static Color blue { get { return new Color(0, 0, 1); } }

        /// <summary>
        /// Prints three components and no alpha, unlike Unity, whose Color also carries alpha and
        /// prints as RGBA with fixed decimals.
        /// </summary>
        public override string ToString()
        {
            return "RGB(" + r + ", " + g + ", " + b + ")";
        }
    }

    public class GameObject
    {
        // The objects of the loaded scene, searched by Find.
        public static List<GameObject> scene = new List<GameObject>();

        public string name;
        List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public static GameObject Find(string name)
        {
            return scene.Find(o => o.name == name);
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Calls each behaviour's own Start once, as the engine does before the first frame.
        public static void StartAll()
        {
            // Only a non-public Start is found here, while Unity also calls a public one.
            foreach (GameObject o in scene)
                foreach (MonoBehaviour behaviour in o.components.OfType<MonoBehaviour>())
                    behaviour.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Material
    {
        public Color color;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }
}

namespace UnityEngine.UI
{
    public class ButtonClickedEvent
    {
        List<Action> listeners = new List<Action>();

        public void AddListener(Action call)
        {
            listeners.Add(call);
        }

        public void Invoke()
        {
            foreach (Action call in listeners)
                call();
        }
    }

    public class Button : Component
    {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }
}

namespace UnityEngine.UIElements
{
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component
    {
        public string text;
    }
}
