// Stand-in for Unity's Resources: there are no assets here, so each load is a blank placeholder of that name.
namespace UnityEngine
{
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new() => new T { name = path };
    }
}
