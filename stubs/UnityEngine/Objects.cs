// Stand-in for the Unity engine: objects, components and behaviours, with only the members that
// the scripts, the start and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// The first such component on an active object of the loaded scene.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            return Engine.objects.Where(g => g.activeSelf).Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();

        /// <summary>
        /// A new object belongs to the loaded scene, as in the engine.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Deactivating stops every coroutine running on this object's behaviours.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (!value)
            {
                Engine.StopCoroutines(r => r.owner.gameObject == this);
            }
        }

        /// <summary>
        /// Active objects only, in the order they were made.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Engine.objects.Where(g => g.activeSelf && g.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(this, routine);
        }

        /// <summary>
        /// Stops only this behaviour's coroutines; one that stops itself finishes its current step.
        /// </summary>
        public void StopAllCoroutines()
        {
            Engine.StopCoroutines(r => r.owner == this);
        }

        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Animator : Component
    {
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.TryGetValue(name, out bool value) && value;
        }
    }

    /// <summary>
    /// A blank placeholder: no image, only the name of what it stands for.
    /// </summary>
    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }
}
