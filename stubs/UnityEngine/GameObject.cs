// Stand-in for Unity's GameObject: components, children and the active state.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            // Unity gives a new GameObject a plain Transform, not this RectTransform.
            transform = AddComponent<RectTransform>();
        }

        // Activating wakes the behaviours that have not had Awake yet.
        public void SetActive(bool value)
        {
            // Unlike Unity, calls no OnEnable or OnDisable.
            activeSelf = value;
            foreach (var behaviour in GetComponentsInChildren<MonoBehaviour>())
            {
                behaviour.Wake();
            }
        }

        public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            (component as MonoBehaviour)?.Wake();
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return new T[0];
            }
            return components.OfType<T>().Concat(transform.children.SelectMany(child => child.gameObject.GetComponentsInChildren<T>(includeInactive))).ToArray();
        }
    }
}
