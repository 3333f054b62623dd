// Stand-in for Unity's Sprite: a named blank placeholder.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
