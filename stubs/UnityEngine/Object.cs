// Stand-in for Unity's Object: a name, Instantiate and Destroy.
namespace UnityEngine
{
    public class Object
    {
        public string name;

        // Copies a GameObject with its components, without its children.
        public static Object Instantiate(Object original)
        {
            var source = (GameObject)original;
            var clone = new GameObject(source.name + "(Clone)");
            foreach (var component in source.components)
            {
                if (!(component is Transform))
                {
                    clone.Attach(component.Copy());
                }
            }
            return clone;
        }

        // The object leaves its parent and stops running.
        public static void Destroy(Object obj)
        {
            var gameObject = (GameObject)obj;
            gameObject.transform.SetParent(null);
            gameObject.SetActive(false);
        }
    }
}
