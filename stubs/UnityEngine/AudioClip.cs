// Stand-in for Unity's AudioClip: a named blank placeholder.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
